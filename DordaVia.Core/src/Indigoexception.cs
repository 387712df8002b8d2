/*
 * Defines exceptions that carry a caption, a hint, an ignore flag and a DataAccess.eError code
 * alongside the usual message and inner exception. Each concrete class fixes those values in its
 * one-argument constructor, and its parameterless constructor passes null as the inner exception.
 * Handlers can therefore branch on Error or Ignore rather than on the exception type. Only
 * UnknownException and WebTimeoutException pass their caption and message through
 * cGeneralFunctions.ResourceString; DataAccessException uses literal text and the rest leave them
 * empty.
 */
using System;
using System.Data.SqlClient;
using System.Web;                               //added 020308
using DordaVia.Properties;
using DataAccess = DordaVia.DataAccess<System.Data.SqlClient.SqlConnection, System.Data.SqlClient.SqlCommand, System.Data.SqlClient.SqlDataAdapter, System.Data.SqlClient.SqlDataReader, System.Data.SqlClient.SqlParameter, System.Data.SqlClient.SqlTransaction>;

namespace DordaVia
{
    #region Special Exceptions

    [Serializable]
    abstract public class IndigoException : ApplicationException
    {
        /// <summary>
        /// Set only through the constructor: true for EventLogFullException and
        /// DbFileLockException, false for every other subclass here.
        /// </summary>
        public bool Ignore;
        /// <summary>
        /// The code handlers can switch on; PasswordException and InvalidLoginException both set
        /// eError.InvalidLogin, so this value alone cannot tell them apart.
        /// </summary>
        public DataAccess.eError Error;
        public string Caption;
        public string Hint;

        /// <summary>
        /// Chains to the full constructor with a null inner exception.
        /// </summary>
        protected IndigoException(string caption, string msg, string hint, bool ignore, DataAccess.eError error) : this(caption, msg, hint, ignore, error, null)
        {
        }

        /// <summary>
        /// msg and ex go to ApplicationException, so they surface as Message and InnerException;
        /// the other four values live only in the public fields.
        /// </summary>
        protected IndigoException(string caption, string msg, string hint, bool ignore, DataAccess.eError error, Exception ex) : base(msg, ex)
        {
            this.Ignore = ignore;
            this.Caption = caption;
            this.Hint = hint;
            this.Error = error;
        }
    }

    public class UnknownException : IndigoException
    {
        public UnknownException() : this(null) { }

        /// <summary>
        /// Caption and message are looked up through ResourceString, while the hint is an empty
        /// literal.
        /// </summary>
        public UnknownException(Exception ex) : base(cGeneralFunctions.ResourceString("Unknown Error"), cGeneralFunctions.ResourceString("An error has been detected during IndigoTrack's operation - if following the steps suggested by clicking the [Help] button do not resolve this problem, please restart IndigoTrack. If the problem still persists, please report the error to IndigoTrack Support using the [Report Error] button, or contact us for assistance."), "", false, DataAccess.eError.Unknown, ex) { }
    }

    public class DataAccessException : IndigoException
    {
        public DataAccessException() : this(null) { }

        /// <summary>
        /// Caption and message are the same literal and are not passed through ResourceString.
        /// </summary>
        public DataAccessException(Exception ex) : base("Data Access Exception", "Data Access Exception", "", false, DataAccess.eError.DataAccess, ex) { }
    }

    public class WebTimeoutException : IndigoException
    {

        public WebTimeoutException() : this(null) { }

        /// <summary>
        /// Caption and message are looked up through ResourceString, but the hint is passed as
        /// literal text.
        /// </summary>
        public WebTimeoutException(Exception ex) : base(cGeneralFunctions.ResourceString("DataServer Connection Error"), cGeneralFunctions.ResourceString("There was an error connecting with the IndigoTrack Dataserver. Any changes you may have been making, may not have been saved. The data connection will now be re-established - please retry."), "Try again Later", false, DataAccess.eError.WebTimeout, ex) { }
    }

    public class EventLogFullException : IndigoException
    {

        public EventLogFullException() : this(null) { }

