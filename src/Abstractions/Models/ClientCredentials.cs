namespace Mitevex.ApiClient.Abstractions.Models
{
    /// <summary>
    /// The credentials of a client application, used to get a client credentials token
    /// </summary>
    public class ClientCredentials
    {
        /// <summary>
        /// The client id of the client application
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// The secret of the client application
        /// </summary>
        public string ClientSecret { get; set; }
    }
}
