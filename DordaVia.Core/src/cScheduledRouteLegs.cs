/*
 * Holds the legs of one scheduled route as a list that controls can bind to. The constructor that
 * takes a route fetches the legs from the remote service as XML, builds one Clean
 * cScheduledRouteLeg per row, and resolves location ids through cGeneralFunctions.Locations.
 * HasChanges and Persist walk the legs and delegate to each leg's own change tracking, and Persist
 * drops legs that were erased. The IBindingList and IRelationList members tell grids that editing
 * and adding are allowed, while removing, sorting, searching and detail relations are not.
 */
using System;
using System .Collections;
using System .ComponentModel ;
using System .Xml;
using DevExpress .Data ;

namespace DordaVia
{
 [Serializable]
    
 public class cScheduledRouteLegs : ArrayList, IBindingList , IRelationList
  
  {
#region fields
/// <summary>
/// Backing delegate for the ListChanged event; the add and remove accessors store handlers here.
/// </summary>
private System .ComponentModel .ListChangedEventHandler onListChanged;
  private cScheduledRoute _parent;
#endregion
#region constructors
/// <summary>
/// Creates an empty list with no parent and makes no fetch. Legs later created by AddNew or the
/// string indexer then get a null parent.
/// </summary>
public cScheduledRouteLegs()


  {
  }


