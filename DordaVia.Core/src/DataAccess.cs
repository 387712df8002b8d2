/*
 * Wraps ADO.NET calls behind a generic base class that is parameterized over a provider's
 * connection, command, adapter, reader, parameter and transaction types; SqlDataAccess binds it to
 * SqlClient. Each Execute method builds its command through a GetCommand or GetCommandSp helper,
 * on one of three connections: a fresh one from GetConnection that the method closes itself, a
 * caller's open connection for readers, or a transaction from BeginTransaction whose connection
 * the caller keeps. Failures are rethrown through DataAccessException, which adds the SQL text and
 * parameters to the message and lets the virtual IdentifyException pick the exception type.
 * SqlDataAccess overrides that choice using SQL Server error numbers, and it adds helpers that
 * build SQL expression text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace DordaVia
{
    /// <summary>
    /// Overloads without a connection or transaction argument open a connection per call and close
    /// it in finally. Overloads taking g_txn run on txn.Connection and leave it open. Sp variants
    /// differ only in setting CommandType.StoredProcedure, so their sql argument is the procedure
    /// name rather than a statement.
    /// </summary>
    public abstract class DataAccess<g_cn, g_cmd, g_adp, g_rdr, g_prm, g_txn>
        where g_cn : System.Data.Common.DbConnection, new()
        where g_cmd : System.Data.Common.DbCommand
        where g_adp : System.Data.Common.DbDataAdapter, new()
        where g_rdr : System.Data.Common.DbDataReader
        where g_prm : System.Data.Common.DbParameter
        where g_txn : System.Data.Common.DbTransaction
    {
        /// <summary>
        /// Set only by the constructor and used unchanged for every connection opened by
        /// GetConnection and BeginTransaction.
        /// </summary>
        private string m_CfgConStr;
        /// <summary>
        /// CommandTimeout in seconds for every overload without a tmout argument; nothing shown
        /// changes it, so those tmout overloads are the only way to use another value.
        /// </summary>
        private int m_CfgTimeout = 60;

        public enum eError { Unknown, CouldNotLockFile, ForeignKeyViolation, PrimaryKeyViolation, InvalidDatabaseState, DuplicateIndex, InvalidLogin, DataAccess, WebTimeout, EventLogFull, ProxySetting, DatabaseOpen, Concurrency };

        public DataAccess(string cfgconstr) { m_CfgConStr = cfgconstr; }

        public string ConnectionString { get { return m_CfgConStr; } }

        /// <summary>
        /// Builds the message from the original error, the SQL text and each parameter, keeps the
        /// original as InnerException, then passes the wrapper to IdentifyException so the thrown
        /// type reflects the classification.
        /// </summary>
        private Exception DataAccessException(Exception ex, string sql, params g_prm[] parms)
        {
            System.Text.StringBuilder debug = new System.Text.StringBuilder();
            debug.Append(string.Format("DataAccess exception:{0}\r\n{1}\r\nParameters:", ex.Message, sql));
            foreach (g_prm p in parms)
            {
                // One line per parameter, e.g. @id with value 5 of DbType Int32 gives ` @id="5"
                // (Int32)`; with no parameters the message ends at "Parameters:".
                debug.Append(string.Format(" {0}=\"{1}\" ({2})\r\n", p.ParameterName, p.Value, p.DbType.ToString()));
            }
            // The original exception stays reachable through InnerException, which is what lets an
            // override walk down to a provider exception.
            return IdentifyException(new Exception(debug.ToString(), ex));
        }

        /// <summary>
        /// Base classification treats every error as a generic DataAccessException; providers
        /// override this to map their own error codes to more specific types.
        /// </summary>
        protected virtual IndigoException IdentifyException(Exception ex)
        {
            return new DataAccessException(ex);
        }

        public g_cn GetConnection()
        {
            // Counts attempts; a retry is allowed only while tries <= 5, so there are at most six
            // attempts and five one-second sleeps before giving up.
            int tries = 0;
            while (true)
            {
                tries++;
                try
                {
                    // Each attempt creates and opens a new connection object, so a successful
                    // return always hands back an open connection that the caller must close.
                    g_cn c = new g_cn();
                    c.ConnectionString = m_CfgConStr;
                    c.Open();
                    return c;
                }
                catch (Exception ex)
                {
                    // Matches on ex.ToString(), which includes inner exceptions, so these
                    // server-unreachable texts are found even when wrapped.
                    if (ex.ToString().IndexOf("SQL Server does not exist") >= 0 || ex.ToString().IndexOf("Cannot open database") >= 0)
                    {
                        if (tries <= 5)
                        {
                            System.Threading.Thread.Sleep(1000);
                            continue;
                        }
                    }
                    // Errors that the provider's classification marks Ignore are also retried with
                    // the same one-second pause and attempt limit.
                    if (IdentifyException(ex).Ignore && tries <= 5)
                    {
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }

                    // Reached on a non-retryable error or on the sixth failure; the SQL text is
                    // empty because no command exists yet.
                    throw DataAccessException(ex, "");
                }
            }
        }

        /// <summary>
        /// Opens its own connection without GetConnection's retries and starts a transaction on it;
        /// the txn overloads take the connection from txn.Connection and never close it, so
        /// committing or rolling back and closing that connection is left to the caller.
        /// </summary>
        public g_txn BeginTransaction()
        {
            try
            {
                g_cn c = new g_cn();
                c.ConnectionString = m_CfgConStr;
                c.Open();
                return (g_txn)c.BeginTransaction();
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, "");
            }
        }

        /// <summary>
        /// Creates the command on the given connection and attaches the caller's parameter objects
        /// directly, so output parameter values land on those same objects.
        /// </summary>
        private g_cmd GetCommand(int tmout, g_cn cn, string sql, params g_prm[] parms)
        {
            g_cmd c = (g_cmd)cn.CreateCommand();
            c.CommandText = sql;
            c.CommandTimeout = tmout;
            c.Parameters.Clear();
            c.Parameters.AddRange(parms);
            return c;
        }

        /// <summary>
        /// Same command as GetCommand, switched to stored-procedure mode so sql is read as a
        /// procedure name.
        /// </summary>
        private g_cmd GetCommandSp(int tmout, g_cn cn, string sql, params g_prm[] parms)
        {
            g_cmd c = this.GetCommand(tmout, cn, sql, parms);
            c.CommandType = CommandType.StoredProcedure;
            return c;
        }

        /// <summary>
        /// Enlists the command in txn by setting Transaction; SqlClient rejects commands on a
        /// connection with an open transaction unless they are enlisted this way.
        /// </summary>
        private g_cmd GetCommand(int tmout, g_txn txn, string sql, params g_prm[] parms)
        {
            g_cmd c = (g_cmd)txn.Connection.CreateCommand();
            c.Transaction = txn;
            c.CommandText = sql;
            c.CommandTimeout = tmout;
            c.Parameters.AddRange(parms);
            return c;
        }

        private g_cmd GetCommandSp(int tmout, g_txn txn, string sql, params g_prm[] parms)
        {
            g_cmd c = this.GetCommand(tmout, txn, sql, parms);
            c.CommandType = CommandType.StoredProcedure;
            return c;
        }

        /// <summary>
        /// Fills a new DataSet from a fresh connection; multiple result sets become tables named
        /// Table, Table1 and so on by the adapter's default naming.
        /// </summary>
        public DataSet ExecuteDataSet(string sql, params g_prm[] parms)
        {
            g_cn c = null;
            try
            {
                c = this.GetConnection();
                g_adp a = new g_adp();
                a.SelectCommand = this.GetCommand(m_CfgTimeout, c, sql, parms);
                DataSet ds = new DataSet();
                a.Fill(ds);
                // Detaches the caller's parameters after Fill; a SqlParameter can belong to only
                // one collection at a time, so this lets the same objects be passed to a later
                // call.
                a.SelectCommand.Parameters.Clear();
                return (ds);
            }
            catch (Exception ex)
            {
                // If GetConnection itself failed, its exception is wrapped again here, so the
                // final message carries the SQL and parameters with the connection failure inside.
                throw DataAccessException(ex, sql, parms);
            }
            finally
            {
                // c is still null when GetConnection threw; otherwise the connection is closed on
                // success and on failure alike.
                if (c != null)
                {
                    c.Close(); c.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs inside txn so it sees that transaction's uncommitted changes; the connection stays
        /// open for the caller.
        /// </summary>
        public DataSet ExecuteDataSet(g_txn txn, string sql, params g_prm[] parms)
        {
            try
            {
                g_adp a = new g_adp();
                a.SelectCommand = this.GetCommand(m_CfgTimeout, txn, sql, parms);
                DataSet ds = new DataSet();
                a.Fill(ds);
                a.SelectCommand.Parameters.Clear();
                return ds;
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        /// <summary>
        /// Stored-procedure counterpart of ExecuteDataSet with its own connection.
        /// </summary>
        public DataSet ExecuteSpDataSet(string sql, params g_prm[] parms)
        {
            g_cn c = null;
            try
            {
                c = this.GetConnection();
                g_adp a = new g_adp();
                a.SelectCommand = this.GetCommandSp(m_CfgTimeout, c, sql, parms);
                DataSet ds = new DataSet();
                a.Fill(ds);
                a.SelectCommand.Parameters.Clear();
                return (ds);
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
            finally
            {
                if (c != null)
                {
                    c.Close(); c.Dispose();
                }
            }
        }

        public DataSet ExecuteSpDataSet(g_txn txn, string sql, params g_prm[] parms)
        {
            try
            {
                g_adp a = new g_adp();
                a.SelectCommand = this.GetCommandSp(m_CfgTimeout, txn, sql, parms);
                DataSet ds = new DataSet();
                a.Fill(ds);
                a.SelectCommand.Parameters.Clear();
                return ds;
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        /// <summary>
        /// Same as ExecuteDataSet except that the first result table is named tablename, e.g.
        /// "Orders", instead of Table.
        /// </summary>
        public DataSet ExecuteDataSet(string tablename, string sql, params g_prm[] parms)
        {
            g_cn c = null;
            try
            {
                c = this.GetConnection();
                g_adp a = new g_adp();
                a.SelectCommand = this.GetCommand(m_CfgTimeout, c, sql, parms);
                DataSet ds = new DataSet();
                // Further result sets from the same command are named tablename1, tablename2 and
                // so on by the adapter.
                a.Fill(ds, tablename);
                a.SelectCommand.Parameters.Clear();
                return ds;
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
            finally
            {
                if (c != null)
                {
                    c.Close(); c.Dispose();
                }
            }
        }

        public DataSet ExecuteDataSet(g_txn txn, string tablename, string sql, params g_prm[] parms)
        {
            try
            {
                g_adp a = new g_adp();
                a.SelectCommand = this.GetCommand(m_CfgTimeout, txn, sql, parms);
                DataSet ds = new DataSet();
                a.Fill(ds, tablename);
                a.SelectCommand.Parameters.Clear();
                return ds;
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        public DataSet ExecuteSpDataSet(string tablename, string sql, params g_prm[] parms)
        {
            g_cn c = null;
            try
            {
                c = this.GetConnection();
                g_adp a = new g_adp();
                a.SelectCommand = this.GetCommandSp(m_CfgTimeout, c, sql, parms);
                DataSet ds = new DataSet();
                a.Fill(ds, tablename);
                a.SelectCommand.Parameters.Clear();
                return (ds);
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
            finally
            {
                if (c != null)
                {
                    c.Close(); c.Dispose();
                }
            }
        }

        public DataSet ExecuteSpDataSet(g_txn txn, string tablename, string sql, params g_prm[] parms)
        {
            try
            {
                g_adp a = new g_adp();
                a.SelectCommand = this.GetCommandSp(m_CfgTimeout, txn, sql, parms);
                DataSet ds = new DataSet();
                a.Fill(ds, tablename);
                a.SelectCommand.Parameters.Clear();
                return ds;
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        /// <summary>
        /// Returns the provider's affected-row count from ExecuteNonQuery; statements that affect
        /// no rows give 0.
        /// </summary>
        public int ExecuteNonQuery(string sql, params g_prm[] parms)
        {
            g_cn c = null;
            try
            {
                c = this.GetConnection();
                g_cmd cmd = this.GetCommand(m_CfgTimeout, c, sql, parms);
                int result = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return (result);
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
            finally
            {
                if (c != null)
                {
                    c.Close(); c.Dispose();
                }
            }
        }

        public int ExecuteNonQuery(g_txn txn, string sql, params g_prm[] parms)
        {
            try
            {
                g_cmd cmd = this.GetCommand(m_CfgTimeout, txn, sql, parms);
                int result = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return (result);
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        /// <summary>
        /// Discards the affected-row count; results come back only through output parameters, which
        /// remain set on the caller's parameter objects after Clear.
        /// </summary>
        public void ExecuteSpNonQuery(string sql, params g_prm[] parms)
        {
            g_cn c = null;
            try
            {
                c = this.GetConnection();
                g_cmd cmd = this.GetCommandSp(m_CfgTimeout, c, sql, parms);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
            finally
            {
                if (c != null)
                {
                    c.Close(); c.Dispose();
                }
            }
        }

        public void ExecuteSpNonQuery(g_txn txn, string sql, params g_prm[] parms)
        {
            try
            {
                g_cmd cmd = this.GetCommandSp(m_CfgTimeout, txn, sql, parms);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        /// <summary>
        /// Identical to ExecuteNonQuery(sql, parms) except that tmout replaces the 60-second
        /// default, e.g. 600 for a long batch.
        /// </summary>
        public int ExecuteNonQuery(int tmout, string sql, params g_prm[] parms)
        {
            g_cn c = null;
            try
            {
                c = this.GetConnection();
                g_cmd cmd = this.GetCommand(tmout, c, sql, parms);
                int result = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return (result);
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
            finally
            {
                if (c != null)
                {
                    c.Close(); c.Dispose();
                }
            }
        }

        /// <summary>
        /// Transactional form with an explicit timeout; txn.Connection stays open afterwards.
        /// </summary>
        public int ExecuteNonQuery(int tmout, g_txn txn, string sql, params g_prm[] parms)
        {
            try
            {
                g_cmd cmd = this.GetCommand(tmout, txn, sql, parms);
                int result = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return result;
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        /// <summary>
        /// Stored-procedure call with an explicit timeout on a connection opened and closed here.
        /// </summary>
        public void ExecuteSpNonQuery(int tmout, string sql, params g_prm[] parms)
        {
            g_cn c = null;
            try
            {
                c = this.GetConnection();
                g_cmd cmd = this.GetCommandSp(tmout, c, sql, parms);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
            finally
            {
                if (c != null)
                {
                    c.Close(); c.Dispose();
                }
            }
        }

        public void ExecuteSpNonQuery(int tmout, g_txn txn, string sql, params g_prm[] parms)
        {
            try
            {
                g_cmd cmd = this.GetCommandSp(tmout, txn, sql, parms);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        /// <summary>
        /// Uses the caller's open connection and does not close it, because the returned reader
        /// needs it open until the caller has finished reading.
        /// </summary>
        public g_rdr ExecuteReader(g_cn cn, string sql, params g_prm[] parms)
        {
            try
            {
                g_cmd cmd = this.GetCommand(m_CfgTimeout, cn, sql, parms);
                g_rdr result = (g_rdr)cmd.ExecuteReader();
                cmd.Parameters.Clear();
                return (result);
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        /// <summary>
        /// Passes behaviour to ExecuteReader; with CommandBehavior.CloseConnection, closing the
        /// reader also closes cn.
        /// </summary>
        public g_rdr ExecuteReader(g_cn cn, string sql, CommandBehavior behaviour, params g_prm[] parms)
        {
            try
            {
                g_cmd cmd = this.GetCommand(m_CfgTimeout, cn, sql, parms);
                g_rdr result = (g_rdr)cmd.ExecuteReader(behaviour);
                cmd.Parameters.Clear();
                return (result);
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        /// <summary>
        /// The reader runs inside txn; it must be closed before further commands are run on
        /// txn.Connection.
        /// </summary>
        public g_rdr ExecuteReader(g_txn txn, string sql, params g_prm[] parms)
        {
            try
            {
                g_cmd cmd = this.GetCommand(m_CfgTimeout, txn, sql, parms);
                g_rdr result = (g_rdr)cmd.ExecuteReader();
                cmd.Parameters.Clear();
                return (result);
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        /// <summary>
        /// Stored-procedure reader on the caller's connection, which stays open.
        /// </summary>
        public g_rdr ExecuteSpReader(g_cn cn, string sql, params g_prm[] parms)
        {
            try
            {
                g_cmd cmd = this.GetCommandSp(m_CfgTimeout, cn, sql, parms);
                g_rdr result = (g_rdr)cmd.ExecuteReader();
                cmd.Parameters.Clear();
                return (result);
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        public g_rdr ExecuteSpReader(g_txn txn, string sql, params g_prm[] parms)
        {
            try
            {
                g_cmd cmd = this.GetCommandSp(m_CfgTimeout, txn, sql, parms);
                g_rdr result = (g_rdr)cmd.ExecuteReader();
                cmd.Parameters.Clear();
                return (result);
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        /// <summary>
        /// Returns the first column of the first row; an empty result gives null and a database
        /// NULL gives DBNull.Value.
        /// </summary>
        public object ExecuteScalar(string sql, params g_prm[] parms)
        {
            g_cn c = null;
            try
            {
                c = this.GetConnection();
                g_cmd cmd = this.GetCommand(m_CfgTimeout, c, sql, parms);
                object result = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                return (result);
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
            finally
            {
                if (c != null)
                {
                    c.Close(); c.Dispose();
                }
            }
        }

        /// <summary>
        /// Scalar query inside txn on the transaction's connection.
        /// </summary>
        public object ExecuteScalar(g_txn txn, string sql, params g_prm[] parms)
        {
            try
            {
                g_cmd cmd = this.GetCommand(m_CfgTimeout, txn, sql, parms);
                return (cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }

        /// <summary>
        /// Stored-procedure scalar on a connection opened and closed here.
        /// </summary>
        public object ExecuteSpScalar(string sql, params g_prm[] parms)
        {
            g_cn c = null;
            try
            {
                c = this.GetConnection();
                g_cmd cmd = this.GetCommandSp(m_CfgTimeout, c, sql, parms);
                return (cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
            finally
            {
                if (c != null)
                {
                    c.Close(); c.Dispose();
                }
            }
        }

        public object ExecuteSpScalar(g_txn txn, string sql, params g_prm[] parms)
        {
            try
            {
                g_cmd cmd = this.GetCommandSp(m_CfgTimeout, txn, sql, parms);
                return (cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw DataAccessException(ex, sql, parms);
            }
        }
    }

    /// <summary>
    /// Binds the generic base to SqlClient types and adds SQL Server-specific SQL text helpers and
    /// error classification.
    /// </summary>
    public class SqlDataAccess : DataAccess<System.Data.SqlClient.SqlConnection, System.Data.SqlClient.SqlCommand, System.Data.SqlClient.SqlDataAdapter, System.Data.SqlClient.SqlDataReader, System.Data.SqlClient.SqlParameter, System.Data.SqlClient.SqlTransaction>
    {
        public SqlDataAccess(string strcon) : base(strcon) { }

        public enum eDateDiff { Seconds, Minutes, Hours, Days, Weeks, Months, Years };

        /// <summary>
        /// Inserts both arguments as raw SQL text, e.g. IsNull("Name", "''") gives "ISNULL(Name,
        /// '')"; string literals must carry their own quotes.
        /// </summary>
        public string IsNull(string expr, string defaultExpr) { return string.Format("ISNULL({0}, {1})", expr, defaultExpr); }

        /// <summary>
        /// The enum's position indexes the datepart array, e.g. eDateDiff.Hours is 2 and gives
        /// "DateDiff(hh, a, b)"; the enum and array must stay in the same order.
        /// </summary>
        public string DateDiff(eDateDiff diff, string expr1, string expr2) { return string.Format("DateDiff({0}, {1}, {2})", new string[] { "s", "n", "hh", "d", "ww", "m", "yyyy" }[(int)diff], expr1, expr2); }

        /// <summary>
        /// SQL text for the server's current time, evaluated by the database rather than the
        /// client.
        /// </summary>
        public string Date() { return "getDate()"; }

        /// <summary>
        /// Emulation of what changes made in 2.8.3 should have achieved
        /// </summary>
        public SqlParameter NewDateParam(string name, object val)
        {
            // val must not be null, because val.GetType() would throw NullReferenceException;
            // non-DateTime values pass through unchanged.
            if (val.GetType() == typeof(DateTime))
            {
                // DateTime.MinValue lies outside the SQL Server datetime range, so it is replaced
                // by the fixed early date built below, which the server accepts.
                if ((DateTime)val == DateTime.MinValue)
                {
                    return new SqlParameter(name, new DateTime(1900, 1, 1));
                }
                else
                {
                    return new SqlParameter(name, val);
                }
            }
            else
            {
                return new SqlParameter(name, val);
            }
        }

        /// <summary>
        /// Walks from ex down the InnerException chain to the first SqlException; because
        /// DataAccessException wraps the original, this finds the provider error under the added
        /// message.
        /// </summary>
        protected override IndigoException IdentifyException(Exception ex)
        {
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                if (e is SqlException)
                {
                    // Checks every error in the SqlException in order, and the first number listed
                    // here decides; e.g. an error list holding 2627 returns
                    // PrimaryKeyViolationException.
                    foreach (SqlError s in (e as SqlException).Errors)
                    {
                        switch (s.Number)
                        {
                            case 547:
                                {
                                    // Each specific exception wraps the outer ex, not e, so the
                                    // message with SQL and parameters is kept.
                                    return new ForeignKeyViolationException(ex);
                                }
                            case 2627:
                                {
                                    return new PrimaryKeyViolationException(ex);
                                }
                            case 1913:
                                {
                                    return new DuplicateIndexException(ex);
                                }
                            case 18456:
                                {
                                    return new InvalidLoginException(ex);
                                }
                        }
                    }
                    // A SqlException whose numbers match none of these falls back to the generic
                    // type without looking at deeper inner exceptions.
                    return base.IdentifyException(ex);
                }
            }
            // No SqlException anywhere in the chain, e.g. a timeout from another layer, gives the
            // generic classification.
            return base.IdentifyException(ex);
        }
    }
}
