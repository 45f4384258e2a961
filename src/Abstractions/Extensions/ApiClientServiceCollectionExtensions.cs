using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Mitevex.ApiClient.Abstractions.Models;

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// Extensions for adding API clients to the dependency injection
    /// </summary>
    public static class ApiClientServiceCollectionExtensions
    {
        /// <summary>
        /// Registers <typeparamref name="TClient"/> as a typed HttpClient named after the client options and pointed at their URL
        /// </summary>
        /// <typeparam name="TClient">The client interface</typeparam>
        /// <typeparam name="TImplementation">The class that implements the client interface</typeparam>
        /// <param name="services">The service collection to add the client to.</param>
        /// <param name="clientOptions">The client configuration element to use</param>
        /// <param name="clientCredentials">The client credentials to get a Bearer token with, for requests that carry none</param>
        /// <returns>The modified service collection.</returns>
        public static IServiceCollection AddApiClient<TClient, TImplementation>(
            this IServiceCollection services,
            ApiClientOptions clientOptions,
            ClientCredentials? clientCredentials = null)
            where TClient : class
            where TImplementation : class, TClient
        {
            var builder = services.AddHttpClient<TClient, TImplementation>(clientOptions.ClientName, client => client.BaseAddress = new Uri(clientOptions.Url));
            if (clientCredentials != null)
                builder.AddHttpMessageHandler(() => new ClientCredentialsHandler(clientCredentials));
            return services;
        }

        private class ClientCredentialsHandler : DelegatingHandler
        {
            private readonly ClientCredentials _clientCredentials;
            private string _accessToken;

            public ClientCredentialsHandler(ClientCredentials clientCredentials)
            {
                _clientCredentials = clientCredentials;
            }

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                if (request.Headers.Authorization == null)
                {
                    _accessToken ??= await GetTokenAsync(new Uri(request.RequestUri, "/connect/token"), cancellationToken).ConfigureAwait(false);
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _accessToken);
                }
                return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            }

            private async Task<string> GetTokenAsync(Uri tokenUrl, CancellationToken cancellationToken)
            {
                var form = new Dictionary<string, string>
                {
                    ["grant_type"] = "client_credentials",
                    ["client_id"] = _clientCredentials.ClientId,
                    ["client_secret"] = _clientCredentials.ClientSecret
                };
                using var request = new HttpRequestMessage(HttpMethod.Post, tokenUrl) { Content = new FormUrlEncodedContent(form) };
                using var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
                response.EnsureSuccessStatusCode();
                var answer = Newtonsoft.Json.Linq.JObject.Parse(await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false));
                return (string)answer["access_token"];
            }
        }
    }
}
