/*
 * Each test starts its own server and disposes of it when done. The session test changes the
 * administrator's password, and logins made with the configured password on a shared server would
 * then fail.
 */
namespace Mitevex.ApiClient.ResourceManagement.Tests;

public class SignInTests
{
    [Fact]
    public async Task SignInSessionRunsFromLoginToLogout()
    {
        using var server = new StubServer();
        var client = server.NewClient();
        var login = await client.LoginAsync(new LoginRequest { Username = server.AdministratorName, Password = server.AdministratorPassword });

        // /api/users/me answers with a one-item page that describes the caller.
        Assert.Equal(server.AdministratorName, Assert.Single((await client.UserInfoAsync()).Data.Items).Username);

        // Refreshing removes the old refresh token and issues a new access and refresh pair, so
        // the two assertions below expect different values.
        var refreshed = await client.RefreshTokenAsync(new TokenRefreshRequest { RefreshToken = login.Data.RefreshToken });
        Assert.NotEqual(login.Data.AccessToken, refreshed.Data.AccessToken);
        Assert.NotEqual(login.Data.RefreshToken, refreshed.Data.RefreshToken);
        Assert.True((await client.IntrospectTokenAsync(new TokenIntrospectionRequest { Token = refreshed.Data.AccessToken })).Data.Active);

        await client.ChangePasswordAsync(new ChangePasswordRequest { CurrentPassword = server.AdministratorPassword, NewPassword = "new-password" });
        await client.LogoutAsync();
        Assert.False((await client.IntrospectTokenAsync(new TokenIntrospectionRequest { Token = refreshed.Data.AccessToken })).Data.Active);

        // After the password change the configured password is refused with 401, and only the new
        // one is accepted.
        var refused = await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.LoginAsync(new LoginRequest { Username = server.AdministratorName, Password = server.AdministratorPassword }));
        Assert.Equal(401, refused.StatusCode);
        Assert.True((await client.LoginAsync(new LoginRequest { Username = server.AdministratorName, Password = "new-password" })).Success);
    }

    [Fact]
    public async Task ErrorAnswersThrowWithStatusAndResponseText()
    {
        using var server = new StubServer();
        // Without a login the request is stopped by the server's middleware, whose 401 message
        // contains "Bearer token".
        var withoutToken = await Assert.ThrowsAsync<resourcemanagementApiException>(() => server.NewClient().UserInfoAsync());
        Assert.Equal(401, withoutToken.StatusCode);
        Assert.Contains("Bearer token", withoutToken.Response);

        var client = await server.AdministratorClient();
        // A wrong current password gives 400, not 401, because the caller's token is valid.
        var wrongPassword = await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.ChangePasswordAsync(new ChangePasswordRequest { CurrentPassword = "wrong", NewPassword = "new-password" }));
        Assert.Equal(400, wrongPassword.StatusCode);
    }
}
