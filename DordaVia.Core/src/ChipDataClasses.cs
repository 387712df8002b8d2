using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;
using DevExpress.Data;

namespace DordaVia {
	/// <summary>
	/// The is the Client File data object class. Tracks changes to its values through its state.
	/// </summary>
	[Serializable]	
	public class cClientFile { 
		int _fileId;
		eFileType _fileType;
		DateTime _dateUploaded;
		DateTime _expiryDate;
		eState _state;
		string _internalName = "";
		string _externalName = "";
		string _uploadedBy = "";

		public cClientFile() { }

		public cClientFile(int pFileId, eFileType pFileType, string pInternalName, string pExternalName, string pUploadedBy, DateTime pDateUploaded, DateTime pExpiryDate, eState pState) { 
			this._fileId = pFileId;
			this._fileType = pFileType;
			this._internalName = pInternalName;
			this._externalName = pExternalName;
			this._uploadedBy = pUploadedBy;
			this._dateUploaded = pDateUploaded;
			this._expiryDate = pExpiryDate;
			this._state = pState;
		}
		
		public cClientFile (int pFileId) { 
			string sRet = ApexServices.WS.fetchClientFile(cGeneralFunctions.Subscription.Key,pFileId);
			// if null, database load failed so do not update
			if (sRet != null) { 
				// Check the return isn't an error
				if (sRet.IndexOf("ERROR:") != -1) {
					// "Unable to find" is checked first because it is the one error handled by
					// logging on again and fetching once more. A timeout returns quietly and
					// leaves the fields at their defaults. Any other error reply throws.
					if (sRet.IndexOf("Unable to find") == -1) {
						if (sRet.IndexOf("timeout") == -1) {
							throw new Exception ("Error in fetchClientFile constructor - "+sRet);
						}
						return;
					}
					// here is a case we can redress... token has expired on client so maint it
					ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
					sRet = ApexServices.WS.fetchClientFile(cGeneralFunctions.Subscription.Key,pFileId);
				}
				XmlDocument oXml = new XmlDocument();
				oXml.LoadXml(sRet);
				XmlNodeList rows = oXml.DocumentElement.SelectNodes("row");
				// Each row overwrites every field, so with several rows the last one wins. With no
				// rows the object keeps its defaults and the state is not set to Clean.
				foreach (XmlNode row in rows) {
					this._fileId = Convert.ToInt32(row.Attributes["File_ID"].Value);
					this._fileType = (eFileType)Convert.ToInt32(row.Attributes["File_Type_ID"].Value);
					this._internalName = row.Attributes["Internal_Name"].Value;
					this._externalName = row.Attributes["External_Name"].Value;
					this._uploadedBy = row.Attributes["Uploaded_By"].Value;
					this._dateUploaded = Convert.ToDateTime(row.Attributes["Date_Uploaded"].Value);
					this._expiryDate = Convert.ToDateTime(row.Attributes["Expiry_Date"].Value);
					this._state = eState.Clean;
				}
			}	
		}
	

		public int FileId { 
			get { return _fileId; }
		}

		public eFileType FileType { 
			get { return _fileType; }
			set { 
				// A change moves the state to Dirty only from a state other than New or Delete, so
				// a pending insert or delete is not turned into an update. Assigning an equal
				// value leaves the state as it is.
				if (_fileType != value && _state != eState.Delete && _state != eState.New) { 
					_state = eState.Dirty;
				}
				_fileType = value;
			}
		}

		public string InternalName { 
			get { return _internalName; }
			set { 
				// Same state rule as FileType: New and Delete are kept, and only a real change
				// marks Dirty.
				if (_internalName != value && _state != eState.Delete && _state != eState.New) { 
					_state = eState.Dirty;
				}
				_internalName = value;
			}
		}

		public string ExternalName { 
			get { return _externalName; }
			set { 
				// Same state rule as FileType.
				if (_externalName != value && _state != eState.Delete && _state != eState.New) { 
					_state = eState.Dirty;
				}
				_externalName = value;
			}
		}

		public string UploadedBy { 
			get { return _uploadedBy; }
			set { 
				// Same state rule as FileType.
				if (_uploadedBy != value && _state != eState.Delete && _state != eState.New) { 
					_state = eState.Dirty;
				}
				_uploadedBy = value;
			}
		}	

