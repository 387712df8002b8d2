/*
 * Fetches airtime counts for one client and one airtime channel from the web service and exposes
 * them as formatted strings. The constructor follows the same fetch, re-logon and retry flow as
 * the other service-backed classes: a timeout error leaves all counts at zero, and other errors
 * throw. Every counter starts at zero, and each "row" element overwrites all four counters.
 */
using System;

namespace DordaVia
{
    [Serializable]
    public class cAirtimeStatus
    {
        #region Attributes & Properties

        private int _activated = 0;
        private int _notactivated = 0;
        private int _remaining = 0;
        private int _recent = 0;

        #endregion

        #region Constructor
        /// <summary>
        /// The channel enum is sent as its integer value.
        /// </summary>
        public cAirtimeStatus(int pClientId, eAirtimeChannel pAirtimeChannel)
        {
            string fResult = ApexServices.WS.fetchAirtimeStatusNew(cGeneralFunctions.Subscription.Key, pClientId, Convert.ToInt32(pAirtimeChannel));

            if (fResult != null)
            {
                if (fResult.IndexOf("ERROR:") != -1)
                {
                    if (fResult.IndexOf("Unable to find") == -1)
                    {
                        if (fResult.IndexOf("timeout") == -1)
                        {
                            throw new System.Exception("Error in cAirtimeStatus constructor - " + fResult);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        fResult = ApexServices.WS.fetchAirtimeStatusNew(cGeneralFunctions.Subscription.Key, pClientId, Convert.ToInt32(pAirtimeChannel));
                    }
                }

                System.Xml.XmlDocument fDoc = new System.Xml.XmlDocument();
                fDoc.LoadXml(fResult);

                // With no rows every count stays 0; with several rows the last row's values are
                // kept.
                foreach (System.Xml.XmlNode fNode in fDoc.DocumentElement.SelectNodes("row"))
                {
                    // Each attribute value passes through GetDefNodeValue with "0" as the fallback
                    // before conversion. A missing attribute throws when its Value is read.
                    _activated = Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(fNode.Attributes["Total_Activated"].Value, "0"));
                    _notactivated = Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(fNode.Attributes["Not_Activated"].Value, "0"));
                    _remaining = Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(fNode.Attributes["Remaining"].Value, "0"));
                    _recent = Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(fNode.Attributes["Recent_Usage"].Value, "0"));
                }
            }
        }
        #endregion

        #region Public Properties
        public string Activated
        {
            get
            {
                // The "#,##0" format adds group separators using the current culture, so 1234567
                // becomes "1,234,567" under a culture that uses commas, and 0 becomes "0".
                return (this._activated.ToString("#,##0"));
            }
        }

        public string NotActivated
        {
            get
            {
                return (this._notactivated.ToString("#,##0"));
            }
        }

        public string Remaining
        {
            get
            {
                return (this._remaining.ToString("#,##0"));
            }
        }

        /// <summary>
        /// Raw count, for callers that need a number rather than display text.
        /// </summary>
        public int RemainingObj
        {
            get
            {
                return (this._remaining);
            }
        }

        public string Recent
        {
            get
            {
                return (this._recent.ToString("#,##0"));
            }
        }
        #endregion
    }
}
