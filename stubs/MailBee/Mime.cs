// Plain stand-in for MailBee.Mime (MailBee's message classes): the message is kept as a MimeKit MimeMessage.
using System;
using System.Collections.Generic;
using System.IO;
using MimeKit;

namespace MailBee.Mime
{
    public enum MailPriority
    {
        Normal,
        High
    }

    public enum NewAttachmentOptions
    {
        None
    }

    public enum MailTransferEncoding
    {
        None
    }

    public class EmailAddress
    {
        private readonly InternetAddressList _list;

        internal EmailAddress(InternetAddressList list)
        {
            _list = list;
        }

        public string AsString
        {
            get { return _list.ToString(); }
            set
            {
                _list.Clear();
                if (!String.IsNullOrEmpty(value))
                    _list.Add(MailboxAddress.Parse(value.Trim()));
            }
        }
    }

    public class EmailAddressCollection
    {
        private readonly InternetAddressList _list;

        internal EmailAddressCollection(InternetAddressList list)
        {
            _list = list;
        }

        public void Add(string email, string displayName)
        {
            MailboxAddress address = MailboxAddress.Parse(email.Trim());
            if (displayName != null)
                address.Name = displayName;
            _list.Add(address);
        }
    }

    public class AttachmentCollection
    {
        private readonly MimeKit.AttachmentCollection _attachments;

        internal AttachmentCollection(MimeKit.AttachmentCollection attachments)
        {
            _attachments = attachments;
        }

        // The stream is read from its current position to its end; the content is copied, so the caller may close it.
        public void Add(Stream stream, string filenameInMessage, string contentId, string contentType, IDictionary<string, string> headers, NewAttachmentOptions options, MailTransferEncoding encoding)
        {
            // The options and encoding arguments are ignored here, so MimeKit's own attachment
            // defaults choose the transfer encoding, whereas MailBee applies the
            // MailTransferEncoding it is given.
            MimeEntity part = _attachments.Add(filenameInMessage, stream, ContentType.Parse(contentType));
            if (!String.IsNullOrEmpty(contentId))
                part.ContentId = contentId;
            if (headers != null)
                foreach (KeyValuePair<string, string> header in headers)
                    part.Headers.Add(header.Key, header.Value);
        }
    }

    public class MailMessage : IDisposable
    {
        private readonly MimeMessage _message = new MimeMessage();
        private readonly BodyBuilder _body = new BodyBuilder();
        private MailPriority _priority = MailPriority.Normal;

        public MailMessage()
        {
            From = new EmailAddress(_message.From);
            To = new EmailAddressCollection(_message.To);
            Cc = new EmailAddressCollection(_message.Cc);
            Bcc = new EmailAddressCollection(_message.Bcc);
            Attachments = new AttachmentCollection(_body.Attachments);
        }

        public EmailAddress From { get; private set; }
        public EmailAddressCollection To { get; private set; }
        public EmailAddressCollection Cc { get; private set; }
        public EmailAddressCollection Bcc { get; private set; }
        public AttachmentCollection Attachments { get; private set; }

        public string Subject
        {
            get { return _message.Subject; }
            set { _message.Subject = value; }
        }

        public string BodyHtmlText
        {
            get { return _body.HtmlBody; }
            set { _body.HtmlBody = value; }
        }

        public string BodyPlainText
        {
            get { return _body.TextBody; }
            set { _body.TextBody = value; }
        }

        public MailPriority Priority
        {
            get { return _priority; }
            set
            {
                _priority = value;
                _message.Priority = value == MailPriority.High ? MessagePriority.Urgent : MessagePriority.Normal;
                _message.XPriority = value == MailPriority.High ? XMessagePriority.High : XMessagePriority.Normal;
            }
        }

        internal MimeMessage ToMimeMessage()
        {
            _message.Body = _body.ToMessageBody();
            return _message;
        }

        public void Dispose()
        {
            _message.Dispose();
        }
    }
}
