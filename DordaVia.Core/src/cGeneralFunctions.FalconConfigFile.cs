using System;
using System.Linq;
using System.Web;
using System.Text;

#if !DotNetDLL
using System.Net.Sockets;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
#endif

namespace DordaVia
{
    /// <summary>
    /// Some general purpose functions
    /// </summary>
    public partial class cGeneralFunctions

    {
        public static cSubscription Subscription;

        public static string CheckAircraftPermissions(cAircraft a)
        {
            try
            {
                string retVal = "";
                if (!Config.ApplyLicensing && Subscription.IsDordaVia)
                {
                    retVal = "*";
                }
                if (a.Suspended)
                    return retVal + "AIRCRAFT SUSPENDED";
                if (a.Deactivated)
                    return retVal + "AIRCRAFT DEACTIVATED";

                if (Subscription.Observer && !Subscription.IsDordaVia)
                {
                    if (Subscription.ClientObj.FixedLicenseType == eLicenseType.Unlicensed || Subscription.ClientObj.FixedLicenseType == eLicenseType.ThirdParty)
                        return retVal + "UNLICENSED AIRCRAFT";
                    
                    if (Subscription.ClientObj.LicensedDaysRemaining <= 0)
                        return retVal  + "EXPIRED LICENSE";

                    return "";
                }

                if (a.AircraftType == "Stock Unit")
                    return retVal + "INACTIVE AIRCRAFT";
                if (a.LicenseType == eLicenseType.Unlicensed || a.LicenseType == eLicenseType.ThirdParty)
                    return retVal + "UNLICENSED AIRCRAFT";

                if (a.LicenseType == eLicenseType.AFF)
                    return retVal + "AFF FEED ONLY";

                if (a.LicensedDaysRemaining <= 0)
                    return retVal + "EXPIRED LICENSE";

                if (!a.CurrentSubscription)
                    return retVal + "NO CURRENT SUBSCRIPTION";
                
                cClient c = AllClients[a.Client];

                if (a.RennoTecIridiumEquipment)
                {
                    if (!a.CurrentSubscription)
                        return retVal + "NO CURRENT SUBSCRIPTION";
                }
                else if (a.AirtimeChannel == eAirtimeChannel.IDP_Skywave)
                {
                    if (CheckAirtime(c.Id, Subscription.Client, a.AirtimeChannel) <= 0)
                        return retVal + "ZERO UNIT AIRTIME";
                }
                else if (!a.CurrentSubscription)
                    return retVal + "NO CURRENT SUBSCRIPTION";

                return "";
            }
            catch (Exception e)
            {
                cGeneralFunctions.WriteError("Error in checking permissions for aircraft "+a.Registration+"\r\n" + e.ToString());
                return "ERROR";
            }
        }

