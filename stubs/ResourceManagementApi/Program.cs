// A stand-in for the real Resource Management server, which cannot be had here: in-memory state, opaque random tokens.
using System.Security.Cryptography;
using Mitevex.ApiClient.ResourceManagement;

var app = WebApplication.CreateBuilder(args).Build();
var users = new Dictionary<Guid, UserResponse>();
var passwords = new Dictionary<Guid, string?>();
var groups = new Dictionary<Guid, UserGroupResponse>();
var roles = new Dictionary<Guid, RoleWithPermissionsResponse>();
var scopes = app.Configuration.GetSection("ScopePermissions").Get<Dictionary<string, string[]>>()!;
var permissions = new Dictionary<Guid, ClientPermissionResponse>();
var clients = new Dictionary<Guid, ClientResponse>();
var secrets = new Dictionary<Guid, string?>();
var pictures = new Dictionary<Guid, (byte[] Bytes, string? ContentType)>();
var documents = new Dictionary<Guid, UserDocumentResponse>();
var documentBytes = new Dictionary<Guid, byte[]>();
var accessTokens = new Dictionary<string, Guid>();
var refreshTokens = new Dictionary<string, Guid>();
var administrator = new UserResponse { Id = Guid.NewGuid(), Username = app.Configuration["Administrator:Username"], IsActive = true, UserGroupIds = new List<Guid>() };
users[administrator.Id] = administrator;
passwords[administrator.Id] = app.Configuration["Administrator:Password"];
string[] openRoutes = { "/api/auth/login", "/api/auth/refresh-token", "/api/auth/introspect", "/connect/token" };

string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
string Bearer(HttpContext context) => context.Request.Headers.Authorization.ToString() is var header && header.StartsWith("Bearer ") ? header[7..] : "";
UserResponse? Caller(HttpContext context) => accessTokens.TryGetValue(Bearer(context), out var id) ? users.GetValueOrDefault(id) : null;
LoginResponse SignIn(Guid userId)
{
    var refreshToken = NewToken();
    refreshTokens[refreshToken] = userId;
    var accessToken = NewToken();
    accessTokens[accessToken] = userId;
    return new LoginResponse { AccessToken = accessToken, RefreshToken = refreshToken, ExpiresIn = 3600 };
}
IResult Ok(object? data, bool success = true) => Results.Ok(new { success, data });
IResult Fail(int status, string message) => Results.Json(new { success = false, message }, statusCode: status);
IResult Find<T>(Dictionary<Guid, T> items, Guid id, Func<T, IResult> found) => items.TryGetValue(id, out var item) ? found(item) : Fail(404, $"No {typeof(T).Name} with id {id}.");
IResult Delete<T>(Dictionary<Guid, T> items, Guid id) => items.Remove(id) ? Results.NoContent() : Fail(404, $"No {typeof(T).Name} with id {id}.");
IResult? Required(string? value, string name) => string.IsNullOrWhiteSpace(value) ? Fail(400, $"{name} is required.") : null;
PagedResponse<T> Page<T>(IEnumerable<T> all, Func<T, string?> name, Query query)
{
    var found = all.Where(item => query.FullTextSearch == null || (name(item) ?? "").Contains(query.FullTextSearch, StringComparison.OrdinalIgnoreCase)).ToList();
    int number = query.PageNumber ?? 1, size = query.PageSize ?? Math.Max(found.Count, 1), pages = (found.Count + size - 1) / size;
    return new PagedResponse<T> { Items = found.Skip((number - 1) * size).Take(size).ToList(), TotalCount = found.Count, PageNumber = number, PageSize = size, TotalPages = pages, HasNext = number < pages, HasPrevious = number > 1 };
}
IResult SaveUser(UserResponse user, string? email, ICollection<Guid>? groupIds)
{
    if (groupIds?.Any(id => !groups.ContainsKey(id)) == true)
        return Fail(404, "Unknown user group.");
    user.Email = email;
    user.UserGroupIds = groupIds ?? new List<Guid>();
    return Ok(users[user.Id] = user);
}
IResult SaveGroup(UserGroupResponse group, string? name, Guid? parentGroupId, ICollection<Guid>? roleIds)
{
    if (Required(name, "Name") is { } missing)
        return missing;
    if (parentGroupId is { } parent && !groups.ContainsKey(parent) || roleIds?.Any(id => !roles.ContainsKey(id)) == true)
        return Fail(404, "Unknown parent group or role.");
    group.Name = name;
    group.ParentGroupId = parentGroupId;
    group.RoleIds = roleIds ?? new List<Guid>();
    return Ok(groups[group.Id] = group);
}
IResult SaveRole(RoleWithPermissionsResponse role, string? name, ICollection<string>? rolePermissions)
{
    if (Required(name, "Name") is { } missing)
        return missing;
    if (rolePermissions?.FirstOrDefault(permission => permission.Split('.') is not [var scope, var action] || !scopes.TryGetValue(scope, out var offered) || !offered.Contains(action)) is { } unknown)
        return Fail(400, $"Permission {unknown} is not offered.");
    role.Name = name;
    role.Permissions = rolePermissions ?? new List<string>();
    return Ok(roles[role.Id] = role);
}
IResult SetStatus(UpdateUserStatusRequest request, Func<IResult> answer)
{
    if (request.UserIds?.Any(id => !users.ContainsKey(id)) == true)
        return Fail(404, "Unknown user.");
    foreach (var id in request.UserIds ?? new List<Guid>())
        users[id].IsActive = request.IsActive;
    return answer();
}
IEnumerable<UserGroupPermissionResponse> GroupPermissions(UserGroupResponse group) => group.RoleIds.Where(roles.ContainsKey).SelectMany(id => roles[id].Permissions.Select(permission =>
    new UserGroupPermissionResponse { UserGroupId = group.Id, UserGroupName = group.Name, RoleName = roles[id].Name, Permission = permission }));
