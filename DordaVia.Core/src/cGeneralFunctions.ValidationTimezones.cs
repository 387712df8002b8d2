/*
 * Static helpers on the shared partial class cover localized resource lookup, XML attribute
 * defaults, numeric, e-mail, SMS and password checks, database-mode queries, local database
 * creation, PDF viewer lookup and a timezone picker. The list checkers take their text by ref,
 * clean it in place, and return either the first bad entry or an empty string, so callers use both
 * the cleaned text and the result. The timezone members share one set of display labels:
 * TimezoneList fills combos, SetTimezone turns an hour offset into a label, and GetTimezone turns
 * a selected label back into an offset, so a label must match exactly in all three places. Several
 * members read the shared Config settings, and BuildDB also writes Config.SqlDatabase before it
 * runs database creation behind a progress form.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Resources;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Text.RegularExpressions;

namespace DordaVia
{
    public partial class cGeneralFunctions
    {
        /// <summary>
        /// Looks up pName in the resource manager _rm for the culture _culture and never returns
        /// null: callers always get displayable text, either the resource, a placeholder naming the
        /// missing key, or an error message.
        /// </summary>
        public static string ResourceString(string pName)
        {
            try
            {
                // Gets resource string from <pName>
                string rpName = _rm.GetString(pName, _culture);
                // A null or empty lookup result is turned into a readable placeholder such as
                // "[SaveButton] is missing from the fr-FR resource library." so gaps show up on
                // screen instead of as blank labels.
                if ((String.IsNullOrEmpty(rpName)))
                    return "[" + pName + "] is missing from the " + _culture.Name + " resource library.";
                else
                    return rpName;
            }
            catch (Exception ex)
            {
                // The log entry carries the culture and the exception message but not pName, so
                // the key that failed is not recorded in the log.
                WriteError("Missing language resource {0} - Error={1}", new object[] { _culture.ToString(), ex.Message });
                return "Missing language resource - " + _culture.ToString() + "\r\n" + ex.Message;
            }

        }

        /// <summary>
        /// Falls back to def when the attribute is absent or its value is the empty string; a value
        /// of only spaces counts as present and is returned unchanged.
        /// </summary>
        public static string GetDefValue(XmlAttribute attr, string def)
        {
            if (attr != null && attr.Value != "")
            {
                return attr.Value;
            }
            else
            {
                return def;
            }
        }

        /// <summary>
        /// Accepts either a whole number that fits in a long or a decimal written with '.' or ','
        /// between digit runs; signs, exponents and leading dots are rejected by the patterns
        /// before any parse is tried.
        /// </summary>
        public static bool IsNumeric(string text)
        {
            long text2 = 0;
            double text3 = 0;
            // Pure digit strings must also fit in a long, so "99999999999999999999" matches the
            // pattern but TryParse fails and the method returns false.
            if (Regex.IsMatch(text.Trim(), "^\\d+$"))
            {
                return long.TryParse(text.Trim(), out text2);
            }
            // The decimal patterns only test the start of the text; the whole trimmed string must
            // then parse as a double under the current culture, so whether "1,5" is accepted
            // depends on that culture's separators.
            return (Regex.IsMatch(text.Trim(), "^\\d+[.]\\d+") || Regex.IsMatch(text.Trim(), "^\\d+[,]\\d+")) && double.TryParse(text.Trim(), out text3);
        }

        public static string CheckEmailList(ref string pEmailList)
        {
            pEmailList = pEmailList.Trim();
            // Check if list is empty
            if (pEmailList.Length == 0)
                return "empty";
            // fix multiple ; sequence
            while (pEmailList.IndexOf(";;") >= 0)
                pEmailList = pEmailList.Replace(";;", ";");
            // remove invalid ending character
            if (pEmailList.Substring(pEmailList.Length - 1) == ";")
                pEmailList = pEmailList.Substring(0, pEmailList.Length - 1);

            // check email addresses
            if (pEmailList != "")
            {
                string[] list = pEmailList.Split(';');
                foreach (string email in list)
                {
                    // CheckEmailAddress returns true for an invalid address, so this branch
                    // reports the first failing entry and stops.
                    if (CheckEmailAddress(email) == true)
                    {
                        return email;
                    }
                }
            }
            // empty result means email list is properly formatted
            return "";
        }

        // Returns true if email entered is not a valid email
        public static bool CheckEmailAddress(string pEmailAddress)
        {
            // Accepts a dotted local part without <>()[]\.,;:@ quotes or whitespace, or a quoted
            // local part, followed by either a bracketed IPv4-style literal or a domain of one or
            // more labels ending in a letters-only suffix of at least two characters.
            Regex rx = new Regex(@"^(([^<>()[\]\\.,;:\s@\""]+(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$");
            return !rx.IsMatch(pEmailAddress);
        }

        /// <summary>
        /// Same contract as CheckEmailList except a blank list returns "" rather than "empty"; the
        /// list is cleaned in place and the first entry not starting with '+' and a digit is
        /// returned.
        /// </summary>
        public static string CheckSMSList(ref string pSMSList)
        {
            // An empty input skips all cleaning and falls through to the final empty result, which
            // callers read as a valid list.
            if (pSMSList != "")
            {
                // Do simple clean up - replace : and , by ; also trim white spaces
                pSMSList = pSMSList.Trim();
                // ':' and ',' are treated as separators too, so "+4412,+4413:+4414" becomes
                // "+4412;+4413;+4414" before the ';' runs are collapsed.
                pSMSList = pSMSList.Replace(":", ";");
                pSMSList = pSMSList.Replace(",", ";");
                // fix multiple ; sequence
                while (pSMSList.IndexOf(";;") >= 0)
                    pSMSList = pSMSList.Replace(";;", ";");
                // remove invalid ending character
                if (pSMSList.Length > 0 && pSMSList.Substring(pSMSList.Length - 1) == ";")
                    pSMSList = pSMSList.Substring(0, pSMSList.Length - 1);

                // The trimming above can reduce a list such as ";" to nothing, so the check is
                // repeated before splitting.
                if (pSMSList != "")
                {
                    string[] list = pSMSList.Split(';');
                    // Only the first two characters are tested: "+1abc" passes, while "0123" or
                    // "44123" is returned as the bad entry.
                    Regex rx = new Regex(@"^[+][0-9]");
                    foreach (string sms in list)
                    {
                        if (rx.IsMatch(sms) == false)
                        {
                            return sms;
                        }
                    }
                }
            }
            // An empty string means either the list was empty or every entry passed.
            return "";
        }

        /// <summary>
        /// Requires at least eight characters with at least one digit, one lowercase letter, one
        /// uppercase letter and one character that is not an ASCII letter or digit. Example:
        /// "Abcdef1!" passes, "abcdef1!" fails for lack of an uppercase letter.
        /// </summary>
        public static bool IsPasswordStrong(string pPassword)
        {
            // The lookaheads are all tested from one position, so each requirement can be met
            // anywhere in the password; '.' does not match a newline, so a password containing one
            // does not match.
            Regex rx = new Regex(@"^.*(?=.{8,})(?=.*\d)(?=.*[a-z])(?=.*[A-Z])(?=.*[^a-zA-Z0-9]).*$");
            return rx.IsMatch(pPassword);
        }

        /// <summary>
        /// True only for the two workstation modes; every server and standalone mode, and any value
        /// not listed, counts as local.
        /// </summary>
        public static bool RemoteDB
        {
            get
            {
                switch (Config.DatabaseMode)
                {
                    case eDatabaseMode.eStandAlone:
                    case eDatabaseMode.eSharedServer:
                    case eDatabaseMode.eDedicatedServer:
                    case eDatabaseMode.eStandAloneLegacy:
                        return false;
                    case eDatabaseMode.eWorkstation:
                    case eDatabaseMode.eWorkstationLegacy:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Maps Config.DatabaseMode to a fixed English label for display; values outside the listed
        /// modes give "Unknown Mode". These labels do not go through ResourceString.
        /// </summary>
        public static string DatabaseMode
        {
            get
            {
                switch (Config.DatabaseMode)
                {
                    case eDatabaseMode.eStandAlone:
                        return "Standalone Mode";
                    case eDatabaseMode.eStandAloneLegacy:
                        return "Standalone (Legacy) Mode";
                    case eDatabaseMode.eSharedServer:
                        return "Shared Server Mode";
                    case eDatabaseMode.eDedicatedServer:
                        return "Dedicated Server Mode";
                    case eDatabaseMode.eWorkstation:
                        return "Workstation Mode";
                    case eDatabaseMode.eWorkstationLegacy:
                        return "Workstation (Legacy) Mode";
                    default:
                        return "Unknown Mode";
                }
            }
        }

        /// <summary>
        /// Creates or updates the local database through the data-access CreateDatabase routine
        /// while a progress form is shown, and returns a status string: a fixed failure text in
        /// direct-data mode, "CANCEL" when the progress form is cancelled, or the Result text left
        /// on the parameter object.
        /// </summary>
        public static string BuildDB(bool pMapOnly, string pMapPath)
        {
            // Direct-data mode returns before any Config value is changed or a form is created.
            if (Config.DirectDataMode == true)
            {
                return "FAIL - DIRECTDATA MODE";
            }


            frmDbProgress dbProgress = new frmDbProgress();
            IndigoTrackDataAccess.CreateParams pCreate = new IndigoTrackDataAccess.CreateParams();
            // A non-empty base folder gets "\Maps\" appended, so "C:\Data" becomes
            // "C:\Data\Maps\"; an empty path stays empty and is passed through as is.
            if (pMapPath != "")
                pMapPath = pMapPath + "\\Maps\\";

            // This overwrites the shared Config.SqlDatabase for the rest of the process, and it
            // happens before the progress form runs, so it stays changed even when the user
            // cancels.
            Config.SqlDatabase = "IndigoTrack_Local";
            pCreate.Progress = dbProgress;
            pCreate.SATrusted = Config.SqlDBOTrusted;
            pCreate.SAUser = Config.SqlDBOUser;
            pCreate.SAPassword = Config.SqlDBOPassword;
            pCreate.Trusted = Config.SqlTrusted;
            pCreate.User = Config.SqlUser;
            pCreate.Password = Config.SqlPassword;
            pCreate.Conversion = false;
            pCreate.MapPath = pMapPath;
            pCreate.MapOnly = pMapOnly;
            pCreate.Result = "";

            // Communicate
            DialogResult xres = dbProgress.ShowProgress(new System.Threading.WaitCallback(IndigoTrackDataAccess.CreateDatabase), pCreate);
            // The creation routine runs as a WaitCallback with pCreate as its state; the method
            // reads only the dialog result and pCreate.Result, which starts as "".
            if (xres == DialogResult.Cancel)
            {
                return "CANCEL";
            }
            // Whatever text the creation routine stored in Result is returned unchanged, including
            // "" if it stored nothing.
            return pCreate.Result;
        }

        /// <summary>
        /// Finds the PDF viewer executable from the local-machine registry and caches it in
        /// _pdfViewerApplication; pViewer "Reader" selects the reader key and any other value the
        /// full application key. pPath is updated to the key path probed so the caller can see
        /// where the lookup went.
        /// </summary>
        public static string PDFViewerApplication(string pViewer, ref string pPath)
        {
            // Once a path has been found it is returned on every later call, pViewer is ignored
            // and pPath is left untouched; every failure stores "" so the next call searches
            // again.
            if (_pdfViewerApplication == "")
            {
                if (pViewer == "Reader")
                {
                    pPath = @"Software\Adobe\Acrobat Reader\";
                }
                else
                {
                    pPath = @"Software\Adobe\Adobe Acrobat\";
                }
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pPath);
                if (regKey == null)
                {
                    _pdfViewerApplication = "";
                    return _pdfViewerApplication;
                }
                // Each subkey name is a candidate version; the highest numeric one is picked,
                // starting from the sentinel "0".
                string[] subKeys = regKey.GetSubKeyNames();

                // Find maximum version
                string pathAdd = "0";
                foreach (string keyName in subKeys)
                {
                    try
                    {
                        // IsNumeric skips names that are not numbers, so with subkeys "9.0",
                        // "10.0" and "DC" the loop picks "10.0".
                        if (IsNumeric(keyName) && ConvertCultureDouble(keyName) > ConvertCultureDouble(pathAdd))
                        {
                            pathAdd = keyName;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A conversion failure is rethrown with the registry key name so the
                        // caller can tell which key held the bad subkey.
                        throw new Exception("Failure in obtaining PDF viewer max version under " + regKey.Name, ex);
                    }
                }
                // Nothing found
                if (pathAdd == "0")
                {
                    // The sentinel surviving the loop means no numeric subkey was found, and the
                    // lookup gives up with an empty result.
                    _pdfViewerApplication = "";
                    return _pdfViewerApplication;
                }

                // Append and check for path
                pPath = pPath + pathAdd + @"\InstallPath\";
                // pPath now names the chosen version's InstallPath key, and the caller sees this
                // value through the ref parameter even if the lookup fails from here on.
                regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(pPath);
                if (regKey == null)
                {
                    _pdfViewerApplication = "";
                    return _pdfViewerApplication;
                }
                // The default value of the InstallPath key is taken as the folder, and the
                // executable name is appended to it depending on which viewer was asked for.
                if (pViewer == "Reader")
                {
                    _pdfViewerApplication = regKey.GetValue("") + @"\\acrord32.exe";
                }
                else
                {
                    _pdfViewerApplication = regKey.GetValue("") + @"\\acrobat.exe";
                }

                FileInfo pFileInfo = new FileInfo(_pdfViewerApplication);
                // A path whose file does not exist is discarded, so only an executable found on
                // disk is ever cached and returned.
                if (pFileInfo != null && !pFileInfo.Exists)
                {
                    _pdfViewerApplication = "";
                    return _pdfViewerApplication;
                }
            }
            return _pdfViewerApplication;
        }

        /// <summary>
        /// Always reports that the privileges are sufficient; no check is made.
        /// </summary>
        public static bool CheckOSPrivileges()
        {
            return true;
        }

        /// <summary>
        /// Display labels offered by the timezone combos, ordered from UTC-12:00 to UTC+13:00. A
        /// new array is built on each read; GetTimezone recognises every label here and maps it
        /// back to its hour offset.
        /// </summary>
        private static object[] TimezoneList
        {
            get
            {
                // Two UTC-07:00 entries are listed separately here, while SetTimezone writes a
                // single combined UTC-07:00 label; GetTimezone maps all three texts to -7.
                return new object[]
                    {
                        "(UTC-12:00) International Date Line West",
                        "(UTC-11:00) Midway Island, Samoa", 
                        "(UTC-10:00) Hawaii", 
                        "(UTC-09:00) Alaska", 
                        "(UTC-08:00) Pacific Time (US & Canada); Tijuana", 
                        "(UTC-07:00) Mountain Time (US & Canada), Chihuahua, La Paz, Mazatlan", 
                        "(UTC-07:00) Arizona", 
                        "(UTC-06:00) Saskatchewan, Central America, Central Time (US & Canada), Guadalajara, Mexico City, Monterrey", 
                        "(UTC-05:00) Indiana (East), Eastern Time (US & Canada), Bogota, Lima, Quito", 
                        "(UTC-04:00) Caracas, La Paz, Santiago, Atlantic Time (Canada)", 
                        "(UTC-03:30) Newfoundland, Brasilia", 
                        "(UTC-03:00) Greenland, Buenos Aires, Georgetown", 
                        "(UTC-02:00) Mid-Atlantic", 
                        "(UTC-01:00) Cape Verde Is., Azores", 
                        "(UTC+00:00) Greenwich Mean Time : Dublin, Edinburgh, Lisbon, London, Casablanca, Monrovia",
                        "(UTC+01:00) West Central Africa, Belgrade, Bratislava, Budapest, Ljubljana, Prague, Brussels, Copenhagen, Madrid, Paris, Sarajevo, Skopje, Warsaw, Zagreb, Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna",
                        "(UTC+02:00) Athens, Beirut, Istanbul, Minsk, Bucharest, Harare, Pretoria, Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius, Jerusalem, Cairo",
                        "(UTC+03:00) Kuwait, Riyadh, Moscow, St. Petersburg, Volgograd, Baghdad, Nairobi",
                        "(UTC+03:30) Tehran", 
                        "(UTC+04:00) Baku, Tbilisi, Yerevan, Abu Dhabi, Muscat",
                        "(UTC+04:30) Kabul",
                        "(UTC+05:00) Ekaterinburg, Islamabad, Karachi, Tashkent", 
                        "(UTC+05:30) Chennai, Kolkata, Mumbai, New Delhi", 
                        "(UTC+05:45) Kathmandu", 
                        "(UTC+06:00) Almaty, Novosibirsk, Sri Jayawardenepura, Astana, Dhaka", 
                        "(UTC+06:30) Rangoon",
                        "(UTC+07:00) Bangkok, Hanoi, Jakarta, Krasnoyarsk",
                        "(UTC+08:00) Kuala Lumpur, Singapore, Taipei, Irkutsk, Ulaan Bataar, Beijing, Chongqing, Hong Kong, Urumqi, Perth",
                        "(UTC+09:00) Seoul, Yakutsk, Osaka, Sapporo, Tokyo",
                        "(UTC+09:30) Adelaide, Darwin",
                        "(UTC+10:00) Hobart, Canberra, Melbourne, Sydney, Vladivostok, Brisbane, Guam, Port Moresby",
                        "(UTC+10:30) Adelaide (DAYLIGHT SAVING)",
                        "(UTC+11:00) Magadan, Solomon Is., New Caledonia", 
                        "(UTC+12:00) Auckland, Wellington, Fiji, Kamchatka, Marshall Is.",
                        "(UTC+13:00) Nuku'alofa"
                    };
            }
        }
        /// <summary>
        /// Adds the timezone labels to the editor's item list; existing items are not cleared, so
        /// filling a combo twice lists every zone twice.
        /// </summary>
        public static void PopulateTimezone(ref ComboBoxEdit cmb)
        {
            cmb.Properties.Items.AddRange(TimezoneList);
        }

        /// <summary>
        /// Same list for a repository combo, which gives in-place grid or vertical-grid editors the
        /// same choices.
        /// </summary>
        public static void PopulateTimezone(ref DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmb)
        {
            cmb.Items.AddRange(TimezoneList);
        }

        /// <summary>
        /// Shows the label for an hour offset, where fractions stand for half or quarter hours:
        /// 5.75 becomes "(UTC+05:45) Kathmandu". Matching uses exact double equality, so an offset
        /// not listed, such as 7.5, leaves the current text unchanged.
        /// </summary>
        public static void SetTimezone(double pTimezone, ref ComboBoxEdit cmb)
        {
            // The checks are independent ifs rather than else-ifs; at most one can match a given
            // value, so the last assignment made is the only one.
            if (pTimezone == -12) { cmb.Text = "(UTC-12:00) International Date Line West"; }
            if (pTimezone == -11) { cmb.Text = "(UTC-11:00) Midway Island, Samoa"; }
            if (pTimezone == -10) { cmb.Text = "(UTC-10:00) Hawaii"; }
            if (pTimezone == -9) { cmb.Text = "(UTC-09:00) Alaska"; }
            if (pTimezone == -8) { cmb.Text = "(UTC-08:00) Pacific Time (US & Canada); Tijuana"; }
            // This combined label is not one of the TimezoneList items, though GetTimezone still
            // maps it to -7.
            if (pTimezone == -7) { cmb.Text = "(UTC-07:00) Mountain Time (US & Canada), Chihuahua, La Paz, Mazatlan, Arizona"; }
            if (pTimezone == -6) { cmb.Text = "(UTC-06:00) Saskatchewan, Central America, Central Time (US & Canada), Guadalajara, Mexico City, Monterrey"; }
            if (pTimezone == -5) { cmb.Text = "(UTC-05:00) Indiana (East), Eastern Time (US & Canada), Bogota, Lima, Quito"; }
            if (pTimezone == -4) { cmb.Text = "(UTC-04:00) Caracas, La Paz, Santiago, Atlantic Time (Canada)"; }
            if (pTimezone == -3.5) { cmb.Text = "(UTC-03:30) Newfoundland, Brasilia"; }
            if (pTimezone == -3) { cmb.Text = "(UTC-03:00) Greenland, Buenos Aires, Georgetown"; }
            if (pTimezone == -2) { cmb.Text = "(UTC-02:00) Mid-Atlantic"; }
            if (pTimezone == -1) { cmb.Text = "(UTC-01:00) Cape Verde Is., Azores"; }
            if (pTimezone == 0) { cmb.Text = "(UTC+00:00) Greenwich Mean Time : Dublin, Edinburgh, Lisbon, London, Casablanca, Monrovia"; }
            if (pTimezone == 1) { cmb.Text = "(UTC+01:00) West Central Africa, Belgrade, Bratislava, Budapest, Ljubljana, Prague, Brussels, Copenhagen, Madrid, Paris, Sarajevo, Skopje, Warsaw, Zagreb, Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna"; }
            if (pTimezone == 2) { cmb.Text = "(UTC+02:00) Athens, Beirut, Istanbul, Minsk, Bucharest, Harare, Pretoria, Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius, Jerusalem, Cairo"; }
            if (pTimezone == 3) { cmb.Text = "(UTC+03:00) Kuwait, Riyadh, Moscow, St. Petersburg, Volgograd, Baghdad, Nairobi"; }
            if (pTimezone == 3.5) { cmb.Text = "(UTC+03:30) Tehran"; }
            if (pTimezone == 4) { cmb.Text = "(UTC+04:00) Baku, Tbilisi, Yerevan, Abu Dhabi, Muscat"; }
            if (pTimezone == 4.5) { cmb.Text = "(UTC+04:30) Kabul"; }
            if (pTimezone == 5) { cmb.Text = "(UTC+05:00) Ekaterinburg, Islamabad, Karachi, Tashkent"; }
            if (pTimezone == 5.5) { cmb.Text = "(UTC+05:30) Chennai, Kolkata, Mumbai, New Delhi"; }
            // 5.75 is exactly representable as a double, so the equality test is reliable here, as
            // it is for the .5 offsets.
            if (pTimezone == 5.75) { cmb.Text = "(UTC+05:45) Kathmandu"; }
            if (pTimezone == 6) { cmb.Text = "(UTC+06:00) Almaty, Novosibirsk, Sri Jayawardenepura, Astana, Dhaka"; }
            if (pTimezone == 6.5) { cmb.Text = "(UTC+06:30) Rangoon"; }
            if (pTimezone == 7) { cmb.Text = "(UTC+07:00) Bangkok, Hanoi, Jakarta, Krasnoyarsk"; }
            if (pTimezone == 8) { cmb.Text = "(UTC+08:00) Kuala Lumpur, Singapore, Taipei, Irkutsk, Ulaan Bataar, Beijing, Chongqing, Hong Kong, Urumqi, Perth"; }
            if (pTimezone == 9) { cmb.Text = "(UTC+09:00) Seoul, Yakutsk, Osaka, Sapporo, Tokyo"; }
            if (pTimezone == 9.5) { cmb.Text = "(UTC+09:30) Adelaide, Darwin"; }
            if (pTimezone == 10) { cmb.Text = "(UTC+10:00) Hobart, Canberra, Melbourne, Sydney, Vladivostok, Brisbane, Guam, Port Moresby"; }
            if (pTimezone == 10.5) { cmb.Text = "(UTC+10:30) Adelaide (DAYLIGHT SAVING)"; }
            if (pTimezone == 11) { cmb.Text = "(UTC+11:00) Magadan, Solomon Is., New Caledonia"; }
            if (pTimezone == 12) { cmb.Text = "(UTC+12:00) Auckland, Wellington, Fiji, Kamchatka, Marshall Is."; }
            if (pTimezone == 13) { cmb.Text = "(UTC+13:00) Nuku'alofa"; }
        }

        /// <summary>
        /// Same offset-to-label mapping for a vertical-grid editor row, writing the row's Value
        /// instead of a combo's Text; unknown offsets leave the value unchanged.
        /// </summary>
        public static void SetTimezone(double pTimezone, ref EditorRow cmb)
        {
            // The labels must stay identical to those in TimezoneList and GetTimezone, or the row
            // shows a value that GetTimezone cannot map back.
            if (pTimezone == -12) { cmb.Properties.Value = "(UTC-12:00) International Date Line West"; }
            if (pTimezone == -11) { cmb.Properties.Value = "(UTC-11:00) Midway Island, Samoa"; }
            if (pTimezone == -10) { cmb.Properties.Value = "(UTC-10:00) Hawaii"; }
            if (pTimezone == -9) { cmb.Properties.Value = "(UTC-09:00) Alaska"; }
            if (pTimezone == -8) { cmb.Properties.Value = "(UTC-08:00) Pacific Time (US & Canada); Tijuana"; }
            // As in the ComboBoxEdit overload, -7 writes the combined Mountain and Arizona label.
            if (pTimezone == -7) { cmb.Properties.Value = "(UTC-07:00) Mountain Time (US & Canada), Chihuahua, La Paz, Mazatlan, Arizona"; }
            if (pTimezone == -6) { cmb.Properties.Value = "(UTC-06:00) Saskatchewan, Central America, Central Time (US & Canada), Guadalajara, Mexico City, Monterrey"; }
            if (pTimezone == -5) { cmb.Properties.Value = "(UTC-05:00) Indiana (East), Eastern Time (US & Canada), Bogota, Lima, Quito"; }
            if (pTimezone == -4) { cmb.Properties.Value = "(UTC-04:00) Caracas, La Paz, Santiago, Atlantic Time (Canada)"; }
            if (pTimezone == -3.5) { cmb.Properties.Value = "(UTC-03:30) Newfoundland, Brasilia"; }
            if (pTimezone == -3) { cmb.Properties.Value = "(UTC-03:00) Greenland, Buenos Aires, Georgetown"; }
            if (pTimezone == -2) { cmb.Properties.Value = "(UTC-02:00) Mid-Atlantic"; }
            if (pTimezone == -1) { cmb.Properties.Value = "(UTC-01:00) Cape Verde Is., Azores"; }
            if (pTimezone == 0) { cmb.Properties.Value = "(UTC+00:00) Greenwich Mean Time : Dublin, Edinburgh, Lisbon, London, Casablanca, Monrovia"; }
            if (pTimezone == 1) { cmb.Properties.Value = "(UTC+01:00) West Central Africa, Belgrade, Bratislava, Budapest, Ljubljana, Prague, Brussels, Copenhagen, Madrid, Paris, Sarajevo, Skopje, Warsaw, Zagreb, Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna"; }
            if (pTimezone == 2) { cmb.Properties.Value = "(UTC+02:00) Athens, Beirut, Istanbul, Minsk, Bucharest, Harare, Pretoria, Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius, Jerusalem, Cairo"; }
            if (pTimezone == 3) { cmb.Properties.Value = "(UTC+03:00) Kuwait, Riyadh, Moscow, St. Petersburg, Volgograd, Baghdad, Nairobi"; }
            if (pTimezone == 3.5) { cmb.Properties.Value = "(UTC+03:30) Tehran"; }
            if (pTimezone == 4) { cmb.Properties.Value = "(UTC+04:00) Baku, Tbilisi, Yerevan, Abu Dhabi, Muscat"; }
            if (pTimezone == 4.5) { cmb.Properties.Value = "(UTC+04:30) Kabul"; }
            if (pTimezone == 5) { cmb.Properties.Value = "(UTC+05:00) Ekaterinburg, Islamabad, Karachi, Tashkent"; }
            if (pTimezone == 5.5) { cmb.Properties.Value = "(UTC+05:30) Chennai, Kolkata, Mumbai, New Delhi"; }
            if (pTimezone == 5.75) { cmb.Properties.Value = "(UTC+05:45) Kathmandu"; }
            if (pTimezone == 6) { cmb.Properties.Value = "(UTC+06:00) Almaty, Novosibirsk, Sri Jayawardenepura, Astana, Dhaka"; }
            if (pTimezone == 6.5) { cmb.Properties.Value = "(UTC+06:30) Rangoon"; }
            if (pTimezone == 7) { cmb.Properties.Value = "(UTC+07:00) Bangkok, Hanoi, Jakarta, Krasnoyarsk"; }
            if (pTimezone == 8) { cmb.Properties.Value = "(UTC+08:00) Kuala Lumpur, Singapore, Taipei, Irkutsk, Ulaan Bataar, Beijing, Chongqing, Hong Kong, Urumqi, Perth"; }
            if (pTimezone == 9) { cmb.Properties.Value = "(UTC+09:00) Seoul, Yakutsk, Osaka, Sapporo, Tokyo"; }
            if (pTimezone == 9.5) { cmb.Properties.Value = "(UTC+09:30) Adelaide, Darwin"; }
            if (pTimezone == 10) { cmb.Properties.Value = "(UTC+10:00) Hobart, Canberra, Melbourne, Sydney, Vladivostok, Brisbane, Guam, Port Moresby"; }
            if (pTimezone == 10.5) { cmb.Properties.Value = "(UTC+10:30) Adelaide (DAYLIGHT SAVING)"; }
            if (pTimezone == 11) { cmb.Properties.Value = "(UTC+11:00) Magadan, Solomon Is., New Caledonia"; }
            if (pTimezone == 12) { cmb.Properties.Value = "(UTC+12:00) Auckland, Wellington, Fiji, Kamchatka, Marshall Is."; }
            if (pTimezone == 13) { cmb.Properties.Value = "(UTC+13:00) Nuku'alofa"; }
        }

        /// <summary>
        /// Turns the selected label back into an hour offset, the reverse of SetTimezone. A null
        /// combo, no selection, or text matching no case all return 0, which is also the value for
        /// GMT, so callers cannot tell "nothing selected" from UTC+00:00.
        /// </summary>
        public static double GetTimezone(ref ComboBoxEdit cmb)
        {
            if (cmb == null || (cmb.SelectedItem) == null) { return 0; }
            // Only the selected item is read and surrounding spaces are trimmed; the match is
            // otherwise exact and case-sensitive, so any edit to a label in TimezoneList must be
            // copied here.
            string tzz = cmb.SelectedItem.ToString().Trim();
            switch (tzz)
            {
                case "(UTC-12:00) International Date Line West": return -12;
                case "(UTC-11:00) Midway Island, Samoa": return -11;
                case "(UTC-10:00) Hawaii": return -10;
                case "(UTC-09:00) Alaska": return -9;
                case "(UTC-08:00) Pacific Time (US & Canada); Tijuana": return -8;
                // Three UTC-07:00 texts are accepted: the combined label SetTimezone writes and
                // the two separate entries in TimezoneList.
                case "(UTC-07:00) Mountain Time (US & Canada), Chihuahua, La Paz, Mazatlan, Arizona": return -7;
                case "(UTC-07:00) Mountain Time (US & Canada), Chihuahua, La Paz, Mazatlan": return -7;
                case "(UTC-07:00) Arizona": return -7;
                case "(UTC-06:00) Saskatchewan, Central America, Central Time (US & Canada), Guadalajara, Mexico City, Monterrey": return -6;
                case "(UTC-05:00) Indiana (East), Eastern Time (US & Canada), Bogota, Lima, Quito": return -5;
                case "(UTC-04:00) Caracas, La Paz, Santiago, Atlantic Time (Canada)": return -4;
                case "(UTC-03:30) Newfoundland, Brasilia": return -3.5;
                case "(UTC-03:00) Greenland, Buenos Aires, Georgetown": return -3;
                case "(UTC-02:00) Mid-Atlantic": return -2;
                case "(UTC-01:00) Cape Verde Is., Azores": return -1;
                case "(UTC+00:00) Greenwich Mean Time : Dublin, Edinburgh, Lisbon, London, Casablanca, Monrovia": return 0;
                case "(UTC+01:00) West Central Africa, Belgrade, Bratislava, Budapest, Ljubljana, Prague, Brussels, Copenhagen, Madrid, Paris, Sarajevo, Skopje, Warsaw, Zagreb, Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna": return 1;
                case "(UTC+02:00) Athens, Beirut, Istanbul, Minsk, Bucharest, Harare, Pretoria, Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius, Jerusalem, Cairo": return 2;
                case "(UTC+03:00) Kuwait, Riyadh, Moscow, St. Petersburg, Volgograd, Baghdad, Nairobi": return 3;
                case "(UTC+03:30) Tehran": return 3.5;
                case "(UTC+04:00) Baku, Tbilisi, Yerevan, Abu Dhabi, Muscat": return 4;
                case "(UTC+04:30) Kabul": return 4.5;
                case "(UTC+05:00) Ekaterinburg, Islamabad, Karachi, Tashkent": return 5;
                case "(UTC+05:30) Chennai, Kolkata, Mumbai, New Delhi": return 5.5;
                // The quarter-hour zone returns 5.75, the same value SetTimezone tests for, so a
                // round trip gives back the same offset.
                case "(UTC+05:45) Kathmandu": return 5.75;
                case "(UTC+06:00) Almaty, Novosibirsk, Sri Jayawardenepura, Astana, Dhaka": return 6;
                case "(UTC+06:30) Rangoon": return 6.5;
                case "(UTC+07:00) Bangkok, Hanoi, Jakarta, Krasnoyarsk": return 7;
                case "(UTC+08:00) Kuala Lumpur, Singapore, Taipei, Irkutsk, Ulaan Bataar, Beijing, Chongqing, Hong Kong, Urumqi, Perth": return 8;
                case "(UTC+09:00) Seoul, Yakutsk, Osaka, Sapporo, Tokyo": return 9;
                case "(UTC+09:30) Adelaide, Darwin": return 9.5;
                case "(UTC+10:00) Hobart, Canberra, Melbourne, Sydney, Vladivostok, Brisbane, Guam, Port Moresby": return 10;
                case "(UTC+10:30) Adelaide (DAYLIGHT SAVING)": return 10.5;
                case "(UTC+11:00) Magadan, Solomon Is., New Caledonia": return 11;
                case "(UTC+12:00) Auckland, Wellington, Fiji, Kamchatka, Marshall Is.": return 12;
                case "(UTC+13:00) Nuku'alofa": return 13;
                // Unknown text falls back to 0 rather than throwing, so a mistyped label silently
                // becomes UTC+00:00.
                default: return 0;
            }
        }
    }
}
