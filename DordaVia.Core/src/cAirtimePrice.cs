/*
 * Holds one airtime price row for read-only use. The constructor sets the id, channel, currency,
 * message count, price and account code, and no property has a setter. The parameterless
 * constructor leaves every field at its default value.
 */
using System;
using DevExpress.Data;

namespace DordaVia
{
	[Serializable]
	public class cAirtimePrice
	{
		public cAirtimePrice()
		{ }

		public cAirtimePrice(int pId, eAirtimeChannel pAirtimeChannel, string pCurrency, int pMessages, float pPrice, string pAccountCode)
		{
			_id = pId;
			_airtimeChannel = pAirtimeChannel;
			_currency = pCurrency;
			_messages = pMessages;
			_price = pPrice;
			_accountCode = pAccountCode;
		}

		#region " Properties "
		private int _id;
		public int Id
		{
			get { return _id; }
		}

		private eAirtimeChannel _airtimeChannel;
		public eAirtimeChannel AirtimeChannel
		{
			get { return _airtimeChannel; }
		}

		private string _currency;
		public string Currency
		{
			get { return _currency; }
		}

		private int _messages;
		public int Messages
		{
			get { return _messages; }
		}

		private float _price;
		public float PriceValue
		{
			get { return _price; }
		}
		public string Price
		{
			// The AU prefix is added only for AUD. For example, 1234.5 in AUD formats as AU$
			// 1,234.50, and in any other currency as $ 1,234.50. The group and decimal marks come
			// from the current culture.
			get { return _price.ToString((_currency == "AUD" ? "AU" : "") + "$ #,##0.00"); }
		}

		private string _accountCode;
		public string AccountCode
		{
			get { return _accountCode; }
		}
		#endregion " Properties "
	}
}
