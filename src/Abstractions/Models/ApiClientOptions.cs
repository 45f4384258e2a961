namespace Mitevex.ApiClient.Abstractions.Models
{
    /// <summary>
    /// Configuration of an API client
    /// </summary>
    public class ApiClientOptions
    {
        /// <summary>
        /// The name of the HttpClient that the client is registered with
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// The base address of the API
        /// </summary>
        public string Url { get; set; }
    }
}