IEnumerable<UserGroupPermissionResponse> UserPermissions(UserResponse user) => user.UserGroupIds.Where(groups.ContainsKey).SelectMany(id => GroupPermissions(groups[id]));
static async Task<byte[]> ReadAll(IFormFile file)
{
    using var stream = new MemoryStream();
    await file.CopyToAsync(stream);
    return stream.ToArray();
}

app.Use(async (context, next) =>
{
    if (openRoutes.Contains(context.Request.Path.Value) || accessTokens.ContainsKey(Bearer(context)))
        await next();
    else
        await Fail(401, "A Bearer token issued by this server is required.").ExecuteAsync(context);
});

app.MapPost("/api/auth/login", (LoginRequest request) =>
    users.Values.FirstOrDefault(user => user.Username == request.Username && user.IsActive) is { } user && passwords[user.Id] == request.Password
        ? Ok(SignIn(user.Id)) : Fail(401, "Wrong username or password, or the user is inactive."));
app.MapPost("/api/auth/refresh-token", (TokenRefreshRequest request) =>
    refreshTokens.Remove(request.RefreshToken ?? "", out var userId) ? Ok(SignIn(userId)) : Fail(401, "Unknown refresh token."));
app.MapPost("/api/auth/introspect", (TokenIntrospectionRequest request) =>
    Ok(accessTokens.TryGetValue(request.Token ?? "", out var id) ? new UserInfo { Active = true, UserId = id, Username = users.GetValueOrDefault(id)?.Username } : new UserInfo()));
app.MapPost("/api/auth/change-password", (ChangePasswordRequest request, HttpContext context) =>
{
    if (Caller(context) is not { } user)
        return Fail(401, "A user's token is required.");
    if (passwords[user.Id] != request.CurrentPassword)
        return Fail(400, "The current password is wrong.");
    passwords[user.Id] = request.NewPassword;
    return Ok(new ChangePasswordResponse { UserId = user.Id, ChangedAt = DateTimeOffset.UtcNow });
});
app.MapPost("/api/auth/logout", (HttpContext context) => Ok(accessTokens.Remove(Bearer(context))));
app.MapGet("/api/users/me", (HttpContext context) => Caller(context) is { } user
    ? Ok(Page(new[] { new UserInfoResponse { UserId = user.Id, Username = user.Username, UserGroups = user.UserGroupIds.Where(groups.ContainsKey).Select(id => groups[id].Name).ToList() } }, info => info.Username, new Query(null, null, null)))
    : Fail(401, "A user's token is required."));

app.MapPost("/connect/token", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    if (form["grant_type"] != "client_credentials")
        return Fail(400, "Only grant_type client_credentials is supported.");
    if (clients.Values.FirstOrDefault(client => client.ClientId == form["client_id"]) is not { } client || secrets[client.Id] != form["client_secret"])
        return Fail(401, "Wrong client id or secret.");
    var accessToken = NewToken();
    accessTokens[accessToken] = client.Id;
    return Results.Ok(new { access_token = accessToken, token_type = "Bearer", expires_in = 3600 });
});