		public DateTime DateUploaded { 
			get { return _dateUploaded; }
			set { 
				// Same state rule as FileType.
				if (_dateUploaded != value && _state != eState.Delete && _state != eState.New) { 
					_state = eState.Dirty;
				}
				_dateUploaded = value;
			}
		}

		public DateTime ExpiryDate { 
			get { return _expiryDate; }
			set { 
				// Same state rule as FileType.
				if (_expiryDate != value && _state != eState.Delete && _state != eState.New) { 
					_state = eState.Dirty;
				}
				_expiryDate = value;
			}
		}

		public eState State { 
			get { return _state; }
			set { 
				// Set directly with no checks, so callers mark records New or Delete here.
				_state = value;
			}
		}

		/// <summary>
		/// True for New, Dirty and Delete alike, that is, for anything not Clean.
		/// </summary>
		public bool HasChanges() { 
			return _state != eState.Clean;
		}

		public bool UploadFileContents(string pFileName) { 
			System.IO.FileStream rdr = new System.IO.FileStream(pFileName,System.IO.FileMode.Open,System.IO.FileAccess.Read);
			System.IO.BinaryReader brdr = new System.IO.BinaryReader(rdr);
			// ReadBytes takes an int count, so the stream length is cast to int.
			byte [] aFile = brdr.ReadBytes((int)rdr.Length);
			rdr.Close();
			rdr.Dispose();
			brdr.Close();
			// The contents are stored under the internal name, so that name must be set before
			// uploading.
			ApexServices.WS.maintClientFileContents(cGeneralFunctions.Subscription.Key,_internalName, aFile);
			return true;
		}

		public bool DownloadFileContents(string pFilePath) { 
			byte [] aFile = ApexServices.WS.fetchClientFileContents(cGeneralFunctions.Subscription.Key, _internalName);
			// A null reply means nothing was fetched, and no local file is created.
			if (aFile == null ) 
				return false;
			// FileMode.Create replaces any existing file at this path.
			System.IO.FileStream str = new System.IO.FileStream(pFilePath,System.IO.FileMode.Create);
			System.IO.BinaryWriter writer = new System.IO.BinaryWriter(str);
			writer.Write(aFile);
			writer.Flush();
			writer.Close();
			str.Close();
			str.Dispose();
			return true;
		}
		
		public int Persist(int pClientId) { 
			if (_state != eState.Clean) {
				// One call covers insert, update and delete; the last argument flags a delete. The
				// id the service returns replaces the local one, so a new record picks up its
				// assigned id here.
				_fileId = ApexServices.WS.maintClientFileNew(cGeneralFunctions.Subscription.Key, _fileId, pClientId, Convert.ToInt32(_fileType), _expiryDate,  _internalName, _externalName, _uploadedBy, _dateUploaded, _state==eState.Delete);
			}
			// The state is reset to Clean whether or not a call was made.
			_state = eState.Clean;
			return _fileId;
		}

	}
	/// <summary>
	/// The is the Client Files data collection class. Overrides the native ICollection to use a cClientFile data object Id for membership,
	/// indexers  to this collection return a new data object instance
	/// </summary>
	[Serializable]	
	public class cClientFiles : System.Collections.ArrayList, System.ComponentModel.IBindingList, IRelationList { 
		ListChangedEventHandler onListChanged;

		public cClientFiles(int pClientId) { 
			string sRet = ApexServices.WS.fetchClientFiles(cGeneralFunctions.Subscription.Key, pClientId);
			// if null, database load failed so do not update
			if (sRet != null) { 
				// Check the return isn't an error
				if (sRet.IndexOf("ERROR:") != -1) {
					if (sRet.IndexOf("Unable to find") == -1) {
						if (sRet.IndexOf("timeout") == -1) {
							// The same error handling as the single-file constructor: "Unable to
							// find" logs on again and retries, a timeout leaves the list empty,
							// and other errors throw.
							throw new Exception ("Error in cCountries constructor - "+sRet);
						}
						return;
					}
					// here is a case we can redress... token has expired on client so maint it
					ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
					sRet = ApexServices.WS.fetchClientFiles(cGeneralFunctions.Subscription.Key,pClientId);
				}
				XmlDocument oXml = new XmlDocument();
				oXml.LoadXml(sRet);
				XmlNodeList rows = oXml.DocumentElement.SelectNodes("row");
				foreach (XmlNode row in rows) {
					// Every loaded item starts Clean, so only later edits mark it for saving.
					this.Add(new cClientFile(
						System.Convert.ToInt32(row.Attributes["File_ID"].Value),
						(eFileType)System.Convert.ToInt32(row.Attributes["File_Type_ID"].Value),
						row.Attributes["Internal_Name"].Value,
						row.Attributes["External_Name"].Value,
						row.Attributes["Uploaded_By"].Value,
						Convert.ToDateTime(row.Attributes["Date_Uploaded"].Value),
						Convert.ToDateTime(row.Attributes["Expiry_Date"].Value),
						eState.Clean));
				}
			}	
		}

