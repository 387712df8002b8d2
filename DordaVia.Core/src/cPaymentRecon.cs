/*
 * Holds one payment reconciliation record and formats its fields for display. Most values are
 * fixed by the constructor. The distribution channel id, the active flag, the invoice number, the
 * payment reference and the comments can be changed afterward. The distribution channel object is
 * looked up on demand from cGeneralFunctions.DistributionChannels and then cached.
 */
using System;
using System.Data.SqlClient;

namespace DordaVia
{
	/// <summary>
	/// Summary description for cPaymentRecon.
	/// </summary>
	[Serializable]
	public class cPaymentRecon
	{
		public cPaymentRecon()
		{

		}

		public cPaymentRecon(string pTransactionReference, string pDescription, string pClient, int pClientId, int pDistributionChannelId, bool pActive, DateTime pPurchaseDate, double pBillable, double pAmount, string pCurrency, string pInvoiceNumber, string pPaymentReference, string pComments, bool pDeleteRequested)
		{
			_transactionReference = pTransactionReference;
			_description = pDescription;
			_client = pClient;
			_clientId = pClientId;
			_distributionChannelId = pDistributionChannelId;
			_active = pActive;
			_purchaseDate = pPurchaseDate;
			_billable = pBillable;
			_amount = pAmount;
			_currency = pCurrency;
			_invoiceNumber = pInvoiceNumber;
			_paymentReference = pPaymentReference;
			_comments = pComments;
			_deleteRequested = pDeleteRequested;
		}

		public string TransactionReference
		{
			get
			{
				return _transactionReference;
			}
		}

		public string Description
		{
			get
			{
				return _description;
			}
		}

		public string Client
		{
			get
			{
				return _client;
			}
		}

		public int ClientId
		{
			get
			{
				return _clientId;
			}
		}

		public int DistributionChannelId
		{
			get
			{
				return _distributionChannelId;
			}
			set
			{
				_distributionChannelId = value;
			}
		}

		public string DistributionChannel
		{
			get
			{
				// Returns "Unknown" when the id is negative or the lookup gives null.
				if (DistributionChannelObj == null) return "Unknown";
				return DistributionChannelObj.Name;
			}
		}

		public cDistributionChannel DistributionChannelObj
		{
			get
			{
				// The lookup runs only while nothing is cached and the id is 0 or more. With the
				// default id of -1 it never runs. Once an object is cached, it is kept even if
				// DistributionChannelId changes later, because nothing clears it.
				if (_distributionChannel == null && _distributionChannelId >= 0)
					_distributionChannel = cGeneralFunctions.DistributionChannels[_distributionChannelId.ToString()];

				return _distributionChannel;
			}
		}

		public bool Active
		{
			get
			{
				return _active;
			}
			set
			{
				_active = value;
			}
		}

		public string ActiveStr
		{
			get
			{
				if (!_active) return "No";
				return "Yes";
			}
		}

		public DateTime PurchaseDate
		{
			get
			{
				return _purchaseDate;
			}
		}

		public string PurchaseDateStr
		{
			get
			{
				// Converted through the user's preferences by cGeneralFunctions.ConvertUTC, while
				// PurchaseDateWebStr formats the stored value directly with a fixed day,
				// abbreviated month and year pattern.
				return cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _purchaseDate, "Date");
			}
		}

		public string PurchaseDateWebStr
		{
			get
			{
				return _purchaseDate.ToString("dd MMM yyyy");
			}
		}

		public double Billable
		{
			get
			{
				return _billable;
			}
		}

		public double Amount
		{
			get
			{
				return _amount;
			}
		}

		public string Currency
		{
			get
			{
				return _currency;
			}
		}

		public string InvoiceNumber
		{
			get
			{
				return _invoiceNumber;
			}
			set
			{
				_invoiceNumber = value;
			}
		}

		public string PaymentReference
		{
			get
			{
				return _paymentReference;
			}
			set
			{
				_paymentReference = value;
			}
		}

		public string Comments
		{
			get
			{
				return _comments;
			}
			set
			{
				_comments = value;
			}
		}

		public bool DeleteRequested
		{
			get
			{
				return _deleteRequested;
			}
		}

		public string AmountStr
		{
			get
			{
				// In this custom format, "$" and "AU" are literal text. So 1234.5 gives "AU$
				// 1,234.50" when the currency is AUD, and "$ 1,234.50" for any other currency. The
				// group and decimal separators follow the current culture.
				return this.Amount.ToString((_currency == "AUD" ? "AU" : "") + "$ #,##0.00");
			}
		}

		public string BillableStr
		{
			get
			{
				return this.Billable.ToString((_currency == "AUD" ? "AU" : "") + "$ #,##0.00");
			}
		}
	
		#region privateMembers

		private string _transactionReference = "";
		private string _description = "";
		private string _client = "";
		private int _clientId;
		private int _distributionChannelId = -1;
		private cDistributionChannel _distributionChannel;
		private bool _active;
		private DateTime _purchaseDate;
		private double _billable;
		private double _amount;
		/// <summary>
		/// With the default currency, AmountStr and BillableStr show a plain "$" prefix.
		/// </summary>
		private string _currency = "USD";
		private string _invoiceNumber = "";
		private string _paymentReference = "";
		private string _comments = "";
		/// <summary>
		/// The empty constructor keeps these defaults, since nothing else sets the read-only
		/// fields.
		/// </summary>
		private bool _deleteRequested;

		#endregion

	}
}
