// Part of the device stand-in: the device's own web page (--http PORT), which the program's
// dashboard shows in its browser widget for the devices that have one. Any GET is answered with a
// plain page naming the device the command line gives: type code, serial number, firmware.
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public class WebServer
    {
        private readonly ModbusSlave _slave;

        public WebServer(ModbusSlave slave)
        {
            _slave = slave;
        }

        public void Start(IPAddress address, int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://{address}:{port}/");
            listener.Start();
            new Thread(() => serve(listener)) { IsBackground = true }.Start();
        }

        private void serve(HttpListener listener)
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string page = $"<html><body><h1>Device {_slave.TypeCode}</h1>"
                    + $"<p>Serial number {WebUtility.HtmlEncode(_slave.SerialNumber)}, firmware {_slave.FirmwareVersion}</p></body></html>";
                byte[] body = Encoding.UTF8.GetBytes(page);
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
