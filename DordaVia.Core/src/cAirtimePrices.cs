/*
 * Loads every airtime price for one channel into a list of cAirtimePrice objects and exposes the
 * list to data binding. The constructor runs the stored procedure once, so the list shows the
 * database only as it was at construction. A string indexer finds a price by id or by message
 * count. The IBindingList and IRelationList members tell bound grids which edits are allowed and
 * that there are no detail relations.
 */
using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using DevExpress.Data;

namespace DordaVia
{
	[Serializable]
	public class cAirtimePrices : System.Collections.ArrayList, IBindingList, IRelationList
	{
		#region " IBindingList "
		private ListChangedEventHandler onListChanged;
		#endregion " IBindingList "
	
		#region " Constructors "
		/// <summary>
		/// Each row becomes a price tagged with the requested channel rather than a channel read
		/// from the row.
		/// </summary>
		public cAirtimePrices(string pSQLConnection, eAirtimeChannel pAirtimeChannel)
		{
			SqlDataAccess lData = new SqlDataAccess(pSQLConnection);

			// The channel goes in as @AirtimeTypeID, and the rows are read back from the result
			// table named Airtime.
			DataSet lDataSet = lData.ExecuteSpDataSet("Airtime", "pAirtimePrice_Group", new System.Data.SqlClient.SqlParameter("@AirtimeTypeID", pAirtimeChannel));

			DataTable lPrice = lDataSet.Tables["Airtime"];

			if (lPrice.Rows.Count > 0)
			{
				for (int lCount = 0; lCount < lPrice.Rows.Count; lCount++)
				{
					DataRow lDataRow = lPrice.Rows[lCount];

					Add(new cAirtimePrice(Convert.ToInt32(lDataRow["Price_ID"]), 
						pAirtimeChannel,
						lDataRow["Currency"].ToString(), 
						Convert.ToInt32(lDataRow["Number_Of_Messages"]),
						cGeneralFunctions.ConvertCultureSingle(lDataRow["Price"]),
						lDataRow["Account_Code"].ToString())
					);
				}
			}
		}
		#endregion " Constructors "

		#region " Subscript Property "
		/// <summary>
		/// Scans in list order and returns the first item whose Id or Messages, as text, equals the
		/// key. For example, with Id 5/Messages 100 followed by Id 100/Messages 500, the key "100"
		/// returns the first item. Returns null when nothing matches.
		/// </summary>
		public cAirtimePrice this[string itemKey]
		{
			get
			{
				for (int lCount = 0; lCount < Count; lCount++)
				{
					int lId = ((cAirtimePrice)this[lCount]).Id;
					if (((cAirtimePrice)this[lCount]).Id.ToString() == itemKey
						|| ((cAirtimePrice)this[lCount]).Messages.ToString() == itemKey)
						return (cAirtimePrice)this[lCount];
				}
				return null;
			}
		}
		#endregion " Subscript Property "

		#region " IBindingList "

		bool IBindingList.AllowEdit
		{ get { return true; } }

		bool IBindingList.AllowNew
		{ get { return true; } }

		/// <summary>
		/// Bound controls may edit and add prices but may not remove them.
		/// </summary>
		bool IBindingList.AllowRemove
		{ get { return false; } }

		void IBindingList.AddIndex(PropertyDescriptor property)
		{ throw new NotSupportedException(); }

		/// <summary>
		/// Appends an empty price from the parameterless constructor: Id 0, Messages 0, and null
		/// currency and account code.
		/// </summary>
		object IBindingList.AddNew()
		{
			cAirtimePrice lAirtimePrice = new cAirtimePrice();
			this.Add(lAirtimePrice);
			return lAirtimePrice;
		}

		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{ throw new NotSupportedException(); }

		int IBindingList.Find(PropertyDescriptor property, object key)
		{ throw new NotSupportedException(); }

		bool IBindingList.IsSorted
		{ get { throw new NotSupportedException(); } }

		// An event you can hook into.
		public event ListChangedEventHandler ListChanged
		{
			add
			{
				onListChanged += value;
			}
			remove
			{
				onListChanged -= value;
			}
		}

		void IBindingList.RemoveIndex(PropertyDescriptor property)
		{ throw new NotSupportedException(); }

		void IBindingList.RemoveSort()
		{ throw new NotSupportedException(); }

		ListSortDirection IBindingList.SortDirection
		{ get { throw new NotSupportedException(); } }

		PropertyDescriptor IBindingList.SortProperty
		{ get { throw new NotSupportedException(); } }

		bool IBindingList.SupportsChangeNotification
		{ get { return true; } }

		bool IBindingList.SupportsSearching
		{ get { return false; } }

		bool IBindingList.SupportsSorting
		{ get { return false; } }

		#endregion " IBindingList "

		#region " DevEx relation list implementation "

		/// <summary>
		/// The four IRelationList members report zero relations and an empty master row, so a bound
		/// grid shows no detail levels.
		/// </summary>
		string IRelationList.GetRelationName(int index, int relationIndex) 
		{ return "";}

		int IRelationList.RelationCount 
		{get { return 0;}}

		IList IRelationList.GetDetailList(int index, int relationIndex) 
		{ return null;}
		
		bool IRelationList.IsMasterRowEmpty(int index, int relationIndex) { return true;}
		#endregion

	}
}