  public cScheduledRouteLegs(cScheduledRoute pParent)
  {
    _parent = pParent;
    
    // A null response leaves the list empty. A response containing ERROR: is handled by its text:
    // Unable to find triggers a log-on call and one refetch, timeout returns with an empty list,
    // and anything else throws.
    string data = ApexServices.WS.fetchScheduleRouteLegs(cGeneralFunctions.Subscription.Key, _parent.RouteId);
    if (data != null)
    {
      if (data.IndexOf("ERROR:") != -1)
      {
        if (data.IndexOf("Unable to find") == -1)
        {
          if (data.IndexOf("timeout") == -1)
          {
            throw new Exception("Error in cScheduledRouteLegs constructor - [" + _parent.RouteId.ToString() + "] - " + data);
          }
          else
          {
            return;
          }
        }
        else
        {
          // Renews the log-on with the subscription's id, token and phrase before fetching again.
          // The refetched text is parsed without another error check.
          ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
          data = ApexServices.WS.fetchScheduleRouteLegs(cGeneralFunctions.Subscription.Key, _parent.RouteId);
        }
      }
      XmlDocument doc = new XmlDocument();
      doc.LoadXml(data);
      cKnownLocation origin;
      cKnownLocation destination;
      int originId;
      int destinationId;
      // Each row element holds one leg as attributes. An empty attribute maps to a default (unset
      // date, false, zero or empty string) before the leg is built.
      foreach (XmlNode node in doc.DocumentElement.SelectNodes("row"))
			{
        origin = null;
        destination = null;
        // An empty location id leaves origin null. Otherwise the id is looked up by its string
        // form in the shared location list.
        if (node.Attributes["Origin_Location_ID"].Value != "")
        {
          originId = Convert.ToInt32(node.Attributes["Origin_Location_ID"].Value);
          origin = cGeneralFunctions.Locations[originId.ToString()];
        }
        if (node.Attributes["Destination_Location_ID"].Value != "")
        {
          destinationId = Convert.ToInt32(node.Attributes["Destination_Location_ID"].Value);
          destination = cGeneralFunctions.Locations[destinationId.ToString()];
        }
        // Use_Local_Time defaults to true when empty. Each leg starts Clean, so loading alone does
        // not count as a change.
        this.Add(new cScheduledRouteLeg(Convert.ToInt32(node.Attributes["Route_Leg_ID"].Value), pParent, Convert.ToInt32(node.Attributes["Cycle_Number"].Value), node.Attributes["Flight_Number"].Value, origin, destination, node.Attributes["Description"].Value, node.Attributes["Schedule_Time_Criteria"].Value,
          node.Attributes["Planned_Departure"].Value == "" ? new System.DateTime() : System.Convert.ToDateTime(node.Attributes["Planned_Departure"].Value),
          node.Attributes["Departure_Previous_Day"].Value == "" ? false : Convert.ToBoolean(node.Attributes["Departure_Previous_Day"].Value),
          node.Attributes["Departure_Next_Day"].Value == "" ? false : Convert.ToBoolean(node.Attributes["Departure_Next_Day"].Value), node.Attributes["Planned_Departure_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(node.Attributes["Planned_Departure_TZ"].Value),
          node.Attributes["Planned_Arrival"].Value == "" ? new System.DateTime() : System.Convert.ToDateTime(node.Attributes["Planned_Arrival"].Value),          
          node.Attributes["Arrival_Previous_Day"].Value == "" ? false : Convert.ToBoolean(node.Attributes["Arrival_Previous_Day"].Value),
          node.Attributes["Arrival_Next_Day"].Value == "" ? false : Convert.ToBoolean(node.Attributes["Arrival_Next_Day"].Value),
          node.Attributes["Planned_Arrival_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(node.Attributes["Planned_Arrival_TZ"].Value),
          node.Attributes["Crew"].Value, node.Attributes["Proximity_Trigger"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Proximity_Trigger"].Value), node.Attributes["Proximity_Type"].Value,
          node.Attributes["ETA_Lateness_Trigger"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["ETA_Lateness_Trigger"].Value), node.Attributes["Email"].Value == "" ? "" : node.Attributes["Email"].Value,
          node.Attributes["SMS"].Value == "" ? "" : node.Attributes["SMS"].Value, node.Attributes["Pax"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Pax"].Value),
          node.Attributes["Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(node.Attributes["Cargo"].Value), node.Attributes["Use_Local_Time"].Value == "" || Convert.ToBoolean(node.Attributes["Use_Local_Time"].Value), eState.Clean));
      }
    }
  }

  #endregion
#region methods
/// <summary>
/// Returns def when the node's inner text is empty, otherwise that text.
/// </summary>
private static string GetDefNodeValue(XmlNode node, string def)   
    {
      return node.InnerText == "" ? def : node.InnerText;
    }
    #endregion

#region properties

    public cScheduledRoute Parent
    {
      get { return _parent; }
    }
  

        #endregion

    #region IndexOf
      public cScheduledRouteLeg this[string itemKey]
      {
        get
        {
          // Linear search that compares each leg's RouteLegId as text with itemKey, so 12 matches
          // a leg with id 12 but 012 does not.
          for (int i = 0; i < this.Count; i++)
          {
            if (((cScheduledRouteLeg)this[i]).RouteLegId.ToString() == itemKey)
            {
              return (cScheduledRouteLeg)this[i];
            }
          }
          
          // When no leg matches, a new leg in the New state is returned without being added to the
          // list.
          return new cScheduledRouteLeg(_parent);
        }
      }
            #endregion

    #region data methods
    public bool HasChanges()
    {
      for (int i = 0; i < this.Count; i++)
      {
        if (((cScheduledRouteLeg)this[i]).HasChanges())
        {
          return true;
        }
      }
      return false;
    }

      public bool Persist()
      {
        bool success = true;
        // The index only advances when the current leg stays. Removing an erased leg shifts the
        // next one into position i.
        for (int i = 0; i < Count; )
        {
          cScheduledRouteLeg data = this[i] as cScheduledRouteLeg;
          // Every leg is persisted even after another leg fails; the &= makes the result false if
          // any leg returned false. An exception from a leg stops the loop.
          success &= data.Persist();
          if (data.State == eState.Delete)
          {
              this.RemoveAt(i);
          }
          else
          {
              i++;
          }
        }
        return success;
      }
      #endregion

      #region IBindingList Members

    bool IBindingList.AllowEdit
    {
      get { return true; }
    }

    bool IBindingList.AllowNew
    {
      get { return true; }
    }

    /// <summary>
    /// Reported as false, so bound controls do not offer row removal. A leg is removed by setting
    /// its State to Delete and calling Persist.
    /// </summary>
    bool IBindingList.AllowRemove
    {
      get { return false; }
    }

    public event ListChangedEventHandler ListChanged
    {
      add
      { onListChanged += value; }
      remove
      { onListChanged -= value; }
    }

    object IBindingList.AddNew()
    {
      // New rows from a bound control start in the New state and get this list's parent.
      cScheduledRouteLeg newCDC = new cScheduledRouteLeg(_parent );
      Add(newCDC);
      return newCDC;
    }


    bool IBindingList.SupportsChangeNotification
    {
      get { return true; }
    }

      bool IBindingList.SupportsSearching
      {
          get { return false; }
      }

      bool IBindingList.SupportsSorting
      {
          get { return false; }
      }

      #endregion

      #region IBindingList Members


      /// <summary>
      /// The sorting and index members throw NotSupportedException, consistent with SupportsSorting
      /// returning false.
      /// </summary>
      bool IBindingList.IsSorted
      {
          get { throw new NotSupportedException(); }
      }

      ListSortDirection  IBindingList.SortDirection
      {
          get { throw new NotSupportedException(); }
      }

      PropertyDescriptor  IBindingList.SortProperty
      {
          get { throw new NotSupportedException(); }
      }

      void  IBindingList.AddIndex(PropertyDescriptor  property)
      {
          throw new NotSupportedException();
      }

      void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
      {
          throw new NotSupportedException();
      }

      int  IBindingList.Find(PropertyDescriptor  property, object key)
      {
          throw new NotSupportedException();
      }

      void  IBindingList.RemoveIndex(PropertyDescriptor  property)
      {
          throw new NotSupportedException();
      }

      void  IBindingList.RemoveSort()
      {
          throw new NotSupportedException();
      }

      #endregion

      #region IRelationList Members

      string IRelationList.GetRelationName(int index, int relationIndex)
      {
          return "";
      }

      /// <summary>
      /// No relations are reported, so the legs have no detail lists in a master-detail view.
      /// </summary>
      int IRelationList.RelationCount
      {
          get { return 0; }
      }

      IList IRelationList.GetDetailList(int index, int relationIndex)
      {
          return null;
      }

      bool IRelationList.IsMasterRowEmpty(int index, int relationIndex)
      {
          return true;
      }

      #endregion
  }
}
