/*
 * Provides shared static helpers: display text for airtime channels and license types and the
 * reverse, symmetric encryption of strings to Base64 and back, and email sending through the
 * MailBee library. EncryptData and DecryptData share one static key and IV, so text can be read
 * back only while both still hold the values it was encrypted with. For templated mail, the second
 * SendEmail loads HTML from a URL or a file, substitutes the parameters and passes the finished
 * body to the first. The first builds the message, attaches an optional file and sends it over
 * SMTP with SSL. Attachment errors throw, while send errors come back as returned text.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Media;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Globalization;
using System.Security.Cryptography;
using System.Resources;
using System.Windows;
using System.Windows.Forms;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using MailBee.Mime;
using MailBee.SmtpMail;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

namespace DordaVia 
	{
		public partial class cGeneralFunctions
		{
            private static string _dynamicStoragePath = "";
            public static bool DesignMode = true;
            public static string Version = "2.8.0";
            /// <summary>
            /// The current culture is read once, when the class is first initialised, so later
            /// changes to the thread's culture are not reflected here. ServerRegionalSettings stays
            /// en-US whatever the machine's culture is.
            /// </summary>
            public static CultureInfo LocalRegionalSettings = CultureInfo.CurrentCulture;
            public static CultureInfo ServerRegionalSettings = new CultureInfo("en-US");
            public static System.Collections.ArrayList MissingMaps = new System.Collections.ArrayList();
            private static string _pdfViewerApplication = "";
            public static System.Drawing.Image StartIcon = global::DordaVia.Properties.Resources.start;
            private static System.Drawing.Image _corporateLogo = null;
            private static bool _logoFailed = true;
            public static bool DemoMode = false;
            public static bool RemoteMode = false;
            public static bool LostConnection = false;
            public static int RetryCount = 0;
            /// <summary>
            /// The first entry is the exact literal that ConfigFile compares HardwareType against,
            /// so the two must stay spelled the same.
            /// </summary>
            public static string[] HardwareTypes = { "Falcon", "AMS", "Avtrack", "BSN", "ComCube", "DataScout", "Demo Unit", "Fastwave", "FleetViewOnline", "Flyht", "Guardian", "GT101", "GT300", "Indigo One", "Indigo One Remote", "Indigo MOBILE", "Inmarsat-C", "IS Xplorer", "IS Stealth", "Isikhova", "Isikhova+", "Latitude", "LAT", "Liberty", "Manual", "Prima", "PurpleFinder", "Satamatics", "Scortel", "Sectrack", "Shout NANO", "Spidertracks", "SkyTrac", "SkyConnect", "TracPlus", "Transas", "v2track" };

			/// <summary>
			/// This is a value type, so assigning or returning it copies every field, and changes
			/// made to a copy never reach the original.
			/// </summary>
			public struct IndigoTrackKML 
			{
                public string KML;
				public double MinLat;
				public double MinLng;
				public double MaxLat;
				public double MaxLng;
                public double Zoom;
				public string Fleet;
                public string Flight;
                public bool Valid;
                public bool Current;
			}

            /// <summary>
            /// Maps each channel to its customer-facing label. Any enum value without a case shows
            /// as "Unknown".
            /// </summary>
            public static string AirtimeChannelPublic(eAirtimeChannel pAirtimeChannel)
            {
                switch (pAirtimeChannel)
                {
                    case eAirtimeChannel.NoCharge:
                        return "No Charge";
                    case eAirtimeChannel.Inmarsat_GlobalTrack:
                        return "IndigoSat (Inmarsat)";
                    case eAirtimeChannel.Inmarsat_OnixSat:
                        return "Inmarsat D2 Channel 2";
                    case eAirtimeChannel.Iridium_NAL:
                        return "Iridium";
                    case eAirtimeChannel.IDP_Skywave:
                        return "Partner Airtime";
                    case eAirtimeChannel.Iridium_GlobalComm:
                        return "IndigoSat (Iridium)";
                    default:
                        return "Unknown";
                }
            }

			/// <summary>
			/// This is the inverse of LicenseType. Each labelled value, and Unlicensed through the
			/// default, parses back to the same enum value, so a label must be changed in both
			/// methods together.
			/// </summary>
			public static string LicenseTypeDesc(eLicenseType pLicenseType)
			{
				switch(pLicenseType)
				{
					case eLicenseType.FlightFollowing:
						return "Flight Following";
					case eLicenseType.Enterprise:
						return "Enterprise";
					case eLicenseType.EnterprisePlusFlightOps:
						return "Enterprise+Flight Ops";
					case eLicenseType.Lite:
						return "Lite";
					case eLicenseType.Standard:
						return "Standard";
					case eLicenseType.Professional:
						return "Professional";
					case eLicenseType.ThirdParty:
						return "Third-Party";
					case eLicenseType.AFF:
						return "AFF Only";
					default:
						return "Unlicensed";
				}
			}

            public static eLicenseType LicenseType(string pLicenseType)
            {
                // Matching is exact and case-sensitive, so "lite" or a label with extra spaces
                // falls to the default and yields Unlicensed rather than an error.
                switch (pLicenseType)
                {
                    case "Flight Following":
                        return eLicenseType.FlightFollowing;
                    case "Enterprise":
                        return eLicenseType.Enterprise;
                    case "Enterprise+Flight Ops":
                        return eLicenseType.EnterprisePlusFlightOps;
                    case "Lite":
                        return eLicenseType.Lite;
                    case "Standard":
                        return eLicenseType.Standard;
                    case "Professional":
                            return eLicenseType.Professional;
                    case "Third-Party":
                            return eLicenseType.ThirdParty;
                    case "AFF Only":
                            return eLicenseType.AFF;
                    default:
                        return eLicenseType.Unlicensed;
                }
            }

            private static int _OSBits = 0;

            private delegate void SetLabelTextCallback(System.Windows.Forms.Label lbl, string text);
            private delegate void SetProgressCallback(DevExpress.XtraEditors.ProgressBarControl prog, int i);
            private delegate void SetProgressMaxCallback(DevExpress.XtraEditors.ProgressBarControl prog, int m);
            private delegate void SetTextCallback(DevExpress.XtraEditors.TextEdit txt, string text);
            private delegate void SetImageCallback(DevExpress.XtraEditors.PictureEdit pic, Bitmap img);
            private delegate void SetVisibleCallback(DevExpress.XtraEditors.PictureEdit pic, bool visible);
            private delegate void SetCaptionCallback(System.Windows.Forms.Form frm, DevExpress.XtraBars.BarStaticItem cap, string text);
            private delegate void SetButtonEnabledCallback(System.Windows.Forms.Form frm, DevExpress.XtraEditors.SimpleButton btn, bool enabled);
            private delegate void SetFormCursorCallback(System.Windows.Forms.Form frm, System.Windows.Forms.Cursor cur);

			internal static System.Net.WebProxy _prox = null;
			public static System.Globalization.CultureInfo _culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
			public static System.Resources.ResourceManager _rm = new System.Resources.ResourceManager("IndigoTrack.Properties.Resources", typeof(cAircraft).Assembly);

			private static cCountries _countries = null;
            private static cDistributionChannels _distributionChannels = null;
			private static cAircraftLicensePrices _prices = null;
			private static cAircraftTypes _aircraftTypes = null;
			private static cClients _clients = null;
			private static cClients _allClients = null;
			private static cAircraftDowntimes _downtimes = null;
            // Key and IV placeholders: supply the real 32-byte key and 16-byte IV.
            private static byte[] _rijnKey = new byte[32];
            private static byte[] _rijnIV = new byte[16];

            /// <summary>
            /// Reverses EncryptData. The Base64 text is decoded, decrypted with RijndaelManaged's
            /// default CBC mode and PKCS7 padding using the shared key and IV, and read back as
            /// UTF-16 text.
            /// </summary>
            public static string DecryptData(string data)
            {
                try
                {
                    // Null and empty input return an empty string, the same as any failure, so
                    // callers can't tell blank input from input that could not be decrypted.
                    if (String.IsNullOrEmpty(data)) return "";
                    RijndaelManaged algorithm = new RijndaelManaged();
                    ICryptoTransform xform = algorithm.CreateDecryptor(_rijnKey, _rijnIV);
                    byte[] rawBytes = Convert.FromBase64String(data);
                    MemoryStream mStreamIn = new MemoryStream(rawBytes);
                    CryptoStream csStream = new CryptoStream(mStreamIn, xform, CryptoStreamMode.Read);
                    // Decrypted output is never longer than the ciphertext, so a buffer of the
                    // decoded length always has room. The read variable counts the bytes actually
                    // produced once the padding is removed.
                    byte[] bytes = new byte[rawBytes.Length];
                    int read = 0;
                    int n;
                    // CryptoStream.Read can return fewer bytes than asked for, so the loop keeps
                    // reading at the next offset until it returns 0.
                    while ((n = csStream.Read(bytes, read, bytes.Length - read)) > 0)
                        read += n;
                    return Encoding.Unicode.GetString(bytes, 0, read);
                }
                catch
                {
                    // Bad Base64, a wrong key or IV, or damaged padding all end here as an empty
                    // string rather than an exception.
                    return "";
                }
			}

			public static string EncryptData(string data)
            {
                try
                {
                    // Empty input gives an empty string instead of the padded block that
                    // encrypting nothing would produce, and DecryptData maps it back to empty.
                    if (String.IsNullOrEmpty(data)) return "";
                    RijndaelManaged algorithm = new RijndaelManaged();
                    ICryptoTransform xform = algorithm.CreateEncryptor(_rijnKey, _rijnIV);
                    MemoryStream mStream = new MemoryStream();
                    CryptoStream csStream = new CryptoStream(mStream, xform, CryptoStreamMode.Write);
                    // Encoding.Unicode writes two bytes per character. For example, "AB" becomes
                    // four bytes, and after PKCS7 padding it is one 16-byte block and 24 Base64
                    // characters.
                    byte[] bytes = Encoding.Unicode.GetBytes(data);
                    csStream.Write(bytes, 0, bytes.Length);
                    // FlushFinalBlock writes the last padded block. Without it, ToArray would miss
                    // that block and DecryptData would fail on the padding and return "".
                    csStream.FlushFinalBlock();
                    byte[] encData = mStream.ToArray();
                    return Convert.ToBase64String(encData);
                }
                catch
                {
                    return "";
                }
			}

			/// <summary>
			/// Returns "" on success and an error text when sending fails, but throws when the
			/// attachment can't be added, so callers must handle both outcomes.
			/// </summary>
			public static string SendEmail(string pAccount, string pFrom, string pRecipients, string pCC, string pBCC, string pSubject, string pBodyText, MailBee.Mime.MailPriority pPriority, string pFileName, MemoryStream pStream)
			{
				Smtp.LicenseKey = "YOUR-MAILBEE-LICENSE-KEY";

                MailMessage myMsg = new MailMessage();
				myMsg.From.AsString = pAccount + "@flightops.example";

				// Recipients are split on ';' and blank entries are dropped, so "a;b;" adds two
				// addresses. A list without ';' is added unchanged as a single entry.
				if (pRecipients.IndexOf(';') > -1)
				{
					foreach(string recipient in pRecipients.Split(';'))
					{
						if (recipient.Trim() != "")
							myMsg.To.Add(recipient, null);
					}
				}
				else
					myMsg.To.Add(pRecipients, null);

				// An empty string means no Cc. pCC and pBCC must not be null, because a null
				// passes the != "" test and then throws on IndexOf.
				if (pCC != "")
				{
					if (pCC.IndexOf(';') > -1)
					{
						foreach(string recipient in pCC.Split(';'))
						{
							if (recipient.Trim() != "")
								myMsg.Cc.Add(recipient, null);
						}
					}
					else
						myMsg.Cc.Add(pCC, null);
				}

				if (pBCC != "")
				{
					if (pBCC.IndexOf(';') > -1)
					{
						foreach(string recipient in pBCC.Split(';'))
						{
							if (recipient.Trim() != "")
								myMsg.Bcc.Add(recipient, null);
						}
					}
					else
						myMsg.Bcc.Add(pBCC, null);
				}

				myMsg.Subject = pSubject;

				// The body is sent as HTML when it contains "<html" anywhere, in any letter case,
				// and as plain text otherwise.
				if (pBodyText.ToLower().IndexOf("<html") != -1)
					myMsg.BodyHtmlText = pBodyText;
				else
					myMsg.BodyPlainText = pBodyText;

				myMsg.Priority = pPriority;

				if (pFileName != null)
				{
                    try
                    {
                        // When no stream is given, the file is read into memory. SetLength makes
                        // the stream's length match the file so its buffer can be filled directly
                        // through GetBuffer.
                        if (pStream == null)
                        {
                            FileStream fStream = new FileStream(pFileName, FileMode.Open, FileAccess.Read);
                            pStream = new MemoryStream((int)fStream.Length);
                            pStream.SetLength(fStream.Length);
                            fStream.Read(pStream.GetBuffer(), 0, (int)fStream.Length);
                            fStream.Close();
                            fStream.Dispose();
                        }
                        FileInfo oFile = new FileInfo(pFileName);
                        // The extension test is case-sensitive, so ".XML" is attached as a PDF.
                        // XML attachments use the short file name, while others use pFileName
                        // exactly as passed.
                        if (oFile.Extension == ".xml")
                            myMsg.Attachments.Add(pStream, oFile.Name, "", "text/xml", null, NewAttachmentOptions.None, MailTransferEncoding.None);
                        else
                            myMsg.Attachments.Add(pStream, pFileName, "", "application/pdf", null, NewAttachmentOptions.None, MailTransferEncoding.None);
                    }
                    catch (Exception ex)
                    {
                        // The message is disposed here because this throw leaves before the try
                        // whose finally would dispose it.
                        myMsg.Dispose();
                        throw new Exception("ERROR: Attaching file " + pFileName + " to email to " + pRecipients, ex);
                    }
				}

				Smtp mailer = new Smtp();

                try
                {
                    SmtpServer smtpServer = new SmtpServer();
                    smtpServer.Name = "smtp.Gmail.com";
                    smtpServer.AuthMethods = MailBee.AuthenticationMethods.Auto;
                    smtpServer.AuthOptions = MailBee.AuthenticationOptions.UseBuiltInNtlm;
                    smtpServer.AccountName = "tracking@flightops.example";
                    smtpServer.Password = "YOUR-SMTP-PASSWORD";
                    try
                    {
                        smtpServer.Port = 465;
                    }
                    catch (System.FormatException ex)
                    {
                        throw new System.Exception("ERROR: Setting SSL Port number whilst sending email to " + pRecipients, ex);
                    }
                    // OnConnect starts TLS as soon as the connection opens, which matches port 465
                    // rather than a STARTTLS port.
                    smtpServer.SslMode = MailBee.Security.SslStartupMode.OnConnect;

                    mailer.SmtpServers.Add(smtpServer);
                    mailer.Message = myMsg;
                    mailer.Log.Clear();
                    // Any exception from sending becomes the returned text, which includes the
                    // subject, the full body and the exception details.
                    mailer.Send();
                    return "";
                }
                catch (System.Exception ex)
                {
                    return "ERROR: Sending email to " + pRecipients + "\r\nMESSAGE: " + pSubject + "\r\n" + pBodyText + "\r\n\r\nEXCEPTION: " + ex.ToString();
                }
                finally
                {
                    // Runs whether sending succeeds or fails, so the message and the mailer are
                    // released on both paths.
                    myMsg.Dispose();
                    mailer.Dispose();
                }
			}

			/// <summary>
			/// Builds the body from a template and then delegates to the other overload. The
			/// optional arguments default to normal priority and no attachment.
			/// </summary>
			public static string SendEmail(string pAccount, string pFrom, string pRecipients, string pCC, string pBCC, string pSubject, string pHTMLTemplate, Dictionary<string,string> pParameters, MailBee.Mime.MailPriority pPriority = MailBee.Mime.MailPriority.Normal, string pFileName = null, MemoryStream pStream = null)
			{
                StreamReader template;
                // Only a template that starts with "http" at index 0, which includes "https", is
                // fetched over HTTP, and anything else is treated as a file path. A failure to
                // open either one throws before any mail is built.
                if (pHTMLTemplate.IndexOf("http") == 0)
                {
                    HttpWebRequest Web = (HttpWebRequest)HttpWebRequest.Create(pHTMLTemplate);
                    HttpWebResponse Response = (HttpWebResponse)Web.GetResponse();
                    template = new StreamReader(Response.GetResponseStream());
                }
                else
                    template = new StreamReader(pHTMLTemplate);

                string bodyText = "";

                try
                {
                    bodyText = template.ReadToEnd();
                }
                finally
                {
                    template.Close();
                }

				// Each key is replaced literally wherever it occurs, one pair after another. A
				// replacement value that contains another key's text may therefore be replaced
				// again when that pair comes later.
				foreach (KeyValuePair<string,string> pairs in pParameters)
				{
                    if (pairs.Key == null)
						break;

					bodyText = bodyText.Replace(pairs.Key, pairs.Value);
				}

				return SendEmail(pAccount, pFrom, pRecipients, pCC, pBCC, pSubject, bodyText, pPriority, pFileName, pStream);
			}
		}
	}
