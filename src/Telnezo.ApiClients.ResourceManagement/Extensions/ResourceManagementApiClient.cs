namespace Mitevex.ApiClient.ResourceManagement
{
    using System.Linq;
    using System;
    using System.Net.Http;
    using System.Threading;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Threading.Tasks;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public interface IResourceManagementApiClient
    {
        /// <summary>
        /// Login a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LoginResponseApiResponse> LoginAsync(LoginRequest body);

        /// <summary>
        /// Login a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LoginResponseApiResponse> LoginAsync(LoginRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Refresh JWT access token
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LoginResponseApiResponse> RefreshTokenAsync(TokenRefreshRequest body);

        /// <summary>
        /// Refresh JWT access token
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LoginResponseApiResponse> RefreshTokenAsync(TokenRefreshRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Introspect JWT token claims
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserInfoApiResponse> IntrospectTokenAsync(TokenIntrospectionRequest body);

        /// <summary>
        /// Introspect JWT token claims
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserInfoApiResponse> IntrospectTokenAsync(TokenIntrospectionRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Changes the password of a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ChangePasswordResponseApiResponse> ChangePasswordAsync(ChangePasswordRequest body);

        /// <summary>
        /// Changes the password of a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ChangePasswordResponseApiResponse> ChangePasswordAsync(ChangePasswordRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Logout the user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> LogoutAsync();

        /// <summary>
        /// Logout the user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> LogoutAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Create a new permission
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientPermissionResponseApiResponse> CreatePermissionAsync(CreateClientPermissionRequest body);

        /// <summary>
        /// Create a new permission
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientPermissionResponseApiResponse> CreatePermissionAsync(CreateClientPermissionRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get all permissions
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientPermissionResponseICollectionApiResponse> GetAllPermissionsAsync();

        /// <summary>
        /// Get all permissions
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientPermissionResponseICollectionApiResponse> GetAllPermissionsAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Update a permission
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientPermissionResponseApiResponse> UpdatePermissionAsync(System.Guid permissionId, UpdateClientPermissionRequest body);

        /// <summary>
        /// Update a permission
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientPermissionResponseApiResponse> UpdatePermissionAsync(System.Guid permissionId, UpdateClientPermissionRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Delete a permission
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeletePermissionAsync(System.Guid permissionId);

        /// <summary>
        /// Delete a permission
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeletePermissionAsync(System.Guid permissionId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get a permission by ID
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientPermissionResponseApiResponse> GetPermissionByIdAsync(System.Guid permissionId);

        /// <summary>
        /// Get a permission by ID
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientPermissionResponseApiResponse> GetPermissionByIdAsync(System.Guid permissionId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get a permission by name
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientPermissionResponseApiResponse> GetPermissionByNameAsync(string name);

        /// <summary>
        /// Get a permission by name
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientPermissionResponseApiResponse> GetPermissionByNameAsync(string name, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Assign a permission to a client
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> AssignPermissionToClientAsync(System.Guid clientId, System.Guid permissionId);

        /// <summary>
        /// Assign a permission to a client
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> AssignPermissionToClientAsync(System.Guid clientId, System.Guid permissionId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Remove a permission from a client
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> RemovePermissionFromClientAsync(System.Guid clientId, System.Guid permissionId);

        /// <summary>
        /// Remove a permission from a client
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> RemovePermissionFromClientAsync(System.Guid clientId, System.Guid permissionId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Create a new client with credentials and permissions
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientResponseApiResponse> CreateClientAsync(CreateClientRequest body);

        /// <summary>
        /// Create a new client with credentials and permissions
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientResponseApiResponse> CreateClientAsync(CreateClientRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get all clients with pagination
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientResponsePagedResponseApiResponse> GetClientsAsync();

        /// <summary>
        /// Get all clients with pagination
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientResponsePagedResponseApiResponse> GetClientsAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Update a client
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientResponseApiResponse> UpdateClientAsync(System.Guid clientId, UpdateClientRequest body);

        /// <summary>
        /// Update a client
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientResponseApiResponse> UpdateClientAsync(System.Guid clientId, UpdateClientRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Delete a client
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteClientAsync(System.Guid clientId);

        /// <summary>
        /// Delete a client
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteClientAsync(System.Guid clientId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get a specific client
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientResponseApiResponse> GetClientAsync(System.Guid clientId);

        /// <summary>
        /// Get a specific client
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientResponseApiResponse> GetClientAsync(System.Guid clientId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get a client by its client ID string
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientResponseApiResponse> GetClientByClientIdAsync(string clientIdentifier);

        /// <summary>
        /// Get a client by its client ID string
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientResponseApiResponse> GetClientByClientIdAsync(string clientIdentifier, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Validate client credentials
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> ValidateClientCredentialsAsync(System.Guid clientId, ValidateClientCredentialsRequest body);

        /// <summary>
        /// Validate client credentials
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> ValidateClientCredentialsAsync(System.Guid clientId, ValidateClientCredentialsRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get the number of licenses used
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LicensedCountsResponseApiResponse> GetLicensedCountsAsync();

        /// <summary>
        /// Get the number of licenses used
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LicensedCountsResponseApiResponse> GetLicensedCountsAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Gets user group permissions by group ID
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserGroupPermissionResponseListApiResponse> GetUserGroupPermissionsByGroupIdAsync(System.Guid userGroupId);

        /// <summary>
        /// Gets user group permissions by group ID
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserGroupPermissionResponseListApiResponse> GetUserGroupPermissionsByGroupIdAsync(System.Guid userGroupId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Gets assigned user group permissions by user ID
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserGroupPermissionResponseListApiResponse> GetUserGroupPermissionsByUserIdAsync(System.Guid userId);

        /// <summary>
        /// Gets assigned user group permissions by user ID
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserGroupPermissionResponseListApiResponse> GetUserGroupPermissionsByUserIdAsync(System.Guid userId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Explains assigned user group permissions by user ID
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserGroupPermissionResponseListApiResponse> ExplainUserGroupPermissionsByUserIdAsync(System.Guid userId);

        /// <summary>
        /// Explains assigned user group permissions by user ID
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserGroupPermissionResponseListApiResponse> ExplainUserGroupPermissionsByUserIdAsync(System.Guid userId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Create a new role
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RoleWithPermissionsResponseApiResponse> CreateRoleWithPermissionsAsync(CreateRoleRequest body);

        /// <summary>
        /// Create a new role
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RoleWithPermissionsResponseApiResponse> CreateRoleWithPermissionsAsync(CreateRoleRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get roles by search and order
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RoleWithPermissionsResponseListApiResponse> GetRolesBySearchAndOrderAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        /// <summary>
        /// Get roles by search and order
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RoleWithPermissionsResponseListApiResponse> GetRolesBySearchAndOrderAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Update a role
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RoleWithPermissionsResponseApiResponse> UpdateRoleWithPermissionsPUTAsync(System.Guid roleId, UpdateRoleRequest body);

        /// <summary>
        /// Update a role
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RoleWithPermissionsResponseApiResponse> UpdateRoleWithPermissionsPUTAsync(System.Guid roleId, UpdateRoleRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Delete a role
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UpdateRoleWithPermissionsDELETEAsync(System.Guid roleId);

        /// <summary>
        /// Delete a role
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UpdateRoleWithPermissionsDELETEAsync(System.Guid roleId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get a role by ID
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RoleWithPermissionsResponseApiResponse> GetRoleWithPermissionsAsync(System.Guid roleId);

        /// <summary>
        /// Get a role by ID
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<RoleWithPermissionsResponseApiResponse> GetRoleWithPermissionsAsync(System.Guid roleId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get all available scope permissions
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ScopePermissionsResponseListApiResponse> GetAvailableScopePermissionsAsync();

        /// <summary>
        /// Get all available scope permissions
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ScopePermissionsResponseListApiResponse> GetAvailableScopePermissionsAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Gets a client credentials token
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientCredentialsTokenResponse> GetClientCredentialsTokenAsync(string grant_type, string client_id, string client_secret);

        /// <summary>
        /// Gets a client credentials token
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ClientCredentialsTokenResponse> GetClientCredentialsTokenAsync(string grant_type, string client_id, string client_secret, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> DownloadUserDocumentAsync(System.Guid documentId);

        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> DownloadUserDocumentAsync(System.Guid documentId, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> UpdateUserDocumentAsync(System.Guid documentId, UpdateUserDocumentRequest body);

        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> UpdateUserDocumentAsync(System.Guid documentId, UpdateUserDocumentRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> GetUserDocumentAsync(System.Guid documentId);

        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> GetUserDocumentAsync(System.Guid documentId, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> DeleteUserDocumentAsync(System.Guid documentId);

        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> DeleteUserDocumentAsync(System.Guid documentId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Creates a new user group, with or without parent group ID
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserGroupResponseApiResponse> CreateUserGroupAsync(CreateUserGroupRequest body);

        /// <summary>
        /// Creates a new user group, with or without parent group ID
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserGroupResponseApiResponse> CreateUserGroupAsync(CreateUserGroupRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get user groups with pagination, filtering, and ordering
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserGroupResponseListApiResponse> GetUserGroupsAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        /// <summary>
        /// Get user groups with pagination, filtering, and ordering
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserGroupResponseListApiResponse> GetUserGroupsAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Update user group settings
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UpdateUserGroupResponseApiResponse> UpdateUserGroupAsync(System.Guid groupId, UpdateUserGroupRequest body);

        /// <summary>
        /// Update user group settings
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UpdateUserGroupResponseApiResponse> UpdateUserGroupAsync(System.Guid groupId, UpdateUserGroupRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Delete a user group
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteUserGroupAsync(System.Guid groupId);

        /// <summary>
        /// Delete a user group
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteUserGroupAsync(System.Guid groupId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get a specific user group with users and permissions
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserGroupWithDetailsResponseApiResponse> GetUserGroupWithDetailsAsync(System.Guid groupId);

        /// <summary>
        /// Get a specific user group with users and permissions
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserGroupWithDetailsResponseApiResponse> GetUserGroupWithDetailsAsync(System.Guid groupId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Create a new user and assign to user groups
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserResponseApiResponse> CreateUserAsync(CreateUserRequest body);

        /// <summary>
        /// Create a new user and assign to user groups
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserResponseApiResponse> CreateUserAsync(CreateUserRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get users with pagination and filtering
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserResponsePagedResponseApiResponse> GetUsersAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey);

        /// <summary>
        /// Get users with pagination and filtering
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserResponsePagedResponseApiResponse> GetUsersAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Update a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserResponseApiResponse> UpdateUserAsync(System.Guid userId, UpdateUserRequest body);

        /// <summary>
        /// Update a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserResponseApiResponse> UpdateUserAsync(System.Guid userId, UpdateUserRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Delete a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteUserAsync(System.Guid userId);

        /// <summary>
        /// Delete a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task DeleteUserAsync(System.Guid userId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get a specific user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserResponseApiResponse> GetUserAsync(System.Guid userId);

        /// <summary>
        /// Get a specific user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserResponseApiResponse> GetUserAsync(System.Guid userId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Updates users status with pagination
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserResponsePagedResponseApiResponse> UpdateUsersStatusWithPaginationAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, UpdateUserStatusRequest body);

        /// <summary>
        /// Updates users status with pagination
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserResponsePagedResponseApiResponse> UpdateUsersStatusWithPaginationAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, UpdateUserStatusRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Updates users status based on filters
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UpdateUsersStatusAsync(UpdateUserStatusRequest body);

        /// <summary>
        /// Updates users status based on filters
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task UpdateUsersStatusAsync(UpdateUserStatusRequest body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get current user information and group membership
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserInfoResponsePagedResponseApiResponse> UserInfoAsync();

        /// <summary>
        /// Get current user information and group membership
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserInfoResponsePagedResponseApiResponse> UserInfoAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Reset user password
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> ResetPasswordAsync(System.Guid userId, ResetPasswordRequest body);

        /// <summary>
        /// Reset user password
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> ResetPasswordAsync(System.Guid userId, ResetPasswordRequest body, System.Threading.CancellationToken cancellationToken);

        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task GetProfilePictureAsync(System.Guid userId);

        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task GetProfilePictureAsync(System.Guid userId, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Upload a profile picture for a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> UploadProfilePictureAsync(System.Guid userId, FileParameter file);

        /// <summary>
        /// Upload a profile picture for a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiResponse> UploadProfilePictureAsync(System.Guid userId, FileParameter file, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Upload a document for a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDocumentResponseApiResponse> UploadUserDocumentAsync(System.Guid userId, string name, FileParameter file);

        /// <summary>
        /// Upload a document for a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDocumentResponseApiResponse> UploadUserDocumentAsync(System.Guid userId, string name, FileParameter file, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Get all documents for a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDocumentResponseListApiResponse> GetAllUserDocumentsAsync(System.Guid userId);

        /// <summary>
        /// Get all documents for a user
        /// </summary>
        /// <exception cref="resourcemanagementApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UserDocumentResponseListApiResponse> GetAllUserDocumentsAsync(System.Guid userId, System.Threading.CancellationToken cancellationToken);

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PermissionType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Allow")]
        Allow = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Deny")]
        Deny = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.6.3.0 (NJsonSchema v11.5.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum EntityType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Device")]
        Device = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"TreeNode")]
        TreeNode = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Tag")]
        Tag = 2,
    }

}
