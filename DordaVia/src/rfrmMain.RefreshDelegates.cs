/*
 * Declares private delegate types for rfrmMain's refresh routines; seven take no arguments and
 * return nothing.
 */
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
namespace DordaVia
{
	public partial class rfrmMain : RibbonForm
	{
		#region Eventhandlers
		private delegate void RefreshScheduleDelegate();
		private delegate void RefreshGridDelegate();
		private delegate void RefreshFlightFollowingDelegate();
		private delegate void RefreshSituationMapDelegate();
		private delegate void RefreshDashboardDelegate();
		private delegate void RefreshPostFlightDelegate();
		private delegate void RefreshNoticesDelegate();
		/// <summary>
		/// This is the only one with a parameter, so each call must pass the Form to refresh.
		/// </summary>
		private delegate void RefreshMapFormDelegate(Form frm);
		#endregion
    }
}
