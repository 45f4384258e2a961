/*
 * Exercises the client's user file endpoints against the shared StubServer fixture, with every
 * call made through an administrator client. Each test first creates its own user. It then uploads
 * in-memory files and checks what later reads return. Failures surface as
 * resourcemanagementApiException, whose StatusCode is asserted.
 */
using System.Text;
using Newtonsoft.Json.Linq;

namespace Mitevex.ApiClient.ResourceManagement.Tests;

public class UserFileTests : IClassFixture<StubServer>
{
    private readonly StubServer _server;

    public UserFileTests(StubServer server) => _server = server;

    /// <summary>
    /// Wraps UTF-8 bytes of the text in a fresh stream. For ASCII text the byte count equals the
    /// character count, so "signed" uploads 6 bytes and "JPEG!" uploads 5, the sizes expected in
    /// the listing below.
    /// </summary>
    private static FileParameter File(string text, string fileName, string contentType) => new(new MemoryStream(Encoding.UTF8.GetBytes(text)), fileName, contentType);

    [Fact]
    public async Task ProfilePictureIsServedAfterUpload()
    {
        var client = await _server.AdministratorClient();
        var user = (await client.CreateUserAsync(new CreateUserRequest { Username = "pictured" })).Data;
        // Before any upload the picture request fails with 404, so the later successful fetch
        // shows the upload is what made it available.
        Assert.Equal(404, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.GetProfilePictureAsync(user.Id))).StatusCode);

        await client.UploadProfilePictureAsync(user.Id, File("PNG", "me.png", "image/png"));
        await client.GetProfilePictureAsync(user.Id);
    }

    [Fact]
    public async Task UserDocumentsAreUploadedListedDownloadedRenamedAndDeleted()
    {
        var client = await _server.AdministratorClient();
        var user = (await client.CreateUserAsync(new CreateUserRequest { Username = "documented" })).Data;
        var contract = (await client.UploadUserDocumentAsync(user.Id, "Contract", File("signed", "contract.txt", "text/plain"))).Data;
        await client.UploadUserDocumentAsync(user.Id, "Photo", File("JPEG!", "photo.jpg", "image/jpeg"));

        // The listing's order is not relied on: each document is flattened to one string and the
        // strings are sorted before comparing.
        Assert.Equal(new[] { "Contract contract.txt text/plain 6", "Photo photo.jpg image/jpeg 5" },
            (await client.GetAllUserDocumentsAsync(user.Id)).Data.Select(document => $"{document.Name} {document.FileName} {document.ContentType} {document.Size}").Order());
        // Data from GetUserDocumentAsync is treated as a JObject and converted to
        // UserDocumentResponse to read its Id.
        Assert.Equal(contract.Id, ((JObject)(await client.GetUserDocumentAsync(contract.Id)).Data).ToObject<UserDocumentResponse>().Id);
        // Download data arrives as a Base64 string; decoding it and reading the bytes as UTF-8
        // gives back the uploaded "signed".
        Assert.Equal("signed", Encoding.UTF8.GetString(Convert.FromBase64String((string)(await client.DownloadUserDocumentAsync(contract.Id)).Data)));

        await client.UpdateUserDocumentAsync(contract.Id, new UpdateUserDocumentRequest { Name = "Signed contract" });
        Assert.Equal("Signed contract", (string)((JObject)(await client.GetUserDocumentAsync(contract.Id)).Data)["name"]);
        await client.DeleteUserDocumentAsync(contract.Id);
        Assert.Equal(404, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.GetUserDocumentAsync(contract.Id))).StatusCode);
        // An empty document name is rejected with 400.
        Assert.Equal(400, (await Assert.ThrowsAsync<resourcemanagementApiException>(() => client.UploadUserDocumentAsync(user.Id, "", File("x", "x.txt", "text/plain")))).StatusCode);
    }
}
