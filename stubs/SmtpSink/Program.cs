// Plain stand-in for a mail server: an SMTP sink on 127.0.0.1 that writes each accepted message to a folder as a .eml file.
// Usage: mono SmtpSink.exe --port 2525 --dir <folder>
// Speaks EHLO/HELO, AUTH PLAIN/LOGIN (any credentials accepted), MAIL, RCPT, DATA (dot-unstuffed), RSET, NOOP, QUIT.
// Each file starts with X-Envelope-From/X-Envelope-To headers (the envelope, so Bcc recipients show), then the message as sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpSink
{
    internal static class Program
    {
        private static string _dir;
        private static int _count;

        private static int Main(string[] args)
        {
            int port = 2525;
            _dir = ".";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                    port = Int32.Parse(args[i + 1]);
                else if (args[i] == "--dir")
                    _dir = args[i + 1];
                else
                {
                    Console.Error.WriteLine("Usage: SmtpSink.exe --port 2525 --dir <folder>");
                    return 2;
                }
            }
            Directory.CreateDirectory(_dir);
            // The sink binds to the loopback address only, so clients on other machines cannot
            // connect, unlike a mail server reachable on the network.
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SmtpSink listening on 127.0.0.1:" + port + ", writing to " + Path.GetFullPath(_dir));
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(() => Serve(client));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    Session session = new Session(stream);
                    session.Run();
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("SmtpSink: " + ex.Message);
            }
        }

        internal static string Save(string from, List<string> recipients, byte[] data)
        {
            string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref _count) + ".eml";
            string path = Path.Combine(_dir, name);
            string envelope = "X-Envelope-From: <" + from + ">\r\nX-Envelope-To: " + String.Join(", ", recipients.ConvertAll(r => "<" + r + ">")) + "\r\n";
            using (FileStream file = new FileStream(path + ".tmp", FileMode.Create, FileAccess.Write))
            {
                byte[] head = Encoding.ASCII.GetBytes(envelope);
                file.Write(head, 0, head.Length);
                file.Write(data, 0, data.Length);
            }
            File.Move(path + ".tmp", path);
            Console.WriteLine("SmtpSink: message from <" + from + "> saved as " + path);
            return name;
        }
    }

    internal class Session
    {
        private readonly NetworkStream _stream;
        private readonly BufferedStream _input;
        private string _from;
        private readonly List<string> _recipients = new List<string>();

        public Session(NetworkStream stream)
        {
            _stream = stream;
            _input = new BufferedStream(stream);
        }

        public void Run()
        {
            Reply("220 localhost SmtpSink ready");
            while (true)
            {
                byte[] raw = ReadLine();
                if (raw == null)
                    return;
                string line = Encoding.ASCII.GetString(raw);
                int space = line.IndexOf(' ');
                string verb = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                string argument = space < 0 ? "" : line.Substring(space + 1).Trim();
                switch (verb)
                {
                    case "EHLO":
                        Reset();
                        // STARTTLS is not advertised, so a client must send over plain TCP. One
                        // that sends STARTTLS anyway gets the 502 reply from the default branch.
                        Reply("250-localhost\r\n250-AUTH PLAIN LOGIN\r\n250-8BITMIME\r\n250 OK");
                        break;
                    case "HELO":
                        Reset();
                        Reply("250 localhost");
                        break;
                    case "AUTH":
                        if (!Authenticate(argument))
                            return;
                        break;
                    case "MAIL":
                        Reset();
                        // Parameters after the closing angle bracket, such as SIZE or BODY, are
                        // not acted on, and the address gets no syntax check. A text with no angle
                        // brackets is taken whole after the first colon.
                        _from = Address(argument);
                        Reply("250 2.1.0 OK");
                        break;
                    case "RCPT":
                        if (_from == null)
                        {
                            Reply("503 5.5.1 MAIL first");
                            break;
                        }
                        // Every recipient is accepted, with no mailbox check and no count limit,
                        // so a message is never refused here the way a real server refuses unknown
                        // mailboxes with a 5xx reply.
                        _recipients.Add(Address(argument));
                        Reply("250 2.1.5 OK");
                        break;
                    case "DATA":
                        if (_recipients.Count == 0)
                        {
                            Reply("503 5.5.1 RCPT first");
                            break;
                        }
                        Reply("354 End data with <CR><LF>.<CR><LF>");
                        // The whole message is held in memory with no size or line-length limit.
                        // Nothing is written until the lone dot arrives, so a client that
                        // disconnects during DATA leaves no file behind.
                        byte[] data = ReadData();
                        if (data == null)
                            return;
                        string name = Program.Save(_from, _recipients, data);
                        Reset();
                        Reply("250 2.0.0 OK queued as " + name);
                        break;
                    case "RSET":
                        Reset();
                        Reply("250 2.0.0 OK");
                        break;
                    case "NOOP":
                        Reply("250 2.0.0 OK");
                        break;
                    case "QUIT":
                        Reply("221 2.0.0 Bye");
                        return;
                    default:
                        Reply("502 5.5.2 Command not implemented");
                        break;
                }
            }
        }

        private void Reset()
        {
            _from = null;
            _recipients.Clear();
        }

        // Accepts any credentials; only the exchange itself is carried out.
        private bool Authenticate(string argument)
        {
            string[] parts = argument.Split(new[] { ' ' }, 2);
            string mechanism = parts[0].ToUpperInvariant();
            if (mechanism == "PLAIN")
            {
                if (parts.Length < 2)
                {
                    Reply("334 ");
                    if (ReadLine() == null)
                        return false;
                }
            }
            else if (mechanism == "LOGIN")
            {
                if (parts.Length < 2)
                {
                    Reply("334 VXNlcm5hbWU6");
                    if (ReadLine() == null)
                        return false;
                }
                Reply("334 UGFzc3dvcmQ6");
                if (ReadLine() == null)
                    return false;
            }
            else
            {
                Reply("504 5.5.4 Unrecognized authentication type");
                return true;
            }
            Reply("235 2.7.0 Authentication successful");
            return true;
        }

        private static string Address(string argument)
        {
            int start = argument.IndexOf('<');
            int end = argument.IndexOf('>', start + 1);
            if (start >= 0 && end > start)
                return argument.Substring(start + 1, end - start - 1);
            int colon = argument.IndexOf(':');
            return argument.Substring(colon + 1).Trim();
        }

        // Reads lines up to the lone "." and undoes dot-stuffing; lines keep CRLF endings.
        private byte[] ReadData()
        {
            MemoryStream data = new MemoryStream();
            while (true)
            {
                byte[] line = ReadLine();
                if (line == null)
                    return null;
                if (line.Length == 1 && line[0] == '.')
                    return data.ToArray();
                int skip = line.Length > 0 && line[0] == '.' ? 1 : 0;
                data.Write(line, skip, line.Length - skip);
                data.WriteByte((byte)'\r');
                data.WriteByte((byte)'\n');
            }
        }

        // One line without its CRLF (or bare LF), or null when the client has gone.
        private byte[] ReadLine()
        {
            MemoryStream line = new MemoryStream();
            while (true)
            {
                int b = _input.ReadByte();
                if (b < 0)
                    return null;
                if (b == '\n')
                    break;
                line.WriteByte((byte)b);
            }
            byte[] bytes = line.ToArray();
            if (bytes.Length > 0 && bytes[bytes.Length - 1] == '\r')
                Array.Resize(ref bytes, bytes.Length - 1);
            return bytes;
        }

        private void Reply(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n");
            _stream.Write(bytes, 0, bytes.Length);
        }
    }
}
