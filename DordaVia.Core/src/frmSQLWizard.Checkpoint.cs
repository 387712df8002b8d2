/*
 * Declares the SQL wizard form's checkpoints as a nested enum.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO.Compression;
using DevExpress.XtraEditors;
using System.Web;

using ICSharpCode.SharpZipLib.Zip;

namespace DordaVia {
    #region SQL Wizard
    public partial class frmSQLWizard : System.Windows.Forms.Form {
        #region Declaration
		/// <summary>
		/// NoSQL shares InstallSQL's value, so the two compare equal.
		/// </summary>
		private enum eCheckpoint { Welcome, FreshInstall, InstallSQL, CheckSA, CreateDB, CheckDB, ReattachDB, RebuildDB, UpdateDB, Done, NoSQL = InstallSQL }
        #endregion
    }
    #endregion
}
