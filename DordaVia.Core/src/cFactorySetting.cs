/*
 * Holds one full set of default settings for a hardware model as public fields, so copying a
 * setting is a plain field assignment and the object can be serialized with its field values.
 * Fields without an initializer start at the language default: flags off, numbers zero and each
 * enum at its zero value.
 */
using System;

namespace DordaVia
{
    // Factory values for a hardware model, applied by cAircraftConfiguration.Reset. "." is the
    // "no action" value of an action setting.
    [Serializable()]
    public class cFactorySetting
    {
        public eSatelliteService Service = eSatelliteService.InmarsatD2;
        public eTextScrollSpeed TextScrollSpeed = eTextScrollSpeed.Medium;
        public bool TrackingEnabled, AbnormalPowerCheck, PilotConfig, PilotDisableAllowedEnabled, PilotAudioEnabled, PilotPINRequest, RedundantMessaging, SendText, SendEmail, SendAttachments;
        public int TrackingInterval, HoverInterval, CourseDeviation, RateOfChangeAscent, RateOfChangeDescent, BlockStartSpeed, BlockEndSpeed, TakeoffSpeed, LandingSpeed;
        public double LowVoltageLevel;
        public float ExcessGPositive, ExcessGNegative;
        /// <summary>
        /// Every action starts at the "." value, so a new instance takes no action on any event
        /// until a field is set.
        /// </summary>
        public string PowerAction = ".", EngineAction = ".", BlockAction = ".", TakeoffAction = ".", HoverAction = ".", CruiseAction = ".", LowVoltageAction = ".", ExcessGAction = ".", RateOfChangeAction = ".";

        public int FalconMovementDelay;
        public eFalconReportingInterval IntervalStationary, IntervalTaxi, IntervalCritical, IntervalCruise;
        public eFalconBlockSpeed FalconBlockStart, FalconBlockEnd;
        public eFalconTakeoffSpeed FalconTakeoff, FalconLanding;
        public eFalconCruiseSpeed FalconCruiseSpeed;
        public eFalconAltitude FalconCruiseAltitude;
        public eFalconAltitudeDeviation FalconAltitudeDeviation;
        public eFalconTextLimit FalconTextLimit;

        public string Pin20Action = ".", Pin21Action = ".", Pin22Action = ".", Pin23Action = ".", Pin24Action = ".", Pin25Action = ".", Pin26Action = ".", Pin27Action = ".", Pin28Action = ".", Pin29Action = ".";
        public eDigitalInput Pin20Type, Pin21Type, Pin22Type, Pin23Type, Pin24Type, Pin25Type, Pin26Type, Pin27Type;
        public eAnalogInput Pin28Type, Pin29Type;
        /// <summary>
        /// Only the two analog pins, 28 and 29, have input and trigger ranges, and all eight of
        /// these values start at zero.
        /// </summary>
        public int Pin28MinInput, Pin28MaxInput, Pin28MinTrigger, Pin28MaxTrigger, Pin29MinInput, Pin29MaxInput, Pin29MinTrigger, Pin29MaxTrigger;
    }
}