        /// <summary>
        /// Converts a Falcon configuration structure into a byte array for transmission to a Falcon.
        /// </summary>
        /// <param name="pAircraft">The aircraft whose configuration is converted</param>
        public static byte[] FalconConfigFile(cAircraftMaint pAircraft)
        {
            if (pAircraft.Configuration == null)
                return null;

            if (pAircraft.HardwareType != "Falcon")
                return null;

            byte[] b = new byte[18];
            int x = 0;

            if (pAircraft.FixedWing)
                x |= 0x01;
                
            x += AircraftTypes[pAircraft.AircraftTypeId.ToString()].Engines << 1;

            if (pAircraft.Configuration.SendText)
                x |= 0x08;
            if (pAircraft.Configuration.SendAttachments)
                x |= 0x10;

            x += (Convert.ToInt32(pAircraft.Configuration.TextLimit) << 5);

            b[0] = Convert.ToByte(x);
            x = Convert.ToInt32(pAircraft.Configuration.TrackingIntervalStationary);

            x += Convert.ToInt32(pAircraft.Configuration.TrackingIntervalTaxi) << 4;
            b[1] = Convert.ToByte(x);
            x = Convert.ToInt32(pAircraft.Configuration.TrackingIntervalCritical);
            x += Convert.ToInt32(pAircraft.Configuration.TrackingIntervalCruise) << 4;
            b[2] = Convert.ToByte(x);

            x = (pAircraft.Configuration.MovementDelay & 0x7f);
            x += (Convert.ToInt32(pAircraft.Configuration.FalconBlockStartSpeed) & 0x1) << 7;
            b[3] = Convert.ToByte(x);
            x = Convert.ToInt32(pAircraft.Configuration.FalconBlockStartSpeed) >> 1;
            x += (Convert.ToInt32(pAircraft.Configuration.FalconTakeoffSpeed) & 0x1f) << 3;
            b[4] = Convert.ToByte(x);
            x = Convert.ToInt32(pAircraft.Configuration.FalconTakeoffSpeed) >> 5;
            x += pAircraft.Configuration.HoverInterval << 1;

            x += (Convert.ToInt32(pAircraft.Configuration.FalconLandingSpeed) & 0x1) << 7;
            b[5] = Convert.ToByte(x);
            x = Convert.ToInt32(pAircraft.Configuration.FalconLandingSpeed) >> 1;
            x += (Convert.ToInt32(pAircraft.Configuration.FalconBlockEndSpeed) & 0x7) << 5;
            b[6] = Convert.ToByte(x);

            x = Convert.ToInt32(pAircraft.Configuration.FalconBlockEndSpeed) >> 3;
            x += ((Convert.ToInt32(pAircraft.Configuration.LowVoltageLevel*10) & 0x7f) << 1);
            b[7] = Convert.ToByte(x);

            x = Convert.ToInt32(pAircraft.Configuration.LowVoltageLevel*10) >> 7;
            if (pAircraft.Configuration.PowerAction == "L")
                x += 0x2;
            else if (pAircraft.Configuration.PowerAction == "N")
                x += 0x4;

            if (pAircraft.Configuration.BlockAction == "L")
                x += 0x8;
            else if (pAircraft.Configuration.BlockAction == "N")
                x += 0x10;

            if (pAircraft.Configuration.TakeoffAction == "L")
                x += 0x20;
            else if (pAircraft.Configuration.TakeoffAction == "N")
                x += 0x40;

            if (pAircraft.Configuration.HoverAction == "L")
                x += 0x80;
            b[8] = Convert.ToByte(x);

            x = 0;
            if (pAircraft.Configuration.HoverAction == "N")
                x += 0x1;
            if (pAircraft.Configuration.LowVoltageAction == "L")
            {
                x += 0x2;
            }
            else if (pAircraft.Configuration.LowVoltageAction == "N")
            {
                x += 0x4;
            }
            if (pAircraft.Configuration.EngineAction == "L")
                x += 0x8;
            else if (pAircraft.Configuration.EngineAction == "N")
                x += 0x10;

            if (pAircraft.Configuration.ExcessGAction == "L")
                x += 0x20;
            else if (pAircraft.Configuration.ExcessGAction == "N")
                x += 0x40;

            x += (pAircraft.Configuration.RateOfAscentTrigger & 0x1) << 7;
            b[9] = Convert.ToByte(x);
            x = (pAircraft.Configuration.RateOfAscentTrigger >> 1) & 0xff;
            b[10] = Convert.ToByte(x);
            x = (pAircraft.Configuration.RateOfAscentTrigger >> 9) & 0x3;

            if (pAircraft.Configuration.PilotConfig)
                x += 0x4;

            x += (pAircraft.Configuration.RateOfDescentTrigger & 0x1f) << 3;
            b[11] = Convert.ToByte(x);
            x = (pAircraft.Configuration.RateOfDescentTrigger >> 5) & 0x3f;

            if (pAircraft.Configuration.AbnormalPowerCheck)
                x += 0x40;

            if (pAircraft.Configuration.CruiseAction == "L")
                x += 0x80;
            b[12] = Convert.ToByte(x);
            x = 0;
            if (pAircraft.Configuration.CruiseAction == "N")
                x += 0x1;

            x += Convert.ToInt32(pAircraft.Configuration.CruiseSpeed) << 1;
            x += (Convert.ToInt32(pAircraft.Configuration.CruiseAltitude) & 0x3) << 6;

            b[13] = Convert.ToByte(x);
            x = (Convert.ToInt32(pAircraft.Configuration.CruiseAltitude) & 0x3f) >> 2;

            x += (pAircraft.Configuration.CourseDeviationTrigger & 0xf) << 4;
            b[14] = Convert.ToByte(x);
            x = (pAircraft.Configuration.CourseDeviationTrigger & 0xff) >> 4;
            x += (Convert.ToInt32(pAircraft.Configuration.ExcessGPositive * 10) & 0xf) << 4;
            b[15] = Convert.ToByte(x);

            x = (Convert.ToInt32(pAircraft.Configuration.ExcessGPositive * 10) & 0x7f) >> 4;
            x += (Convert.ToInt32(pAircraft.Configuration.ExcessGNegative * 10) & 0x1f) << 3;
            b[16] = Convert.ToByte(x);
            x = (Convert.ToInt32(pAircraft.Configuration.ExcessGNegative * 10) & 0x7f) >> 5;

            if (pAircraft.Configuration.SendEmail)
                x += 0x4;

            if (pAircraft.Configuration.RateOfChangeAction == "L")
                x += 0x8;
            else if (pAircraft.Configuration.RateOfChangeAction == "N")
                x += 0x10;


            x += (Convert.ToInt32(pAircraft.Configuration.AltitudeDeviationTrigger) & 0x7) << 5;
            b[17] = Convert.ToByte(x);

            return b;
        }

