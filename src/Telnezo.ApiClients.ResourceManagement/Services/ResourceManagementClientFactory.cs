using Mitevex.ApiClient.ResourceManagement;

namespace Mitevex.ApiClient.ResourceManagement.Services
{
    public interface IResourceManagementClientFactory
    {
        IResourceManagementApiClient CreateClient(string address);
    }

    /// <summary>
    /// Creates Resource management clients on the HttpClient that the client options name
    /// </summary>
    public class ResourceManagementClientFactory : IResourceManagementClientFactory
    {
        private readonly System.Net.Http.IHttpClientFactory _httpClientFactory;
        private readonly string _clientName;

        /// <summary>
        /// Creates the factory over the HttpClient factory of the dependency injection
        /// </summary>
        /// <param name="httpClientFactory">The HttpClient factory to take the named HttpClient from</param>
        /// <param name="clientName">The name of the HttpClient</param>
        public ResourceManagementClientFactory(System.Net.Http.IHttpClientFactory httpClientFactory, string clientName)
        {
            _httpClientFactory = httpClientFactory;
            _clientName = clientName;
        }

        /// <summary>
        /// Creates a client for the Resource management API at the given address
        /// </summary>
        /// <param name="address">The base address of the API</param>
        /// <returns>The client.</returns>
        public IResourceManagementApiClient CreateClient(string address)
        {
            // The address overrides the BaseAddress copied in the constructor. It must not be
            // null, because each request trims it. Each call returns a new client, so a token
            // stored by LoginAsync stays with that instance only.
            return new ResourceManagementApiClient(_httpClientFactory.CreateClient(_clientName)) { BaseUrl = address };
        }
    }
}
