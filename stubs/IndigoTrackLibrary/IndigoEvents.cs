// Plain stand-in for IndigoTrackLibrary's events, enums and helpers (the Indigo One unit's event queue and codes).
using System;
using System.Collections.Generic;

namespace IndigoTrackLibrary
{
    // Same values as IndigoOneBase.Ckzm, so a trigger code cast through Ckzm shows its name.
    public enum IndigoEventTriggerType : byte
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

    public enum IndigoCustomMessageType
    {
        FixedType,
        AdjustedType,
        ObscuredType,
        FreeformType
    }

    public enum IndigoEventTypeID
    {
        ConfigureIndigoOne = 1,
        ConfigureIndigoOneAircraft = 2
    }

    public class IndigoEvent
    {
        public IndigoEvent()
        {
        }

        public IndigoEvent(int eventTypeID)
        {
            EventTypeID = eventTypeID;
            Created = DateTime.UtcNow;
        }

        public int EventTypeID { get; set; }
        public DateTime Created { get; set; }
    }

    // The events waiting to be sent by the unit; they are saved with the unit's settings.
    public class IndigoEventManager
    {
        public List<IndigoEvent> EventList { get; set; } = new List<IndigoEvent>();

        public void AddNewEvent(IndigoEvent indigoEvent)
        {
            EventList.Add(indigoEvent);
        }
    }

    public static class UtilityFunctions
    {
        // Rounds to the nearest whole multiple of the interval.
        public static DateTime RoundTime(DateTime time, TimeSpan interval)
        {
            long ticks = (time.Ticks + interval.Ticks / 2) / interval.Ticks * interval.Ticks;
            return new DateTime(ticks, time.Kind);
        }
    }

    public static class Utilities
    {
        // The service name for a satellite ID, or "" for an ID the unit does not know.
        public static string GetSatelliteID(short satelliteID)
        {
            switch ((IndigoSettings.SatelliteConfiguration)satelliteID)
            {
                case IndigoSettings.SatelliteConfiguration.InmarsatD2Governmental:
                    return "Inmarsat D2";
                default:
                    return "";
            }
        }
    }
}
