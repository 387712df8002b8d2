// Plain stand-in for the MailBee namespaces the code names (MailBee, MailBee.Security and those only named in using lines).
using System;
using System.IO;
using MailKit;

namespace MailBee
{
    public enum AuthenticationMethods
    {
        Auto
    }

    public enum AuthenticationOptions
    {
        UseBuiltInNtlm
    }

    // Keeps the SMTP conversation in memory.
    public class Logger
    {
        private readonly MemoryStream _log = new MemoryStream();

        internal ProtocolLogger NewProtocolLogger()
        {
            return new ProtocolLogger(_log, true);
        }

        public void Clear()
        {
            _log.SetLength(0);
        }
    }
}

namespace MailBee.Security
{
    public enum SslStartupMode
    {
        OnConnect
    }
}

namespace MailBee.ImapMail
{
    internal static class Placeholder
    {
    }
}

namespace MailBee.Pop3Mail
{
    internal static class Placeholder
    {
    }
}

namespace MailBee.POP3Mail
{
    internal static class Placeholder
    {
    }
}

namespace MailBee.Global
{
    internal static class Placeholder
    {
    }
}

namespace MailBee.NetSmtpMail
{
    internal static class Placeholder
    {
    }
}
