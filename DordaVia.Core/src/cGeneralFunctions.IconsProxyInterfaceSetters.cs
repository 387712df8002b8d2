/*
 * Static helpers used across the program. They keep process-wide caches of reference data
 * (countries, distribution channels, license prices, known locations, geofences, aircraft types,
 * downtimes, clients), download a corporate logo through an optional web proxy, and build
 * coordinate rings and aircraft icon file names for map display. Most cached getters build their
 * object from SQLConnection's connection string, or from an empty string when SQLConnection is
 * null. Each keeps its object in a static field until a setter replaces it, and assigning null
 * makes the next read build it again. CreateProxy reads the proxy settings from Config into _prox,
 * and LoadPicture calls it before every download. The UI setters move updates onto a control's
 * owning thread so worker threads can change DevExpress and WinForms controls. The digital-input
 * and action helpers translate between combo box text and stored codes for both DevExpress and
 * ASP.NET lists.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Web.Services;
using System.Windows.Forms;
using static DordaVia.ApexServices;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.VisualBasic;
using DropDownList = System.Web.UI.WebControls.DropDownList;

namespace DordaVia
{
    public partial class cGeneralFunctions
    {
        #region Private methods
        /// <summary>
        /// Returns a closed ring of points around (lat, lng) for an ellipse with semi-axes maj and
        /// min, rotated by angle degrees. Each point is written as "lat,lng,altitude " and the
        /// first point is repeated at the end. With angle 0 the rotation gives sin1 = 0 and cos1 =
        /// 1, so the point at step angle s is (lat + maj*cos s, lng + min*sin s). That means maj
        /// stretches along latitude and min along longitude, in the same units as lat and lng.
        /// </summary>
        private static string CalculateEllipse(float lat, float lng, float maj, float min, float angle, int steps, string altitude)
		{
			string path = "";
			// The angle is negated before conversion to radians, so a positive angle turns the
			// ellipse the opposite way to the parametric angle. For example, angle 90 gives f =
			// -pi/2, sin1 = -1 and cos1 = 0, so lt = lat + min*sin s and lg = lng - maj*cos s, and
			// maj then runs along longitude.
			float f = (-angle) * Convert.ToSingle(Math.PI) / 180f;
			float sin1 = Convert.ToSingle(Math.Sin(f));
			float cos1 = Convert.ToSingle(Math.Cos(f));


			// Now, calculate literal latitude,longitude pairs
			//
			// NOTE-1: Since the exact distance of any latitude degree is known (unlike with longitude,
			// which is dependent upon latitude), I also need to figure out how many longitude degrees are
			// equivalent to the "Maj" in order to rotate properly.
			//
			// NOTE-2: It should also be adjusted for the principal Earth's axis asymmetry
			string coords = "";
			float s;
			// The step is 360 / steps in whole degrees, so steps should divide 360 to space points
			// evenly. Steps 4 gives points at 0, 90, 180 and 270. Steps 7 gives 51-degree
			// increments at 0, 51, ..., 357, leaving a 3-degree gap before the closing point.
			for (int i = 0; i < 360; i += 360 / steps)
			{
				s = (float)i * (float)Math.PI / 180f;
				float sin = Convert.ToSingle(Math.Sin(s));
				float cos = Convert.ToSingle(Math.Cos(s));

				float lt, lg;
				// Rotates the parametric point (maj*cos s, min*sin s) by f, then offsets it to the
				// centre.
				lt = lat + ((maj * cos * cos1) - (min * sin * sin1));
				lg = lng + ((maj * cos * sin1) + (min * sin * cos1));

				// Keeps the first point separately so it can be appended after the loop to close
				// the ring.
				if (i == 0)
				{
					coords = lt + "," + lg + "," + altitude + " ";
				}

				path = path + lt + "," + lg + "," + altitude + " ";

			}
			// Closes the ring, so the result ends with the first point again followed by a
			// trailing space; for steps 4 that is p0 p90 p180 p270 p0.
			path = path + coords;
			return path;
		}


        /// <summary>
        /// Picks an icon file name from the aircraft's state. A moving aircraft gets a
        /// heading-specific name: pAircraft true, speed 120, bearing 92, last fix 10 minutes ago
        /// and no LANDING in the message gives "airplane90.png". A stationary or landing aircraft
        /// reported within the hour gets "activeairplane.png" or "activehelicopter.png", and
        /// anything older gets the hangared variant. pLastPosition is compared with
        /// DateTime.UtcNow, so it must be a UTC time.
        /// </summary>
        private static string GetAircraftIcon(bool pAircraft, DateTime pLastPosition, float pSpeed, float pBearing, string pLastMessage)
        {
            string result = "";

            // Active if message sent within the last hour and speed over 40Mph
            if ((pSpeed > 40) && (pLastMessage.IndexOf("LANDING") == -1))
            {
                // Moving icons also need a fix within the last 60 minutes, so a fast aircraft with
                // an older fix falls through to the hangared branch. The LANDING test above is
                // case-sensitive and is only evaluated when the speed test passes, so pLastMessage
                // is only dereferenced for speeds over 40.
                TimeSpan dif = DateTime.UtcNow - pLastPosition;
                if (dif.TotalMinutes < 60)
                {
                    result = pAircraft ? "airplane" : "helicopter";
                    result = result + RoundBearing(pBearing);
                    result += ".png";
                    return result;
                }
            }

            // Reached for slow aircraft, for messages containing LANDING, and for fast aircraft
            // with stale fixes; only the age of the last fix chooses between active and hangared.
            if ((DateTime.UtcNow - pLastPosition).TotalMinutes < 60)
            {
                result = pAircraft ? "activeairplane" : "activehelicopter";
            }
            else
            {
                result = pAircraft ? "hangaredairplane" : "hangaredhelicopter";
            }

            result += ".png";
            return result;
        }

        /// <summary>
        /// Rounds a bearing in degrees to the nearest multiple of 10 as text. Each band is open
        /// below and closed above: 15 gives "10", 15.1 gives "20" and 92 gives "90". Bearings above
        /// 355, bearings of at most 5, negatives, values of 360 or more and NaN all reach the final
        /// return and give "0".
        /// </summary>
        private static string RoundBearing(
            float pBearing)
        {
            if ((pBearing > 355) && (pBearing <= 5)) return "0";
            if ((pBearing > 5) && (pBearing <= 15)) return "10";
            if ((pBearing > 15) && (pBearing <= 25)) return "20";
            if ((pBearing > 25) && (pBearing <= 35)) return "30";
            if ((pBearing > 35) && (pBearing <= 45)) return "40";
            if ((pBearing > 45) && (pBearing <= 55)) return "50";
            if ((pBearing > 55) && (pBearing <= 65)) return "60";
            if ((pBearing > 65) && (pBearing <= 75)) return "70";
            if ((pBearing > 75) && (pBearing <= 85)) return "80";
            if ((pBearing > 85) && (pBearing <= 95)) return "90";
            if ((pBearing > 95) && (pBearing <= 105)) return "100";
            if ((pBearing > 105) && (pBearing <= 115)) return "110";
            if ((pBearing > 115) && (pBearing <= 125)) return "120";
            if ((pBearing > 125) && (pBearing <= 135)) return "130";
            if ((pBearing > 135) && (pBearing <= 145)) return "140";
            if ((pBearing > 145) && (pBearing <= 155)) return "150";
            if ((pBearing > 155) && (pBearing <= 165)) return "160";
            if ((pBearing > 165) && (pBearing <= 175)) return "170";
            if ((pBearing > 175) && (pBearing <= 185)) return "180";
            if ((pBearing > 185) && (pBearing <= 195)) return "190";
            if ((pBearing > 195) && (pBearing <= 205)) return "200";
            if ((pBearing > 205) && (pBearing <= 215)) return "210";
            if ((pBearing > 215) && (pBearing <= 225)) return "220";
            if ((pBearing > 225) && (pBearing <= 235)) return "230";
            if ((pBearing > 235) && (pBearing <= 245)) return "240";
            if ((pBearing > 245) && (pBearing <= 255)) return "250";
            if ((pBearing > 255) && (pBearing <= 265)) return "260";
            if ((pBearing > 265) && (pBearing <= 275)) return "270";
            if ((pBearing > 275) && (pBearing <= 285)) return "280";
            if ((pBearing > 285) && (pBearing <= 295)) return "290";
            if ((pBearing > 295) && (pBearing <= 305)) return "300";
            if ((pBearing > 305) && (pBearing <= 315)) return "310";
            if ((pBearing > 315) && (pBearing <= 325)) return "320";
            if ((pBearing > 325) && (pBearing <= 335)) return "330";
            if ((pBearing > 335) && (pBearing <= 345)) return "340";
            if ((pBearing > 345) && (pBearing <= 355)) return "350";
            // Catch-all for the north band and any out-of-range input, since no earlier test
            // covers them.
            return "0";
        }

        #endregion

        #region Static Properties
        /// <summary>
        /// Cached country list, rebuilt whenever it is null or empty, so a load that returned no
        /// rows is retried on the next read. On failure the property returns null and leaves the
        /// cache as it was. Timeouts and general errors are reported through ApplicationError,
        /// while InvalidDatabaseStateException is swallowed without a report, so callers must
        /// handle a null result.
        /// </summary>
        public static cCountries Countries
        {
            get
            {
                // Cache valid for the whole application
                if ((_countries == null) || (_countries.Count == 0))
                {
                    try
                    {
                        // Without a SQL connection the collection is built from an empty
                        // connection string.
                        if (SQLConnection != null)
                            _countries = new cCountries(SQLConnection.ConnectionString);
                        else
                            _countries = new cCountries("");
                    }
                    catch (WebTimeoutException wtex)
                    {
                        ApplicationError(wtex);
                        return null;
                    }
                    catch (InvalidDatabaseStateException)
                    {
                        return null;
                    }
                    catch (Exception ex)
                    {
                        ApplicationError(ex);
                        return null;
                    }
                }

                return _countries;
            }
            // Assigning null or an empty collection makes the next read rebuild the list.
            set { _countries = value; }
        }
        /// <summary>
        /// Same caching and failure rules as Countries: rebuilt while null or empty, null returned
        /// on any load failure, and only timeouts and general errors logged.
        /// </summary>
        public static cDistributionChannels DistributionChannels
        {
            get
            {
                // Cache valid for the whole application
                if ((_distributionChannels == null) || (_distributionChannels.Count == 0))
                {
                    try
                    {
                        if (SQLConnection != null)
                            _distributionChannels = new cDistributionChannels(SQLConnection.ConnectionString);
                        else
                            _distributionChannels = new cDistributionChannels("");
                    }
                    catch (WebTimeoutException wtex)
                    {
                        ApplicationError(wtex);
                        return null;
                    }
                    catch (InvalidDatabaseStateException)
                    {
                        return null;
                    }
                    catch (Exception ex)
                    {
                        ApplicationError(ex);
                        return null;
                    }
                }

                return _distributionChannels;
            }
            set { _distributionChannels = value; }
        }
        /// <summary>
        /// Downloads the logo from Config.LogoURL on first read and then reuses it. After a failed
        /// download _logoFailed stays true, and every later read tries the download again while
        /// returning the built-in Missing image meanwhile. Once a download succeeds the flag clears
        /// and the image is reused. With an empty LogoURL nothing is downloaded and the current
        /// value, possibly null, is returned.
        /// </summary>
        public static Image CorporateLogo
        {
            get
            {
                // Cache valid for the whole application
                if ((_corporateLogo == null) || (_logoFailed))
                {
                    // if we have a logo URL then try and download it
                    if (Config.LogoURL != "")
                    {
                        try
                        {
                            // LoadPicture may throw from proxy setup, from the request or from the
                            // image decode, and each such exception lands in the catch below.
                            _corporateLogo = LoadPicture(Config.LogoURL);
                            _logoFailed = false;
                        }
                        catch (Exception ex)
                        {
                            WriteError("Unable to download corporate logo from " + Config.LogoURL + "\r\n" +
                                       "Error reported: " + ex.ToString());
                            // The placeholder image keeps callers from receiving null after a
                            // failed download.
                            _corporateLogo = Properties.Resources.Missing;
                            _logoFailed = true;
                        }
                    }
                }
                return _corporateLogo;
            }
            set { _corporateLogo = value; }
        }

        /// <summary>
        /// Fetches an image over HTTP and decodes it into a Bitmap. The proxy is rebuilt from
        /// configuration on each call with the ping skipped. Any exception from CreateProxy, the
        /// request or the Bitmap constructor propagates to the caller, and a null response stream
        /// gives a null result.
        /// </summary>
        private static Bitmap LoadPicture(string url)
        {
            HttpWebRequest wreq;
            HttpWebResponse wresp;
            Stream mystream;
            Bitmap bmp = null;

            mystream = null;
            wresp = null;
            try
            {

                // Passing true skips the ping in CreateProxy, so an unreachable proxy only shows
                // up when the request itself fails.
                CreateProxy(true);
                wreq = (HttpWebRequest)WebRequest.Create(url);
                wreq.AllowWriteStreamBuffering = true;
                // The request's proxy is only overridden when ProxyObject is set; otherwise the
                // request keeps WebRequest's default proxy.
                if (ProxyObject != null) wreq.Proxy = ProxyObject;
                wresp = (HttpWebResponse)wreq.GetResponse();
                if ((mystream = wresp.GetResponseStream()) != null)
                    bmp = new Bitmap(mystream);
            }
            finally
            {
                // Stream and response are closed in this order whether or not decoding succeeded.
                if (mystream != null) mystream.Close();
                if (wresp != null) wresp.Close();
            }
            return (bmp);
        }

        /// <summary>
        /// Flag stored in the SystemStatus table. Reading returns DB_InSync from the first row,
        /// false when the table has no rows, and false after logging any error. The getter throws
        /// when Config.DirectDataMode is set, while the setter does nothing in that mode.
        /// </summary>
        public static bool DBInSync
        {
            get
            {
                if (!Config.DirectDataMode)
                {
                    try
                    {
                        DataSet ds = IndigoTrackDataAccess.DB.ExecuteDataSet("Results", "select DB_InSync from SystemStatus");
                        DataTable dtbl = ds.Tables["Results"];
                        if (dtbl.Rows.Count != 0)
                        {
                            DataRow row1 = dtbl.Rows[0];
                            // Convert.ToBoolean throws on a DBNull value, and the catch below
                            // turns that into false.
                            return Convert.ToBoolean(row1["DB_InSync"]);
                        }
                        return false;
                    }
                    catch (Exception e)
                    {
                        WriteError(e.ToString());
                        return false;
                    }
                }

                // Reached only in DirectDataMode, so callers must check the mode before reading.
                throw new Exception("Call to cGeneralFunctions.DBInSync in DirectData mode.");
            }
            set
            {
                if (!Config.DirectDataMode)
                {
                    try
                    {
                        // Inserts a row when the table is empty; otherwise the update, having no
                        // WHERE clause, sets DB_InSync on every row.
                        IndigoTrackDataAccess.DB.ExecuteNonQuery(
                            "if not exists (select 1 from SystemStatus) insert SystemStatus (DB_InSync) values (@InSync) else update SystemStatus set DB_InSync = @InSync ",
                            new SqlParameter("@InSync", value));
                    }
                    catch (Exception e)
                    {
                        // Write failures are reported but not rethrown, so the setter gives
                        // callers no sign of whether the value was stored.
                        ApplicationError(e);
                    }
                }
            }
        }
        /// <summary>
        /// Cached price list, built once while the cache is null; unlike Countries, an empty result
        /// is kept rather than reloaded. Every load failure is rethrown as a plain Exception whose
        /// message names the kind of failure, keeping the cause as InnerException. For general
        /// errors the message also includes the connection string in use.
        /// </summary>
        public static cAircraftLicensePrices LicensePrices
        {
            get
            {
                // Cache valid for the whole application
                if (_prices == null)
                {
                    try
                    {
                        string connectionString = "";
                        if (SQLConnection != null)
                            connectionString = SQLConnection.ConnectionString;
                        _prices = new cAircraftLicensePrices(connectionString);
                    }
                    catch (WebTimeoutException wtex)
                    {
                        throw new Exception("Failure in cGeneralFunctions.LicensePrices - WebTimeoutException",
                            wtex);
                    }
                    catch (InvalidDatabaseStateException idbsex)
                    {
                        throw new Exception("Failure in cGeneralFunctions.LicensePrices - InvalidDatabaseStateException",
                            idbsex);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Failure in cGeneralFunctions.LicensePrices" +
                            " for SQL connection " + (SQLConnection != null ? SQLConnection.ConnectionString : ""), ex);
                    }
                }
                return _prices;
            }
            set { _prices = value; }
        }

        /// <summary>
        /// Cached known locations. A failed load returns a new cKnownLocations built from an empty
        /// string without caching it, so the next read tries the load again. Only
        /// InvalidDatabaseStateException goes unreported.
        /// </summary>
        public static cKnownLocations Locations
        {
            get
            {
                // Cache valid for the whole application
                if (_locations == null)
                {
                    try
                    {
                        // The first constructor argument is true exactly when a SQL connection is
                        // available.
                        if (SQLConnection != null)
                            _locations = new cKnownLocations(true, SQLConnection.ConnectionString);
                        else
                            _locations = new cKnownLocations(false, "");
                    }
                    catch (WebTimeoutException wtex)
                    {
                        ApplicationError(wtex);
                        return new cKnownLocations("");
                    }
                    catch (InvalidDatabaseStateException)
                    {
                        return new cKnownLocations("");
                    }
                    catch (Exception ex)
                    {
                        ApplicationError(ex);
                        return new cKnownLocations("");
                    }
                }
                return _locations;
            }
            set { _locations = value; }
        }
        /// <summary>
        /// Cached geofences for the current subscription's ClientId. With no Subscription the
        /// property returns null and caches nothing, so it is evaluated again once a subscription
        /// exists. A failed load returns an uncached cGeofences from the parameterless constructor,
        /// so reads keep retrying. The cached set does not follow later changes of Subscription;
        /// assign null to reload it for another client.
        /// </summary>
        public static cGeofences Geofences
        {
            get
            {
                // Cache valid for the whole application
                if (_geofences == null)
                {
                    try
                    {
                        if (Subscription == null)
                            _geofences = null;
                        else
                        {
                            if (SQLConnection == null)
                                _geofences = new cGeofences(Subscription.ClientId, "");
                            else
                                _geofences = new cGeofences(Subscription.ClientId, SQLConnection.ConnectionString);
                        }
                    }
                    catch (WebTimeoutException wtex)
                    {
                        ApplicationError(wtex);
                        return new cGeofences();
                    }
                    catch (InvalidDatabaseStateException)
                    {
                        return new cGeofences();
                    }
                    catch (Exception ex)
                    {
                        ApplicationError(ex);
                        return new cGeofences();
                    }
                }
                return _geofences;
            }
            set { _geofences = value; }
        }
        /// <summary>
        /// Created on first read with no connection details and no error handling; any constructor
        /// exception reaches the caller and the field stays null.
        /// </summary>
        public static cAircraftTypes AircraftTypes
        {
            get
            {
                if (_aircraftTypes == null)
                {
                    _aircraftTypes = new cAircraftTypes();
                }
                return _aircraftTypes;
            }
            set { _aircraftTypes = value; }
        }
        /// <summary>
        /// Same lazy pattern as AircraftTypes, with no error handling.
        /// </summary>
        public static cAircraftDowntimes Downtimes
        {
            get
            {
                if (_downtimes == null)
                {
                    _downtimes = new cAircraftDowntimes();
                }
                return _downtimes;
            }
            set { _downtimes = value; }
        }
        /// <summary>
        /// Lazily built client list. The second argument says whether a SQL connection exists and
        /// the third carries its connection string or an empty one. No errors are caught here.
        /// </summary>
        public static cClients Clients
        {
            get
            {
                if (_clients == null)
                {
                    _clients = new cClients(false, (SQLConnection != null), SQLConnection == null ? "" : SQLConnection.ConnectionString);
                }
                return _clients;
            }
            set { _clients = value; }
        }

        /// <summary>
        /// Built exactly like Clients except that the first constructor argument is true; the two
        /// lists are cached in separate fields and reset independently.
        /// </summary>
        public static cClients AllClients
        {
            get
            {
                if (_allClients == null)
                {
                    _allClients = new cClients(true, (SQLConnection != null), SQLConnection == null ? "" : SQLConnection.ConnectionString);
                }
                return _allClients;
            }
            set { _allClients = value; }
        }

        #endregion

        /// <summary>
        /// Create a proxy object based on information stored in the registry
        /// </summary>
        /// <returns>TRUE  - If proxy is able to connect
        ///          FALSE - Unable to contact Proxy server</returns>
        private static bool CreateProxy(bool pIgnorePing)
        {
            // Builds _prox from the Config proxy settings. It returns false, after clearing _prox,
            // only when no proxy server is configured. Every other problem, including an
            // unparsable port or a failed ping, is rethrown as one Exception describing the
            // settings read so far, so an unreachable proxy shows up as an exception rather than
            // false. These locals start with defaults so the catch block can report whatever had
            // been read before the failure.
            string psProxyServer = "";
            string psProxyUser = "";
            string psProxyPassword = "";
            bool flgProxyBypass = false;
            bool flgProxyBypassOnLocal = true;
            string psProxyDomain = "";
            int prPort = 0;

            try
            {
                // #1
                // If we don't have a proxy server then exit straight away
                if (Config.ProxyServer == "")
                {
                    // Clearing _prox stops a proxy built from earlier settings from remaining in
                    // use.
                    _prox = null;

                    return false;
                }

                psProxyServer = Config.ProxyServer;
                // The port defaults to 80 when ProxyPort is empty. A non-numeric value such as
                // "80a" throws and is reported with port 0, because TryParse sets its out value to
                // 0 on failure.
                prPort = 80;
                if (Config.ProxyPort != "")
                    if (!int.TryParse(Config.ProxyPort, out prPort))
                        throw new Exception("Invalid port");
                psProxyUser = Config.ProxyUser;
                psProxyPassword = Config.ProxyPassword;
                // Bypass handling is switched on only when a bypass entry exists; otherwise
                // ProxyBypassOnLocal is ignored and the log shows it as blank.
                if (Config.ProxyBypass != "")
                {
                    flgProxyBypass = true;
                    flgProxyBypassOnLocal = Config.ProxyBypassOnLocal;
                }
                psProxyDomain = Config.ProxyDomain;

                UriBuilder uri = new UriBuilder();
                uri.Host = psProxyServer.Trim();
                uri.Port = prPort;

                // #2
                // Try pinging it
                if (!pIgnorePing)
                {
                    // Optional reachability check: an ICMP echo with a 32-byte payload,
                    // fragmentation disallowed and a 120 ms timeout. Any reply status other than
                    // Success throws.
                    Ping pingSender = new Ping();

                    // Create a buffer of 32 bytes of data to be transmitted.
                    PingOptions options = new PingOptions();
                    options.DontFragment = true;
                    string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                    byte[] buffer = Encoding.ASCII.GetBytes(data);
                    int timeout = 120;
                    PingReply reply = pingSender.Send(Config.ProxyServer, timeout, buffer, options);
                    if (reply.Status != IPStatus.Success)
                    {
                        throw new Exception("This Proxy server is not visible on the network. Please check with your network administrator and correct them.");
                    }
                }

                // #3
                // Create the proxy
                if (flgProxyBypass)
                {
                    // The bypass list holds the single configured entry, and WebProxy treats
                    // bypass entries as regular expressions matched against request addresses.
                    if (Config.ProxyBypass != "")
                        _prox = new WebProxy(uri.Uri, flgProxyBypassOnLocal, new string[1] { Config.ProxyBypass });
                    else
                        _prox = new WebProxy(uri.Uri, flgProxyBypassOnLocal);
                }
                else
                {
                    _prox = new WebProxy(uri.Uri);
                }

                // A blank user name sends the process's default credentials to the proxy;
                // otherwise the user, password and domain are used as given.
                if (psProxyUser.Trim() != "")
                {
                    _prox.Credentials = new NetworkCredential(psProxyUser, psProxyPassword, psProxyDomain);
                }
                else
                {
                    _prox.Credentials = CredentialCache.DefaultCredentials;
                }
                // The debug trace masks the password and shows the bypass-on-local flag only when
                // bypass is active.
                WriteDebug("Proxy object created with the following: ProxyServer [" + psProxyServer + "]\r\n" +
                                "ProxyPort [" + prPort + "]\r\n" +
                                "ProxyBypass [" + Config.ProxyBypass + "]\r\n" +
                                "ProxyBypassOnLocal [" + (flgProxyBypass ? flgProxyBypassOnLocal.ToString() : "") + "]\r\n" +
                                "ProxyUser [" + psProxyUser + "]\r\n" +
                                "ProxyPassword [" + (string.IsNullOrEmpty(psProxyPassword) ? "" : "********") + "]" +
                                "ProxyDomain [" + psProxyDomain + "]");
                return true;
            }
            catch (Exception e)
            {
                // The caught exception is kept as InnerException and its message is appended, so
                // the caller sees both the settings and the cause.
                throw new Exception("Proxy Setup Error - retrieved the following info: ProxyServer [" + psProxyServer + "]\r\n" +
                                "ProxyPort [" + prPort + "]\r\n" +
                                "ProxyBypass [" + Config.ProxyBypass + "]\r\n" +
                                "ProxyBypassOnLocal [" + (flgProxyBypass ? flgProxyBypassOnLocal.ToString() : "") + "]\r\n" +
                                "ProxyUser [" + psProxyUser + "]\r\n" +
                                "ProxyPassword [" + (string.IsNullOrEmpty(psProxyPassword) ? "" : "********") + "]" +
                                "\r\nProxyDomain [" + psProxyDomain + "]" +
                                "\r\nReported Error: " + e.Message, e);
            }
        }

        #region Known Account Generic Methods

        /// <summary>
        /// Notifies the web server of a new session activity.
        /// </summary>
        public static bool setLoggedOn(int pSubscriptionId, Guid pToken, string pPhrase, bool pDataService)
        {
            // Returns the result of WS.maintLoggedOnEncrypted unchanged, passing all four
            // arguments through; no error handling is done here.
            return WS.maintLoggedOnEncrypted(pSubscriptionId, pToken, pPhrase, pDataService);
        }

        #endregion

        #region Interface element methods
        /// <summary>
        /// Marshalling pattern shared by the setters below. A null control is ignored. When called
        /// off the control's UI thread, Invoke runs this same method synchronously on that thread,
        /// where InvokeRequired is false and the property is set directly.
        /// </summary>
        public static void SetText(DevExpress.XtraEditors.TextEdit txt, string text)
        {
            if (txt == null)
                return;
            if (txt.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                txt.Invoke(d, new object[] { txt, text });
            }
            else
            {
                txt.Text = text;
            }
        }

        /// <summary>
        /// Same pattern, using the form's own thread to set its cursor.
        /// </summary>
        public static void SetFormCursor(Form frm, Cursor cur)
        {
            if (frm == null)
                return;
            if (frm.InvokeRequired)
            {
                SetFormCursorCallback d = new SetFormCursorCallback(SetFormCursor);
                frm.Invoke(d, new object[] { frm, cur });
            }
            else
            {
                frm.Cursor = cur;
            }
        }

        /// <summary>
        /// The thread check is made on the button, but the call goes through the form; a null form
        /// makes the method return without touching the button.
        /// </summary>
        public static void SetButtonEnabled(Form frm, DevExpress.XtraEditors.SimpleButton btn, bool enabled)
        {
            if (frm == null)
                return;
            if (btn.InvokeRequired)
            {
                SetButtonEnabledCallback d = new SetButtonEnabledCallback(SetButtonEnabled);
                frm.Invoke(d, new object[] { frm, btn, enabled });
            }
            else
            {
                btn.Enabled = enabled;
            }
        }

        public static void SetLabelText(Label lbl, string text)
        {
            if (lbl == null)
                return;
            if (lbl.InvokeRequired)
            {
                SetLabelTextCallback d = new SetLabelTextCallback(SetLabelText);
                lbl.Invoke(d, new object[] { lbl, text });
            }
            else
            {
                lbl.Text = text;
            }
        }

        public static void SetVisible(DevExpress.XtraEditors.PictureEdit pic, bool visible)
        {
            if (pic == null)
                return;
            if (pic.InvokeRequired)
            {
                SetVisibleCallback d = new SetVisibleCallback(SetVisible);
                pic.Invoke(d, new object[] { pic, visible });
            }
            else
            {
                pic.Visible = visible;
            }
        }

        public static void SetImage(DevExpress.XtraEditors.PictureEdit pic, Bitmap img)
        {
            if (pic == null)
                return;
            if (pic.InvokeRequired)
            {
                SetImageCallback d = new SetImageCallback(SetImage);
                pic.Invoke(d, new object[] { pic, img });
            }
            else
            {
                pic.Image = img;
            }
        }

        /// <summary>
        /// Sets only the maximum, and SetProgress clamps later positions to it.
        /// </summary>
        public static void SetProgressMax(DevExpress.XtraEditors.ProgressBarControl prog, int m)
        {
            if (prog == null)
                return;
            if (prog.InvokeRequired)
            {
                SetProgressMaxCallback d = new SetProgressMaxCallback(SetProgressMax);
                prog.Invoke(d, new object[] { prog, m });
            }
            else
            {
                prog.Properties.Maximum = m;
            }
        }

        public static void SetProgress(DevExpress.XtraEditors.ProgressBarControl prog, int i)
        {
            if (prog == null)
                return;
            if (prog.InvokeRequired)
            {
                SetProgressCallback d = new SetProgressCallback(SetProgress);
                prog.Invoke(d, new object[] { prog, i });
            }
            else
            {
                // Positions above the maximum are clamped: with Maximum 100, i = 150 shows 100
                // while 40 shows 40. No lower bound is applied here.
                prog.Position = i >= prog.Properties.Maximum ? prog.Properties.Maximum : i;
            }
        }

        /// <summary>
        /// Uses the form's thread for the bar caption; a null form skips the update.
        /// </summary>
        public static void SetCaption(Form frm, DevExpress.XtraBars.BarStaticItem cap, string text)
        {
            if (frm == null)
                return;
            if (frm.InvokeRequired)
            {
                SetCaptionCallback d = new SetCaptionCallback(SetCaption);
                frm.Invoke(d, new object[] { frm, cap, text });
            }
            else
            {
                cap.Caption = text;
            }
        }

        /// <summary>
        /// Display text for each digital input, the exact inverse of MapStringToDigital for every
        /// listed value, so the strings in both switches must change together. Any other value,
        /// including NotConnected, shows as "&lt;Not Connected&gt;".
        /// </summary>
        private static string MapDigitalToString(eDigitalInput pType)
        {
            switch (pType)
            {
                case eDigitalInput.BayDoorOpen:
                    return "Bay Door Open/Closed";
                case eDigitalInput.DoorOpen:
                    return "Door Open/Closed";
                case eDigitalInput.EngineOn:
                    return "Engine On/Off";
                case eDigitalInput.LandingGearUp:
                    return "Landing Gear Up/Down";
                case eDigitalInput.SprayOpen:
                    return "Sprayer On/Off";
                case eDigitalInput.WeightOnWheels:
                    return "Weight On/Off Wheels";
                case eDigitalInput.FlapsExtended:
                    return "Flaps Extended/Retracted";
                case eDigitalInput.BambiBucketEmpty:
                    return "Bambi Bucket Empty/Full";
                case eDigitalInput.EngineOn_1:
                    return "Engine 1 On/Off";
                case eDigitalInput.EngineOn_2:
                    return "Engine 2 On/Off";
                case eDigitalInput.EngineOn_3:
                    return "Engine 3 On/Off";
                case eDigitalInput.EngineOn_4:
                    return "Engine 4 On/Off";
                case eDigitalInput.APUOn:
                    return "APU On/Off";
                case eDigitalInput.SilentAlarm:
                    return "Silent Alarm On/Off";
                case eDigitalInput.MainGearboxPressure:
                    return "Main Gearbox Oil Pressure";
                case eDigitalInput.LHHydraulicPressure:
                    return "L/H Hydraulic Pressure";
                case eDigitalInput.RHHydraulicPressure:
                    return "R/H Hydraulic Pressure";
                default:
                    return "<Not Connected>";
            }
        }

        /// <summary>
        /// Reverse lookup of combo text. Matching is exact and case-sensitive, and any unknown
        /// text, including "&lt;Not Connected&gt;", maps to NotConnected.
        /// </summary>
        private static eDigitalInput MapStringToDigital(string pType)
        {
            switch (pType)
            {
                case "Bay Door Open/Closed":
                    return eDigitalInput.BayDoorOpen;
                case "Door Open/Closed":
                    return eDigitalInput.DoorOpen;
                case "Engine On/Off":
                    return eDigitalInput.EngineOn;
                case "Landing Gear Up/Down":
                    return eDigitalInput.LandingGearUp;
                case "Sprayer On/Off":
                    return eDigitalInput.SprayOpen;
                case "Weight On/Off Wheels":
                    return eDigitalInput.WeightOnWheels;
                case "Flaps Extended/Retracted":
                    return eDigitalInput.FlapsExtended;
                case "Bambi Bucket Empty/Full":
                    return eDigitalInput.BambiBucketEmpty;
                case "Engine 1 On/Off":
                    return eDigitalInput.EngineOn_1;
                case "Engine 2 On/Off":
                    return eDigitalInput.EngineOn_2;
                case "Engine 3 On/Off":
                    return eDigitalInput.EngineOn_3;
                case "Engine 4 On/Off":
                    return eDigitalInput.EngineOn_4;
                case "APU On/Off":
                    return eDigitalInput.APUOn;
                case "Silent Alarm On/Off":
                    return eDigitalInput.SilentAlarm;
                case "Main Gearbox Oil Pressure":
                    return eDigitalInput.MainGearboxPressure;
                case "L/H Hydraulic Pressure":
                    return eDigitalInput.LHHydraulicPressure;
                case "R/H Hydraulic Pressure":
                    return eDigitalInput.RHHydraulicPressure;
                default:
                    return eDigitalInput.NotConnected;
            }
        }

        /// <summary>
        /// Fills a combo with one display string per eDigitalInput index. The exact type test sends
        /// only a DevExpress ComboBoxEdit to the first branch, and anything else is cast to an
        /// ASP.NET DropDownList.
        /// </summary>
        public static void PopulateDigitals(object cmb)
        {
            if (cmb.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit))
            {
                DevExpress.XtraEditors.ComboBoxEdit dxCmb = cmb as DevExpress.XtraEditors.ComboBoxEdit;
                dxCmb.Properties.Items.Clear();
                // Indices run from 0 to the number of enum values minus one and are cast to
                // eDigitalInput directly, so any index with no case in MapDigitalToString appears
                // as "<Not Connected>".
                for (int i = 0; i <= Enum.GetValues(typeof(eDigitalInput)).GetUpperBound(0); i++)
                {
                    dxCmb.Properties.Items.Add(MapDigitalToString((eDigitalInput)i));
                }
            }
            else
            {
                // ASP.NET DropDownList
                DropDownList mvcCmb = cmb as DropDownList;
                mvcCmb.Items.Clear();
                for (int i = 0; i <= Enum.GetValues(typeof(eDigitalInput)).GetUpperBound(0); i++)
                {
                    mvcCmb.Items.Add(MapDigitalToString((eDigitalInput)i));
                }
            }
        }

        /// <summary>
        /// Analog inputs offer only two fixed choices, and any existing items are cleared first.
        /// </summary>
        public static void PopulateAnalogs(DevExpress.XtraEditors.ComboBoxEdit cmb)
        {
            cmb.Properties.Items.Clear();
            cmb.Properties.Items.Add("<Not connected>");
            cmb.Properties.Items.Add("Standard Analog");
        }

        /// <summary>
        /// Turns the selected action text into a one-character code: "." for none or disabled, "L"
        /// for logging only and "N" for any notifying choice. No selection or unrecognised text
        /// also gives ".", so the result is one of these three codes.
        /// </summary>
        public static string GetAction(object cmb)
        {
            if (cmb.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit))
            {
                DevExpress.XtraEditors.ComboBoxEdit dxCmb = cmb as DevExpress.XtraEditors.ComboBoxEdit;

                if (dxCmb.SelectedItem == null)
                    return ".";

                // The DevExpress item is compared through ToString, so items must be strings or
                // objects whose ToString yields these exact labels.
                switch (dxCmb.SelectedItem.ToString())
                {
                    case "None":
                        return ".";
                    case "Disabled":
                        return ".";
                    case "Recorded Only":
                        return "L";
                    case "Log Only":
                        return "L";
                    case "Log and Notify":
                        return "N";
                    case "Notify":
                        return "N";
                    case "Full Reporting":
                        return "N";
                    default:
                        return ".";
                }
            }
            else
            {
                // ASP.NET DropDownList
                DropDownList mvcCmb = cmb as DropDownList;

                if (mvcCmb.SelectedItem == null)
                    return ".";

                // A DropDownList's selected ListItem returns its Text from ToString, and that text
                // is matched against the same labels.
                switch (mvcCmb.SelectedItem.ToString())
                {
                    case "None":
                        return ".";
                    case "Disabled":
                        return ".";
                    case "Recorded Only":
                        return "L";
                    case "Log Only":
                        return "L";
                    case "Log and Notify":
                        return "N";
                    case "Notify":
                        return "N";
                    case "Full Reporting":
                        return "N";
                    default:
                        return ".";
                }
            }
        }

        /// <summary>
        /// Selects the entry for a stored action code, using the item count to tell layouts apart.
        /// A three-item list is taken to hold none, log and notify at indices 0 to 2; any other
        /// list is treated as log and notify only, where "." clears the selection. For example, "L"
        /// selects index 1 in a three-item list and index 0 otherwise, and unknown codes clear the
        /// selection.
        /// </summary>
        public static void SetAction(object cmb, string pAction)
        {
            if (cmb.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit))
            {
                DevExpress.XtraEditors.ComboBoxEdit dxCmb = cmb as DevExpress.XtraEditors.ComboBoxEdit;

                switch (pAction)
                {
                    case ".":
                        dxCmb.SelectedIndex = (dxCmb.Properties.Items.Count == 3 ? 0 : -1);
                        break;
                    case "L":
                        dxCmb.SelectedIndex = (dxCmb.Properties.Items.Count == 3 ? 1 : 0);
                        break;
                    case "N":
                        dxCmb.SelectedIndex = (dxCmb.Properties.Items.Count == 3 ? 2 : 1);
                        break;
                    default:
                        dxCmb.SelectedIndex = -1;
                        break;
                }
            }
            else
            {
                // ASP.NET DropDownList
                DropDownList mvcCmb = cmb as DropDownList;

                switch (pAction)
                {
                    case ".":
                        mvcCmb.SelectedIndex = (mvcCmb.Items.Count == 3 ? 0 : -1);
                        break;
                    case "L":
                        mvcCmb.SelectedIndex = (mvcCmb.Items.Count == 3 ? 1 : 0);
                        break;
                    case "N":
                        mvcCmb.SelectedIndex = (mvcCmb.Items.Count == 3 ? 2 : 1);
                        break;
                    default:
                        mvcCmb.SelectedIndex = -1;
                        break;
                }
            }
        }
        #endregion
    }
}
