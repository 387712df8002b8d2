/*
 * Holds security functions, each an id and a description, in a list that data-bound grids can
 * show. The constructor that takes a flag fetches them as XML rows from a web service for the
 * current subscription and adds one item per row. Add and RemoveAt raise ListChanged, and both the
 * id-based Remove and AddNew go through them, so a bound grid hears about those changes. Sorting
 * and Find throw NotSupportedException, and the master-detail interface reports no relations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace DordaVia
{
	[Serializable()]
	public class cSecurityFunction
	{
		private int _functionId;
		private string _description;

		public cSecurityFunction()
		{
		}

		public cSecurityFunction(int pFunctionId, string pDescription)
		{
			_functionId = pFunctionId;
			_description = pDescription;
		}

		public int FunctionId
		{
			get
			{
				return (_functionId);
			}
		}

		public string Description
		{
			get
			{
				return (_description);
			}
		}
	}

	[Serializable()]
	public class cSecurityFunctions : ArrayList,
										System.ComponentModel.IBindingList,
                                        DevExpress.Data.IRelationList
	{
		private System.ComponentModel.ListChangedEventHandler onListChanged;

		public cSecurityFunctions()
		{
		}

		public cSecurityFunctions(bool pDummy)
		{
			String xmlString = ApexServices.WS.fetchSecurityFunctions(cGeneralFunctions.Subscription.Key);

			// A null reply leaves the list empty.
			if (xmlString != null)
			{
				// If the reply holds "ERROR:" and also "timeout", the list stays empty. If it
				// holds neither "Unable to find" nor "timeout", the constructor throws. If it
				// holds "Unable to find", the code logs on again and fetches once more, and that
				// second reply is parsed without any error check.
				if (xmlString.IndexOf("ERROR:") != -1)
				{
					if (xmlString.IndexOf("Unable to find") == -1)
					{
						if (xmlString.IndexOf("timeout") == -1)
						{
							throw new Exception("Error in cSecurityFunctions constructor - " + xmlString);
						}
						else
						{
							return;
						}
					}
					ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,
						cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase,false);

					xmlString = ApexServices.WS.fetchSecurityFunctions(cGeneralFunctions.Subscription.Key);
				}

				XmlDocument functionDoc = new XmlDocument();
				functionDoc.LoadXml(xmlString);

				// Each "row" child must have a Function_ID attribute holding an integer and a
				// Description attribute. A missing attribute or a non-numeric id makes the
				// constructor throw partway through filling the list.
				XmlNodeList functionList = functionDoc.DocumentElement.SelectNodes("row");
				foreach (XmlNode functionData in functionList)
				{
					Add(new cSecurityFunction(Convert.ToInt32(functionData.Attributes["Function_ID"].Value), functionData.Attributes["Description"].Value));
				}
			}
		}

		/// <summary>
		/// Finds the first item whose id equals the parsed string. For example, Remove("7") on ids
		/// [3, 7] stops at i = 1 and calls RemoveAt(1). With no match, i ends at Count and nothing
		/// is removed. A non-numeric string throws FormatException on the first comparison, unless
		/// the list is empty.
		/// </summary>
		public void Remove(string vFunctionId)
		{
			int i = 0;
			for (i = 0; i < this.Count; i++)
			{
				if (((cSecurityFunction)this[i]).FunctionId == Convert.ToInt32(vFunctionId))
				{
					break;
				}
			}
			if (i < this.Count)
			{
				this.RemoveAt(i);
			}
		}

		/// <summary>
		/// Adding and removing tell bound grids of the change; Remove by object or id goes through
		/// RemoveAt.
		/// </summary>
		public override int Add(object value)
		{
			int index = base.Add(value);
			if (onListChanged != null)
			{
				onListChanged(this, new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
			}
			return (index);
		}

		public override void RemoveAt(int index)
		{
			base.RemoveAt(index);
			if (onListChanged != null)
			{
				onListChanged(this, new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
			}
		}

		/// <summary>
		/// An index at or past Count gives a new empty function (id 0, null description) instead of
		/// throwing, and a set at such an index is ignored. A negative index still reaches the base
		/// list and throws. A set does not raise ListChanged.
		/// </summary>
		public override object this[int index]
		{
			get
			{
				if (index < this.Count)
				{
					return (base[index]);
				}
				else
				{
					return (new cSecurityFunction());
				}
			}
			set
			{
				if (index < this.Count)
				{
					base[index] = value;
				}
			}
		}

		/// <summary>
		/// Matches an item by its id written as text or by its exact description, and returns the
		/// first match or null. So "5" finds id 5 or an item described as "5".
		/// </summary>
		public cSecurityFunction this[string itemKey]
		{
			get
			{
				int i = 0;
				for (i = 0; i < this.Count; i++)
				{
					if ((((cSecurityFunction)this[i]).FunctionId.ToString() == itemKey) ||
						(((cSecurityFunction)this[i]).Description == itemKey))
					{
						return (((cSecurityFunction)this[i]));
					}
				}
				return (null);
			}
		}

		bool System.ComponentModel.IBindingList.AllowEdit
		{
			get
			{
				return true;
			}
		}

		bool System.ComponentModel.IBindingList.AllowNew
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Bound controls that honour this flag will not offer row deletion, even though RemoveAt
		/// works from code.
		/// </summary>
		bool System.ComponentModel.IBindingList.AllowRemove
		{
			get
			{
				return false;
			}
		}

        /// <summary>
        /// Raised by Add and RemoveAt, so bound grids are told about Add, Remove and AddNew.
        /// </summary>
        public event System.ComponentModel.ListChangedEventHandler ListChanged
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

        /// <summary>
        /// The new item is added through Add, so ItemAdded fires before the grid gets the blank
        /// function with id 0.
        /// </summary>
        object System.ComponentModel.IBindingList.AddNew()
        {
            cSecurityFunction addFunction = new cSecurityFunction();
            this.Add(addFunction);
            return(addFunction);
        }

        bool System.ComponentModel.IBindingList.IsSorted
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        System.ComponentModel.ListSortDirection System.ComponentModel.IBindingList.SortDirection
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        System.ComponentModel.PropertyDescriptor System.ComponentModel.IBindingList.SortProperty
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        bool System.ComponentModel.IBindingList.SupportsChangeNotification
        {
            get
            {
                return true;
            }
        }

        bool System.ComponentModel.IBindingList.SupportsSearching
        {
            get
            {
                return true;
            }
        }

        bool System.ComponentModel.IBindingList.SupportsSorting
        {
            get
            {
                return false;
            }
        }

        void System.ComponentModel.IBindingList.AddIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void System.ComponentModel.IBindingList.ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        int System.ComponentModel.IBindingList.Find(System.ComponentModel.PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        void System.ComponentModel.IBindingList.RemoveIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void System.ComponentModel.IBindingList.RemoveSort()
        {
            throw new NotSupportedException();
        }

        string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
        {
            return ("");
        }

        int DevExpress.Data.IRelationList.RelationCount
        {
            get
            {
                return(0);
            }
        }

        System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
        {
            return(null);
        }

        bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return (true);
        }
    }
}
