/*
 * Builds a data-bindable list of aircraft Iridium package records, loading it from one of two
 * sources depending on the constructor: a web service that returns XML, or stored procedures
 * called through a SQL connection string. XML rows and data-table rows are both mapped field by
 * field into new cAircraftIridiumPackage objects marked eState.Clean, so a fresh load reports no
 * changes. Once loaded, the list totals cost values by currency, finds a package by its Id text,
 * reports whether any package changed, and persists each package in list order. It also implements
 * IBindingList and the DevExpress IRelationList so grids can bind to it, with editing and change
 * notification on and sorting, searching and detail relations off.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

namespace DordaVia
{
  /// <summary>
  /// ArrayList storage means items are untyped; the members below cast each item to
  /// cAircraftIridiumPackage, so adding any other type would make them throw InvalidCastException.
  /// </summary>
  [Serializable]
  public class cAircraftIridiumPackages : ArrayList, IBindingList, DevExpress.Data.IRelationList
  {
    /// <summary>
    /// Holds the handlers attached through the ListChanged event accessors; nothing in this class
    /// invokes it.
    /// </summary>
    private ListChangedEventHandler onListChanged;

    /// <summary>
    /// Creates an empty list with no service or database call.
    /// </summary>
    public cAircraftIridiumPackages()
    {
    }

    /// <summary>
    /// Loads packages from the fetchAircraftPackages web call, passing pViewAll through with the
    /// subscription key; a null response leaves the list empty.
    /// </summary>
    public cAircraftIridiumPackages(bool pViewAll)
    {
      string XMLString = ApexServices.WS.fetchAircraftPackages(cGeneralFunctions.Subscription.Key, pViewAll);

      if (XMLString != null)
      {
        // IndexOf is case-sensitive, so only the exact markers "ERROR:", "Unable to find" and
        // "timeout" are recognised; for example "ERROR: Timeout" does not count as a timeout and
        // throws.
        if (XMLString.IndexOf("ERROR:") != -1)
        {
          // An error without "Unable to find" either aborts the load or, for a timeout, quietly
          // returns an empty list, as the next lines show.
          if (XMLString.IndexOf("Unable to find") == -1)
          {
            if (XMLString.IndexOf("timeout") == -1)
              throw new Exception("Error in cAircraftIridiumPackages constructor - " + XMLString);
            // Timeout case: the constructor ends here, so callers see an empty list rather than an
            // exception.
            return;
          }
          else
          {
            // For the "Unable to find" error the logon is refreshed with the subscription's Id,
            // Key token and Phrase, and the fetch is made once more; the retried response is
            // parsed below without another error check.
            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase);
            XMLString = ApexServices.WS.fetchAircraftPackages(cGeneralFunctions.Subscription.Key, pViewAll);
          }
        }

        // LoadXml throws XmlException if the response is not well-formed XML, which would abort
        // construction.
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(XMLString);

        // Each "row" element directly under the root is one package, and its fields are read from
        // attributes; a missing attribute gives a null XmlAttribute and a NullReferenceException
        // on .Value.
        foreach (XmlNode node in xmlDoc.DocumentElement.SelectNodes("row"))
        {
          // Fleet_Member is the only attribute read through GetDefValue, with "false" as the
          // default; the resulting flag is not passed to the package.
          bool DataBrickFleetMember = Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Fleet_Member"], "false"));

          // Empty attribute strings map to 0, false or DateTime.MinValue because
          // Convert.ToInt32("") and Convert.ToBoolean("") throw FormatException; Aircraft_ID,
          // Distributor_ID and Airtime_Type_ID have no such guard and must be numeric. Booleans
          // must be "True" or "False" (any case); "1" throws. Dates use Convert.ToDateTime, so
          // they parse with the current culture.
          Add(new cAircraftIridiumPackage(
              (node.Attributes["Iridium_Package_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Iridium_Package_ID"].Value)),
              Convert.ToInt32(node.Attributes["Aircraft_ID"].Value),
              !(node.Attributes["Reconnect_Applicable"].Value == "") && Convert.ToBoolean(node.Attributes["Reconnect_Applicable"].Value),
              node.Attributes["Registration"].Value,
              node.Attributes["Callsign"].Value,
              node.Attributes["Aircraft_Type"].Value,
              Convert.ToInt32(node.Attributes["Distributor_ID"].Value),
              node.Attributes["Hardware_Model"].Value,
              node.Attributes["Client"].Value,
              (eAirtimeChannel)Convert.ToInt32(node.Attributes["Airtime_Type_ID"].Value),
              node.Attributes["Start_Date"].Value == "" ? DateTime.MinValue : Convert.ToDateTime(node.Attributes["Start_Date"].Value),
              node.Attributes["End_Date"].Value == "" ? DateTime.MinValue : Convert.ToDateTime(node.Attributes["End_Date"].Value),
              !(node.Attributes["Active"].Value == "") && Convert.ToBoolean(node.Attributes["Active"].Value),
              node.Attributes["Total_Bytes"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Total_Bytes"].Value),
              node.Attributes["Used_Bytes"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Used_Bytes"].Value),
              (node.Attributes["Purchased_Date"].Value == "" ? DateTime.MinValue : Convert.ToDateTime(node.Attributes["Purchased_Date"].Value)),
              node.Attributes["Comments"].Value,
              node.Attributes["Transaction_Reference"].Value,
              node.Attributes["Invoice_Number"].Value,
              node.Attributes["Payment_Reference"].Value,
              !(node.Attributes["Delete_Requested"].Value == "") && Convert.ToBoolean(node.Attributes["Delete_Requested"].Value),
              node.Attributes["Requested_By"].Value,
              node.Attributes["License_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["License_ID"].Value),
              (eLicenseType)(node.Attributes["License_Type"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["License_Type"].Value)),
              eState.Clean));
        }
      }
    }

    /// <summary>
    /// Loads the current packages for one client and airtime channel through a stored procedure; an
    /// empty connection string leaves the list empty and makes no call.
    /// </summary>
    public cAircraftIridiumPackages(int pClientId, eAirtimeChannel pAirtimeChannel, string pSQLConnection)
    {
      if (pSQLConnection != "")
      {
        SqlDataAccess aClientDataAccess = new SqlDataAccess(pSQLConnection);

        // The first argument names the result table, which is read back under that same name
        // below; the channel enum is sent as its integer value.
        DataSet oDataSet = aClientDataAccess.ExecuteSpDataSet(
                                  "Airtime"
                                , "pAircraftIridiumPackage_Current"
                                , new SqlParameter("@ClientID", pClientId)
                                , new SqlParameter("@AirtimeTypeID", Convert.ToInt32(pAirtimeChannel)));

        // If the procedure returns no table under that name, this is null and the Rows access
        // throws.
        DataTable oDataTable = oDataSet.Tables["Airtime"];

        if (oDataTable.Rows.Count != 0)
          for (int i = 0; i < oDataTable.Rows.Count; i++)
          {
            DataRow oDataRow = (DataRow)oDataTable.Rows[i];

            // Every column except Iridium_Package_ID, Aircraft_ID and Airtime_Type_ID is checked
            // for DBNull and defaults to "", 0, false or DateTime.MinValue; dates go through
            // cGeneralFunctions.ConvertCultureDateTime instead of Convert.ToDateTime.
            Add(new cAircraftIridiumPackage(
                Convert.ToInt32(oDataRow["Iridium_Package_ID"]),
                Convert.ToInt32(oDataRow["Aircraft_ID"]),
                !(oDataRow["Reconnect_Applicable"] == System.DBNull.Value) && Convert.ToBoolean(oDataRow["Reconnect_Applicable"]),
                (oDataRow["Registration"] == System.DBNull.Value ? "" : oDataRow["Registration"].ToString()),
                (oDataRow["Callsign"] == System.DBNull.Value ? "" : oDataRow["Callsign"].ToString()),
                (oDataRow["Aircraft_Type"] == System.DBNull.Value ? "" : oDataRow["Aircraft_Type"].ToString()),
                (oDataRow["Distributor_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(oDataRow["Distributor_ID"])),
                (oDataRow["Hardware_Model"] == System.DBNull.Value ? "" : oDataRow["Hardware_Model"].ToString()),
                (oDataRow["Client"] == System.DBNull.Value ? "" : oDataRow["Client"].ToString()),
                (eAirtimeChannel)Convert.ToInt32(oDataRow["Airtime_Type_ID"]),
                (oDataRow["Start_Date"] != System.DBNull.Value) ? cGeneralFunctions.ConvertCultureDateTime(oDataRow["Start_Date"]) : DateTime.MinValue,
                (oDataRow["End_Date"] != System.DBNull.Value) ? cGeneralFunctions.ConvertCultureDateTime(oDataRow["End_Date"]) : DateTime.MinValue,
                !(oDataRow["Active"] == System.DBNull.Value) && Convert.ToBoolean(oDataRow["Active"]),
                (oDataRow["Total_Bytes"] == System.DBNull.Value ? 0 : Convert.ToInt32(oDataRow["Total_Bytes"])),
                (oDataRow["Used_Bytes"] == System.DBNull.Value ? 0 : Convert.ToInt32(oDataRow["Used_Bytes"])),
                (oDataRow["Purchased_Date"] != System.DBNull.Value) ? cGeneralFunctions.ConvertCultureDateTime(oDataRow["Purchased_Date"]) : DateTime.MinValue,
                (oDataRow["Comments"] == System.DBNull.Value ? "" : oDataRow["Comments"].ToString()),
                (oDataRow["Transaction_Reference"] == System.DBNull.Value ? "" : oDataRow["Transaction_Reference"].ToString()),
                (oDataRow["Invoice_Number"] == System.DBNull.Value ? "" : oDataRow["Invoice_Number"].ToString()),
                (oDataRow["Payment_Reference"] == System.DBNull.Value ? "" : oDataRow["Payment_Reference"].ToString()),
                !(oDataRow["Delete_Requested"] == System.DBNull.Value) && Convert.ToBoolean(oDataRow["Delete_Requested"]),
                (oDataRow["Requested_By"] == System.DBNull.Value ? "" : oDataRow["Requested_By"].ToString()),
                (oDataRow["License_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(oDataRow["License_ID"])),
                (eLicenseType)(oDataRow["License_Type"] == System.DBNull.Value ? 0 : Convert.ToInt32(oDataRow["License_Type"])),
                eState.Clean));
          }
      }
    }

    /// <summary>
    /// Same web-service flow as the pViewAll constructor, but filtered to one client through
    /// fetchAircraftPackagesClient; errors, timeouts and the relogin retry are handled identically.
    /// </summary>
    public cAircraftIridiumPackages(int pClientId)
    {
      string XMLString = ApexServices.WS.fetchAircraftPackagesClient(cGeneralFunctions.Subscription.Key, pClientId);

      if (XMLString != null)
      {
        if (XMLString.IndexOf("ERROR:") != -1)
        {
          if (XMLString.IndexOf("Unable to find") == -1)
          {
            if (XMLString.IndexOf("timeout") == -1)
              throw new Exception("Error in cAircraftIridiumPackages constructor - " + XMLString);
            return;
          }
          else
          {
            // The retry repeats the client-filtered call, not the general fetch, so the result
            // stays limited to pClientId.
            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase);
            XMLString = ApexServices.WS.fetchAircraftPackagesClient(cGeneralFunctions.Subscription.Key, pClientId);
          }
        }

        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(XMLString);

        foreach (XmlNode node in xmlDoc.DocumentElement.SelectNodes("row"))
        {
          bool DataBrickFleetMember = Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Fleet_Member"], "false"));

          // Mapping matches the first XML constructor, including the unguarded Distributor_ID
          // conversion.
          Add(new cAircraftIridiumPackage(
              (node.Attributes["Iridium_Package_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Iridium_Package_ID"].Value)),
              Convert.ToInt32(node.Attributes["Aircraft_ID"].Value),
              !(node.Attributes["Reconnect_Applicable"].Value == "") && Convert.ToBoolean(node.Attributes["Reconnect_Applicable"].Value),
              node.Attributes["Registration"].Value,
              node.Attributes["Callsign"].Value,
              node.Attributes["Aircraft_Type"].Value,
              Convert.ToInt32(node.Attributes["Distributor_ID"].Value),
              node.Attributes["Hardware_Model"].Value,
              node.Attributes["Client"].Value,
              (eAirtimeChannel)Convert.ToInt32(node.Attributes["Airtime_Type_ID"].Value),
              node.Attributes["Start_Date"].Value == "" ? DateTime.MinValue : Convert.ToDateTime(node.Attributes["Start_Date"].Value),
              node.Attributes["End_Date"].Value == "" ? DateTime.MinValue : Convert.ToDateTime(node.Attributes["End_Date"].Value),
              !(node.Attributes["Active"].Value == "") && Convert.ToBoolean(node.Attributes["Active"].Value),
              node.Attributes["Total_Bytes"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Total_Bytes"].Value),
              node.Attributes["Used_Bytes"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Used_Bytes"].Value),
              (node.Attributes["Purchased_Date"].Value == "" ? DateTime.MinValue : Convert.ToDateTime(node.Attributes["Purchased_Date"].Value)),
              node.Attributes["Comments"].Value,
              node.Attributes["Transaction_Reference"].Value,
              node.Attributes["Invoice_Number"].Value,
              node.Attributes["Payment_Reference"].Value,
              !(node.Attributes["Delete_Requested"].Value == "") && Convert.ToBoolean(node.Attributes["Delete_Requested"].Value),
              node.Attributes["Requested_By"].Value,
              node.Attributes["License_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["License_ID"].Value),
              (eLicenseType)(node.Attributes["License_Type"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["License_Type"].Value)),
              eState.Clean));
        }
      }
    }

    /// <summary>
    /// Loads packages matching a transaction reference for one airtime channel through
    /// pAircraftIridiumPackage_Reference; an empty connection string yields an empty list.
    /// </summary>
    public cAircraftIridiumPackages(string pTxnReference, eAirtimeChannel pAirtimeChannel, string pSQLConnection)
    {
      if (pSQLConnection != "")
      {
        SqlDataAccess aDataAccess = new SqlDataAccess(pSQLConnection);

        // Uses the same procedure as the two-argument reference constructor, differing only in
        // passing the channel instead of DBNull for @AirtimeTypeID.
        DataSet oDataSet = aDataAccess.ExecuteSpDataSet(
                                  "Airtime"
                                , "pAircraftIridiumPackage_Reference"
                                , new SqlParameter("@TxnReference", pTxnReference)
                                , new SqlParameter("@AirtimeTypeID", Convert.ToInt32(pAirtimeChannel)));
        DataTable oDataTable = oDataSet.Tables["Airtime"];

        if (oDataTable.Rows.Count != 0)
          for (int i = 0; i < oDataTable.Rows.Count; i++)
          {
            DataRow oDataRow = (DataRow)oDataTable.Rows[i];

            // Unlike the client-based database constructor, no column is checked for DBNull here,
            // so a null value in a numeric or boolean column makes Convert throw
            // InvalidCastException, while null strings become "" through DBNull.ToString().
            Add(new cAircraftIridiumPackage(
                Convert.ToInt32(oDataRow["Iridium_Package_ID"]),
                Convert.ToInt32(oDataRow["Aircraft_ID"]),
                Convert.ToBoolean(oDataRow["Reconnect_Applicable"]),
                oDataRow["Registration"].ToString(),
                oDataRow["Callsign"].ToString(),
                oDataRow["Aircraft_Type"].ToString(),
                Convert.ToInt32(oDataRow["Distributor_ID"]),
                oDataRow["Hardware_Model"].ToString(),
                oDataRow["Client"].ToString(),
                (eAirtimeChannel)Convert.ToInt32(oDataRow["Airtime_Type_ID"]),
                cGeneralFunctions.ConvertCultureDateTime(oDataRow["Start_Date"]),
                cGeneralFunctions.ConvertCultureDateTime(oDataRow["End_Date"]),
                Convert.ToBoolean(oDataRow["Active"]),
                Convert.ToInt32(oDataRow["Total_Bytes"]),
                Convert.ToInt32(oDataRow["Used_Bytes"]),
                cGeneralFunctions.ConvertCultureDateTime(oDataRow["Purchased_Date"]),
                oDataRow["Comments"].ToString(),
                oDataRow["Transaction_Reference"].ToString(),
                oDataRow["Invoice_Number"].ToString(),
                oDataRow["Payment_Reference"].ToString(),
                Convert.ToBoolean(oDataRow["Delete_Requested"]),
                oDataRow["Requested_By"].ToString(),
                Convert.ToInt32(oDataRow["License_ID"]),
                (eLicenseType)Convert.ToInt32(oDataRow["License_Type"]),
                eState.Clean));
          }
      }
    }

    /// <summary>
    /// Finds packages by transaction reference from either source: the stored procedure when a
    /// connection string is given, otherwise the directAircraftIridiumPackageSearch web call.
    /// </summary>
    public cAircraftIridiumPackages(string pTxnReference, string pSQLConnection)
    {
      if (pSQLConnection != "")
      {
        SqlDataAccess aDataAccess = new SqlDataAccess(pSQLConnection);

        // DBNull is sent for @AirtimeTypeID instead of a channel value.
        DataSet oDataSet = aDataAccess.ExecuteSpDataSet(
                                  "Airtime"
                                , "pAircraftIridiumPackage_Reference"
                                , new SqlParameter("@TxnReference", pTxnReference)
                                , new SqlParameter("@AirtimeTypeID", System.DBNull.Value));

        DataTable oDataTable = oDataSet.Tables["Airtime"];

        if (oDataTable.Rows.Count != 0)
          for (int i = 0; i < oDataTable.Rows.Count; i++)
          {
            DataRow oDataRow = (DataRow)oDataTable.Rows[i];

            // Row mapping is identical to the channel-filtered reference constructor, with the
            // same absence of DBNull checks.
            Add(new cAircraftIridiumPackage(
                Convert.ToInt32(oDataRow["Iridium_Package_ID"]),
                Convert.ToInt32(oDataRow["Aircraft_ID"]),
                Convert.ToBoolean(oDataRow["Reconnect_Applicable"]),
                oDataRow["Registration"].ToString(),
                oDataRow["Callsign"].ToString(),
                oDataRow["Aircraft_Type"].ToString(),
                Convert.ToInt32(oDataRow["Distributor_ID"]),
                oDataRow["Hardware_Model"].ToString(),
                oDataRow["Client"].ToString(),
                (eAirtimeChannel)Convert.ToInt32(oDataRow["Airtime_Type_ID"]),
                cGeneralFunctions.ConvertCultureDateTime(oDataRow["Start_Date"]),
                cGeneralFunctions.ConvertCultureDateTime(oDataRow["End_Date"]),
                Convert.ToBoolean(oDataRow["Active"]),
                Convert.ToInt32(oDataRow["Total_Bytes"]),
                Convert.ToInt32(oDataRow["Used_Bytes"]),
                cGeneralFunctions.ConvertCultureDateTime(oDataRow["Purchased_Date"]),
                oDataRow["Comments"].ToString(),
                oDataRow["Transaction_Reference"].ToString(),
                oDataRow["Invoice_Number"].ToString(),
                oDataRow["Payment_Reference"].ToString(),
                Convert.ToBoolean(oDataRow["Delete_Requested"]),
                oDataRow["Requested_By"].ToString(),
                Convert.ToInt32(oDataRow["License_ID"]),
                (eLicenseType)Convert.ToInt32(oDataRow["License_Type"]),
                eState.Clean));
          }
      }
      else
      {
        // Web path taken only when pSQLConnection is exactly ""; a null response adds nothing.
        string XMLString = ApexServices.WS.directAircraftIridiumPackageSearch(cGeneralFunctions.Subscription.Key, pTxnReference);

        if (XMLString != null)
        {
          // Same marker handling as the other web constructors: throw on unknown errors, return
          // empty on "timeout", refresh the logon and search again on "Unable to find".
          if (XMLString.IndexOf("ERROR:") != -1)
          {
            if (XMLString.IndexOf("Unable to find") == -1)
            {
              if (XMLString.IndexOf("timeout") == -1)
                throw new Exception("Error in cAircraftIridiumPackages constructor - " + XMLString);
              return;
            }
            else
            {
              ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase);
              XMLString = ApexServices.WS.directAircraftIridiumPackageSearch(cGeneralFunctions.Subscription.Key, pTxnReference);
            }
          }

          XmlDocument xmlDoc = new XmlDocument();
          xmlDoc.LoadXml(XMLString);

          foreach (XmlNode node in xmlDoc.DocumentElement.SelectNodes("row"))
          {
            bool DataBrickFleetMember = Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Fleet_Member"], "false"));

            // Differs from the other XML mappings only in treating an empty Distributor_ID as 0
            // instead of converting it directly.
            Add(new cAircraftIridiumPackage(
                (node.Attributes["Iridium_Package_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Iridium_Package_ID"].Value)),
                Convert.ToInt32(node.Attributes["Aircraft_ID"].Value),
                !(node.Attributes["Reconnect_Applicable"].Value == "") && Convert.ToBoolean(node.Attributes["Reconnect_Applicable"].Value),
                node.Attributes["Registration"].Value,
                node.Attributes["Callsign"].Value,
                node.Attributes["Aircraft_Type"].Value,
                (node.Attributes["Distributor_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Distributor_ID"].Value)),
                node.Attributes["Hardware_Model"].Value,
                node.Attributes["Client"].Value,
                (eAirtimeChannel)Convert.ToInt32(node.Attributes["Airtime_Type_ID"].Value),
                node.Attributes["Start_Date"].Value == "" ? DateTime.MinValue : Convert.ToDateTime(node.Attributes["Start_Date"].Value),
                node.Attributes["End_Date"].Value == "" ? DateTime.MinValue : Convert.ToDateTime(node.Attributes["End_Date"].Value),
                !(node.Attributes["Active"].Value == "") && Convert.ToBoolean(node.Attributes["Active"].Value),
                node.Attributes["Total_Bytes"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Total_Bytes"].Value),
                node.Attributes["Used_Bytes"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Used_Bytes"].Value),
                (node.Attributes["Purchased_Date"].Value == "" ? DateTime.MinValue : Convert.ToDateTime(node.Attributes["Purchased_Date"].Value)),
                node.Attributes["Comments"].Value,
                node.Attributes["Transaction_Reference"].Value,
                node.Attributes["Invoice_Number"].Value,
                node.Attributes["Payment_Reference"].Value,
                !(node.Attributes["Delete_Requested"].Value == "") && Convert.ToBoolean(node.Attributes["Delete_Requested"].Value),
                node.Attributes["Requested_By"].Value,
                node.Attributes["License_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["License_ID"].Value),
                (eLicenseType)(node.Attributes["License_Type"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["License_Type"].Value)),
                eState.Clean));
          }
        }
      }
    }

    /// <summary>
    /// Sums CostValue over packages whose Currency equals pCurrency with case-sensitive ordinal
    /// string equality; for example packages of USD 10.5, EUR 5 and USD 4.5 give TotalValue("USD")
    /// = 15 and TotalValue("usd") = 0. An empty list or no match returns 0.
    /// </summary>
    public float TotalValue(string pCurrency)
    {
      float TV = 0;

      foreach (cAircraftIridiumPackage IP in this)
        if (IP.Currency == pCurrency)
          TV += IP.CostValue;

      return TV;
    }

    /// <summary>
    /// Same filter and summation as TotalValue but over NewCostValue, so the two totals can be
    /// compared for the same currency.
    /// </summary>
    public float NewTotalValue(string pCurrency)
    {
      float TV = 0;

      foreach (cAircraftIridiumPackage IP in this)
        if (IP.Currency == pCurrency)
          TV += IP.NewCostValue;

      return TV;
    }

    /// <summary>
    /// Looks up a package by the text of its Id; the int argument in this[index] picks the
    /// inherited ArrayList indexer, not this one, so there is no recursion.
    /// </summary>
    public cAircraftIridiumPackage this[string itemKey]
    {
      get
      {
        // Linear scan returning the first match; the comparison is exact text, so key "42" finds
        // Id 42 but "042" or " 42" do not.
        for (int index = 0; index < this.Count; index++)
          if (((cAircraftIridiumPackage)this[index]).Id.ToString() == itemKey)
            return (cAircraftIridiumPackage)this[index];

        // A miss never returns null: callers get a new default package that is not added to the
        // list.
        return new cAircraftIridiumPackage();
      }
    }

    /// <summary>
    /// Returns true as soon as one package reports changes and false for an empty list; packages
    /// loaded by the constructors start as eState.Clean.
    /// </summary>
    public bool HasChanges()
    {
      for (int index = 0; index < this.Count; index++)
        if (((cAircraftIridiumPackage)this[index]).HasChanges())
          return true;

      return false;
    }

    /// <summary>
    /// Each package persists itself with the same connection string, in list order; an exception
    /// from one package stops the loop and later packages are not persisted.
    /// </summary>
    public void Persist(string pSQLConnection)
    {
      foreach (cAircraftIridiumPackage oIridiumPackage in this)
        oIridiumPackage.Persist(pSQLConnection);
    }

    #region IBindingList Members

    /// <summary>
    /// Bound grids may edit existing rows in place.
    /// </summary>
    bool System.ComponentModel.IBindingList.AllowEdit
    {
      get { return true; }
    }

    /// <summary>
    /// Reported as false, so binding consumers should not offer a new-row control even though
    /// AddNew below is implemented.
    /// </summary>
    bool System.ComponentModel.IBindingList.AllowNew
    {
      get { return false; }
    }

    bool System.ComponentModel.IBindingList.AllowRemove
    {
      get { return false; }
    }

    /// <summary>
    /// Custom accessors store subscribers in onListChanged instead of a compiler-generated field.
    /// </summary>
    public event ListChangedEventHandler ListChanged
    {
      add { onListChanged += value; }
      remove { onListChanged -= value; }
    }

    /// <summary>
    /// Appends a default cAircraftIridiumPackage to the end of the list and returns that same
    /// instance so the binder can edit it.
    /// </summary>
    object System.ComponentModel.IBindingList.AddNew()
    {
      cAircraftIridiumPackage oIridiumPackage = new cAircraftIridiumPackage();
      Add(oIridiumPackage);
      return oIridiumPackage;
    }

    /// <summary>
    /// Claims change notification support, which tells binders to rely on ListChanged for updates.
    /// </summary>
    bool System.ComponentModel.IBindingList.SupportsChangeNotification
    {
      get { return true; }
    }

    bool System.ComponentModel.IBindingList.SupportsSearching
    {
      get { return false; }
    }

    bool System.ComponentModel.IBindingList.SupportsSorting
    {
      get { return false; }
    }

    /// <summary>
    /// The sort-related members below all throw NotSupportedException; SupportsSorting and
    /// SupportsSearching return false so consumers check those before calling them.
    /// </summary>
    bool System.ComponentModel.IBindingList.IsSorted
    {
      get { throw new NotSupportedException(); }
    }

    ListSortDirection System.ComponentModel.IBindingList.SortDirection
    {
      get { throw new NotSupportedException(); }
    }

    PropertyDescriptor System.ComponentModel.IBindingList.SortProperty
    {
      get { throw new NotSupportedException(); }
    }

    void System.ComponentModel.IBindingList.AddIndex(PropertyDescriptor property)
    {
      throw new NotSupportedException();
    }

    void System.ComponentModel.IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
    {
      throw new NotSupportedException();
    }

    int System.ComponentModel.IBindingList.Find(PropertyDescriptor property, object key)
    {
      throw new NotSupportedException();
    }

    void System.ComponentModel.IBindingList.RemoveIndex(PropertyDescriptor property)
    {
      throw new NotSupportedException();
    }

    void System.ComponentModel.IBindingList.RemoveSort()
    {
      throw new NotSupportedException();
    }

    #endregion

    #region IRelationList Members

    /// <summary>
    /// No relation has a name because RelationCount is 0.
    /// </summary>
    string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
    {
      return "";
    }

    /// <summary>
    /// Zero relations means DevExpress grids show no master-detail expansion for these rows.
    /// </summary>
    int DevExpress.Data.IRelationList.RelationCount
    {
      get { return 0; }
    }

    /// <summary>
    /// No detail list exists for any row or relation, so null is returned.
    /// </summary>
    System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
    {
      return null;
    }

    /// <summary>
    /// Every master row reports an empty detail, matching the zero relation count.
    /// </summary>
    bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
    {
      return true;
    }

    #endregion
  }
}
