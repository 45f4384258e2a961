// A stand-in for the real Resource Management server, which cannot be had here: in-memory state, opaque random tokens.
using System.Security.Cryptography;
using Mitevex.ApiClient.ResourceManagement;

var app = WebApplication.CreateBuilder(args).Build();
var users = new Dictionary<Guid, UserResponse>();
var passwords = new Dictionary<Guid, string?>();
var groups = new Dictionary<Guid, UserGroupResponse>();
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

app.Run();

record Query(int? PageNumber, int? PageSize, string? FullTextSearch);
