using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace EkipConnect.Helpers
{
    public static class WebClientHelper
    {
        /// <summary>
        /// Downloads url into fileName, reporting the percentage done. Cancelling the token
        /// aborts the transfer, which then fails with a WebException.
        /// </summary>
        public static async Task DownloadFileAsync(string url, string fileName, IProgress<int> progress, CancellationToken token)
        {
            using (var client = new WebClient())
            using (token.Register(client.CancelAsync))
            {
                client.DownloadProgressChanged += (s, e) => progress?.Report(e.ProgressPercentage);
                await client.DownloadFileTaskAsync(new Uri(url), fileName).ConfigureAwait(false);
            }
        }
    }
}
