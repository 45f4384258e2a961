/*
 * Hosts the server's Program on a real Kestrel socket inside the test process, so clients built
 * through the normal service registrations can reach it over HTTP. The administrator's name and
 * password are read from the same configuration the server seeds its administrator from, so they
 * always match.
 */
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Mitevex.ApiClient.Abstractions.Models;
using Mitevex.ApiClient.ResourceManagement.Extensions;
using Mitevex.ApiClient.ResourceManagement.Services;

namespace Mitevex.ApiClient.ResourceManagement.Tests;

// The stand-in server, started in-process on a free loopback port.
public class StubServer : WebApplicationFactory<Program>
{
    public StubServer()
    {
        // Port 0 lets the operating system choose a free port, and the server has to be started
        // before its bound address can be read below.
        UseKestrel(0);
        StartServer();
        Address = Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
    }

    public string Address { get; }

    public string AdministratorName => Services.GetRequiredService<IConfiguration>()["Administrator:Username"];

    public string AdministratorPassword => Services.GetRequiredService<IConfiguration>()["Administrator:Password"];

    // A client built as a caller builds it: through the factory registration.
    public IResourceManagementApiClient NewClient() => new ServiceCollection()
        .AddResourceManagementClientFactory(new ApiClientOptions { Url = Address })
        .BuildServiceProvider()
        .GetRequiredService<IResourceManagementClientFactory>()
        .CreateClient(Address);

    /// <summary>
    /// The result of the login is not inspected, so a failed login only shows up in later calls.
    /// </summary>
    public async Task<IResourceManagementApiClient> AdministratorClient()
    {
        var client = NewClient();
        await client.LoginAsync(new LoginRequest { Username = AdministratorName, Password = AdministratorPassword });
        return client;
    }
}