        /// <summary>
        /// Returns an individual Falcon configuration structure from the byte array (usually from the mobile unit)
        /// </summary>
        /// <param name="pConfig">The binary array containing the configuration</param>
        /// <returns>A cAircraftConfiguration structure containing the contents</returns>
        public static cAircraftConfiguration FalconConfigFile(byte[] pConfig)
        {
            cAircraftConfiguration c = new cAircraftConfiguration();
            byte w;
            int y;

            try
            {
                w = pConfig[0];
                c.SendText = ((w & 0x08) == 0x08);
                c.SendAttachments = ((w & 0x10) == 0x10);
                c.TextLimit = ConvertFalconTextLimit(w >> 5);

                w = pConfig[1];
                c.TrackingIntervalStationary = ConvertFalconReportingInterval(Convert.ToInt32(w) & 0xf);
                c.TrackingIntervalTaxi = ConvertFalconReportingInterval((w >> 4));
                w = pConfig[2];
                c.TrackingIntervalCritical = ConvertFalconReportingInterval((w & 0xf));
                c.TrackingIntervalCruise = ConvertFalconReportingInterval((w >> 4));

                w = pConfig[3];
                c.MovementDelay = w & 0x7f;
                c.BlockStartSpeed = w >> 7;
                w = pConfig[4];
                c.BlockStartSpeed += (w & 0x07) << 1;
                c.BlockStartSpeed = ConvertFalconBlockSpeed((eFalconBlockSpeed)c.BlockStartSpeed);
                c.TakeoffSpeed = (w >> 3);
                w = pConfig[5];
                c.TakeoffSpeed += (w & 0x1) << 5;
                c.TakeoffSpeed = ConvertFalconTakeoffSpeed((eFalconTakeoffSpeed)c.TakeoffSpeed);
                c.HoverInterval = (w >> 1) & 0x3f;

                c.LandingSpeed = (w >> 7);
                w = pConfig[6];
                c.LandingSpeed += (w & 0x1f) << 1;
                c.LandingSpeed = ConvertFalconTakeoffSpeed((eFalconTakeoffSpeed)c.LandingSpeed);
                c.BlockEndSpeed = (w >> 5);
                w = pConfig[7];
                c.BlockEndSpeed += (w & 0x1) << 3;
                c.BlockEndSpeed = ConvertFalconBlockSpeed((eFalconBlockSpeed)c.BlockEndSpeed) - 4;
                c.LowVoltageLevel = (w >> 1);
                w = pConfig[8];
                c.LowVoltageLevel += (w & 0x1) << 7;
                c.LowVoltageLevel /= 10;

                switch ((w >> 1) & 0x3)
                {
                    case 0:
                        c.PowerAction = ".";
                        break;
                    case 1:
                        c.PowerAction = "L";
                        break;
                    case 2:
                        c.PowerAction = "N";
                        break;
                }

                switch ((w >> 3) & 0x3)
                {
                    case 0:
                        c.BlockAction = ".";
                        break;
                    case 1:
                        c.BlockAction = "L";
                        break;
                    case 2:
                        c.BlockAction = "N";
                        break;
                }

                switch ((w >> 5) & 0x3)
                {
                    case 0:
                        c.TakeoffAction = ".";
                        break;
                    case 1:
                        c.TakeoffAction = "L";
                        break;
                    case 2:
                        c.TakeoffAction = "N";
                        break;
                }

                int x2 = w >> 7;

                w = pConfig[9];
                x2 += (w & 0x1) << 1;
                switch (x2)
                {
                    case 0:
                        c.HoverAction = ".";
                        break;
                    case 1:
                        c.HoverAction = "L";
                        break;
                    case 2:
                        c.HoverAction = "N";
                        break;
                }

                switch ((w >> 1) & 0x3)
                {
                    case 0:
                        c.LowVoltageAction = ".";
                        break;
                    case 1:
                        c.LowVoltageAction = "L";
                        break;
                    case 2:
                        c.LowVoltageAction = "N";
                        break;
                }

                switch ((w >> 3) & 0x3)
                {
                    case 0:
                        c.EngineAction = ".";
                        break;
                    case 1:
                        c.EngineAction = "L";
                        break;
                    case 2:
                        c.EngineAction = "N";
                        break;
                }

                switch ((w >> 5) & 0x3)
                {
                    case 0:
                        c.ExcessGAction = ".";
                        break;
                    case 1:
                        c.ExcessGAction = "L";
                        break;
                    case 2:
                        c.ExcessGAction = "N";
                        break;
                }

                c.RateOfAscentTrigger = (w >> 7);
                w = pConfig[10];
                c.RateOfAscentTrigger += (w << 1);
                w = pConfig[11];
                c.RateOfAscentTrigger += (w & 0x3) << 9;
                c.PilotConfig = ((w & 0x4) == 0x4);
                c.RateOfDescentTrigger = (w >> 3);
                w = pConfig[12];
                c.RateOfDescentTrigger += (w & 0x3f) << 5;
                c.AbnormalPowerCheck = ((w & 0x40) == 0x40);
                x2 = w >> 7;
                w = pConfig[13];
                x2 += (w & 0x1) << 1;
                switch (x2)
                {
                    case 0:
                        c.CruiseAction = ".";
                        break;
                    case 1:
                        c.CruiseAction = "L";
                        break;
                    case 2:
                        c.CruiseAction = "N";
                        break;
                }

                c.CruiseSpeed = ConvertFalconCruiseSpeed((w >> 1) & 0x1f);
                y = 0;
                y = w >> 6;
                w = pConfig[14];
                y += (w & 0xf) << 2;
                c.CruiseAltitude = ConvertFalconAltitude(y);
                c.CourseDeviationTrigger = w >> 4;
                w = pConfig[15];
                c.CourseDeviationTrigger += (w & 0xf) << 4;
                c.ExcessGPositive = w >> 4;
                w = pConfig[16];
                c.ExcessGPositive += (w & 0x7) << 4;
                c.ExcessGPositive /= 10;
                c.ExcessGNegative = w >> 3;
                w = pConfig[17];
                c.ExcessGNegative += (w & 0x3) << 5;
                c.ExcessGNegative /= 10;
                c.SendEmail = ((w & 0x4) == 0x4);
                c.AltitudeDeviationTrigger = ConvertFalconAltitudeDeviation(w >> 5);
            }
            catch (Exception e)
            {
                WriteError("Error in converting byte[] to Falcon config structure\r\n" + e.ToString());
                return null;
            }

            return c;
        }

        /// <summary>
        /// Represents a byte array as a hex string
        /// </summary>
        /// <param name="ba">The array to convert</param>
        /// <returns>The resulting string</returns>
        public static string ByteArrayToString(byte[] ba)
        {
            if (ba == null || ba.Length == 0)
            {
                return "";
            }
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }

        /// <summary>
        /// Converts a string to a byte array using the default encoding
        /// </summary>
        /// <param name="pString">The string to convert</param>
        /// <returns>The resulting bytes</returns>
        public static byte[] StringToByteArray(string pString)
        {
            if (pString == null || pString == "")
                return new byte[0];

            return System.Text.Encoding.Default.GetBytes(pString);
        }
    }
}
