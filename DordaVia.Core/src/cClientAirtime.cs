/*
 * Holds one client airtime package record and tracks whether it needs saving through an eState
 * value. A record made with the parameterless constructor starts as New, while one made with the
 * full constructor takes whatever state the caller passes, such as Clean for a loaded row. The
 * property setters move Clean records to Dirty, and Persist reads that state to pick an insert or
 * update stored procedure. When no connection string is given, Persist sends the record to the
 * ApexServices web service instead.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Xml.XPath;
using System.Security.Cryptography;
using System.Net.Cache;
using System.Data.SqlClient;

namespace DordaVia
{
	/// <summary>
	/// Id, Client, Currency, the price and DeleteRequested have no setters, so only the full
	/// constructor can give them values other than their defaults.
	/// </summary>
	[Serializable()]
	public class cClientAirtime
	{
		/// <summary>
		/// Starting as New keeps the setters from switching the state to Dirty, so Persist inserts
		/// the record rather than updating it.
		/// </summary>
		public cClientAirtime()
		{
			mState = eState.New;
		}

		/// <summary>
		/// The caller chooses the starting state; passing Clean means nothing is saved until a
		/// setter changes a value.
		/// </summary>
		public cClientAirtime(int pId, string pClient, int pClientId, eAirtimeChannel pAirtimeChannel, DateTime pPurchased, bool pActive, DateTime pActivated, int pSize, string pPaymentReference, int pRemaining, string pComment, string pInvoiceNumber, string pNotes, string pCurrency, float pPrice, bool pDeleteRequested, eState pState)
		{
			mId = pId;
			mClient = pClient;
			mClientId = pClientId;
			mAirtimeChannel = pAirtimeChannel;
			mPurchased = pPurchased;
			mActive = pActive;
			mActivated = pActivated;
			mSize = pSize;
			mPaymentReference = pPaymentReference;
			mRemaining = pRemaining;
			mComment = pComment;
			mInvoiceNumber = pInvoiceNumber;
			mNotes = pNotes;
			mCurrency = pCurrency;
			mPrice = pPrice;
			mDeleteRequested = pDeleteRequested;
			mState = pState;
		}

		private int mId;
		public int Id
		{
			get
			{
				return mId;
			}
		}

		private string mClient;
		public string Client
		{
			get
			{
				return mClient;
			}
		}

		private int mClientId;
		public int ClientId
		{
			get
			{
				return mClientId;
			}
			set
			{
				// Every setter follows the same rule: it marks the record Dirty only when the
				// value actually changes and the state is not New or Delete. Assigning the current
				// value again leaves a Clean record Clean, and edits on a New record keep it New
				// so that it is still inserted.
				if (mClientId != value && mState != eState.Delete && mState != eState.New)
				{
					mState = eState.Dirty;
				}
				mClientId = value;
			}
		}

		private eAirtimeChannel mAirtimeChannel;
		public eAirtimeChannel AirtimeChannel
		{
			get
			{
				return mAirtimeChannel;
			}
			set
			{
				if (mAirtimeChannel != value && mState != eState.Delete && mState != eState.New)
				{
					mState = eState.Dirty;
				}
				mAirtimeChannel = value;
			}
		}

		public string AirtimeChannelStr
		{
			get
			{
				return cGeneralFunctions.AirtimeChannelDesc(mAirtimeChannel);
			}
		}

		

		private DateTime mPurchased;
		public DateTime Purchased
		{
			get
			{
				return mPurchased;
			}
			set
			{
				if (mPurchased != value && mState != eState.Delete && mState != eState.New)
				{
					mState = eState.Dirty;
				}
				mPurchased = value;
			}
		}

		private bool mActive;
		public bool Active
		{
			get
			{
				return mActive;
			}
			set
			{
				if (mActive != value && mState != eState.Delete && mState != eState.New)
				{
					mState = eState.Dirty;
				}
				mActive = value;
			}
		}

		private DateTime mActivated;
		public DateTime Activated
		{
			get
			{
				return mActivated;
			}
			set
			{
				if (mActivated != value && mState != eState.Delete && mState != eState.New)
				{
					mState = eState.Dirty;
				}
				mActivated = value;
			}
		}

		private int mSize;
		public int Size
		{
			get
			{
				return mSize;
			}
			set
			{
				if (mSize != value && mState != eState.Delete && mState != eState.New)
				{
					mState = eState.Dirty;
				}
				mSize = value;
			}
		}

		/// <summary>
		/// Text fields start as empty strings, so a new record sends empty strings rather than
		/// nulls to the stored procedures.
		/// </summary>
		private string mPaymentReference = "";
		public string PaymentReference
		{
			get
			{
				return mPaymentReference;
			}
			set
			{
				if (mPaymentReference != value && mState != eState.Delete && mState != eState.New)
				{
					mState = eState.Dirty;
				}
				mPaymentReference = value;
			}
		}

		private int mRemaining;
		public int Remaining
		{
			get
			{
				return mRemaining;
			}
			set
			{
				if (mRemaining != value && mState != eState.Delete && mState != eState.New)
				{
					mState = eState.Dirty;
				}
				mRemaining = value;
			}
		}

		private bool mDeleteRequested;
		public bool DeleteRequested
		{
			get
			{
				return mDeleteRequested;
			}
		}

		private string mComment = "";
		public string Comment
		{
			get
			{
				return mComment;
			}
			set
			{
				if (mComment != value && mState != eState.Delete && mState != eState.New)
				{
					mState = eState.Dirty;
				}
				mComment = value;
			}
		}

		private string mInvoiceNumber = "";
		public string InvoiceNumber
		{
			get
			{
				return mInvoiceNumber;
			}
			set
			{
				if (mInvoiceNumber != value && mState != eState.Delete && mState != eState.New)
				{
					mState = eState.Dirty;
				}
				mInvoiceNumber = value;
			}
		}

		private string mNotes = "";
		public string Notes
		{
			get
			{
				return mNotes;
			}
			set
			{
				if (mNotes != value && mState != eState.Delete && mState != eState.New)
				{
					mState = eState.Dirty;
				}
				mNotes = value;
			}
		}

		/// <summary>
		/// Stays USD unless the full constructor supplies another code; Cost reads it to choose the
		/// symbol prefix.
		/// </summary>
		private string mCurrency = "USD";
		public string Currency
		{
			get
			{
				return mCurrency;
			}
		}

		private float mPrice;
		public float CostValue
		{
			get
			{
				return mPrice;
			}
		}
		/// <summary>
		/// Returns an empty string when the price is zero. Otherwise the prefix is put into a
		/// custom numeric format: 1234.5 in AUD gives "AU$ 1,234.50", and in USD it gives "$
		/// 1,234.50", with the grouping and decimal marks following the current culture.
		/// </summary>
		public string Cost
		{
			get
			{
				if (mPrice == 0)
				{
					return "";
				}
				else
				{
					return mPrice.ToString((mCurrency == "AUD" ? "AU" : "") + "$ #,##0.00");
				}
			}
		}

		private eState mState;
		public eState State
		{
			get
			{
				return mState;
			}
			set
			{
				mState = value;
			}
		}


		/// <summary>
		/// Any state other than Clean counts as a change, so New and Delete records also report
		/// true.
		/// </summary>
		public bool HasChanges()
		{
			if (mState != eState.Clean)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Does nothing for Clean records. With a connection string it uses the state to pick the
		/// SQL action; with an empty string it calls the web service for every non-Clean state.
		/// </summary>
		public void Persist(string pSQLConnection)
		{
			if (mState != eState.Clean)
			{
				if (pSQLConnection != "")
				{
					SqlDataAccess lSQLDA = new SqlDataAccess(pSQLConnection);

					switch (mState)
					{
						case eState.New :
							// The insert procedure's scalar result becomes the new Id. An
							// Activated value equal to default(DateTime) is sent as DBNull, and
							// the channel enum is sent as its integer value.
							mId = Convert.ToInt32(lSQLDA.ExecuteSpScalar("pClientAirtimeIns",
								new SqlParameter("@ClientID", mClientId),
								new SqlParameter("@PurchasedDate", mPurchased),
								new SqlParameter("@Active", mActive),
								mActivated == new DateTime() ? new SqlParameter("@ActivatedDate", DBNull.Value) : new SqlParameter("@ActivatedDate", mActivated),
								new SqlParameter("@PackageSize", mSize),
								new SqlParameter("@PaymentReference", mPaymentReference),
								new SqlParameter("@RemainingMessages", mRemaining),
								new SqlParameter("@Comment", mComment),
								new SqlParameter("@InvoiceNumber", mInvoiceNumber),
								new SqlParameter("@Notes", mNotes),
								new SqlParameter("@AirtimeTypeID", Convert.ToInt32(mAirtimeChannel))
							));
							break;
						case eState.Dirty :
							// Updates the row keyed by the existing Id, using the same parameter
							// mapping as the insert.
							lSQLDA.ExecuteSpNonQuery("pClientAirtimeUpd",
								new SqlParameter("@AirtimePackageID", mId),
								new SqlParameter("@ClientID", mClientId),
								new SqlParameter("@PurchasedDate", mPurchased),
								new SqlParameter("@Active", mActive),
								mActivated == new DateTime() ? new SqlParameter("@ActivatedDate", DBNull.Value) : new SqlParameter("@ActivatedDate", mActivated),
								new SqlParameter("@PackageSize", mSize),
								new SqlParameter("@PaymentReference", mPaymentReference),
								new SqlParameter("@RemainingMessages", mRemaining),
								new SqlParameter("@Comment", mComment),
								new SqlParameter("@InvoiceNumber", mInvoiceNumber),
								new SqlParameter("@Notes", mNotes),
								new SqlParameter("@AirtimeTypeID", Convert.ToInt32(mAirtimeChannel))
							);
							break;
						// Persist does not support deleting; a record in the Delete state stops
						// here with an exception.
						case eState.Delete :
							throw new Exception("Unable to delete ClientAirtime record.");
					}
				}
				else
				{
					// Only the Id, the Active flag and the four text fields reach the service,
					// whatever the state is. The purchase date, size, remaining count and channel
					// are not sent.
					ApexServices.WS.startAirtime(cGeneralFunctions.Subscription.Key,mId,mActive,mPaymentReference,mComment,mInvoiceNumber,mNotes);
				}
			}
		}
	}
}
