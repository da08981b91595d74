/*
 * Serves HTTP on a loopback port for tests. The constructor finds a free port by briefly binding a
 * TcpListener to port 0, starts an HttpListener on that port and answers each request on a
 * background task with the handler's status, body and optional redirect location. The bodies are
 * always sent as UTF-8 plain text. Dispose closes the listener, which ends the loop.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace EkipConnect.Tests
{
	/// <summary>
	/// A web site the test runs on a free port of 127.0.0.1: each request is answered by the
	/// test's handler with a status, a body and, for redirects, a location.
	/// </summary>
	internal sealed class LocalSite : IDisposable
	{
		private readonly HttpListener _listener = new HttpListener();

		public LocalSite(Func<HttpListenerRequest, Tuple<int, string, string>> answer)
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			BaseAddress = $"http://127.0.0.1:{port}";
			_listener.Prefixes.Add(BaseAddress + "/");
			_listener.Start();
			// Requests are answered one at a time, each by the handler, for as long as the
			// listener runs.
			Task.Run(async () =>
			{
				while (_listener.IsListening)
				{
					HttpListenerContext context;
					try
					{
						context = await _listener.GetContextAsync();
					}
					catch (Exception)
					{
						// GetContextAsync throws once Dispose has closed the listener, and the
						// loop then ends quietly.
						return;
					}
					var reply = answer(context.Request);
					context.Response.StatusCode = reply.Item1;
					if (reply.Item3 != null)
						context.Response.RedirectLocation = reply.Item3;
					// A null body is sent as an empty one.
					var body = Encoding.UTF8.GetBytes(reply.Item2 ?? "");
					context.Response.ContentType = "text/plain";
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}
			});
		}

		public string BaseAddress { get; }

		/// <summary>
		/// Builds a status and body reply with no redirect location; the status defaults to 200.
		/// </summary>
		public static Tuple<int, string, string> Text(string body, int status = 200) => Tuple.Create(status, body, (string)null);

		public static Tuple<int, string, string> Redirect(string location) => Tuple.Create(302, "", location);

		public void Dispose()
		{
			_listener.Close();
		}
	}
}
