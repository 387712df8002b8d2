/*
 * Parses a semicolon-separated text of "latitude,longitude" pairs into cGeofencePoint objects,
 * numbered by their position in the text, and writes them back in the same form through AsRaw.
 * Each point stores longitude as X and latitude as Y of a PointF, so the Points array can be used
 * directly as drawing coordinates. The list derives from ArrayList and implements IBindingList and
 * DevExpress's IRelationList so it can be bound to grids. Editing and adding are allowed, removal,
 * sorting and searching are not, and no detail relations are exposed.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Data;

namespace DordaVia
{
    [Serializable]
    public class cGeofencePoint
    {
        /// <summary>
        /// Public flag held per point, separate from the coordinates and the id.
        /// </summary>
        public bool Selected;
        private int _id;
        /// <summary>
        /// X holds longitude and Y holds latitude, which the Latitude and Longitude properties and
        /// the constructor all rely on.
        /// </summary>
        private PointF _point;

        /// <summary>
        /// Gives Id 0 and coordinates (0,0); the indexers and AddNew use this for blank points.
        /// </summary>
        public cGeofencePoint()
        {
        }

        public cGeofencePoint(int pId, float pLatitude, float pLongitude)
        {
            _id = pId;
            _point = new PointF(pLongitude, pLatitude);
        }

        /// <summary>
        /// Point Id
        /// </summary>
        public int Id
        {
            get
            {
                return this._id;
            }
        }

        public float Latitude
        {
            set
            {
                this._point.Y = value;
            }
            get
            {
                return this._point.Y;
            }
        }

        public float Longitude
        {
            set
            {
                this._point.X = value;
            }
            get
            {
                return this._point.X;
            }
        }
    }

    [Serializable]
    public class cGeofencePoints : ArrayList, IBindingList, IList, ICollection, IEnumerable, IRelationList
    {
        public cGeofencePoints(string pRaw)
        {
            try
            {
                // An empty string leaves the list empty; a null pRaw makes Split throw, which the
                // catch swallows, so it also yields an empty list.
                if (pRaw == "")
                    return;

                string[] points = pRaw.Split(';');
                string[] ll;
                float lat, lon;

                Clear();

                // i advances for empty segments too, so ids follow position in the text, e.g.
                // "1.5,2.5;;3,4" gives ids 1 and 3.
                int i = 1;
                foreach (string point in points)
                {
                    if (point != "")
                    {
                        ll = point.Split(',');
                        // A segment without a comma makes ll[1] throw; the catch then stops
                        // parsing, keeping the points added before it.
                        lat = cGeneralFunctions.ConvertCultureSingle(ll[0]);
                        lon = cGeneralFunctions.ConvertCultureSingle(ll[1]);
                        this.Add(new cGeofencePoint(i, lat, lon));
                    };
                    i++;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

        }

        /// <summary>
        /// Uses the invariant culture's ToString, so the decimal separator is always a point. This
        /// only round-trips when ConvertCultureSingle reads the same format. An empty list gives "".
        /// </summary>
        public string AsRaw
        {
            get
            {
                string val = "";

                foreach (cGeofencePoint point in this)
                {
                    val += point.Latitude.ToString(CultureInfo.InvariantCulture) + "," + point.Longitude.ToString(CultureInfo.InvariantCulture) + ";";
                }

                // Drops the final ";" so the text matches the constructor's format; ids are not
                // written, so parsing the result renumbers from 1.
                if (val.Length > 0)
                    val = val.Substring(0, val.Length - 1);

                return val;
            }
        }

        public PointF[] Points 
        {
            get
            {
                PointF[] result = new PointF[this.Count];

                int i = 0;

                foreach (cGeofencePoint point in this)
                {
                    // Keeps list order and the X = longitude, Y = latitude layout.
                    result[i] = new PointF(point.Longitude, point.Latitude);
                    i++;
                }

                return result;
            }
        }

        /// <summary>
        /// Reads past the end return a new blank point instead of throwing, and writes past the end
        /// are ignored; a negative index still reaches ArrayList and throws.
        /// </summary>
        public override object this[int index]
        {
            get
            {
                if (index < this.Count)
                    return base[index];
                
                return new cGeofencePoint();
            }
            set
            {
                if (index < this.Count)
                    base[index] = value;
            }
        }
        /// <summary>
        /// Linear search comparing each Id's text with itemKey, first match wins; no match returns
        /// a blank point with Id 0 that is not added to the list.
        /// </summary>
        public cGeofencePoint this[string itemKey]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (((cGeofencePoint)this[i]).Id.ToString() == itemKey)
                        return (cGeofencePoint)this[i];
                }

                return new cGeofencePoint();
            }
        }

        bool IBindingList.AllowEdit
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.AllowNew
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.AllowRemove
        {
            get
            {
                return false;
            }
        }

        bool IBindingList.SupportsChangeNotification
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.SupportsSearching
        {
            get
            {
                return false;
            }
        }

        bool IBindingList.SupportsSorting
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Backing store for ListChanged subscribers added through the custom accessors.
        /// </summary>
        private ListChangedEventHandler onListChanged = null;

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

        /// <summary>
        /// Appends a blank point with Id 0, so new rows share that id until replaced.
        /// </summary>
        object IBindingList.AddNew()
        {
            cGeofencePoint point = new cGeofencePoint();
            this.Add(point);
            return point;
        }

        /// <summary>
        /// These sort and index members throw, consistent with SupportsSorting and
        /// SupportsSearching returning false.
        /// </summary>
        bool IBindingList.IsSorted
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        ListSortDirection IBindingList.SortDirection
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        void IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveSort()
        {
            throw new NotSupportedException();
        }

        string IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        /// <summary>
        /// Zero relations, so a bound grid shows no detail views; the other IRelationList members
        /// return empty values to match.
        /// </summary>
        int IRelationList.RelationCount
        {
            get
            {
                return 0;
            }
        }

        IList IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }
    }
}
