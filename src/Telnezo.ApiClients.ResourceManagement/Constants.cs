namespace Mitevex.ApiClient.ResourceManagement
{
    /// <summary>
    /// Constants of the Resource management client
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The default name of the HttpClient that <see cref="Services.IResourceManagementClientFactory"/> creates clients on
        /// </summary>
        public const string DefaultResourceManagementApiHttpClientName = "ResourceManagementApi";
    }
}