app.MapPost("/api/client-permissions", (CreateClientPermissionRequest request) =>
{
    var permission = new ClientPermissionResponse { Id = Guid.NewGuid(), Name = request.Name, Description = request.Description };
    return Required(request.Name, "Name") ?? Ok(permissions[permission.Id] = permission);
});
app.MapGet("/api/client-permissions", () => Ok(permissions.Values));
app.MapPut("/api/client-permissions/{permissionId:guid}", (Guid permissionId, UpdateClientPermissionRequest request) => Required(request.Name, "Name") ?? Find(permissions, permissionId, permission =>
{
    permission.Name = request.Name;
    permission.Description = request.Description;
    return Ok(permission);
}));
app.MapDelete("/api/client-permissions/{permissionId:guid}", (Guid permissionId) => Delete(permissions, permissionId));
app.MapGet("/api/client-permissions/{permissionId:guid}", (Guid permissionId) => Find(permissions, permissionId, permission => Ok(permission)));
app.MapGet("/api/client-permissions/by-name/{name}", (string name) => Find(permissions, permissions.Values.FirstOrDefault(permission => permission.Name == name)?.Id ?? Guid.Empty, permission => Ok(permission)));
app.MapPost("/api/clients/{clientId:guid}/permissions/{permissionId:guid}", (Guid clientId, Guid permissionId) => Find(clients, clientId, client => Find(permissions, permissionId, permission =>
{
    if (!client.Permissions.Contains(permission))
        client.Permissions.Add(permission);
    return Ok(client);
})));
app.MapDelete("/api/clients/{clientId:guid}/permissions/{permissionId:guid}", (Guid clientId, Guid permissionId) => Find(clients, clientId, client => Find(permissions, permissionId, permission => Ok(client.Permissions.Remove(permission)))));

app.MapPost("/api/clients", (CreateClientRequest request) =>
{
    if (Required(request.ClientId, "ClientId") is { } missing)
        return missing;
    if (clients.Values.Any(client => client.ClientId == request.ClientId))
        return Fail(409, $"Client id {request.ClientId} is taken.");
    var client = new ClientResponse { Id = Guid.NewGuid(), ClientId = request.ClientId, Name = request.Name, Permissions = new List<ClientPermissionResponse>() };
    secrets[client.Id] = request.ClientSecret;
    return Ok(clients[client.Id] = client);
});
app.MapGet("/api/clients", () => Ok(Page(clients.Values, client => client.Name, new Query(null, null, null))));
app.MapPut("/api/clients/{clientId:guid}", (Guid clientId, UpdateClientRequest request) => Find(clients, clientId, client =>
{
    client.Name = request.Name;
    secrets[client.Id] = request.ClientSecret ?? secrets[client.Id];
    return Ok(client);
}));
app.MapDelete("/api/clients/{clientId:guid}", (Guid clientId) => Delete(clients, clientId));
app.MapGet("/api/clients/{clientId:guid}", (Guid clientId) => Find(clients, clientId, client => Ok(client)));
app.MapGet("/api/clients/by-client-id/{clientIdentifier}", (string clientIdentifier) => Find(clients, clients.Values.FirstOrDefault(client => client.ClientId == clientIdentifier)?.Id ?? Guid.Empty, client => Ok(client)));
app.MapPost("/api/clients/{clientId:guid}/validate", (Guid clientId, ValidateClientCredentialsRequest request) => Find(clients, clientId, client => Ok(null, secrets[client.Id] == request.ClientSecret)));
app.MapGet("/api/clients/licensed-counts", () => Ok(new LicensedCountsResponse { UserCount = users.Count, ClientCount = clients.Count }));

app.MapPost("/api/users", (CreateUserRequest request) =>
{
    if (Required(request.Username, "Username") is { } missing)
        return missing;
    if (users.Values.Any(user => user.Username == request.Username))
        return Fail(409, $"Username {request.Username} is taken.");
    var user = new UserResponse { Id = Guid.NewGuid(), Username = request.Username, IsActive = true };
    passwords[user.Id] = request.Password;
    return SaveUser(user, request.Email, request.UserGroupIds);
});
app.MapGet("/api/users", ([AsParameters] Query query) => Ok(Page(users.Values, user => user.Username, query)));
app.MapPut("/api/users/{userId:guid}", (Guid userId, UpdateUserRequest request) => Find(users, userId, user => SaveUser(user, request.Email, request.UserGroupIds)));
app.MapDelete("/api/users/{userId:guid}", (Guid userId) => Delete(users, userId));
app.MapGet("/api/users/{userId:guid}", (Guid userId) => Find(users, userId, user => Ok(user)));
app.MapPut("/api/users/status/paged", ([AsParameters] Query query, UpdateUserStatusRequest request) => SetStatus(request, () => Ok(Page(users.Values, user => user.Username, query))));
app.MapPut("/api/users/status", (UpdateUserStatusRequest request) => SetStatus(request, Results.NoContent));
app.MapPost("/api/users/{userId:guid}/reset-password", (Guid userId, ResetPasswordRequest request) => Find(users, userId, user => Ok(passwords[user.Id] = request.NewPassword)));

