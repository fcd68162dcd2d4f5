using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Downloader.Tests;

/// <summary>
/// Answers on 127.0.0.1 as the proxy that a run reaches the sites through: each request gets
/// the page served for its address, or 404. WebRequest.DefaultWebProxy points at it.
/// </summary>
sealed class PageServer : IDisposable
{
    /// <summary>
    /// Port 0 lets the system pick a free port, read back once the listener has started.
    /// </summary>
    private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    private readonly Dictionary<string, string> pages;
    private readonly Encoding encoding;

    public PageServer(Encoding encoding, Dictionary<string, string> pages)
    {
        this.encoding = encoding;
        this.pages = pages;
        listener.Start();
        // A process-wide proxy: a later PageServer replaces it, and Dispose leaves it set.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        // A background thread, so a blocked accept never keeps the test process alive.
        new Thread(Serve) { IsBackground = true }.Start();
    }

    private void Serve()
    {
        try
        {
            while (true)
            {
                using TcpClient client = listener.AcceptTcpClient();
                using NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                // Through a proxy the request line carries the full address, which is the key into
                // pages.
                string address = reader.ReadLine().Split(' ')[1];
                // Headers are skipped up to the blank line; a request body is never read.
                while (reader.ReadLine().Length > 0)
                {
                }
                bool found = pages.TryGetValue(address, out string page);
                byte[] body = found ? encoding.GetBytes(page) : new byte[0];
                // The exact Content-Length and Connection: close let the client end the reply;
                // each connection serves one request.
                byte[] head = Encoding.ASCII.GetBytes((found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }
        catch (Exception)
        {
            // The listener stopped.
        }
    }

    public void Dispose()
    {
        // Stopping the listener makes AcceptTcpClient throw, which ends Serve.
        listener.Stop();
    }
}