		/// <summary>
		/// This version of the default getter is needed because of the ArrayList's behaviour
		/// when requesting indexers of a non-existant element, ArrayList will not return
		/// a null object, but raise an exception.
		/// </summary>
		public override System.Object this[int index] {
			get { 
				// An index at or past Count returns a blank item that is not added to the list. A
				// negative index still reaches the base indexer, which throws.
				if (index<this.Count)
					return base[index];
				else
					return new cClientFile();
			}
			set { 
				// Writes outside the current range are ignored instead of growing the list.
				if (index<this.Count)
					base[index] = value;
			}
		}

		/// <summary>
		/// This version of the typeface-safe indexer is the same as ArrayList's
		/// but returns a new data object instance for non-existant elements.
		/// </summary>
		public cClientFile this[eFileType itemKey]  {
			get { 
				for (int i=0; i<this.Count; i++) { 
					// Returns the first item of the given type. A miss returns a blank item that
					// is not in the list.
					if (((cClientFile)this[i]).FileType==itemKey)
						return (cClientFile)this[i];
				}
				return new cClientFile();
			}
		}
		
		/// <summary>
		/// This version of the typeface-safe indexer uses strings to find matching elements.
		/// </summary>
		public cClientFile this[String itemKey] {
			get { 
				for (int i=0; i<this.Count; i++) { 
					// The key is compared with FileId written as a plain decimal string, so "007"
					// never matches 7.
					if (((cClientFile)this[i]).FileId.ToString()==itemKey)
						return (cClientFile)this[i];
				}
				return new cClientFile();
			}
		}

		#region IBindingList

		#region Simple members

		bool IBindingList.AllowEdit { get { return true; } }
		bool IBindingList.AllowNew { get { return true; } }
		/// <summary>
		/// Removal is switched off for bound grids, so deletes go through the Delete state and
		/// Persist instead.
		/// </summary>
		bool IBindingList.AllowRemove { get { return false; } }
		bool IBindingList.SupportsChangeNotification { get { return true; } }
		bool IBindingList.SupportsSearching { get { return false; } }
		bool IBindingList.SupportsSorting { get { return false; } }

		#endregion

		// Implementation of the sorting and advanced searching methods
		// is beyond the scope of this sample. They simply raise
		// exceptions when accessed.

		#region Exception raising members

		bool IBindingList.IsSorted { get { throw new NotSupportedException(); } }
		ListSortDirection IBindingList.SortDirection { get { throw new NotSupportedException(); } }
		PropertyDescriptor IBindingList.SortProperty { get { throw new NotSupportedException(); } }
		void IBindingList.AddIndex(PropertyDescriptor property) { throw new NotSupportedException(); }
		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
		int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
		void IBindingList.RemoveIndex(PropertyDescriptor property) { throw new NotSupportedException(); }
		void IBindingList.RemoveSort() { throw new NotSupportedException(); }

		#endregion

		#region Event declaration

		public event ListChangedEventHandler ListChanged {
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		#endregion

		#region Helper methods

		object IBindingList.AddNew() {
			// The new item has a FileId of 0 and empty names until it is filled in and persisted.
			cClientFile item = new cClientFile();
			this.Add(item);
			return item;
		}

		#endregion

		#endregion

		#region IRelationList implementation

		string IRelationList.GetRelationName(int index, int relationIndex) { 
			// No relations are exposed, so bound grids show no detail views for these rows.
			return "";
		}
		int IRelationList.RelationCount { 
			get { 
				return 0;
			}
		}
		System.Collections.IList IRelationList.GetDetailList(int index, int relationIndex) { 
			return null;
		}
		bool IRelationList.IsMasterRowEmpty(int index, int relationIndex) { 
			return true;
		}
		#endregion

	}
}
