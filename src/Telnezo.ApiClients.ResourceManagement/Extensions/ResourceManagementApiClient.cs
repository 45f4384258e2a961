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

    public partial class ResourceManagementApiClient : IResourceManagementApiClient
    {
        private static readonly string[] QueryNames = { "pageNumber", "pageSize", "filter", "fullTextSearch", "fullTextSearchField", "additionalFilter", "orderBy", "caseInsensitive", "caseInsensitiveFilter", "sortByRelevance", "useKeysetPagination", "nextKey", "prevKey" };
        private readonly HttpClient _httpClient;
        private string _accessToken;

        public ResourceManagementApiClient(HttpClient httpClient)
        {
            _httpClient = httpClient;
            BaseUrl = httpClient.BaseAddress?.ToString();
        }

        public string BaseUrl { get; set; }

        public Task<LoginResponseApiResponse> LoginAsync(LoginRequest body) => LoginAsync(body, CancellationToken.None);
        public async Task<LoginResponseApiResponse> LoginAsync(LoginRequest body, CancellationToken cancellationToken) => KeepToken(await SendAsync<LoginResponseApiResponse>(HttpMethod.Post, "api/auth/login", cancellationToken, Json(body)).ConfigureAwait(false));

        public Task<LoginResponseApiResponse> RefreshTokenAsync(TokenRefreshRequest body) => RefreshTokenAsync(body, CancellationToken.None);
        public async Task<LoginResponseApiResponse> RefreshTokenAsync(TokenRefreshRequest body, CancellationToken cancellationToken) => KeepToken(await SendAsync<LoginResponseApiResponse>(HttpMethod.Post, "api/auth/refresh-token", cancellationToken, Json(body)).ConfigureAwait(false));

        public Task<UserInfoApiResponse> IntrospectTokenAsync(TokenIntrospectionRequest body) => IntrospectTokenAsync(body, CancellationToken.None);
        public Task<UserInfoApiResponse> IntrospectTokenAsync(TokenIntrospectionRequest body, CancellationToken cancellationToken) => SendAsync<UserInfoApiResponse>(HttpMethod.Post, "api/auth/introspect", cancellationToken, Json(body));

        public Task<ChangePasswordResponseApiResponse> ChangePasswordAsync(ChangePasswordRequest body) => ChangePasswordAsync(body, CancellationToken.None);
        public Task<ChangePasswordResponseApiResponse> ChangePasswordAsync(ChangePasswordRequest body, CancellationToken cancellationToken) => SendAsync<ChangePasswordResponseApiResponse>(HttpMethod.Post, "api/auth/change-password", cancellationToken, Json(body));

        public Task<ApiResponse> LogoutAsync() => LogoutAsync(CancellationToken.None);
        public async Task<ApiResponse> LogoutAsync(CancellationToken cancellationToken)
        {
            var response = await SendAsync<ApiResponse>(HttpMethod.Post, "api/auth/logout", cancellationToken).ConfigureAwait(false);
            _accessToken = null;
            return response;
        }

        public Task<ClientPermissionResponseApiResponse> CreatePermissionAsync(CreateClientPermissionRequest body) => CreatePermissionAsync(body, CancellationToken.None);
        public Task<ClientPermissionResponseApiResponse> CreatePermissionAsync(CreateClientPermissionRequest body, CancellationToken cancellationToken) => SendAsync<ClientPermissionResponseApiResponse>(HttpMethod.Post, "api/client-permissions", cancellationToken, Json(body));

        public Task<ClientPermissionResponseICollectionApiResponse> GetAllPermissionsAsync() => GetAllPermissionsAsync(CancellationToken.None);
        public Task<ClientPermissionResponseICollectionApiResponse> GetAllPermissionsAsync(CancellationToken cancellationToken) => SendAsync<ClientPermissionResponseICollectionApiResponse>(HttpMethod.Get, "api/client-permissions", cancellationToken);

        public Task<ClientPermissionResponseApiResponse> UpdatePermissionAsync(Guid permissionId, UpdateClientPermissionRequest body) => UpdatePermissionAsync(permissionId, body, CancellationToken.None);
        public Task<ClientPermissionResponseApiResponse> UpdatePermissionAsync(Guid permissionId, UpdateClientPermissionRequest body, CancellationToken cancellationToken) => SendAsync<ClientPermissionResponseApiResponse>(HttpMethod.Put, $"api/client-permissions/{Escape(permissionId)}", cancellationToken, Json(body));

        public Task DeletePermissionAsync(Guid permissionId) => DeletePermissionAsync(permissionId, CancellationToken.None);
        public Task DeletePermissionAsync(Guid permissionId, CancellationToken cancellationToken) => SendAsync(HttpMethod.Delete, $"api/client-permissions/{Escape(permissionId)}", cancellationToken);

        public Task<ClientPermissionResponseApiResponse> GetPermissionByIdAsync(Guid permissionId) => GetPermissionByIdAsync(permissionId, CancellationToken.None);
        public Task<ClientPermissionResponseApiResponse> GetPermissionByIdAsync(Guid permissionId, CancellationToken cancellationToken) => SendAsync<ClientPermissionResponseApiResponse>(HttpMethod.Get, $"api/client-permissions/{Escape(permissionId)}", cancellationToken);

        public Task<ClientPermissionResponseApiResponse> GetPermissionByNameAsync(string name) => GetPermissionByNameAsync(name, CancellationToken.None);
        public Task<ClientPermissionResponseApiResponse> GetPermissionByNameAsync(string name, CancellationToken cancellationToken) => SendAsync<ClientPermissionResponseApiResponse>(HttpMethod.Get, $"api/client-permissions/by-name/{Escape(name)}", cancellationToken);

        public Task<ApiResponse> AssignPermissionToClientAsync(Guid clientId, Guid permissionId) => AssignPermissionToClientAsync(clientId, permissionId, CancellationToken.None);
        public Task<ApiResponse> AssignPermissionToClientAsync(Guid clientId, Guid permissionId, CancellationToken cancellationToken) => SendAsync<ApiResponse>(HttpMethod.Post, $"api/clients/{Escape(clientId)}/permissions/{Escape(permissionId)}", cancellationToken);

        public Task<ApiResponse> RemovePermissionFromClientAsync(Guid clientId, Guid permissionId) => RemovePermissionFromClientAsync(clientId, permissionId, CancellationToken.None);
        public Task<ApiResponse> RemovePermissionFromClientAsync(Guid clientId, Guid permissionId, CancellationToken cancellationToken) => SendAsync<ApiResponse>(HttpMethod.Delete, $"api/clients/{Escape(clientId)}/permissions/{Escape(permissionId)}", cancellationToken);

        public Task<ClientResponseApiResponse> CreateClientAsync(CreateClientRequest body) => CreateClientAsync(body, CancellationToken.None);
        public Task<ClientResponseApiResponse> CreateClientAsync(CreateClientRequest body, CancellationToken cancellationToken) => SendAsync<ClientResponseApiResponse>(HttpMethod.Post, "api/clients", cancellationToken, Json(body));

        public Task<ClientResponsePagedResponseApiResponse> GetClientsAsync() => GetClientsAsync(CancellationToken.None);
        public Task<ClientResponsePagedResponseApiResponse> GetClientsAsync(CancellationToken cancellationToken) => SendAsync<ClientResponsePagedResponseApiResponse>(HttpMethod.Get, "api/clients", cancellationToken);

        public Task<ClientResponseApiResponse> UpdateClientAsync(Guid clientId, UpdateClientRequest body) => UpdateClientAsync(clientId, body, CancellationToken.None);
        public Task<ClientResponseApiResponse> UpdateClientAsync(Guid clientId, UpdateClientRequest body, CancellationToken cancellationToken) => SendAsync<ClientResponseApiResponse>(HttpMethod.Put, $"api/clients/{Escape(clientId)}", cancellationToken, Json(body));

        public Task DeleteClientAsync(Guid clientId) => DeleteClientAsync(clientId, CancellationToken.None);
        public Task DeleteClientAsync(Guid clientId, CancellationToken cancellationToken) => SendAsync(HttpMethod.Delete, $"api/clients/{Escape(clientId)}", cancellationToken);

        public Task<ClientResponseApiResponse> GetClientAsync(Guid clientId) => GetClientAsync(clientId, CancellationToken.None);
        public Task<ClientResponseApiResponse> GetClientAsync(Guid clientId, CancellationToken cancellationToken) => SendAsync<ClientResponseApiResponse>(HttpMethod.Get, $"api/clients/{Escape(clientId)}", cancellationToken);

        public Task<ClientResponseApiResponse> GetClientByClientIdAsync(string clientIdentifier) => GetClientByClientIdAsync(clientIdentifier, CancellationToken.None);
        public Task<ClientResponseApiResponse> GetClientByClientIdAsync(string clientIdentifier, CancellationToken cancellationToken) => SendAsync<ClientResponseApiResponse>(HttpMethod.Get, $"api/clients/by-client-id/{Escape(clientIdentifier)}", cancellationToken);

        public Task<ApiResponse> ValidateClientCredentialsAsync(Guid clientId, ValidateClientCredentialsRequest body) => ValidateClientCredentialsAsync(clientId, body, CancellationToken.None);
        public Task<ApiResponse> ValidateClientCredentialsAsync(Guid clientId, ValidateClientCredentialsRequest body, CancellationToken cancellationToken) => SendAsync<ApiResponse>(HttpMethod.Post, $"api/clients/{Escape(clientId)}/validate", cancellationToken, Json(body));

        public Task<LicensedCountsResponseApiResponse> GetLicensedCountsAsync() => GetLicensedCountsAsync(CancellationToken.None);
        public Task<LicensedCountsResponseApiResponse> GetLicensedCountsAsync(CancellationToken cancellationToken) => SendAsync<LicensedCountsResponseApiResponse>(HttpMethod.Get, "api/clients/licensed-counts", cancellationToken);

        public Task<UserGroupPermissionResponseListApiResponse> GetUserGroupPermissionsByGroupIdAsync(Guid userGroupId) => GetUserGroupPermissionsByGroupIdAsync(userGroupId, CancellationToken.None);
        public Task<UserGroupPermissionResponseListApiResponse> GetUserGroupPermissionsByGroupIdAsync(Guid userGroupId, CancellationToken cancellationToken) => SendAsync<UserGroupPermissionResponseListApiResponse>(HttpMethod.Get, $"api/user-group-permissions/groups/{Escape(userGroupId)}", cancellationToken);

        public Task<UserGroupPermissionResponseListApiResponse> GetUserGroupPermissionsByUserIdAsync(Guid userId) => GetUserGroupPermissionsByUserIdAsync(userId, CancellationToken.None);
        public Task<UserGroupPermissionResponseListApiResponse> GetUserGroupPermissionsByUserIdAsync(Guid userId, CancellationToken cancellationToken) => SendAsync<UserGroupPermissionResponseListApiResponse>(HttpMethod.Get, $"api/user-group-permissions/users/{Escape(userId)}", cancellationToken);

        public Task<UserGroupPermissionResponseListApiResponse> ExplainUserGroupPermissionsByUserIdAsync(Guid userId) => ExplainUserGroupPermissionsByUserIdAsync(userId, CancellationToken.None);
        public Task<UserGroupPermissionResponseListApiResponse> ExplainUserGroupPermissionsByUserIdAsync(Guid userId, CancellationToken cancellationToken) => SendAsync<UserGroupPermissionResponseListApiResponse>(HttpMethod.Get, $"api/user-group-permissions/users/{Escape(userId)}/explain", cancellationToken);

        public Task<RoleWithPermissionsResponseApiResponse> CreateRoleWithPermissionsAsync(CreateRoleRequest body) => CreateRoleWithPermissionsAsync(body, CancellationToken.None);
        public Task<RoleWithPermissionsResponseApiResponse> CreateRoleWithPermissionsAsync(CreateRoleRequest body, CancellationToken cancellationToken) => SendAsync<RoleWithPermissionsResponseApiResponse>(HttpMethod.Post, "api/roles", cancellationToken, Json(body));

        public Task<RoleWithPermissionsResponseListApiResponse> GetRolesBySearchAndOrderAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetRolesBySearchAndOrderAsync(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
        public Task<RoleWithPermissionsResponseListApiResponse> GetRolesBySearchAndOrderAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<RoleWithPermissionsResponseListApiResponse>(HttpMethod.Get, "api/roles" + Query(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), cancellationToken);

        public Task<RoleWithPermissionsResponseApiResponse> UpdateRoleWithPermissionsPUTAsync(Guid roleId, UpdateRoleRequest body) => UpdateRoleWithPermissionsPUTAsync(roleId, body, CancellationToken.None);
        public Task<RoleWithPermissionsResponseApiResponse> UpdateRoleWithPermissionsPUTAsync(Guid roleId, UpdateRoleRequest body, CancellationToken cancellationToken) => SendAsync<RoleWithPermissionsResponseApiResponse>(HttpMethod.Put, $"api/roles/{Escape(roleId)}", cancellationToken, Json(body));

        public Task UpdateRoleWithPermissionsDELETEAsync(Guid roleId) => UpdateRoleWithPermissionsDELETEAsync(roleId, CancellationToken.None);
        public Task UpdateRoleWithPermissionsDELETEAsync(Guid roleId, CancellationToken cancellationToken) => SendAsync(HttpMethod.Delete, $"api/roles/{Escape(roleId)}", cancellationToken);

        public Task<RoleWithPermissionsResponseApiResponse> GetRoleWithPermissionsAsync(Guid roleId) => GetRoleWithPermissionsAsync(roleId, CancellationToken.None);
        public Task<RoleWithPermissionsResponseApiResponse> GetRoleWithPermissionsAsync(Guid roleId, CancellationToken cancellationToken) => SendAsync<RoleWithPermissionsResponseApiResponse>(HttpMethod.Get, $"api/roles/{Escape(roleId)}", cancellationToken);

        public Task<ScopePermissionsResponseListApiResponse> GetAvailableScopePermissionsAsync() => GetAvailableScopePermissionsAsync(CancellationToken.None);
        public Task<ScopePermissionsResponseListApiResponse> GetAvailableScopePermissionsAsync(CancellationToken cancellationToken) => SendAsync<ScopePermissionsResponseListApiResponse>(HttpMethod.Get, "api/roles/scope-permissions", cancellationToken);

        public Task<ClientCredentialsTokenResponse> GetClientCredentialsTokenAsync(string grant_type, string client_id, string client_secret) => GetClientCredentialsTokenAsync(grant_type, client_id, client_secret, CancellationToken.None);
        public Task<ClientCredentialsTokenResponse> GetClientCredentialsTokenAsync(string grant_type, string client_id, string client_secret, CancellationToken cancellationToken) => SendAsync<ClientCredentialsTokenResponse>(HttpMethod.Post, "connect/token", cancellationToken, new FormUrlEncodedContent(new System.Collections.Generic.Dictionary<string, string> { ["grant_type"] = grant_type, ["client_id"] = client_id, ["client_secret"] = client_secret }));

        public Task<ApiResponse> DownloadUserDocumentAsync(Guid documentId) => DownloadUserDocumentAsync(documentId, CancellationToken.None);
        public Task<ApiResponse> DownloadUserDocumentAsync(Guid documentId, CancellationToken cancellationToken) => SendAsync<ApiResponse>(HttpMethod.Get, $"api/user-documents/{Escape(documentId)}/download", cancellationToken);

        public Task<ApiResponse> UpdateUserDocumentAsync(Guid documentId, UpdateUserDocumentRequest body) => UpdateUserDocumentAsync(documentId, body, CancellationToken.None);
        public Task<ApiResponse> UpdateUserDocumentAsync(Guid documentId, UpdateUserDocumentRequest body, CancellationToken cancellationToken) => SendAsync<ApiResponse>(HttpMethod.Put, $"api/user-documents/{Escape(documentId)}", cancellationToken, Json(body));

        public Task<ApiResponse> GetUserDocumentAsync(Guid documentId) => GetUserDocumentAsync(documentId, CancellationToken.None);
        public Task<ApiResponse> GetUserDocumentAsync(Guid documentId, CancellationToken cancellationToken) => SendAsync<ApiResponse>(HttpMethod.Get, $"api/user-documents/{Escape(documentId)}", cancellationToken);

        public Task<ApiResponse> DeleteUserDocumentAsync(Guid documentId) => DeleteUserDocumentAsync(documentId, CancellationToken.None);
        public Task<ApiResponse> DeleteUserDocumentAsync(Guid documentId, CancellationToken cancellationToken) => SendAsync<ApiResponse>(HttpMethod.Delete, $"api/user-documents/{Escape(documentId)}", cancellationToken);

        public Task<UserGroupResponseApiResponse> CreateUserGroupAsync(CreateUserGroupRequest body) => CreateUserGroupAsync(body, CancellationToken.None);
        public Task<UserGroupResponseApiResponse> CreateUserGroupAsync(CreateUserGroupRequest body, CancellationToken cancellationToken) => SendAsync<UserGroupResponseApiResponse>(HttpMethod.Post, "api/user-groups", cancellationToken, Json(body));

        public Task<UserGroupResponseListApiResponse> GetUserGroupsAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetUserGroupsAsync(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
        public Task<UserGroupResponseListApiResponse> GetUserGroupsAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<UserGroupResponseListApiResponse>(HttpMethod.Get, "api/user-groups" + Query(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), cancellationToken);

        public Task<UpdateUserGroupResponseApiResponse> UpdateUserGroupAsync(Guid groupId, UpdateUserGroupRequest body) => UpdateUserGroupAsync(groupId, body, CancellationToken.None);
        public Task<UpdateUserGroupResponseApiResponse> UpdateUserGroupAsync(Guid groupId, UpdateUserGroupRequest body, CancellationToken cancellationToken) => SendAsync<UpdateUserGroupResponseApiResponse>(HttpMethod.Put, $"api/user-groups/{Escape(groupId)}", cancellationToken, Json(body));

        public Task DeleteUserGroupAsync(Guid groupId) => DeleteUserGroupAsync(groupId, CancellationToken.None);
        public Task DeleteUserGroupAsync(Guid groupId, CancellationToken cancellationToken) => SendAsync(HttpMethod.Delete, $"api/user-groups/{Escape(groupId)}", cancellationToken);

        public Task<UserGroupWithDetailsResponseApiResponse> GetUserGroupWithDetailsAsync(Guid groupId) => GetUserGroupWithDetailsAsync(groupId, CancellationToken.None);
        public Task<UserGroupWithDetailsResponseApiResponse> GetUserGroupWithDetailsAsync(Guid groupId, CancellationToken cancellationToken) => SendAsync<UserGroupWithDetailsResponseApiResponse>(HttpMethod.Get, $"api/user-groups/{Escape(groupId)}", cancellationToken);

        public Task<UserResponseApiResponse> CreateUserAsync(CreateUserRequest body) => CreateUserAsync(body, CancellationToken.None);
        public Task<UserResponseApiResponse> CreateUserAsync(CreateUserRequest body, CancellationToken cancellationToken) => SendAsync<UserResponseApiResponse>(HttpMethod.Post, "api/users", cancellationToken, Json(body));

        public Task<UserResponsePagedResponseApiResponse> GetUsersAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey) => GetUsersAsync(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, CancellationToken.None);
        public Task<UserResponsePagedResponseApiResponse> GetUsersAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, CancellationToken cancellationToken) => SendAsync<UserResponsePagedResponseApiResponse>(HttpMethod.Get, "api/users" + Query(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), cancellationToken);

        public Task<UserResponseApiResponse> UpdateUserAsync(Guid userId, UpdateUserRequest body) => UpdateUserAsync(userId, body, CancellationToken.None);
        public Task<UserResponseApiResponse> UpdateUserAsync(Guid userId, UpdateUserRequest body, CancellationToken cancellationToken) => SendAsync<UserResponseApiResponse>(HttpMethod.Put, $"api/users/{Escape(userId)}", cancellationToken, Json(body));

        public Task DeleteUserAsync(Guid userId) => DeleteUserAsync(userId, CancellationToken.None);
        public Task DeleteUserAsync(Guid userId, CancellationToken cancellationToken) => SendAsync(HttpMethod.Delete, $"api/users/{Escape(userId)}", cancellationToken);

        public Task<UserResponseApiResponse> GetUserAsync(Guid userId) => GetUserAsync(userId, CancellationToken.None);
        public Task<UserResponseApiResponse> GetUserAsync(Guid userId, CancellationToken cancellationToken) => SendAsync<UserResponseApiResponse>(HttpMethod.Get, $"api/users/{Escape(userId)}", cancellationToken);

        public Task<UserResponsePagedResponseApiResponse> UpdateUsersStatusWithPaginationAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, UpdateUserStatusRequest body) => UpdateUsersStatusWithPaginationAsync(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey, body, CancellationToken.None);
        public Task<UserResponsePagedResponseApiResponse> UpdateUsersStatusWithPaginationAsync(int? pageNumber, int? pageSize, string? filter, string? fullTextSearch, string? fullTextSearchField, string? additionalFilter, string? orderBy, bool? caseInsensitive, bool? caseInsensitiveFilter, bool? sortByRelevance, bool? useKeysetPagination, string? nextKey, string? prevKey, UpdateUserStatusRequest body, CancellationToken cancellationToken) => SendAsync<UserResponsePagedResponseApiResponse>(HttpMethod.Put, "api/users/status/paged" + Query(pageNumber, pageSize, filter, fullTextSearch, fullTextSearchField, additionalFilter, orderBy, caseInsensitive, caseInsensitiveFilter, sortByRelevance, useKeysetPagination, nextKey, prevKey), cancellationToken, Json(body));

        public Task UpdateUsersStatusAsync(UpdateUserStatusRequest body) => UpdateUsersStatusAsync(body, CancellationToken.None);
        public Task UpdateUsersStatusAsync(UpdateUserStatusRequest body, CancellationToken cancellationToken) => SendAsync(HttpMethod.Put, "api/users/status", cancellationToken, Json(body));

        public Task<UserInfoResponsePagedResponseApiResponse> UserInfoAsync() => UserInfoAsync(CancellationToken.None);
        public Task<UserInfoResponsePagedResponseApiResponse> UserInfoAsync(CancellationToken cancellationToken) => SendAsync<UserInfoResponsePagedResponseApiResponse>(HttpMethod.Get, "api/users/me", cancellationToken);

        public Task<ApiResponse> ResetPasswordAsync(Guid userId, ResetPasswordRequest body) => ResetPasswordAsync(userId, body, CancellationToken.None);
        public Task<ApiResponse> ResetPasswordAsync(Guid userId, ResetPasswordRequest body, CancellationToken cancellationToken) => SendAsync<ApiResponse>(HttpMethod.Post, $"api/users/{Escape(userId)}/reset-password", cancellationToken, Json(body));

        public Task GetProfilePictureAsync(Guid userId) => GetProfilePictureAsync(userId, CancellationToken.None);
        public Task GetProfilePictureAsync(Guid userId, CancellationToken cancellationToken) => SendAsync(HttpMethod.Get, $"api/users/{Escape(userId)}/profile-picture", cancellationToken);

        public Task<ApiResponse> UploadProfilePictureAsync(Guid userId, FileParameter file) => UploadProfilePictureAsync(userId, file, CancellationToken.None);
        public Task<ApiResponse> UploadProfilePictureAsync(Guid userId, FileParameter file, CancellationToken cancellationToken) => SendAsync<ApiResponse>(HttpMethod.Post, $"api/users/{Escape(userId)}/profile-picture", cancellationToken, Multipart(file));

        public Task<UserDocumentResponseApiResponse> UploadUserDocumentAsync(Guid userId, string name, FileParameter file) => UploadUserDocumentAsync(userId, name, file, CancellationToken.None);
        public Task<UserDocumentResponseApiResponse> UploadUserDocumentAsync(Guid userId, string name, FileParameter file, CancellationToken cancellationToken) => SendAsync<UserDocumentResponseApiResponse>(HttpMethod.Post, $"api/users/{Escape(userId)}/documents", cancellationToken, Multipart(file, name));

        public Task<UserDocumentResponseListApiResponse> GetAllUserDocumentsAsync(Guid userId) => GetAllUserDocumentsAsync(userId, CancellationToken.None);
        public Task<UserDocumentResponseListApiResponse> GetAllUserDocumentsAsync(Guid userId, CancellationToken cancellationToken) => SendAsync<UserDocumentResponseListApiResponse>(HttpMethod.Get, $"api/users/{Escape(userId)}/documents", cancellationToken);

        private LoginResponseApiResponse KeepToken(LoginResponseApiResponse response)
        {
            _accessToken = response?.Data?.AccessToken;
            return response;
        }

        private async Task<T> SendAsync<T>(HttpMethod method, string route, CancellationToken cancellationToken, HttpContent content = null)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(await SendAsync(method, route, cancellationToken, content).ConfigureAwait(false));
        }

        private async Task<string> SendAsync(HttpMethod method, string route, CancellationToken cancellationToken, HttpContent content = null)
        {
            using var request = new HttpRequestMessage(method, BaseUrl.TrimEnd('/') + "/" + route) { Content = content };
            if (_accessToken != null)
                request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _accessToken);
            using var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
            var responseText = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            var status = (int)response.StatusCode;
            if (status != 200 && status != 204)
                throw new resourcemanagementApiException("The HTTP status code of the response was not expected (" + status + ").", status, responseText);
            return responseText;
        }

        private static StringContent Json(object body) => new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");

        private static string Escape(object value) => Uri.EscapeDataString(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));

        private static string Query(params object[] values)
        {
            return "?" + string.Join("&", values.Select((value, index) => (Name: QueryNames[index], Value: value)).Where(parameter => parameter.Value != null)
                .Select(parameter => parameter.Name + "=" + (parameter.Value is bool flag ? (flag ? "true" : "false") : Escape(parameter.Value))));
        }

        private static MultipartFormDataContent Multipart(FileParameter file, string name = null)
        {
            var content = new MultipartFormDataContent();
            if (name != null)
                content.Add(new StringContent(name), "name");
            var fileContent = new StreamContent(file.Data);
            if (file.ContentType != null)
                fileContent.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(file.ContentType);
            content.Add(fileContent, "file", file.FileName ?? "file");
            return content;
        }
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

    public partial class ApiResponse<T>
    {
        [Newtonsoft.Json.JsonProperty("success")]
        public bool Success { get; set; }

        [Newtonsoft.Json.JsonProperty("message")]
        public string Message { get; set; }

        [Newtonsoft.Json.JsonProperty("data")]
        public T Data { get; set; }
    }

    public partial class ApiResponse : ApiResponse<object> { }

    public partial class PagedResponse<T>
    {
        [Newtonsoft.Json.JsonProperty("items")]
        public System.Collections.Generic.ICollection<T> Items { get; set; }

        [Newtonsoft.Json.JsonProperty("totalCount")]
        public int TotalCount { get; set; }

        [Newtonsoft.Json.JsonProperty("pageNumber")]
        public int PageNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("pageSize")]
        public int PageSize { get; set; }

        [Newtonsoft.Json.JsonProperty("totalPages")]
        public int TotalPages { get; set; }

        [Newtonsoft.Json.JsonProperty("hasNext")]
        public bool HasNext { get; set; }

        [Newtonsoft.Json.JsonProperty("hasPrevious")]
        public bool HasPrevious { get; set; }
    }

    public partial class LoginRequest
    {
        [Newtonsoft.Json.JsonProperty("username")]
        public string Username { get; set; }

        [Newtonsoft.Json.JsonProperty("password")]
        public string Password { get; set; }
    }

    public partial class TokenRefreshRequest
    {
        [Newtonsoft.Json.JsonProperty("refreshToken")]
        public string RefreshToken { get; set; }
    }

    public partial class TokenIntrospectionRequest
    {
        [Newtonsoft.Json.JsonProperty("token")]
        public string Token { get; set; }
    }

    public partial class ChangePasswordRequest
    {
        [Newtonsoft.Json.JsonProperty("currentPassword")]
        public string CurrentPassword { get; set; }

        [Newtonsoft.Json.JsonProperty("newPassword")]
        public string NewPassword { get; set; }
    }

    public partial class CreateClientPermissionRequest
    {
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("description")]
        public string Description { get; set; }
    }

    public partial class UpdateClientPermissionRequest
    {
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("description")]
        public string Description { get; set; }
    }

    public partial class CreateClientRequest
    {
        [Newtonsoft.Json.JsonProperty("clientId")]
        public string ClientId { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("clientSecret")]
        public string ClientSecret { get; set; }
    }

    public partial class UpdateClientRequest
    {
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("clientSecret")]
        public string ClientSecret { get; set; }
    }

    public partial class ValidateClientCredentialsRequest
    {
        [Newtonsoft.Json.JsonProperty("clientSecret")]
        public string ClientSecret { get; set; }
    }

    public partial class CreateRoleRequest
    {
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("permissions")]
        public System.Collections.Generic.ICollection<string> Permissions { get; set; }
    }

    public partial class UpdateRoleRequest
    {
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("permissions")]
        public System.Collections.Generic.ICollection<string> Permissions { get; set; }
    }

    public partial class CreateUserGroupRequest
    {
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("parentGroupId")]
        public Guid? ParentGroupId { get; set; }

        [Newtonsoft.Json.JsonProperty("roleIds")]
        public System.Collections.Generic.ICollection<Guid> RoleIds { get; set; }
    }

    public partial class UpdateUserGroupRequest
    {
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("parentGroupId")]
        public Guid? ParentGroupId { get; set; }

        [Newtonsoft.Json.JsonProperty("roleIds")]
        public System.Collections.Generic.ICollection<Guid> RoleIds { get; set; }
    }

    public partial class CreateUserRequest
    {
        [Newtonsoft.Json.JsonProperty("username")]
        public string Username { get; set; }

        [Newtonsoft.Json.JsonProperty("email")]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonProperty("password")]
        public string Password { get; set; }

        [Newtonsoft.Json.JsonProperty("userGroupIds")]
        public System.Collections.Generic.ICollection<Guid> UserGroupIds { get; set; }
    }

    public partial class UpdateUserRequest
    {
        [Newtonsoft.Json.JsonProperty("email")]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonProperty("userGroupIds")]
        public System.Collections.Generic.ICollection<Guid> UserGroupIds { get; set; }
    }

    public partial class UpdateUserStatusRequest
    {
        [Newtonsoft.Json.JsonProperty("isActive")]
        public bool IsActive { get; set; }

        [Newtonsoft.Json.JsonProperty("userIds")]
        public System.Collections.Generic.ICollection<Guid> UserIds { get; set; }
    }

    public partial class ResetPasswordRequest
    {
        [Newtonsoft.Json.JsonProperty("newPassword")]
        public string NewPassword { get; set; }
    }

    public partial class UpdateUserDocumentRequest
    {
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
    }

    public partial class LoginResponse
    {
        [Newtonsoft.Json.JsonProperty("accessToken")]
        public string AccessToken { get; set; }

        [Newtonsoft.Json.JsonProperty("refreshToken")]
        public string RefreshToken { get; set; }

        [Newtonsoft.Json.JsonProperty("expiresIn")]
        public int ExpiresIn { get; set; }
    }

    public partial class UserInfo
    {
        [Newtonsoft.Json.JsonProperty("active")]
        public bool Active { get; set; }

        [Newtonsoft.Json.JsonProperty("userId")]
        public Guid? UserId { get; set; }

        [Newtonsoft.Json.JsonProperty("username")]
        public string Username { get; set; }
    }

    public partial class ChangePasswordResponse
    {
        [Newtonsoft.Json.JsonProperty("userId")]
        public Guid UserId { get; set; }

        [Newtonsoft.Json.JsonProperty("changedAt")]
        public DateTimeOffset ChangedAt { get; set; }
    }

    public partial class ClientPermissionResponse
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public Guid Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("description")]
        public string Description { get; set; }
    }

    public partial class ClientResponse
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public Guid Id { get; set; }

        [Newtonsoft.Json.JsonProperty("clientId")]
        public string ClientId { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("permissions")]
        public System.Collections.Generic.ICollection<ClientPermissionResponse> Permissions { get; set; }
    }

    public partial class LicensedCountsResponse
    {
        [Newtonsoft.Json.JsonProperty("userCount")]
        public int UserCount { get; set; }

        [Newtonsoft.Json.JsonProperty("clientCount")]
        public int ClientCount { get; set; }
    }

    public partial class UserGroupPermissionResponse
    {
        [Newtonsoft.Json.JsonProperty("userGroupId")]
        public Guid UserGroupId { get; set; }

        [Newtonsoft.Json.JsonProperty("userGroupName")]
        public string UserGroupName { get; set; }

        [Newtonsoft.Json.JsonProperty("roleName")]
        public string RoleName { get; set; }

        [Newtonsoft.Json.JsonProperty("permission")]
        public string Permission { get; set; }
    }

    public partial class RoleWithPermissionsResponse
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public Guid Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("permissions")]
        public System.Collections.Generic.ICollection<string> Permissions { get; set; }
    }

    public partial class ScopePermissionsResponse
    {
        [Newtonsoft.Json.JsonProperty("scope")]
        public string Scope { get; set; }

        [Newtonsoft.Json.JsonProperty("permissions")]
        public System.Collections.Generic.ICollection<string> Permissions { get; set; }
    }

    public partial class UserGroupResponse
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public Guid Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("parentGroupId")]
        public Guid? ParentGroupId { get; set; }

        [Newtonsoft.Json.JsonProperty("roleIds")]
        public System.Collections.Generic.ICollection<Guid> RoleIds { get; set; }
    }

    public partial class UpdateUserGroupResponse : UserGroupResponse { }

    public partial class UserGroupWithDetailsResponse : UserGroupResponse
    {
        [Newtonsoft.Json.JsonProperty("users")]
        public System.Collections.Generic.ICollection<UserResponse> Users { get; set; }

        [Newtonsoft.Json.JsonProperty("roles")]
        public System.Collections.Generic.ICollection<RoleWithPermissionsResponse> Roles { get; set; }
    }

    public partial class UserResponse
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public Guid Id { get; set; }

        [Newtonsoft.Json.JsonProperty("username")]
        public string Username { get; set; }

        [Newtonsoft.Json.JsonProperty("email")]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonProperty("isActive")]
        public bool IsActive { get; set; }

        [Newtonsoft.Json.JsonProperty("userGroupIds")]
        public System.Collections.Generic.ICollection<Guid> UserGroupIds { get; set; }
    }

    public partial class UserInfoResponse
    {
        [Newtonsoft.Json.JsonProperty("userId")]
        public Guid UserId { get; set; }

        [Newtonsoft.Json.JsonProperty("username")]
        public string Username { get; set; }

        [Newtonsoft.Json.JsonProperty("userGroups")]
        public System.Collections.Generic.ICollection<string> UserGroups { get; set; }
    }

    public partial class UserDocumentResponse
    {
        [Newtonsoft.Json.JsonProperty("id")]
        public Guid Id { get; set; }

        [Newtonsoft.Json.JsonProperty("userId")]
        public Guid UserId { get; set; }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("fileName")]
        public string FileName { get; set; }

        [Newtonsoft.Json.JsonProperty("contentType")]
        public string ContentType { get; set; }

        [Newtonsoft.Json.JsonProperty("size")]
        public long Size { get; set; }
    }

    public partial class ClientCredentialsTokenResponse
    {
        [Newtonsoft.Json.JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [Newtonsoft.Json.JsonProperty("token_type")]
        public string TokenType { get; set; }

        [Newtonsoft.Json.JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }
    }

    public partial class ChangePasswordResponseApiResponse : ApiResponse<ChangePasswordResponse> { }

    public partial class LicensedCountsResponseApiResponse : ApiResponse<LicensedCountsResponse> { }

    public partial class LoginResponseApiResponse : ApiResponse<LoginResponse> { }

    public partial class UserInfoApiResponse : ApiResponse<UserInfo> { }

    public partial class ClientPermissionResponseApiResponse : ApiResponse<ClientPermissionResponse> { }

    public partial class ClientResponseApiResponse : ApiResponse<ClientResponse> { }

    public partial class RoleWithPermissionsResponseApiResponse : ApiResponse<RoleWithPermissionsResponse> { }

    public partial class UserGroupResponseApiResponse : ApiResponse<UserGroupResponse> { }

    public partial class UpdateUserGroupResponseApiResponse : ApiResponse<UpdateUserGroupResponse> { }

    public partial class UserGroupWithDetailsResponseApiResponse : ApiResponse<UserGroupWithDetailsResponse> { }

    public partial class UserResponseApiResponse : ApiResponse<UserResponse> { }

    public partial class UserDocumentResponseApiResponse : ApiResponse<UserDocumentResponse> { }

    public partial class ClientPermissionResponseICollectionApiResponse : ApiResponse<System.Collections.Generic.ICollection<ClientPermissionResponse>> { }

    public partial class RoleWithPermissionsResponseListApiResponse : ApiResponse<System.Collections.Generic.ICollection<RoleWithPermissionsResponse>> { }

    public partial class ScopePermissionsResponseListApiResponse : ApiResponse<System.Collections.Generic.ICollection<ScopePermissionsResponse>> { }

    public partial class UserGroupPermissionResponseListApiResponse : ApiResponse<System.Collections.Generic.ICollection<UserGroupPermissionResponse>> { }

    public partial class UserGroupResponseListApiResponse : ApiResponse<System.Collections.Generic.ICollection<UserGroupResponse>> { }

    public partial class UserDocumentResponseListApiResponse : ApiResponse<System.Collections.Generic.ICollection<UserDocumentResponse>> { }

    public partial class ClientResponsePagedResponseApiResponse : ApiResponse<PagedResponse<ClientResponse>> { }

    public partial class UserResponsePagedResponseApiResponse : ApiResponse<PagedResponse<UserResponse>> { }

    public partial class UserInfoResponsePagedResponseApiResponse : ApiResponse<PagedResponse<UserInfoResponse>> { }

    public partial class FileParameter
    {
        public FileParameter(System.IO.Stream data, string fileName = null, string contentType = null)
        {
            Data = data;
            FileName = fileName;
            ContentType = contentType;
        }

        public System.IO.Stream Data { get; private set; }

        public string FileName { get; private set; }

        public string ContentType { get; private set; }
    }

    public partial class resourcemanagementApiException : Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public resourcemanagementApiException(string message, int statusCode, string response)
            : base(message)
        {
            StatusCode = statusCode;
            Response = response;
        }
    }

}
