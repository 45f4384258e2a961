/*
 * Runs the client-permission, client-application, client-credentials token and licensed-count
 * routes against one in-process server shared by every test in the class, so the server's
 * in-memory state carries over from one test to the next. Each test therefore uses its own names
 * and client ids and measures counts against a snapshot taken at its start rather than against
 * fixed numbers. Every test works through a freshly logged-in administrator client.
 */
using Microsoft.Extensions.DependencyInjection;
using Mitevex.ApiClient.Abstractions.Models;
using Mitevex.ApiClient.ResourceManagement.Extensions;
using Mitevex.ApiClient.ResourceManagement.Services;

namespace Mitevex.ApiClient.ResourceManagement.Tests;

/// <summary>
/// IClassFixture makes xUnit create a single StubServer for the whole class and pass that same
/// instance into the constructor of each test.
/// </summary>
public class ClientApplicationTests : IClassFixture<StubServer>
{
    private readonly StubServer _server;

    public ClientApplicationTests(StubServer server) => _server = server;

    [Fact]
    public async Task ClientPermissionsAreCreatedReadUpdatedAndDeleted()
    {
        var client = await _server.AdministratorClient();
        // The server only requires a non-blank Name for a client permission and does not check it
        // against the configured scope permissions, so any dotted name is accepted here.
        var read = (await client.CreatePermissionAsync(new CreateClientPermissionRequest { Name = "reports.read", Description = "Read reports" })).Data;
        var write = (await client.CreatePermissionAsync(new CreateClientPermissionRequest { Name = "reports.write" })).Data;

        // The permissions route returns the held permissions unpaged, so the list also holds
        // permissions created by other tests and is only checked with Contains.
        var all = (await client.GetAllPermissionsAsync()).Data.Select(permission => permission.Id).ToList();
        Assert.Contains(read.Id, all);
        Assert.Contains(write.Id, all);
        Assert.Equal("reports.read", (await client.GetPermissionByIdAsync(read.Id)).Data.Name);
        // The by-name lookup takes the first permission whose name matches exactly and maps a
        // missing name to an empty id, which answers 404.
        Assert.Equal(write.Id, (await client.GetPermissionByNameAsync("reports.write")).Data.Id);
        // The update route rejects a blank Name with 400, so the name is sent again along with the
        // new description.
        Assert.Equal("Write reports", (await client.UpdatePermissionAsync(write.Id, new UpdateClientPermissionRequest { Name = "reports.write", Description = "Write reports" })).Data.Description);

        await client.DeletePermissionAsync(read.Id);
        // After deletion the lookup by id fails in the server's Find helper with 404, and the
        // client is expected to throw carrying that status.
        Assert.Equal(404, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.GetPermissionByIdAsync(read.Id))).StatusCode);
    }

    [Fact]
    public async Task ClientApplicationsHoldPermissionsAndValidateSecrets()
    {
        var client = await _server.AdministratorClient();
        var permission = (await client.CreatePermissionAsync(new CreateClientPermissionRequest { Name = "billing.read" })).Data;
        var application = (await client.CreateClientAsync(new CreateClientRequest { ClientId = "billing", Name = "Billing", ClientSecret = "billing-secret" })).Data;

        // Assigning skips a permission the client already holds, so repeated assignment still
        // leaves a single entry for Assert.Single below.
        await client.AssignPermissionToClientAsync(application.Id, permission.Id);
        Assert.Equal("billing.read", Assert.Single((await client.GetClientByClientIdAsync("billing")).Data.Permissions).Name);
        await client.RemovePermissionFromClientAsync(application.Id, permission.Id);
        Assert.Empty((await client.GetClientAsync(application.Id)).Data.Permissions);
        // UpdateClientRequest carries no ClientSecret, and the server keeps the stored secret when
        // it gets null, so the validation that follows still succeeds with the original secret.
        Assert.Equal("Invoicing", (await client.UpdateClientAsync(application.Id, new UpdateClientRequest { Name = "Invoicing" })).Data.Name);
        // The validate route answers with null data and puts the result of the secret comparison
        // in the success flag, which is why Success is asserted rather than Data.
        Assert.True((await client.ValidateClientCredentialsAsync(application.Id, new ValidateClientCredentialsRequest { ClientSecret = "billing-secret" })).Success);
        Assert.False((await client.ValidateClientCredentialsAsync(application.Id, new ValidateClientCredentialsRequest { ClientSecret = "wrong" })).Success);

        // "billing" already exists from this test, so the duplicate check answers 409.
        Assert.Equal(409, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.CreateClientAsync(new CreateClientRequest { ClientId = "billing" }))).StatusCode);
        // An empty ClientId fails the Required check, which runs before the duplicate check, so
        // this gives 400.
        Assert.Equal(400, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.CreateClientAsync(new CreateClientRequest { ClientId = "" }))).StatusCode);
        await client.DeleteClientAsync(application.Id);
        Assert.Equal(404, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.GetClientAsync(application.Id))).StatusCode);
    }

    [Fact]
    public async Task ClientCredentialsGetATokenThatReachesProtectedRoutes()
    {
        var client = await _server.AdministratorClient();
        await client.CreateClientAsync(new CreateClientRequest { ClientId = "reporting", Name = "Reporting", ClientSecret = "reporting-secret" });
        // /connect/token is one of the open routes; it issues a token only for grant_type
        // client_credentials together with a matching client id and secret.
        var token = await client.GetClientCredentialsTokenAsync("client_credentials", "reporting", "reporting-secret");
        Assert.False(string.IsNullOrEmpty(token.AccessToken));

        var options = new ApiClientOptions { ClientName = "reporting", Url = _server.Address };
        var credentials = new ClientCredentials { ClientId = "reporting", ClientSecret = "reporting-secret" };
        // This provider never logs in, so the call below succeeds only if the request carries a
        // token this server issued, since the middleware answers 401 to every other route without
        // one.
        var service = new ServiceCollection()
            .AddResourceManagementClient(options, credentials)
            .BuildServiceProvider()
            .GetRequiredService<IResourceManagementApiClient>();
        Assert.True((await service.GetClientsAsync()).Success);
        // the factory registration keeps the caller's client name and URL
        var provider = new ServiceCollection().AddResourceManagementClientFactory(options, credentials).BuildServiceProvider();
        Assert.True((await provider.GetRequiredService<IResourceManagementApiClient>().GetClientsAsync()).Success);
        Assert.True((await provider.GetRequiredService<IResourceManagementClientFactory>().CreateClient(_server.Address).GetClientsAsync()).Success);

        // Any grant_type other than client_credentials is answered with 400 before the credentials
        // are checked.
        Assert.Equal(400, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.GetClientCredentialsTokenAsync("password", "reporting", "reporting-secret"))).StatusCode);
        // A known client id with the wrong secret gives 401.
        Assert.Equal(401, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.GetClientCredentialsTokenAsync("client_credentials", "reporting", "wrong"))).StatusCode);
    }

    [Fact]
    public async Task LicensedCountsFollowTheHeldUsersAndClients()
    {
        var client = await _server.AdministratorClient();
        // The counts are the sizes of the server's user and client dictionaries, which include the
        // administrator and whatever earlier tests left behind, so only differences are compared.
        var before = (await client.GetLicensedCountsAsync()).Data;
        var application = (await client.CreateClientAsync(new CreateClientRequest { ClientId = "counted", Name = "Counted" })).Data;
        // This user is never deleted, so the user count stays raised for any later test on the
        // same server, and running the test twice on one server would get 409 for the taken
        // username.
        await client.CreateUserAsync(new CreateUserRequest { Username = "counted" });
        var after = (await client.GetLicensedCountsAsync()).Data;
        Assert.Equal((before.UserCount + 1, before.ClientCount + 1), (after.UserCount, after.ClientCount));
        await client.DeleteClientAsync(application.Id);
        // Only ClientCount is checked after the deletion, because the user created above is still
        // held.
        Assert.Equal(before.ClientCount, (await client.GetLicensedCountsAsync()).Data.ClientCount);
    }
}
