/*
 * Builds SQL Server connection strings from Config settings and hands out cached SqlDataAccess
 * instances for the regular, DBO and map connections. The static test methods probe server
 * reachability, database state and map state. They report the outcome as a status string starting
 * with SUCCESS, NO SERVER, LOGIN or ERROR instead of throwing. Creation and optimisation go
 * through Access2SQL with a parameter object that carries progress reporting in and the result
 * text back out, while structure updates go through cSQLUpdates. Reset drops the cached instances
 * so the next property read rebuilds them from the current Config values.
 */
using System;
using System.Data;
using DordaVia;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;

namespace DordaVia
{
	/// <summary>
	/// Summary description for IndigoTrackDataAccess.
	/// </summary>
	public class IndigoTrackDataAccess
	{
		#region Private Variables
		/// <summary>
		/// Cached connections, each created on the first read of its property and cleared together
		/// by Reset.
		/// </summary>
		static SqlDataAccess _db = null;
		static SqlDataAccess _dbDBO;
		static SqlDataAccess _map;
		#endregion

		#region Public Variables
		public static string BaseMapPath = cGeneralFunctions.DynamicStoragePath;
		#endregion

		#region Constructors
		public IndigoTrackDataAccess()
		{
		}
		#endregion

		#region Statics
		/// <summary>
		/// Uses Windows authentication (SSPI) when trusted is set, and then user and pwd are not
		/// used; otherwise it embeds them as a SQL login. For example, SRV, DB, u and p give Data
		/// Source=SRV;Initial Catalog=DB;User ID=u;Password=p;.
		/// </summary>
		public static string _connStr(string server, string database, bool trusted, string user, string pwd, int timeout)
		{
			// return the proper connection string
			if (trusted)
				return string.Format("Data Source={0};Initial Catalog={1};Integrated Security=SSPI", server, database);
			else
			{
				return string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};", server, database, user, pwd);
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Built on the first read from the regular Config credentials and reused afterwards; call
		/// Reset after changing Config so the new values are picked up.
		/// </summary>
		public static SqlDataAccess DB 
		{
			get 
			{ 
				if (_db == null)
					_db = new SqlDataAccess(_connStr(Config.SqlServer, Config.SqlDatabase, Config.SqlTrusted, Config.SqlUser, Config.SqlPassword, 60)); 
				return _db; 
			}
		}


		
		public static SqlDataAccess DBDBO 
		{
			get 
			{ 
				if (_dbDBO == null)
					_dbDBO = new SqlDataAccess(_connStr(Config.SqlServer, Config.SqlDatabase, Config.SqlDBOTrusted, Config.SqlDBOUser, Config.SqlDBOPassword, 60)); 
				return _dbDBO; 
			}
		}

		/// <summary>
		/// Only clears the three fields and closes nothing; each property rebuilds its instance on
		/// its next read.
		/// </summary>
		public static void Reset()
		{
			_map = null;
			_db = null;
			_dbDBO = null;
		}

		/// <summary>
		/// Uses the same settings as DB but keeps a separate instance.
		/// </summary>
		public static SqlDataAccess MAPDB 
		{
			get 
			{ 
				if (_map == null)
					_map = new SqlDataAccess(_connStr(Config.SqlServer, Config.SqlDatabase, Config.SqlTrusted, Config.SqlUser, Config.SqlPassword, 60)); 
				return _map; 
			}
		}

		/// <summary>
		/// Pings the host unless it is local, then opens a connection to master with the DBO
		/// credentials when pDBO is set and the regular ones otherwise. Any failure, including a
		/// wrapped ping error, becomes an ERROR string unless the sa fallback below succeeds.
		/// </summary>
		public static string TestServer(bool pDBO)
		{
			try
			{
				string _ipAddress = Config.SqlServer;
				// Drops a named-instance suffix before the ping, so SRV\SQLEXPRESS becomes SRV.
				if (_ipAddress.IndexOf('\\') > 0)
				{
					_ipAddress = _ipAddress.Substring(0,_ipAddress.IndexOf('\\'));
				}

				// The local machine name and "(LOCAL)" in any case (the default is "(local)") skip the
				// ping; the machine name comparison is case-sensitive.
				if (_ipAddress != System.Environment.MachineName && _ipAddress.ToUpper() != "(LOCAL)")
				{
					Ping _pingSender = new Ping ();

					PingOptions _options = new PingOptions();

					// Use the default Ttl value which is 128,
					// but change the fragmentation behavior.
					_options.DontFragment = true;

					// Create a buffer of 32 bytes of data to be transmitted.
					string _pingdata = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
					byte[] _buffer = Encoding.ASCII.GetBytes (_pingdata);

					// Wait 120ms for a reply.
					int _timeout = 120;
					try
					{
 						// Send the ping.
						PingReply _reply = _pingSender.Send (_ipAddress, _timeout, _buffer, _options);

						if (_reply.Status != IPStatus.Success)
						{
							return "NO SERVER";
						}
					}
					catch (Exception _ex)
					{
						throw new Exception("Failed to ping server " + _ipAddress, _ex);
					}
				}

				SqlDataAccess _test = new SqlDataAccess(_connStr(Config.SqlServer, "master", pDBO?Config.SqlDBOTrusted:Config.SqlTrusted, pDBO?Config.SqlDBOUser:Config.SqlUser, pDBO?Config.SqlDBOPassword:Config.SqlPassword, 60)); 
				using (SqlConnection _conn = _test.GetConnection())
				{
					_conn.Close();
				}

				return "SUCCESS";
			}
			catch (Exception _ex)
			{
				if (Config.DebugMode)
					cGeneralFunctions.WriteDebugError("TestServer failed...\r\n" + _ex.ToString());
				// An sa login is tried only when the DBO password equals this literal. If it
				// opens, the DBO settings in Config are overwritten. If it fails, the original
				// error is returned.
				if (pDBO && Config.SqlDBOPassword == "<DEFAULT_PASSWORD>")
				{
					try
					{
						SqlDataAccess _test = new SqlDataAccess(_connStr(Config.SqlServer, "master", false, "sa", "<SA_PASSWORD>", 60)); 
						using (SqlConnection _conn = _test.GetConnection())
						{
							_conn.Close();
							Config.SqlDBOTrusted = false;
							Config.SqlDBOUser = "sa";
							Config.SqlDBOPassword = "<SA_PASSWORD>";
						}
				
						return "SUCCESS";
					}
					catch
					{}
				}
				return "ERROR " + _ex.ToString();
			}
		}

		/// <summary>
		/// Opens a DBO connection first so that a bad DBO login fails early, then returns the value
		/// of pCheckDB as text. Errors are logged and returned as LOGIN or ERROR, each followed by
		/// the exception text.
		/// </summary>
		public static string TestDatabase()
		{
			try
			{
                SqlDataAccess _testDBO = new SqlDataAccess(_connStr(Config.SqlServer, Config.SqlDatabase, Config.SqlDBOTrusted, Config.SqlDBOUser, Config.SqlDBOPassword, 60));
                using (SqlConnection _connDBO = _testDBO.GetConnection())
                {
                }

				SqlDataAccess _test = new SqlDataAccess(_connStr(Config.SqlServer, Config.SqlDatabase, Config.SqlTrusted, Config.SqlUser, Config.SqlPassword, 60)); 
				using (SqlConnection _conn = _test.GetConnection())
				{
					string _result = _test.ExecuteScalar("exec pCheckDB").ToString();
					_conn.Close();
					return _result;
				}
			}
			catch (Exception _ex)
			{
				cGeneralFunctions.WriteError(_ex.ToString());

				if (_ex is InvalidLoginException)
				{
					return "LOGIN " + _ex.ToString();
				}
				return "ERROR " + _ex.ToString();
			}
		}


		/// <summary>
		/// Works like TestDatabase but writes no log, and a login failure returns a bare LOGIN.
		/// </summary>
		public static string TestMaps()
		{
			try
			{
				SqlDataAccess _test = new SqlDataAccess(_connStr(Config.SqlServer, Config.SqlDatabase, Config.SqlTrusted, Config.SqlUser, Config.SqlPassword, 60)); 
				using (SqlConnection _conn = _test.GetConnection())
				{
					string _result = _test.ExecuteScalar("exec pCheckMaps").ToString();
					_conn.Close();
					return _result;
				}
			}
			catch (Exception _ex)
			{
				if (_ex is InvalidLoginException)
				{
					return "LOGIN";
				}
				return "ERROR " + _ex.ToString();
			}
		}

		/// <summary>
		/// SATrusted, SAUser and SAPassword form the administrative login, and Trusted, User and
		/// Password the regular one; Result receives the text set by Create or the exception text.
		/// </summary>
		public class CreateParams
		{
			public Access2SQL.iReportProgress Progress = null;
			public bool SATrusted = false;
			public string SAUser;
			public string SAPassword;
			public bool Trusted = false;
			public string User;
			public string Password;
			public bool Conversion = false;
			public string Result;
			public string MapPath = null;
			public bool MapOnly = false;
		}

		public class OptimizeParams
		{
			public Access2SQL.iReportProgress Progress = null;
			public string Result;
		}

		/// <summary>
		/// The catch for each stage logs the error, shows it in the label and returns ERROR. The
		/// outer catch only sees failures outside those stages, such as the first label update. OK
		/// means ProcessWebservice returned without throwing.
		/// </summary>
		public static  string UpdateDatabase(ref Label pMessage, ref ProgressBarControl pProgress)
		{
			try
			{
				cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Updating SQL database structure..."));
				cGeneralFunctions.SetProgress(pProgress, 0);
				cSQLUpdates _updates = null;
				try
				{
					cGeneralFunctions.WriteDebug("Opening Initial SQL Updates Webservice.");
					_updates = new cSQLUpdates();
				}
				catch (Exception _ex)
				{
					cGeneralFunctions.WriteError("Failure Opening Initial Webservice - error = " + _ex.ToString());
					cGeneralFunctions.SetLabelText(pMessage, "An error occurred in processing SQL Updates - " + _ex.ToString());
					return "ERROR " + _ex.ToString(); 
				}
				try
				{
					cGeneralFunctions.WriteDebug("Processing Initial SQL Updates Webservice.");
					_updates.ProcessWebservice(ref pMessage, ref pProgress, false);
					return "OK";
				}
				catch (Exception _ex)
				{
					cGeneralFunctions.WriteError("Failure Processing Initial SQL Updates Webservice - error = " + _ex.ToString());
					cGeneralFunctions.SetLabelText(pMessage, "An error occurred in processing SQL Updates - " + _ex.ToString());
					return "ERROR " + _ex.ToString(); 
				}
			}
			catch (Exception _ex)
			{
				if (_ex is InvalidLoginException)
				{
					return "LOGIN " + _ex.ToString();
				}
				return "ERROR " + _ex.ToString();
			}
		}

		/// <summary>
		/// Reports only through prms.Result, so callers read the outcome from the same CreateParams
		/// instance. If the cast fails, prms stays null and nothing is reported.
		/// </summary>
		public static  void CreateDatabase(object oprms)
		{
			CreateParams prms = null;
			try
			{
				prms = (CreateParams)oprms;
				Access2SQL _a2s = new Access2SQL(prms.Progress
				,	Config.SqlServer, Config.SqlDatabase, prms.SATrusted, prms.SAUser, prms.SAPassword
				,	prms.Trusted, prms.User, prms.Password);

				_a2s.Create(prms.Conversion,true, true, true, prms.MapPath, prms.MapOnly, ref prms.Result);
				// Reached only when Create does not throw; the cached connections keep the old
				// database name until Reset.
				Config.SqlDatabase = "IndigoTrack_Local";
			}
			catch (Exception _ex)
			{
				if (prms != null)
				{
					prms.Result = _ex.ToString();
				}
			}
		}

		/// <summary>
		/// Passes the DBO credentials from Config as the administrative pair and the regular ones
		/// as the user pair.
		/// </summary>
		public static  void OptimizeDatabase(object oprms)
		{
			OptimizeParams prms = null;
			try
			{
				prms = (OptimizeParams)oprms;
				Access2SQL _a2s = new Access2SQL(prms.Progress
					,	Config.SqlServer, Config.SqlDatabase, Config.SqlDBOTrusted, Config.SqlDBOUser, Config.SqlDBOPassword
					,	Config.SqlTrusted, Config.SqlUser, Config.SqlPassword);

				_a2s.Optimize(ref prms.Result);
			}
			catch (Exception _ex)
			{
				if (prms != null)
				{
					prms.Result = _ex.ToString();
				}
			}
		}
		#endregion
	}
}
