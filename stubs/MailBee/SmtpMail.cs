// Plain stand-in for MailBee.SmtpMail (MailBee's SMTP sender): delivery is handed on to MailKit's SmtpClient.
// Setting: the environment variable DORDAVIA_SMTP=host:port (e.g. DORDAVIA_SMTP=127.0.0.1:2525) sends every
// message to that server over a plain connection instead of the server the code names; unset, the code's own
// server name, port and SSL mode are used.
using System;
using System.Collections.Generic;
using System.Globalization;
using MailBee.Mime;
using MailBee.Security;
using MailKit.Net.Smtp;
using MailKit.Security;

namespace MailBee.SmtpMail
{
    public class SmtpServer
    {
        public string Name { get; set; }
        public int Port { get; set; } = 25;
        public string AccountName { get; set; }
        public string Password { get; set; }
        public AuthenticationMethods AuthMethods { get; set; }
        public AuthenticationOptions AuthOptions { get; set; }
        public SslStartupMode SslMode { get; set; }
    }

    public class Smtp : IDisposable
    {
        public static string LicenseKey { get; set; }

        public List<SmtpServer> SmtpServers { get; } = new List<SmtpServer>();
        public MailMessage Message { get; set; }
        public Logger Log { get; } = new Logger();

        // Tries the servers in the order they were added; the first that accepts the message ends the send.
        public void Send()
        {
            if (Message == null)
                throw new InvalidOperationException("No message to send.");
            if (SmtpServers.Count == 0)
                throw new InvalidOperationException("No SMTP server to send through.");
            Exception failure = null;
            foreach (SmtpServer server in SmtpServers)
            {
                try
                {
                    Send(server);
                    return;
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            }
            throw failure;
        }

        private void Send(SmtpServer server)
        {
            string host = server.Name;
            int port = server.Port;
            SecureSocketOptions ssl = server.SslMode == SslStartupMode.OnConnect ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.Auto;
            string redirect = Environment.GetEnvironmentVariable("DORDAVIA_SMTP");
            if (!String.IsNullOrEmpty(redirect))
            {
                int colon = redirect.LastIndexOf(':');
                host = colon < 0 ? redirect : redirect.Substring(0, colon);
                port = colon < 0 ? 25 : Int32.Parse(redirect.Substring(colon + 1), CultureInfo.InvariantCulture);
                ssl = SecureSocketOptions.None;
            }
            using (SmtpClient client = new SmtpClient(Log.NewProtocolLogger()))
            {
                client.Connect(host, port, ssl);
                if (!String.IsNullOrEmpty(server.AccountName) && client.Capabilities.HasFlag(SmtpCapabilities.Authentication))
                    client.Authenticate(server.AccountName, server.Password ?? "");
                client.Send(Message.ToMimeMessage());
                client.Disconnect(true);
            }
        }

        public void Dispose()
        {
            Message = null;
            Log.Clear();
        }
    }
}
