using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data;
#if !WindowsPDA
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using MailBee.Pop3Mail;
#else
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
#endif

namespace DordaVia
{
	/// <summary>
	/// Summary description for cHardwareModel.
	/// </summary>
	[Serializable()]
	public class cHardwareModel
	{
		#region Private Variables
		private string _hardwareModel;
		private bool _requiresAirtime;
		private bool _canPoll;
		private bool _canMessage;
		private bool _canConfigure;
		private int _messageLimit;
		private string _serviceProvider;
		private string _customerSupportEmail;
		private string _technicalSupportEmail;
		private string _customerSupportPhone;
		private string _technicalSupportPhone;
		#endregion

		#region Public Variables
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public cHardwareModel(string pHardwareModel, bool pRequiresAirtime, bool pCanPoll, bool pCanMessage, bool pCanConfigure, int pMessageLimit, string pServiceProvider
			,string pCustomerSupportEmail, string pTechnicalSupportEmail, string pCustomerSupportPhone, string pTechnicalSupportPhone)
		{
			_hardwareModel = pHardwareModel;
			_requiresAirtime = pRequiresAirtime;
			_canPoll = pCanPoll;
			_canMessage = pCanMessage;
			_canConfigure = pCanConfigure;
			_messageLimit = pMessageLimit;
			_serviceProvider = pServiceProvider;
			_customerSupportEmail = pCustomerSupportEmail;
			_technicalSupportEmail = pTechnicalSupportEmail;
			_customerSupportPhone = pCustomerSupportPhone;
			_technicalSupportPhone = pTechnicalSupportPhone;
		}
		#endregion

		#region Properties

		public string HardwareModel 
		{
			get{return _hardwareModel;}
		}

		public bool RequiresAirtime 
		{
			get{return _requiresAirtime;}
		}

		public bool CanPoll 
		{
			get{return _canPoll;}
		}

		public bool CanMessage 
		{
			get{return _canMessage;}
		}

		public bool CanConfigure 
		{
			get{return _canConfigure;}
		}

		public int MessageLimit 
		{
			get{return _messageLimit;}
		}

		public string ServiceProvider 
		{
			get{return _serviceProvider;}
		}

		public string CustomerSupportEmail 
		{
			get{return _customerSupportEmail;}
		}

		public string TechnicalSupportEmail 
		{
			get{return _technicalSupportEmail;}
		}

		public string CustomerSupportPhone 
		{
			get{return _customerSupportPhone;}
		}

		public string TechnicalSupportPhone 
		{
			get{return _technicalSupportPhone;}
		}
		#endregion
    }
}