app.MapPost("/api/user-groups", (CreateUserGroupRequest request) => SaveGroup(new UserGroupResponse { Id = Guid.NewGuid() }, request.Name, request.ParentGroupId, request.RoleIds));
app.MapGet("/api/user-groups", ([AsParameters] Query query) => Ok(Page(groups.Values, group => group.Name, query).Items));
app.MapPut("/api/user-groups/{groupId:guid}", (Guid groupId, UpdateUserGroupRequest request) => Find(groups, groupId, group => SaveGroup(group, request.Name, request.ParentGroupId, request.RoleIds)));
app.MapDelete("/api/user-groups/{groupId:guid}", (Guid groupId) => Delete(groups, groupId));
app.MapGet("/api/user-groups/{groupId:guid}", (Guid groupId) => Find(groups, groupId, group => Ok(new UserGroupWithDetailsResponse
{
    Id = group.Id, Name = group.Name, ParentGroupId = group.ParentGroupId, RoleIds = group.RoleIds,
    Users = users.Values.Where(user => user.UserGroupIds.Contains(group.Id)).ToList(),
    Roles = group.RoleIds.Where(roles.ContainsKey).Select(id => roles[id]).ToList()
})));

app.MapPost("/api/roles", (CreateRoleRequest request) => SaveRole(new RoleWithPermissionsResponse { Id = Guid.NewGuid() }, request.Name, request.Permissions));
app.MapGet("/api/roles", ([AsParameters] Query query) => Ok(Page(roles.Values, role => role.Name, query).Items));
app.MapPut("/api/roles/{roleId:guid}", (Guid roleId, UpdateRoleRequest request) => Find(roles, roleId, role => SaveRole(role, request.Name, request.Permissions)));
app.MapDelete("/api/roles/{roleId:guid}", (Guid roleId) => Delete(roles, roleId));
app.MapGet("/api/roles/{roleId:guid}", (Guid roleId) => Find(roles, roleId, role => Ok(role)));
app.MapGet("/api/roles/scope-permissions", () => Ok(scopes.Select(scope => new ScopePermissionsResponse { Scope = scope.Key, Permissions = scope.Value })));

app.MapGet("/api/user-group-permissions/groups/{userGroupId:guid}", (Guid userGroupId) => Find(groups, userGroupId, group => Ok(GroupPermissions(group))));
app.MapGet("/api/user-group-permissions/users/{userId:guid}", (Guid userId) => Find(users, userId, user => Ok(UserPermissions(user).DistinctBy(row => row.Permission))));
app.MapGet("/api/user-group-permissions/users/{userId:guid}/explain", (Guid userId) => Find(users, userId, user => Ok(UserPermissions(user))));

app.MapPost("/api/users/{userId:guid}/profile-picture", async (Guid userId, HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    if (!users.ContainsKey(userId))
        return Fail(404, $"No user with id {userId}.");
    if (form.Files["file"] is not { } file)
        return Fail(400, "A file is required.");
    pictures[userId] = (await ReadAll(file), file.ContentType);
    return Ok(null);
});
app.MapGet("/api/users/{userId:guid}/profile-picture", (Guid userId) =>
    pictures.TryGetValue(userId, out var picture) ? Results.File(picture.Bytes, picture.ContentType) : Fail(404, "No profile picture."));

app.MapPost("/api/users/{userId:guid}/documents", async (Guid userId, HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    if (!users.ContainsKey(userId))
        return Fail(404, $"No user with id {userId}.");
    if (string.IsNullOrWhiteSpace(form["name"]) || form.Files["file"] is not { } file)
        return Fail(400, "A name and a file are required.");
    var document = new UserDocumentResponse { Id = Guid.NewGuid(), UserId = userId, Name = form["name"], FileName = file.FileName, ContentType = file.ContentType, Size = file.Length };
    documentBytes[document.Id] = await ReadAll(file);
    return Ok(documents[document.Id] = document);
});
app.MapGet("/api/users/{userId:guid}/documents", (Guid userId) => Find(users, userId, user => Ok(documents.Values.Where(document => document.UserId == userId))));
app.MapGet("/api/user-documents/{documentId:guid}", (Guid documentId) => Find(documents, documentId, document => Ok(document)));
app.MapGet("/api/user-documents/{documentId:guid}/download", (Guid documentId) => Find(documentBytes, documentId, bytes => Ok(bytes)));
app.MapPut("/api/user-documents/{documentId:guid}", (Guid documentId, UpdateUserDocumentRequest request) => Required(request.Name, "Name") ?? Find(documents, documentId, document =>
{
    document.Name = request.Name;
    return Ok(document);
}));
app.MapDelete("/api/user-documents/{documentId:guid}", (Guid documentId) => Find(documents, documentId, document => Ok(documents.Remove(documentId) && documentBytes.Remove(documentId))));

app.Run();

record Query(int? PageNumber, int? PageSize, string? FullTextSearch);
