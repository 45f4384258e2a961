using Mitevex.ApiClient.ResourceManagement.Services;
using Mitevex.ApiClient.Abstractions.Models;
using Mitevex.ApiClient.ResourceManagement;
using Microsoft.Extensions.DependencyInjection;

namespace Mitevex.ApiClient.ResourceManagement.Extensions
{
    /// <summary>
    /// Extensions for adding the Resource management client to the dependency injection
    /// </summary>
    public static class ResourceManagementApiClientServiceCollectionExtensions
    {
        /// <summary>
        /// Sets up dependency injection for Resource management using the specified configuration
        /// </summary>
        /// <param name="services">The service collection to add the client factory for <see cref="ResourceManagementApiClient"/> to.</param>
        /// <param name="clientOptions">The client configuration element to use</param>
        /// <param name="clientCredentials">The client credentials to use</param>
        /// <returns>The modified service collection.</returns>
        public static IServiceCollection AddResourceManagementClientFactory(
            this IServiceCollection services,
            ApiClientOptions clientOptions,
            ClientCredentials? clientCredentials = null)
        {
            // Builds a new options object, so the caller's instance stays unchanged. A null
            // ClientName or Url falls back to a default, but an empty string is kept as given.
            var options = new ApiClientOptions
            {
                ClientName = clientOptions.ClientName ?? Constants.DefaultResourceManagementApiHttpClientName,
                Url = clientOptions.Url ?? "http://localhost:5000"
            };

            // Registers with the defaulted options rather than the caller's, so the factory below
            // gets the same client name even when none was supplied.
            AddResourceManagementClient(services, options, clientCredentials);
            // This is scoped, and each resolution builds a factory bound to that one client name.
            services.AddScoped<IResourceManagementClientFactory>(provider => new ResourceManagementClientFactory(provider.GetRequiredService<System.Net.Http.IHttpClientFactory>(), options.ClientName));
            return services;
        }

        /// <summary>
        /// Sets up dependency injection for Resource management using the specified configuration
        /// </summary>
        /// <param name="services">The service collection to add the client factory for <see cref="ResourceManagementApiClient"/> to.</param>
        /// <param name="clientOptions">The client configuration element to use</param>
        /// <param name="clientCredentials">The client credentials to use</param>
        /// <returns>The modified service collection.</returns>
        public static IServiceCollection AddResourceManagementClient(
            this IServiceCollection services,
            ApiClientOptions clientOptions,
            ClientCredentials? clientCredentials = null)
        {
            services.AddApiClient<IResourceManagementApiClient, ResourceManagementApiClient>(clientOptions, clientCredentials);
            return services;
        }
    }
}
