/*
 * Sets up a SQL Server database and an optional SQL login for it, and later tunes that database.
 * The constructor only stores the server, the database name and two credential sets. The sa set
 * opens every connection, while the user set only supplies the name and password of the login to
 * be created. Create works first in master and then in the target database to map the login to a
 * user. Optimize can run any time after the database exists. Progress goes as percentages to an
 * optional callback.
 */
using System;
using System.Data.SqlClient;

namespace DordaVia
{
    // Creates and optimizes the local SQL Server database. The schema itself is brought up to
    // date afterwards by IndigoTrackDataAccess.UpdateDatabase (cSQLUpdates).
    public class Access2SQL
    {
        /// <summary>
        /// Within one call the percentages only rise (10, 50 and 100 in Create; 10, 60 and 100 in
        /// Optimize), and each call starts again at 10.
        /// </summary>
        public interface iReportProgress
        {
            void ReportProgress(int pPercent, string pMessage);
        }

        private iReportProgress _progress;
        private string _server, _database;
        private bool _saTrusted, _trusted;
        /// <summary>
        /// _saUser and _saPassword are used only to open connections; _user and _password are only
        /// sent as the name and password of the created login.
        /// </summary>
        private string _saUser, _saPassword, _user, _password;

        public Access2SQL(iReportProgress pProgress, string pServer, string pDatabase, bool pSATrusted, string pSAUser, string pSAPassword, bool pTrusted, string pUser, string pPassword)
        {
            _progress = pProgress;
            _server = pServer;
            _database = pDatabase;
            _saTrusted = pSATrusted;
            _saUser = pSAUser;
            _saPassword = pSAPassword;
            _trusted = pTrusted;
            _user = pUser;
            _password = pPassword;
        }

        private void Report(int pPercent, string pMessage)
        {
            if (_progress != null)
                _progress.ReportProgress(pPercent, pMessage);
        }

        // Creates the database (and, for SQL logins, the user's login with db_owner rights) when
        // missing. pResult stays as it was on success.
        public void Create(bool pConversion, bool pCreateDatabase, bool pCreateLogin, bool pGrantAccess, string pMapPath, bool pMapOnly, ref string pResult)
        {
            // Creating a database or a login must run in master, so this connection uses the sa
            // credentials rather than the user's.
            SqlDataAccess master = new SqlDataAccess(IndigoTrackDataAccess._connStr(_server, "master", _saTrusted, _saUser, _saPassword, 60));
            Report(10, "Creating database " + _database);
            // CREATE DATABASE takes no parameter for the name, so @db is bracketed by QUOTENAME
            // and run as dynamic SQL. The DB_ID check makes a second run do nothing.
            if (pCreateDatabase)
                master.ExecuteNonQuery("IF DB_ID(@db) IS NULL BEGIN DECLARE @sql nvarchar(400) = N'CREATE DATABASE ' + QUOTENAME(@db); EXEC(@sql) END", new SqlParameter("@db", _database));
            // With _trusted set or an empty user name, the login and user steps are skipped and
            // progress jumps straight to 100.
            if (!_trusted && !string.IsNullOrEmpty(_user))
            {
                Report(50, "Creating login " + _user);
                if (pCreateLogin)
                    master.ExecuteNonQuery("IF SUSER_ID(@user) IS NULL BEGIN DECLARE @sql nvarchar(400) = N'CREATE LOGIN ' + QUOTENAME(@user) + N' WITH PASSWORD = ' + QUOTENAME(@pwd, ''''); EXEC(@sql) END",
                        new SqlParameter("@user", _user), new SqlParameter("@pwd", _password ?? ""));
                if (pGrantAccess)
                {
                    // CREATE USER and role membership belong to the target database, so a second
                    // connection opens there, and that database must already exist.
                    SqlDataAccess db = new SqlDataAccess(IndigoTrackDataAccess._connStr(_server, _database, _saTrusted, _saUser, _saPassword, 60));
                    db.ExecuteNonQuery("IF USER_ID(@user) IS NULL BEGIN DECLARE @sql nvarchar(400) = N'CREATE USER ' + QUOTENAME(@user) + N' FOR LOGIN ' + QUOTENAME(@user); EXEC(@sql) END; EXEC sp_addrolemember N'db_owner', @user",
                        new SqlParameter("@user", _user));
                }
            }
            Report(100, "Database " + _database + " ready");
        }

        // Refreshes the statistics and shrinks the database. pResult stays as it was on success.
        public void Optimize(ref string pResult)
        {
            SqlDataAccess db = new SqlDataAccess(IndigoTrackDataAccess._connStr(_server, _database, _saTrusted, _saUser, _saPassword, 60));
            Report(10, "Updating statistics");
            db.ExecuteNonQuery(600, "EXEC sp_updatestats");
            Report(60, "Shrinking database");
            // Statistics are refreshed before the shrink. The 0 selects the current database,
            // which is the one named in the connection.
            db.ExecuteNonQuery(600, "DBCC SHRINKDATABASE (0)");
            Report(100, "Optimization complete");
        }
    }
}
