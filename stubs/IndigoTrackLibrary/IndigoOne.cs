// Plain stand-in for IndigoTrackLibrary's IndigoOne: the unit's settings are held in memory and kept as
// IndigoOne.xml in the folder used as the unit's drive (Load/Save), so no device is needed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace IndigoTrackLibrary
{
    public class IndigoOneBase
    {
        // Event trigger codes as the unit stores them ('x', 'y', 'z').
        public enum Ckzm : byte
        {
            LogOnly = 120,
            Disabled = 121,
            LogNotify = 122
        }

        public enum AnalogInputType : byte
        {
            Disabled = 0,
            Analog4To20 = 1,
            Digital0to5V = 2
        }

        public enum TextScrollSpeed : byte
        {
            SLOW = 1,
            MEDIUM = 2,
            FAST = 3
        }

        // The unit's configuration block; a new unit starts with the factory settings.
        public class UnitCase
        {
            public char ckRedundant = '1';
            public char ckPilotDisable = '1';
            public char ckTracking = '1';
            public byte ckReportRate = 12;
            public byte ckMinimumVoltage = 20;
            public ushort ckBlockStartSpeed = 5;
            public ushort ckTakeoffSpeed = 60;
            public ushort ckLandingSpeed = 50;
            public ushort ckStopSpeed = 5;
            public byte ckAvionics = (byte)Ckzm.LogNotify;
            public byte ckBlockEvent = (byte)Ckzm.LogNotify;
            public byte ckTakeoffEvent = (byte)Ckzm.LogNotify;
            public byte ckLowVoltage = (byte)Ckzm.LogNotify;
            public char ckAlarm = '1';
            public char ckPin = '0';
            public byte ckAlphaScrollRate = (byte)TextScrollSpeed.MEDIUM;
            public byte ckAnalog1Trigger = (byte)Ckzm.LogOnly;
            public byte ckAnalog1Flags = (byte)AnalogInputType.Analog4To20;
            public string csPilotAnalog1Inst = "";
            public ushort ckAnalog1Min = 1000;
            public ushort ckAnalog1Max = 4000;
            public byte ckAnalog2Trigger = (byte)Ckzm.Disabled;
            public byte ckAnalog2Flags = (byte)AnalogInputType.Disabled;
            public string csPilotAnalog2Inst = "";
            public ushort ckAnalog2Min = 0;
            public ushort ckAnalog2Max = 0;
        }
    }

    public class IndigoSettings
    {
        public enum SatelliteConfiguration : short
        {
            InmarsatD2Governmental = 1
        }

        // 0 until a service is chosen.
        public short OTHsatelliteID { get; set; }
    }

    // The unit's satellite (over-the-horizon) modem and the events waiting for it.
    public class IndigoOTH
    {
        public IndigoEventManager IndigoEventManager { get; set; } = new IndigoEventManager();
    }

    public class IndigoMessage
    {
        public string Category { get; set; }
        public string Message { get; set; }
    }

    public class IndigoOne : IndigoOneBase
    {
        public const string SettingsFileName = "IndigoOne.xml";

        public UnitCase Case { get; set; } = new UnitCase();
        public IndigoSettings IndigoSetting { get; set; } = new IndigoSettings();
        public bool HasConfigThreePointOh { get; set; }
        public bool ModuleInitialising { get; set; }
        public string MessageStatus { get; set; }
        public string PilotFirstName { get; set; }
        public string PilotLastName { get; set; }
        public string PilotContact { get; set; }
        public string PilotEmail { get; set; }
        public string PilotSMS { get; set; }
        public string AircraftTailNo { get; set; }
        public List<IndigoMessage> Messages { get; set; } = new List<IndigoMessage>();
        public IndigoEventManager IndigoEventManager { get; set; } = new IndigoEventManager();
        public IndigoOTH IndigoOTH { get; set; } = new IndigoOTH();

        // Reads the unit's settings from the settings file in the given drive or folder.
        public static IndigoOne Load(string drive)
        {
            using (FileStream file = File.OpenRead(Path.Combine(drive, SettingsFileName)))
            {
                return (IndigoOne)new XmlSerializer(typeof(IndigoOne)).Deserialize(file);
            }
        }

        // Writes the unit's settings to the settings file in the given drive or folder.
        public void Save(string drive)
        {
            using (FileStream file = File.Create(Path.Combine(drive, SettingsFileName)))
            {
                new XmlSerializer(typeof(IndigoOne)).Serialize(file, this);
            }
        }

        // True when the settings can be sent to the unit; otherwise MessageStatus says why not.
        public bool ValidateConfigurationParameters()
        {
            string problem = null;
            if (Utilities.GetSatelliteID(IndigoSetting.OTHsatelliteID) == "")
                problem = "No satellite service is selected.";
            else if (!IsTrigger(Case.ckAvionics) || !IsTrigger(Case.ckBlockEvent) || !IsTrigger(Case.ckTakeoffEvent) || !IsTrigger(Case.ckLowVoltage)
                || !IsTrigger(Case.ckAnalog1Trigger) || !IsTrigger(Case.ckAnalog2Trigger))
                problem = "An event trigger is not valid.";
            else if (Case.ckTracking == '1' && Case.ckReportRate == 0)
                problem = "The tracking interval must be above zero.";
            else if (Case.ckAnalog1Min > Case.ckAnalog1Max || Case.ckAnalog2Min > Case.ckAnalog2Max)
                problem = "An analog trigger minimum is above its maximum.";
            else if (!Enum.IsDefined(typeof(TextScrollSpeed), Case.ckAlphaScrollRate))
                problem = "The text scroll speed is not valid.";
            if (problem == null)
                return true;
            MessageStatus = problem;
            return false;
        }

        public void SetModuleInitialising()
        {
            ModuleInitialising = true;
            MessageStatus = "Module initialising.";
        }

        private static bool IsTrigger(byte code)
        {
            return Enum.IsDefined(typeof(Ckzm), code);
        }
    }

    public class IndigoDatabase
    {
    }
}
