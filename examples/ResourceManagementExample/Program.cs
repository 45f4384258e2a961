// The library's example: dotnet run -- <server address> <username> <password> [new username]
using Microsoft.Extensions.DependencyInjection;
using Mitevex.ApiClient.Abstractions.Models;
using Mitevex.ApiClient.ResourceManagement;
using Mitevex.ApiClient.ResourceManagement.Extensions;
using Mitevex.ApiClient.ResourceManagement.Services;

var services = new ServiceCollection()
    .AddResourceManagementClientFactory(new ApiClientOptions { Url = args[0] })
    .BuildServiceProvider();
var client = services.GetRequiredService<IResourceManagementClientFactory>().CreateClient(args[0]);

try
{
    // Only a 401 from the login is handled here; any other failure ends the program with the
    // exception.
    await client.LoginAsync(new LoginRequest { Username = args[1], Password = args[2] });
}
catch (resourcemanagementApiException exception) when (exception.StatusCode == 401)
{
    Console.WriteLine($"Login refused: wrong username or password for {args[1]}.");
    // A refused login exits with code 1, and a full run exits with 0.
    return 1;
}

foreach (var me in (await client.UserInfoAsync()).Data.Items)
    Console.WriteLine($"Signed in as {me.Username}; groups: {string.Join(", ", me.UserGroups)}");

// The optional fourth argument creates that user before listing, with a password built from the
// name, so "ann" gets "ann-password".
if (args.Length > 3)
    await client.CreateUserAsync(new CreateUserRequest { Username = args[3], Password = args[3] + "-password" });
// Page 1 is requested with 10 as the second argument, and every other parameter is left null.
var users = await client.GetUsersAsync(1, 10, null, null, null, null, null, null, null, null, null, null, null);
Console.WriteLine($"Users (page 1 of {users.Data.TotalPages}):");
foreach (var user in users.Data.Items)
    Console.WriteLine($"  {user.Username} ({(user.IsActive ? "active" : "inactive")})");
return 0;
