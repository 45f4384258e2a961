using Mitevex.ApiClient.ResourceManagement;

namespace Mitevex.ApiClient.ResourceManagement.Services
{
    public interface IResourceManagementClientFactory
    {
        IResourceManagementApiClient CreateClient(string address);
    }
}
