// Plain stand-in for IndigoTrackLibrary's IndigoAircraft: builds the table of pre-programmed messages shown for a unit.
using System;
using System.Data;

namespace IndigoTrackLibrary
{
    public class AircraftTypeConfiguration
    {
        public string Airframe { get; set; }
    }

    public class IndigoAircraft
    {
        public DataTable DataWindow { get; private set; }
        public string AircraftConfigurationMessage { get; set; }
        public AircraftTypeConfiguration AircraftTypeConfiguration { get; set; } = new AircraftTypeConfiguration();

        // "CURRENT" shows the messages held on the unit (false when it holds none); "DEFAULT" the default set.
        public bool ConfigureDataWindow(IndigoOne indigo, string source)
        {
            if (source == "DEFAULT")
                return BuildDefaultAircraftMessages(indigo, IndigoEventTypeID.ConfigureIndigoOneAircraft);
            if (source != "CURRENT" || indigo.Messages.Count == 0)
                return false;
            DataWindow = NewDataWindow();
            foreach (IndigoMessage message in indigo.Messages)
                DataWindow.Rows.Add(message.Category, message.Message);
            return true;
        }

        // One fixed message for each event the unit reports; the flight-phase events only for an aircraft configuration.
        public bool BuildDefaultAircraftMessages(IndigoOne indigo, IndigoEventTypeID eventType)
        {
            DataWindow = NewDataWindow();
            bool aircraft = eventType == IndigoEventTypeID.ConfigureIndigoOneAircraft;
            AddDefault(indigo, indigo.Case.ckAvionics, "Power on");
            if (aircraft)
            {
                AddDefault(indigo, indigo.Case.ckBlockEvent, "Block start");
                AddDefault(indigo, indigo.Case.ckTakeoffEvent, "Takeoff");
                AddDefault(indigo, indigo.Case.ckTakeoffEvent, "Landing");
                AddDefault(indigo, indigo.Case.ckBlockEvent, "Block end");
            }
            AddDefault(indigo, indigo.Case.ckLowVoltage, "Low voltage");
            return true;
        }

        private void AddDefault(IndigoOne indigo, byte trigger, string text)
        {
            if ((IndigoOneBase.Ckzm)trigger == IndigoOneBase.Ckzm.Disabled)
                return;
            string tail = String.IsNullOrEmpty(indigo.AircraftTailNo) ? "" : " " + indigo.AircraftTailNo.Trim();
            DataWindow.Rows.Add(IndigoCustomMessageType.FixedType.ToString(), text + tail);
        }

        private static DataTable NewDataWindow()
        {
            DataTable table = new DataTable("Messages");
            table.Columns.Add("Category", typeof(string));
            table.Columns.Add("Message", typeof(string));
            return table;
        }
    }
}
