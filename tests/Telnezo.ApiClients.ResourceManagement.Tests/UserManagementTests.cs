/*
 * Drives the user, role and user group endpoints through an administrator client from the shared
 * StubServer fixture. Each test gives the users it creates its own prefix, such as "paging-" or
 * "status-". Text searches then match only that test's records even though the server is shared.
 * CreateUser and Search shorten the long request and query calls. Error paths are checked through
 * the StatusCode of resourcemanagementApiException: 400, 401, 404 and 409.
 */
namespace Mitevex.ApiClient.ResourceManagement.Tests;

public class UserManagementTests : IClassFixture<StubServer>
{
    private readonly StubServer _server;

    public UserManagementTests(StubServer server) => _server = server;

    private static async Task<UserResponse> CreateUser(IResourceManagementApiClient client, string username, params Guid[] groupIds) =>
        (await client.CreateUserAsync(new CreateUserRequest { Username = username, Email = username + "@example.com", Password = username + "-password", UserGroupIds = groupIds })).Data;

    /// <summary>
    /// Requests page 1 with only the search text and an optional page size; every other query
    /// argument is passed as null.
    /// </summary>
    private static Task<UserResponsePagedResponseApiResponse> Search(IResourceManagementApiClient client, string text, int? pageSize = null) =>
        client.GetUsersAsync(1, pageSize, null, text, null, null, null, null, null, null, null, null, null);

