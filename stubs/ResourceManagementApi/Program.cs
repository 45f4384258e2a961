// A stand-in for the real Resource Management server, which cannot be had here: in-memory state, opaque random tokens.
using System.Security.Cryptography;
using Mitevex.ApiClient.ResourceManagement;

var app = WebApplication.CreateBuilder(args).Build();
var users = new Dictionary<Guid, UserResponse>();
var passwords = new Dictionary<Guid, string?>();
var groups = new Dictionary<Guid, UserGroupResponse>();
var permissions = new Dictionary<Guid, ClientPermissionResponse>();
var clients = new Dictionary<Guid, ClientResponse>();
var secrets = new Dictionary<Guid, string?>();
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

app.Run();

record Query(int? PageNumber, int? PageSize, string? FullTextSearch);
