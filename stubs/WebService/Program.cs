// Plain stand-in for the DordaVia web service and web site: a small HTTP/1.1 server on 127.0.0.1, addressed as the program's HTTP proxy.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8090;
            string data = "data";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") data = args[i + 1];
            }
            Store store = new Store(data, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
            Service service = new Service(store);
            Site site = new Site(store);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client, service, site)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client, Service service, Site site)
        {
            using (client)
            using (NetworkStream net = client.GetStream())
            {
                try
                {
                    while (true)
                    {
                        string requestLine = ReadLine(net);
                        if (string.IsNullOrEmpty(requestLine)) return;
                        Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        string line;
                        while (!string.IsNullOrEmpty(line = ReadLine(net)))
                        {
                            int colon = line.IndexOf(':');
                            if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                        }
                        string[] parts = requestLine.Split(' ');
                        string method = parts[0].ToUpperInvariant();
                        string target = parts.Length > 1 ? parts[1] : "/";
                        string version = parts.Length > 2 ? parts[2] : "HTTP/1.0";
                        string value;
                        if (headers.TryGetValue("Expect", out value) && value.ToLowerInvariant().Contains("100-continue"))
                        {
                            Write(net, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                        }
                        byte[] body = ReadBody(net, headers);
                        Uri uri;
                        if (!Uri.TryCreate(target, UriKind.Absolute, out uri))
                        {
                            string host = headers.TryGetValue("Host", out value) ? value : "localhost";
                            uri = new Uri("http://" + host + (target.StartsWith("/") ? "" : "/") + target);
                        }
                        int status = 200;
                        string contentType = "text/html; charset=utf-8";
                        byte[] reply;
                        try
                        {
                            if (method == "POST" && uri.AbsolutePath.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                            {
                                // Replies always go out as text/xml inside a SOAP 1.1 envelope,
                                // even to a SOAP 1.2 request. An ASP.NET .asmx service answers a
                                // SOAP 1.2 request with application/soap+xml in a SOAP 1.2
                                // envelope.
                                contentType = "text/xml; charset=utf-8";
                                reply = service.Handle(body, out status);
                            }
                            else if (method == "GET" || method == "HEAD")
                            {
                                reply = site.Handle(uri, out status, out contentType);
                            }
                            else
                            {
                                status = 405;
                                reply = Encoding.ASCII.GetBytes("Method not allowed");
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception from a call becomes a plain-text 500 carrying the
                            // exception text. An ASP.NET .asmx service would instead wrap the
                            // exception in a SOAP fault envelope with status 500.
                            status = 500;
                            contentType = "text/plain";
                            reply = Encoding.UTF8.GetBytes(ex.ToString());
                        }
                        Console.WriteLine("{0} {1} -> {2}", method, uri, status);
                        bool close = version == "HTTP/1.0" || (headers.TryGetValue("Connection", out value) && value.ToLowerInvariant().Contains("close"))
                            || (headers.TryGetValue("Proxy-Connection", out value) && value.ToLowerInvariant().Contains("close"));
                        StringBuilder head = new StringBuilder();
                        // Only 200, 404 and 500 get their standard reason phrases here. Every
                        // other status is sent as "Error", so a 405 goes out as "405 Error" rather
                        // than "405 Method Not Allowed".
                        head.Append("HTTP/1.1 ").Append(status).Append(status == 200 ? " OK" : status == 404 ? " Not Found" : status == 500 ? " Internal Server Error" : " Error").Append("\r\n");
                        head.Append("Content-Type: ").Append(contentType).Append("\r\n");
                        head.Append("Content-Length: ").Append(reply.Length).Append("\r\n");
                        head.Append("Connection: ").Append(close ? "close" : "keep-alive").Append("\r\n\r\n");
                        Write(net, Encoding.ASCII.GetBytes(head.ToString()));
                        if (method != "HEAD") Write(net, reply);
                        if (close) return;
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        static void Write(Stream s, byte[] b)
        {
            s.Write(b, 0, b.Length);
            s.Flush();
        }

        static string ReadLine(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) != -1)
            {
                if (b == '\n') return sb.ToString().TrimEnd('\r');
                sb.Append((char)b);
            }
            return sb.Length == 0 ? null : sb.ToString();
        }

        static byte[] ReadExact(Stream s, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = s.Read(buffer, read, count - read);
                if (n <= 0) throw new IOException("connection closed");
                read += n;
            }
            return buffer;
        }

        static byte[] ReadBody(Stream s, Dictionary<string, string> headers)
        {
            string value;
            if (headers.TryGetValue("Transfer-Encoding", out value) && value.ToLowerInvariant().Contains("chunked"))
            {
                MemoryStream all = new MemoryStream();
                while (true)
                {
                    string size = ReadLine(s) ?? "0";
                    int n = Convert.ToInt32(size.Split(';')[0].Trim(), 16);
                    if (n == 0)
                    {
                        while (!string.IsNullOrEmpty(ReadLine(s))) { }
                        return all.ToArray();
                    }
                    all.Write(ReadExact(s, n), 0, n);
                    ReadLine(s);
                }
            }
            if (headers.TryGetValue("Content-Length", out value)) return ReadExact(s, int.Parse(value));
            return new byte[0];
        }
    }
}
