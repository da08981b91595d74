using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace EkipConnect.Helpers
{
    /// <summary>
    /// Sends messages to a cloud message hub over HTTPS: each message is posted to the hub's
    /// publish address with its shared access signature as authorization.
    /// </summary>
    public class EventHubHttpClientHelper
    {
        private readonly string _url;
        private readonly string _sasToken;

        public EventHubHttpClientHelper(string url, string sasToken)
        {
            _url = url;
            _sasToken = sasToken;
        }

        /// <summary>
        /// Throws when the hub does not accept the message.
        /// </summary>
        public async Task SendMessage(string message)
        {
            using (var client = new HttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Post, _url))
            {
                request.Headers.TryAddWithoutValidation("Authorization", _sasToken);
                request.Content = new StringContent(message, Encoding.UTF8);
                request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                using (var response = await client.SendAsync(request).ConfigureAwait(false))
                {
                    response.EnsureSuccessStatusCode();
                }
            }
        }
    }
}