    [Fact]
    public async Task UsersAreCreatedListedUpdatedAndDeleted()
    {
        var client = await _server.AdministratorClient();
        var group = (await client.CreateUserGroupAsync(new CreateUserGroupRequest { Name = "paging" })).Data;
        var ann = await CreateUser(client, "paging-ann", group.Id);
        await CreateUser(client, "paging-bob");

        Assert.Equal(new[] { group.Id }, (await client.GetUserAsync(ann.Id)).Data.UserGroupIds);
        Assert.Equal("ann@example.org", (await client.UpdateUserAsync(ann.Id, new UpdateUserRequest { Email = "ann@example.org" })).Data.Email);
        // The uppercase "PAGING-" still finds both lowercase users. With page size 1 that means 2
        // matches over 2 pages, a next page, and one item on this page.
        var page = (await Search(client, "PAGING-", 1)).Data;
        Assert.Equal((2, 2, true, 1), (page.TotalCount, page.TotalPages, page.HasNext, page.Items.Count));
        Assert.Equal("paging-bob", Assert.Single((await Search(client, "bob")).Data.Items).Username);

        await client.DeleteUserAsync(ann.Id);
        Assert.Equal(404, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.GetUserAsync(ann.Id))).StatusCode);
        // "paging-bob" was never deleted, so creating it again is a conflict (409).
        Assert.Equal(409, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => CreateUser(client, "paging-bob"))).StatusCode);
        // An empty username is rejected with 400.
        Assert.Equal(400, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => CreateUser(client, ""))).StatusCode);
    }

    [Fact]
    public async Task InactiveUsersCannotLogInAndResetPasswordsLetThemIn()
    {
        var client = await _server.AdministratorClient();
        var user = await CreateUser(client, "status-carl");
        await client.UpdateUsersStatusAsync(new UpdateUserStatusRequest { IsActive = false, UserIds = new[] { user.Id } });
        var login = new LoginRequest { Username = "status-carl", Password = "fresh-password" };
        // The password is reset while the user is still inactive, so the 401 that follows comes
        // from the status and not from a wrong password.
        await client.ResetPasswordAsync(user.Id, new ResetPasswordRequest { NewPassword = "fresh-password" });
        // Login goes through a new client from the fixture, not the administrator client.
        Assert.Equal(401, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => _server.NewClient().LoginAsync(login))).StatusCode);

        // Reactivates through the paged variant: page 1 of size 1, searched by "status-carl". The
        // returned page shows the user now active.
        var page = await client.UpdateUsersStatusWithPaginationAsync(1, 1, null, "status-carl", null, null, null, null, null, null, null, null, null, new UpdateUserStatusRequest { IsActive = true, UserIds = new[] { user.Id } });
        Assert.True(Assert.Single(page.Data.Items).IsActive);
        // The same credentials that were refused above now succeed, so only the status changed.
        Assert.True((await _server.NewClient().LoginAsync(login)).Success);
    }

    [Fact]
    public async Task RolesTakeOnlyOfferedPermissions()
    {
        var client = await _server.AdministratorClient();
        // The offered scope "users" with permission "read" is what the role below names as
        // "users.read".
        Assert.Contains((await client.GetAvailableScopePermissionsAsync()).Data, scope => scope.Scope == "users" && scope.Permissions.Contains("read"));
        var role = (await client.CreateRoleWithPermissionsAsync(new CreateRoleRequest { Name = "Auditor", Permissions = new[] { "users.read" } })).Data;

        // A search for "audit" finds exactly this role.
        Assert.Equal(role.Id, Assert.Single((await client.GetRolesBySearchAndOrderAsync(null, null, null, "audit", null, null, null, null, null, null, null, null, null)).Data).Id);
        // The PUT sends the full list, and afterwards the role holds the 2 permissions it was
        // given.
        await client.UpdateRoleWithPermissionsPUTAsync(role.Id, new UpdateRoleRequest { Name = "Auditor", Permissions = new[] { "users.read", "roles.read" } });
        Assert.Equal(2, (await client.GetRoleWithPermissionsAsync(role.Id)).Data.Permissions.Count);
        // "users.fly" is not an offered permission, so creation fails with 400.
        Assert.Equal(400, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.CreateRoleWithPermissionsAsync(new CreateRoleRequest { Name = "Bad", Permissions = new[] { "users.fly" } }))).StatusCode);

        // The 404 that follows shows this call removes the role.
        await client.UpdateRoleWithPermissionsDELETEAsync(role.Id);
        Assert.Equal(404, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.GetRoleWithPermissionsAsync(role.Id))).StatusCode);
    }

    [Fact]
    public async Task UserGroupsShowTheirUsersAndRoles()
    {
        var client = await _server.AdministratorClient();
        var role = (await client.CreateRoleWithPermissionsAsync(new CreateRoleRequest { Name = "Reader", Permissions = new[] { "users.read" } })).Data;
        var parent = (await client.CreateUserGroupAsync(new CreateUserGroupRequest { Name = "Staff" })).Data;
        var child = (await client.CreateUserGroupAsync(new CreateUserGroupRequest { Name = "Support", ParentGroupId = parent.Id, RoleIds = new[] { role.Id } })).Data;
        var user = await CreateUser(client, "group-dana", child.Id);

        var details = (await client.GetUserGroupWithDetailsAsync(child.Id)).Data;
        // The child group's details report its parent, its single member and its single role.
        Assert.Equal((parent.Id, user.Id, "Reader"), (details.ParentGroupId.Value, Assert.Single(details.Users).Id, Assert.Single(details.Roles).Name));
        // The rename passes back the RoleIds read from the details, so the group keeps the same
        // role ids.
        Assert.Equal("Helpdesk", (await client.UpdateUserGroupAsync(child.Id, new UpdateUserGroupRequest { Name = "Helpdesk", RoleIds = details.RoleIds })).Data.Name);
        // The search text "help" now matches the renamed group.
        Assert.Contains((await client.GetUserGroupsAsync(null, null, null, "help", null, null, null, null, null, null, null, null, null)).Data, group => group.Id == child.Id);

        await client.DeleteUserGroupAsync(child.Id);
        Assert.Equal(404, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.GetUserGroupWithDetailsAsync(child.Id))).StatusCode);
    }

    [Fact]
    public async Task GroupPermissionsAreListedByGroupByUserAndExplained()
    {
        var client = await _server.AdministratorClient();
        var editor = (await client.CreateRoleWithPermissionsAsync(new CreateRoleRequest { Name = "Editor", Permissions = new[] { "users.read", "users.write" } })).Data;
        var viewer = (await client.CreateRoleWithPermissionsAsync(new CreateRoleRequest { Name = "Viewer", Permissions = new[] { "users.read" } })).Data;
        var editors = (await client.CreateUserGroupAsync(new CreateUserGroupRequest { Name = "Editors", RoleIds = new[] { editor.Id } })).Data;
        var viewers = (await client.CreateUserGroupAsync(new CreateUserGroupRequest { Name = "Viewers", RoleIds = new[] { viewer.Id } })).Data;
        var user = await CreateUser(client, "permissions-eve", editors.Id, viewers.Id);

        // The group's permissions come from its one role, Editor, and are compared in the order
        // returned.
        Assert.Equal(new[] { "users.read", "users.write" }, (await client.GetUserGroupPermissionsByGroupIdAsync(editors.Id)).Data.Select(row => row.Permission));
        // By user, the permissions of both groups are combined and users.read appears once, though
        // Editor and Viewer both grant it; the result is sorted before comparing.
        Assert.Equal(new[] { "users.read", "users.write" }, (await client.GetUserGroupPermissionsByUserIdAsync(user.Id)).Data.Select(row => row.Permission).Order());
        // The explanation keeps one row per group, role and permission, so users.read appears
        // twice, once under each group. The rows are compared in the order returned.
        Assert.Equal(new[] { "Editors/Editor/users.read", "Editors/Editor/users.write", "Viewers/Viewer/users.read" },
            (await client.ExplainUserGroupPermissionsByUserIdAsync(user.Id)).Data.Select(row => $"{row.UserGroupName}/{row.RoleName}/{row.Permission}"));
    }
}