        /// <summary>
        /// Ignore is true here and every text is empty, so a handler that honours Ignore has
        /// nothing to display.
        /// </summary>
        public EventLogFullException(Exception ex) : base("", "", "", true, DataAccess.eError.EventLogFull, ex) { }
    }

    public class DbFileLockException : IndigoException
    {

        public DbFileLockException() : this(null) { }

        /// <summary>
        /// Ignore is true, like EventLogFullException, with eError.CouldNotLockFile as the code.
        /// </summary>
        public DbFileLockException(Exception ex) : base("", "", "", true, DataAccess.eError.CouldNotLockFile, ex) { }
    }

    public class ProxySettingException : IndigoException    //download
    {

        public ProxySettingException() : this(null) { }

        public ProxySettingException(Exception ex) : base("", "", "", false, DataAccess.eError.ProxySetting, ex) { }
    }

    public class DatabaseOpenException : IndigoException    //download
    {
        public DatabaseOpenException() : this(null) { }

        public DatabaseOpenException(Exception ex) : base("", "", "", false, DataAccess.eError.DatabaseOpen, ex) { }
    }

    public class PasswordException : IndigoException
    {
        public PasswordException() : this(null) { }

        public PasswordException(Exception ex) : base("", "", "", false, DataAccess.eError.InvalidLogin, ex) { }
    }

    public class InvalidDatabaseStateException : IndigoException    //synch
    {
        public InvalidDatabaseStateException() : this(null) { }

        public InvalidDatabaseStateException(Exception ex) : base("", "", "", false, DataAccess.eError.InvalidDatabaseState, ex) { }
    }
    #endregion

    #region Some database exceptions
    //these represent some kinds of DatabaseExceptions that we catch and transform
    //to a more explanatory exception

    abstract public class ConstraintViolationException : IndigoException
    {
        /// <summary>
        /// Shared base for the foreign-key and primary-key cases, so one catch clause can take
        /// both; it only forwards its arguments to IndigoException.
        /// </summary>
        protected ConstraintViolationException(string caption, string msg, string hint, bool ignore, DataAccess.eError error) : this(caption, msg, hint, ignore, error, null) { }

        protected ConstraintViolationException(string caption, string msg, string hint, bool ignore, DataAccess.eError error, Exception ex) : base(caption, msg, hint, ignore, error, ex) { }
    }

    public class ForeignKeyViolationException : ConstraintViolationException
    {
        public ForeignKeyViolationException() : this(null) { }

        public ForeignKeyViolationException(Exception ex) : base("", "", "", false, DataAccess.eError.ForeignKeyViolation, ex) { }
    }

    public class PrimaryKeyViolationException : ConstraintViolationException
    {
        public PrimaryKeyViolationException() : this(null) { }

        public PrimaryKeyViolationException(Exception ex) : base("", "", "", false, DataAccess.eError.PrimaryKeyViolation, ex) { }
    }

    /// <summary>
    /// Derives directly from IndigoException, not from ConstraintViolationException, so a catch for
    /// ConstraintViolationException does not take it.
    /// </summary>
    public class DuplicateIndexException : IndigoException
    {
        public DuplicateIndexException() : this(null) { }

        public DuplicateIndexException(Exception ex) : base("", "", "", false, DataAccess.eError.DuplicateIndex, ex) { }
    }

    public class InvalidLoginException : IndigoException
    {
        public InvalidLoginException() : this(null) { }

        /// <summary>
        /// Carries the same eError.InvalidLogin code and empty texts as PasswordException; the two
        /// differ only in type.
        /// </summary>
        public InvalidLoginException(Exception ex) : base("", "", "", false, DataAccess.eError.InvalidLogin, ex) { }
    }

    public class ConcurrencyException : IndigoException
    {
        public ConcurrencyException() : this(null) { }

        /// <summary>
        /// Empty caption, message and hint with Ignore false; the meaning rests on
        /// eError.Concurrency.
        /// </summary>
        public ConcurrencyException(Exception ex) : base("", "", "", false, DataAccess.eError.Concurrency, ex) { }
    }
    #endregion
} //END_IndigoTrack
