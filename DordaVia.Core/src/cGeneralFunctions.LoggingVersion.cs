/*
 * Holds the program's shared static helpers. The security-function list is built on first read and
 * reused. Every log writer ends in WriteLog, which appends one time-stamped line to a text file
 * beside the program, and the debug-level writers first check Config.DebugMode. CheckVersion
 * grades a released version against this build. The Falcon converters map knots to the 0-based
 * enum codes and back, clamping out-of-range input.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;

namespace DordaVia
{
    public partial class cGeneralFunctions
    {
        public static cPreference Preferences;
        private static cKnownLocations _locations;
        private static cGeofences _geofences;
        private static System.Data.SqlClient.SqlConnection _sqlConnection;
        public static ArrayList Forms = new ArrayList();
        public static bool OS64Bit { get { return Environment.Is64BitOperatingSystem; } }

        // Local data (maps, layouts, logs) lives beside the program: <program folder>\Data, \maps.
        public static string DynamicStoragePath
        {
            // The base directory normally ends with a separator. Trimming it lets callers append a
            // subfolder such as "\Data" without doubling the separator.
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/'); }
        }

        private static cSecurityFunctions _securityFunctions;
        // All security functions, fetched once from the web service; keyed by FunctionId as text.
        public static cSecurityFunctions SecurityFunctions
        {
            get
            {
                // Built on the first read only and then reused for the rest of the process.
                if (_securityFunctions == null)
                    _securityFunctions = new cSecurityFunctions(true);
                return _securityFunctions;
            }
        }

        /// <summary>
        /// Logs the full exception text before showing it, so the log keeps the error even if the
        /// form fails.
        /// </summary>
        public static void ApplicationError(Exception ex)
        {
            WriteError(ex.ToString());
            frmError.Show(ex);
        }

        // Log file: <DynamicStoragePath>\Data\debuglog.txt.
        private static void WriteLog(string pType, string pMessage, object[] pArgs)
        {
            // Only I/O and permission failures are swallowed; any other exception reaches the
            // caller. string.Format runs only when arguments are given, so a message with braces
            // and no arguments is written literally.
            try
            {
                string dir = Path.Combine(DynamicStoragePath, "Data");
                Directory.CreateDirectory(dir);
                string text = pArgs != null && pArgs.Length > 0 ? string.Format(pMessage, pArgs) : pMessage;
                File.AppendAllText(Path.Combine(dir, "debuglog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + pType + ": " + text + "\r\n");
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        public static void WriteDebug(string pMessage, params object[] pArgs)
        {
            // Skipped entirely unless Config.DebugMode is on.
            if (Config.DebugMode)
                WriteLog("DEBUG", pMessage, pArgs);
        }

        public static void WriteDebugError(string pMessage, params object[] pArgs)
        {
            if (Config.DebugMode)
                WriteLog("ERROR", pMessage, pArgs);
        }

        public static void WriteError(string pMessage, params object[] pArgs)
        {
            WriteLog("ERROR", pMessage, pArgs);
        }

        public static void WriteInformation(string pMessage, params object[] pArgs)
        {
            WriteLog("INFO", pMessage, pArgs);
        }

        public static void WriteEventlog(EventLogEntryType pType, string pMessage)
        {
            // The entry type becomes the level tag, for example Warning becomes "WARNING".
            WriteLog(pType.ToString().ToUpper(), pMessage, null);
        }

        public static void ChangeLog(string pArea, string pDescription)
        {
            WriteInformation("Change [" + pArea + "]: " + pDescription);
        }

        public static class VERSIONSTATUS
        {
            public const eUpgradeOption Current = eUpgradeOption.Current;
        }

        // Compares the released version with this one: a newer major or minor release must be
        // installed, a newer build may be, and a later version than the release is a beta.
        public static eUpgradeOption CheckVersion(string pReleased)
        {
            Version released, mine;
            // If either string fails to parse, the result is Current, so a bad version never
            // prompts an upgrade.
            if (!System.Version.TryParse(pReleased, out released) || !System.Version.TryParse(Version, out mine))
                return eUpgradeOption.Current;
            // Worked cases, with this build at 2.3.9: release 2.4.0 gives Forced, 2.3.10 gives
            // Available, 2.3.5 gives Beta and 2.3.9 gives Current. A release 2.2.x, older in major
            // or minor, also gives Beta.
            if (released.Major != mine.Major || released.Minor != mine.Minor)
                return released > mine ? eUpgradeOption.Forced : eUpgradeOption.Beta;
            if (released > mine)
                return eUpgradeOption.Available;
            return released < mine ? eUpgradeOption.Beta : eUpgradeOption.Current;
        }

        // The device codes are 0-based steps of 5 kts from 5 kts (block) and from 20 kts (takeoff), the index in the forms' lists.
        public static int ConvertFalconBlockSpeed(eFalconBlockSpeed pSpeed)
        {
            // Code 0 is 5 kts and code 3 is 20 kts.
            return (int)pSpeed * 5 + 5;
        }

        public static eFalconBlockSpeed ConvertFalconBlockSpeed(int pSpeed)
        {
            // Integer division rounds down to the code below: 23 kts gives (23-5)/5 = 3, which is
            // 20 kts. 100 kts gives 19, clamped to 15. Anything under 5 kts gives 0.
            return (eFalconBlockSpeed)Math.Max(0, Math.Min(15, (pSpeed - 5) / 5));
        }

        public static int ConvertFalconTakeoffSpeed(eFalconTakeoffSpeed pSpeed)
        {
            // Code 0 is 20 kts and code 63, the top of the clamp below, is 335 kts.
            return (int)pSpeed * 5 + 20;
        }

        public static eFalconTakeoffSpeed ConvertFalconTakeoffSpeed(int pSpeed)
        {
            return (eFalconTakeoffSpeed)Math.Max(0, Math.Min(63, (pSpeed - 20) / 5));
        }

        public static eFalconAltitude ConvertFalconAltitude(int pAltitude)
        {
            // Values are clamped to 0..63 with no scaling.
            return (eFalconAltitude)Math.Max(0, Math.Min(63, pAltitude));
        }
    }

    /// <summary>
    /// Adds nothing of its own; all behaviour comes from IndigoTrackDataAccess.
    /// </summary>
    public class DordaViaDataAccess : IndigoTrackDataAccess
    {
    }
}
