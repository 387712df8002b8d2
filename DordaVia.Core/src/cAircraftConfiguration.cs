/*
 * Keeps one aircraft unit's settings as an editable record with change tracking, read from and
 * written to either SQL stored procedures or a web service that replies with XML rows. The loading
 * constructor writes fields directly and ends Clean; the property setters clamp values by hardware
 * model and move Clean to Dirty; Reset overwrites settings with factory values; Persist writes to
 * the chosen store and returns to Clean. The hardware model decides throughout which fields
 * matter: "Falcon" units use their own enums, procedures and calls, and other units use pins,
 * excess-G and scroll speed. An empty connection string selects the web service in both the
 * constructor and Persist.
 */
using System;
using System.Data;
using System.Xml;

using DordaVia;

namespace DordaVia {
    /// <summary>
    /// Binary serialization copies every private field, _state included. A copy made this way keeps
    /// the original's pending state, so Persist writes or skips it exactly as it would the
    /// original.
    /// </summary>
    [Serializable()]
    public class cAircraftConfiguration {
        #region Attributes & Properties

        /// <summary>
        /// Every setter follows the same rule: a changed value marks the object Dirty, but only
        /// when it is Clean or already Dirty. New and Delete are never overwritten, so a new record
        /// keeps going down the save path for new records.
        /// </summary>
        private int _aircraftId;
        /// <summary>
        /// Every save path passes this value as the record key. Changing it on a loaded object
        /// therefore sends the next save to the new ID rather than to the one the data came from.
        /// The loaders take _aircraftId from the constructor argument, never from the returned row.
        /// </summary>
        public int AircraftId { get { return _aircraftId; } set { if (_aircraftId != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _aircraftId = value; } }

        /// <summary>
        /// Only the loading constructor sets this field: first from the argument, and then, on the
        /// SQL path, from the row. After the parameterless constructor it stays null. Null compares
        /// unequal to "Falcon", so such an object always takes the non-Falcon branch in the
        /// setters, Reset and Persist.
        /// </summary>
        private string _hardwareModel;
        public string HardwareModel { get { return _hardwareModel; } }

        /// <summary>
        /// The firmware setters skip marking Dirty while the old value is null. The first
        /// assignment to an empty object therefore fills it in without counting as an edit, and
        /// only later changes count.
        /// </summary>
        private string _mainFirmware;
        /// <summary>
        /// TakeoffSpeed and LandingSpeed read this field to decide whether to clamp, so the order
        /// of assignments matters: set the firmware before the speeds if the clamp is to apply.
        /// Setting the firmware later never re-clamps a speed already stored. For example, a
        /// TakeoffSpeed of 30 set while the firmware is null stays 30 after the firmware is
        /// assigned.
        /// </summary>
        public string MainFirmware { get { return _mainFirmware; } set { if (_mainFirmware != null && _mainFirmware != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _mainFirmware = value; } }

        /// <summary>
        /// Of the three firmware fields, only the Falcon SQL loader reads any, and it reads main
        /// and modem. The non-Falcon SQL loader and both web-service loaders read none. After those
        /// loads all three fields stay null, so the takeoff and landing clamps stay off until
        /// MainFirmware is set. DisplayFirmware is never loaded, and only the two non-Falcon saves
        /// send it.
        /// </summary>
        private string _displayFirmware;
        public string DisplayFirmware { get { return _displayFirmware; } set { if (_displayFirmware != null && _displayFirmware != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _displayFirmware = value; } }

        private string _modemFirmware;
        /// <summary>
        /// Three of the four save calls send this value. The Falcon stored-procedure call does not,
        /// although the Falcon SQL loader is the only loader that reads it.
        /// </summary>
        public string ModemFirmware { get { return _modemFirmware; } set { if (_modemFirmware != null && _modemFirmware != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _modemFirmware = value; } }

        /// <summary>
        /// This is the default service for a non-Falcon unit. Both loaders force InmarsatIDP when
        /// the model is Falcon.
        /// </summary>
        private eSatelliteService _service = eSatelliteService.InmarsatD2;
        /// <summary>
        /// This is saved as Convert.ToInt32 of the enum and loaded by a plain cast with no range
        /// check, so any stored integer is accepted, including one that names no member. For Falcon
        /// units both loaders ignore the stored column and force InmarsatIDP. Reset's Falcon branch
        /// leaves the current value alone, while the non-Falcon branch copies the factory service.
        /// </summary>
        public eSatelliteService Service { get { return _service; } set { if (_service != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _service = value; } }

        private bool _redundantMessaging;
        /// <summary>
        /// Only the non-Falcon loaders, Reset branch and saves touch this flag, so a Falcon object
        /// keeps whatever was last set. The SQL loader maps NULL to false, and the web loader maps
        /// an empty attribute to false.
        /// </summary>
        public bool RedundantMessaging { get { return _redundantMessaging; } set { if (_redundantMessaging != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _redundantMessaging = value; } }

        private bool _tracking;
        public bool TrackingEnabled { get { return _tracking; } set { if (_tracking != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _tracking = value; } }

        private int _trackingInterval;
        /// <summary>
        /// No range is enforced on this interval. Falcon units use the four TrackingInterval* enum
        /// fields instead, and no Falcon load, reset or save touches this one.
        /// </summary>
        public int TrackingInterval { get { return _trackingInterval; } set { if (_trackingInterval != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _trackingInterval = value; } }

        private bool _pilotDisableEnabled;
        /// <summary>
        /// Both pilot flags, this one and PilotAudioEnabled, are non-Falcon only. Every load
        /// converts them with Convert.ToBoolean and every non-Falcon save sends them as plain
        /// booleans.
        /// </summary>
        public bool PilotDisableAllowedEnabled { get { return _pilotDisableEnabled; } set { if (_pilotDisableEnabled != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pilotDisableEnabled = value; } }

        private bool _pilotAudioEnabled;
        public bool PilotAudioEnabled { get { return _pilotAudioEnabled; } set { if (_pilotAudioEnabled != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pilotAudioEnabled = value; } }

        /// <summary>
        /// "." is the value that stands for "no action". The loaders turn an empty pin action into
        /// "." so that an empty string and a missing action compare the same way.
        /// </summary>
        private string _powerAction = ".";
        /// <summary>
        /// The loaders copy this action and the other non-pin actions as stored, without mapping ""
        /// to "." as they do for the pins. A NULL SQL column becomes "" through DBNull.ToString, so
        /// after a load this can hold "" even though the field defaults to ".".
        /// </summary>
        public string PowerAction { get { return _powerAction; } set { if (_powerAction != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _powerAction = value; } }

        private string _blockAction = ".";
        /// <summary>
        /// Both models share this action: every loader, both Reset branches and all four save calls
        /// read or write it.
        /// </summary>
        public string BlockAction { get { return _blockAction; } set { if (_blockAction != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _blockAction = value; } }
        /// <summary>
        /// This is a Falcon view over the same integer field. Setting it goes through
        /// BlockStartSpeed, so the non-Falcon clamp and dirty tracking still apply.
        /// </summary>
        public eFalconBlockSpeed FalconBlockStartSpeed { get { return cGeneralFunctions.ConvertFalconBlockSpeed(BlockStartSpeed); } set { BlockStartSpeed = cGeneralFunctions.ConvertFalconBlockSpeed(value); } }
        /// <summary>
        /// This one integer sits behind both BlockStartSpeed and FalconBlockStartSpeed. Loaders and
        /// Reset write it directly, so a stored value outside 2..17 stays as loaded until the
        /// property is next set. For example, a loaded 1 reads back as 1 and is saved back as 1.
        /// </summary>
        private int _blockStartSpeed;
        /// <summary>
        /// For anything other than a Falcon, the speed is clamped to 2..17. For example, 20 is
        /// stored as 17 and 0 as 2. When _hardwareModel is still null, as after the parameterless
        /// constructor, the clamp also applies.
        /// </summary>
        public int BlockStartSpeed { get { return _blockStartSpeed; } set { if (_hardwareModel != "Falcon") { if (value < 2) value = 2; if (value > 17) value = 17; } if (_blockStartSpeed != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _blockStartSpeed = value; } }
        /// <summary>
        /// This reads and writes through BlockEndSpeed, so on a non-Falcon object the 2..17 clamp
        /// runs in between. The integer stored is the clamped one, and reading the property back
        /// converts that clamped value, not the one the enum supplied.
        /// </summary>
        public eFalconBlockSpeed FalconBlockEndSpeed { get { return cGeneralFunctions.ConvertFalconBlockSpeed(BlockEndSpeed); } set { BlockEndSpeed = cGeneralFunctions.ConvertFalconBlockSpeed(value); } }
        /// <summary>
        /// This follows the same storage rule as _blockStartSpeed: loaders and Reset write it raw,
        /// and only the property clamps it.
        /// </summary>
        private int _blockEndSpeed;
        /// <summary>
        /// This uses the same 2..17 clamp as BlockStartSpeed, and it is checked on its own. Nothing
        /// here makes the end speed differ from or exceed the start speed.
        /// </summary>
        public int BlockEndSpeed { get { return _blockEndSpeed; } set { if (_hardwareModel != "Falcon") { if (value < 2) value = 2; if (value > 17) value = 17; } if (_blockEndSpeed != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _blockEndSpeed = value; } }

        private string _takeoffAction = ".";
        public string TakeoffAction { get { return _takeoffAction; } set { if (_takeoffAction != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _takeoffAction = value; } }
        /// <summary>
        /// This passes through TakeoffSpeed. On a non-Falcon unit whose main firmware is known and
        /// lacks "M-", the converted integer is therefore clamped to 36..99 before it is stored.
        /// </summary>
        public eFalconTakeoffSpeed FalconTakeoffSpeed { get { return cGeneralFunctions.ConvertFalconTakeoffSpeed(TakeoffSpeed); } set { TakeoffSpeed = cGeneralFunctions.ConvertFalconTakeoffSpeed(value); } }
        /// <summary>
        /// This is the raw storage for both takeoff views. Loaders and Reset bypass the clamp, so a
        /// loaded 30 stays 30 until TakeoffSpeed itself is assigned.
        /// </summary>
        private int _takeoffSpeed;
        /// <summary>
        /// The clamp to 36..99 applies only when the model is not Falcon, the main firmware is
        /// known, and the firmware contains no "M-". For example, 30 becomes 36. If the firmware is
        /// still null or empty, the value is stored unclamped.
        /// </summary>
        public int TakeoffSpeed { get { return _takeoffSpeed; } set { if (_hardwareModel != "Falcon" && _mainFirmware != null && _mainFirmware != "") { if (_mainFirmware.IndexOf("M-") == -1) { if (value < 36) value = 36; if (value > 99) value = 99; } } if (_takeoffSpeed != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _takeoffSpeed = value; } }
        /// <summary>
        /// Landing uses the takeoff conversion functions in both directions, so landing and takeoff
        /// share one Falcon enum and one integer mapping.
        /// </summary>
        public eFalconTakeoffSpeed FalconLandingSpeed { get { return cGeneralFunctions.ConvertFalconTakeoffSpeed(LandingSpeed); } set { LandingSpeed = cGeneralFunctions.ConvertFalconTakeoffSpeed(value); } }
        /// <summary>
        /// This is stored raw like _takeoffSpeed and clamped only when LandingSpeed is set under
        /// the same firmware conditions.
        /// </summary>
        private int _landingSpeed;
        /// <summary>
        /// The landing speed uses the same conditional 36..99 clamp as TakeoffSpeed.
        /// </summary>
        public int LandingSpeed { get { return _landingSpeed; } set { if (_hardwareModel != "Falcon" && _mainFirmware != null && _mainFirmware != "") { if (_mainFirmware.IndexOf("M-") == -1) { if (value < 36) value = 36; if (value > 99) value = 99; } } if (_landingSpeed != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _landingSpeed = value; } }

        /// <summary>
        /// Only non-Falcon paths load and save this action. Reset's Falcon branch still writes it
        /// from the factory value, but no Falcon save call sends it.
        /// </summary>
        private string _excessGAction = ".";
        public string ExcessGAction { get { return _excessGAction; } set { if (_excessGAction != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _excessGAction = value; } }
        /// <summary>
        /// The value is saved as tenths with Convert.ToInt32(value * 10), which rounds to the
        /// nearest integer instead of truncating. For example, 4.56 becomes 45.6 and is saved as
        /// 46, so it reloads as 4.6. Only one decimal place survives a save and reload.
        /// </summary>
        private float _excessGPositive;
        /// <summary>
        /// This holds G units as a float, clamped to 3.6..9.9 unless the model is Falcon. Storage
        /// keeps tenths as an integer: 4.5 is saved as 45, and a stored 45 loads back as 4.5.
        /// </summary>
        public float ExcessGPositive { get { return _excessGPositive; } set { if (_hardwareModel != "Falcon") { if (value > 9.9f) value = 9.9f; if (value < 3.6f) value = 3.6f; } if (_excessGPositive != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _excessGPositive = value; } }
        /// <summary>
        /// This uses the same tenths round trip as _excessGPositive. Only non-Falcon loads and
        /// saves carry either field, although Reset's Falcon branch writes both.
        /// </summary>
        private float _excessGNegative;
        /// <summary>
        /// The negative limit uses the same 3.6..9.9 range. It is held as a positive magnitude, so
        /// a value below 3.6, negative ones included, becomes 3.6.
        /// </summary>
        public float ExcessGNegative { get { return _excessGNegative; } set { if (_hardwareModel != "Falcon") { if (value > 9.9f) value = 9.9f; if (value < 3.6f) value = 3.6f; } if (_excessGNegative != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _excessGNegative = value; } }
        /// <summary>
        /// Unlike the other action fields, this one starts as null, not ".". A freshly constructed
        /// object therefore passes null as the low-voltage action to a save until a loader, Reset
        /// or the setter assigns one.
        /// </summary>
        private string _lowVoltageAction;
        public string LowVoltageAction { get { return _lowVoltageAction; } set { if (_lowVoltageAction != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _lowVoltageAction = value; } }
        /// <summary>
        /// The two web-service saves turn this double into an integer in different ways. The
        /// non-Falcon call uses Convert.ToInt32, which rounds, so 12.7 becomes 13. The Falcon call
        /// uses an (int) cast, which truncates, so 12.7 becomes 12. Both SQL calls pass the double
        /// unchanged.
        /// </summary>
        private double _lowVoltageLevel;
        /// <summary>
        /// The level is clamped to 4..35 unless the model is Falcon. The loaders read it as an
        /// integer, so any fraction set here is lost after a save and reload when it goes through
        /// the web service, which casts it to int.
        /// </summary>
        public double LowVoltageLevel { get { return _lowVoltageLevel; } set { if (_hardwareModel != "Falcon") { if (value < 4.0) value = 4; if (value > 35.0) value = 35; } if (_lowVoltageLevel != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _lowVoltageLevel = value; } }
        private bool _pilotPINRequest;
        public bool PilotPINRequest { get { return _pilotPINRequest; } set { if (_pilotPINRequest != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pilotPINRequest = value; } }

        /// <summary>
        /// The default is ScrollSpeed06, and only non-Falcon loads, Reset and saves touch it. A
        /// Falcon object therefore keeps the default unless the property is set.
        /// </summary>
        private eTextScrollSpeed _scrollSpeed = eTextScrollSpeed.ScrollSpeed06;
        public eTextScrollSpeed TextScrollSpeed { get { return _scrollSpeed; } set { if (_scrollSpeed != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _scrollSpeed = value; } }

        /// <summary>
        /// With a non-empty action, this returns true when any digital pin 20..27 has both the
        /// given input type and that exact action. With an empty action, it returns true when any
        /// pin merely has the given type. Analog pins 28 and 29 are never checked.
        /// </summary>
        public bool CheckDigital(eDigitalInput pDigitalInput, string pAction) {
            // An empty action means "is this input type used anywhere", not "is it used with no
            // action". The "." placeholder would not match "" here.
            if (pAction != "") {
                // Each nested test passes control inward only when that pin fails on type or on
                // action. The first pin that matches both skips the rest and reaches return true.
                // For example, with pAction "X" and pin 22 of the requested type holding "X", pins
                // 20 and 21 fail, pin 22 matches, and the method returns true. A null pAction also
                // lands in this branch, because null differs from "", and it matches only a pin
                // whose action is null.
                if (Pin20Type != pDigitalInput || Pin20Action != pAction) {
                    if (Pin21Type != pDigitalInput || Pin21Action != pAction) {
                        if (Pin22Type != pDigitalInput || Pin22Action != pAction) {
                            if (Pin23Type != pDigitalInput || Pin23Action != pAction) {
                                if (Pin24Type != pDigitalInput || Pin24Action != pAction) {
                                    if (Pin25Type != pDigitalInput || Pin25Action != pAction) {
                                        if (Pin26Type != pDigitalInput || Pin26Action != pAction) {
                                            if (Pin27Type != pDigitalInput || Pin27Action != pAction) {
                                                // This is reached only when all eight digital pins
                                                // fail the combined type-and-action test.
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return true;
            } else if (Pin20Type == pDigitalInput || Pin21Type == pDigitalInput || Pin22Type == pDigitalInput || Pin23Type == pDigitalInput || Pin24Type == pDigitalInput || Pin25Type == pDigitalInput || Pin26Type == pDigitalInput || Pin27Type == pDigitalInput) {
                return true;
            }
            // This is reached only when pAction is "" and none of the eight pins has the requested
            // type. The non-empty branch always returns before this point.
            return false;
        }

        /// <summary>
        /// The pin action fields default to ".", and the loaders turn an empty stored action into
        /// ".". The setter, however, stores whatever it receives, "" included. A pin set to "" is
        /// then matched by no non-empty CheckDigital query, and it is saved as "".
        /// </summary>
        private string _pin20 = ".";
        public string Pin20Action { get { return _pin20; } set { if (_pin20 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin20 = value; } }
        /// <summary>
        /// The type starts at the enum's zero value. Loaders cast the stored integer without a
        /// range check, and every save sends Convert.ToInt32 of it.
        /// </summary>
        private eDigitalInput _pin20Type;
        public eDigitalInput Pin20Type { get { return _pin20Type; } set { if (_pin20Type != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin20Type = value; } }
        /// <summary>
        /// The stored form is "H" or "L". An empty value, as after construction, reads as "Low".
        /// </summary>
        private string _pin20NaturalState = "";
        /// <summary>
        /// Any value other than "High", null included, is stored as "L". The setter therefore can't
        /// hold the empty state the field starts with.
        /// </summary>
        public string Pin20NaturalState { get { if (_pin20NaturalState == "H") { return "High"; } return "Low"; } set { if (_pin20NaturalState != (value == "High" ? "H" : "L") && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin20NaturalState = (value == "High" ? "H" : "L"); ; } }

        /// <summary>
        /// Pins 21 to 27 repeat pin 20's scheme exactly: an action defaulting to ".", an
        /// eDigitalInput type, and a natural state held as "H" or "L" that starts as "".
        /// </summary>
        private string _pin21 = ".";
        public string Pin21Action { get { return _pin21; } set { if (_pin21 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin21 = value; } }
        private eDigitalInput _pin21Type;
        public eDigitalInput Pin21Type { get { return _pin21Type; } set { if (_pin21Type != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin21Type = value; } }
        /// <summary>
        /// Only the non-Falcon loaders fill this field from the store, and they copy it verbatim. A
        /// stored "h" or "High" therefore reads back as "Low", since the getter tests for exactly
        /// "H", yet the web-service save sends the original text back unchanged.
        /// </summary>
        private string _pin21NaturalState = "";
        public string Pin21NaturalState { get { if (_pin21NaturalState == "H") { return "High"; } return "Low"; } set { if (_pin21NaturalState != (value == "High" ? "H" : "L") && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin21NaturalState = (value == "High" ? "H" : "L"); } }

        private string _pin22 = ".";
        public string Pin22Action { get { return _pin22; } set { if (_pin22 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin22 = value; } }
        private eDigitalInput _pin22Type;
        public eDigitalInput Pin22Type { get { return _pin22Type; } set { if (_pin22Type != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin22Type = value; } }
        private string _pin22NaturalState = "";
        public string Pin22NaturalState { get { if (_pin22NaturalState == "H") { return "High"; } return "Low"; } set { if (_pin22NaturalState != (value == "High" ? "H" : "L") && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin22NaturalState = (value == "High" ? "H" : "L"); } }

        private string _pin23 = ".";
        public string Pin23Action { get { return _pin23; } set { if (_pin23 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin23 = value; } }
        private eDigitalInput _pin23Type;
        public eDigitalInput Pin23Type { get { return _pin23Type; } set { if (_pin23Type != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin23Type = value; } }
        private string _pin23NaturalState = "";
        public string Pin23NaturalState { get { if (_pin23NaturalState == "H") { return "High"; } return "Low"; } set { if (_pin23NaturalState != (value == "High" ? "H" : "L") && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin23NaturalState = (value == "High" ? "H" : "L"); } }

        private string _pin24 = ".";
        public string Pin24Action { get { return _pin24; } set { if (_pin24 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin24 = value; } }
        private eDigitalInput _pin24Type;
        public eDigitalInput Pin24Type { get { return _pin24Type; } set { if (_pin24Type != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin24Type = value; } }
        private string _pin24NaturalState = "";
        public string Pin24NaturalState { get { if (_pin24NaturalState == "H") { return "High"; } return "Low"; } set { if (_pin24NaturalState != (value == "High" ? "H" : "L") && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin24NaturalState = (value == "High" ? "H" : "L"); } }

        private string _pin25 = ".";
        public string Pin25Action { get { return _pin25; } set { if (_pin25 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin25 = value; } }
        private eDigitalInput _pin25Type;
        public eDigitalInput Pin25Type { get { return _pin25Type; } set { if (_pin25Type != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin25Type = value; } }
        private string _pin25NaturalState = "";
        public string Pin25NaturalState { get { if (_pin25NaturalState == "H") { return "High"; } return "Low"; } set { if (_pin25NaturalState != (value == "High" ? "H" : "L") && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin25NaturalState = (value == "High" ? "H" : "L"); } }

        private string _pin26 = ".";
        public string Pin26Action { get { return _pin26; } set { if (_pin26 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin26 = value; } }
        private eDigitalInput _pin26Type;
        public eDigitalInput Pin26Type { get { return _pin26Type; } set { if (_pin26Type != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin26Type = value; } }
        private string _pin26NaturalState = "";
        public string Pin26NaturalState { get { if (_pin26NaturalState == "H") { return "High"; } return "Low"; } set { if (_pin26NaturalState != (value == "High" ? "H" : "L") && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin26NaturalState = (value == "High" ? "H" : "L"); } }

        /// <summary>
        /// Pin 27 is the last pin CheckDigital examines. Pins 28 and 29 below use the analog
        /// layout, which that method never inspects.
        /// </summary>
        private string _pin27 = ".";
        public string Pin27Action { get { return _pin27; } set { if (_pin27 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin27 = value; } }
        private eDigitalInput _pin27Type;
        public eDigitalInput Pin27Type { get { return _pin27Type; } set { if (_pin27Type != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin27Type = value; } }
        private string _pin27NaturalState = "";
        public string Pin27NaturalState { get { if (_pin27NaturalState == "H") { return "High"; } return "Low"; } set { if (_pin27NaturalState != (value == "High" ? "H" : "L") && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin27NaturalState = (value == "High" ? "H" : "L"); } }

        /// <summary>
        /// Pins 28 and 29 are analog: each has an action, an eAnalogInput type, an input range and
        /// a trigger range. Their actions get the same "" to "." substitution on load as the
        /// digital pins.
        /// </summary>
        private string _pin28 = ".";
        public string Pin28Action { get { return _pin28; } set { if (_pin28 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin28 = value; } }
        private eAnalogInput _pin28Type;
        public eAnalogInput Pin28Type { get { return _pin28Type; } set { if (_pin28Type != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin28Type = value; } }
        private int _pin28MinInput;
        /// <summary>
        /// The input range is not clamped and is not checked against the trigger values.
        /// </summary>
        public int Pin28MinInput { get { return _pin28MinInput; } set { if (_pin28MinInput != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin28MinInput = value; } }
        /// <summary>
        /// Nothing ties MaxInput to MinInput, so a maximum below the minimum is stored and saved as
        /// given.
        /// </summary>
        private int _pin28MaxInput;
        public int Pin28MaxInput { get { return _pin28MaxInput; } set { if (_pin28MaxInput != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin28MaxInput = value; } }
        private int _pin28MinTrigger;
        /// <summary>
        /// The trigger is clamped to 0..1023. For example, -5 becomes 0 and 2000 becomes 1023. The
        /// loaders and Reset write the field directly and bypass this clamp.
        /// </summary>
        public int Pin28MinTrigger { get { return _pin28MinTrigger; } set { if (value < 0) { value = 0; } if (value > 1023) { value = 1023; } if (_pin28MinTrigger != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin28MinTrigger = value; } }
        /// <summary>
        /// Each trigger is clamped on its own, so nothing keeps MinTrigger at or below MaxTrigger.
        /// For example, setting MinTrigger to 900 and MaxTrigger to 100 stores both values
        /// unchanged.
        /// </summary>
        private int _pin28MaxTrigger;
        public int Pin28MaxTrigger { get { return _pin28MaxTrigger; } set { if (value < 0) { value = 0; } if (value > 1023) { value = 1023; } if (_pin28MaxTrigger != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin28MaxTrigger = value; } }

        /// <summary>
        /// Pin 29 repeats pin 28's layout and its trigger clamps exactly, and it is loaded and
        /// saved in the same way.
        /// </summary>
        private string _pin29 = ".";
        public string Pin29Action { get { return _pin29; } set { if (_pin29 != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin29 = value; } }
        private eAnalogInput _pin29Type;
        public eAnalogInput Pin29Type { get { return _pin29Type; } set { if (_pin29Type != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin29Type = value; } }
        private int _pin29MinInput;
        public int Pin29MinInput { get { return _pin29MinInput; } set { if (_pin29MinInput != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin29MinInput = value; } }
        private int _pin29MaxInput;
        public int Pin29MaxInput { get { return _pin29MaxInput; } set { if (_pin29MaxInput != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin29MaxInput = value; } }
        private int _pin29MinTrigger;
        public int Pin29MinTrigger { get { return _pin29MinTrigger; } set { if (value < 0) { value = 0; } if (value > 1023) { value = 1023; } if (_pin29MinTrigger != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin29MinTrigger = value; } }
        private int _pin29MaxTrigger;
        public int Pin29MaxTrigger { get { return _pin29MaxTrigger; } set { if (value < 0) { value = 0; } if (value > 1023) { value = 1023; } if (_pin29MaxTrigger != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pin29MaxTrigger = value; } }

        /// <summary>
        /// MovementDelay and the fields from here down to TextLimit are read, reset and saved only
        /// on Falcon paths. A non-Falcon object carries their defaults, and no non-Falcon save
        /// sends them. None of them is clamped by its setter.
        /// </summary>
        private int _movementDelay;
        public int MovementDelay { get { return _movementDelay; } set { if (_movementDelay != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _movementDelay = value; } }
        private eFalconReportingInterval _trackingIntervalStationary;
        public eFalconReportingInterval TrackingIntervalStationary { get { return _trackingIntervalStationary; } set { if (_trackingIntervalStationary != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _trackingIntervalStationary = value; } }
        private eFalconReportingInterval _trackingIntervalTaxi;
        public eFalconReportingInterval TrackingIntervalTaxi { get { return _trackingIntervalTaxi; } set { if (_trackingIntervalTaxi != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _trackingIntervalTaxi = value; } }
        private eFalconReportingInterval _trackingIntervalCritical;
        public eFalconReportingInterval TrackingIntervalCritical { get { return _trackingIntervalCritical; } set { if (_trackingIntervalCritical != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _trackingIntervalCritical = value; } }
        private eFalconReportingInterval _trackingIntervalCruise;
        public eFalconReportingInterval TrackingIntervalCruise { get { return _trackingIntervalCruise; } set { if (_trackingIntervalCruise != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _trackingIntervalCruise = value; } }
        /// <summary>
        /// EngineAction, HoverAction, CruiseAction and RateOfChangeAction are Falcon-only actions.
        /// Like PowerAction, the loaders read them without the "." substitution, so an empty stored
        /// action loads as "".
        /// </summary>
        private string _engineAction = ".";
        public string EngineAction { get { return _engineAction; } set { if (_engineAction != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _engineAction = value; } }
        private string _hoverAction = ".";
        public string HoverAction { get { return _hoverAction; } set { if (_hoverAction != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _hoverAction = value; } }
        private int _hoverInterval;
        public int HoverInterval { get { return _hoverInterval; } set { if (_hoverInterval != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _hoverInterval = value; } }
        /// <summary>
        /// Cruise speed, cruise altitude and altitude deviation are enums. The web-service save
        /// sends them with an (int) cast, and the SQL save passes them unconverted. The
        /// course-deviation and rate triggers are plain integers that are stored as given.
        /// </summary>
        private eFalconCruiseSpeed _cruiseSpeed;
        public eFalconCruiseSpeed CruiseSpeed { get { return _cruiseSpeed; } set { if (_cruiseSpeed != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _cruiseSpeed = value; } }
        private eFalconAltitude _cruiseAltitude;
        public eFalconAltitude CruiseAltitude { get { return _cruiseAltitude; } set { if (_cruiseAltitude != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _cruiseAltitude = value; } }
        private string _cruiseAction = ".";
        public string CruiseAction { get { return _cruiseAction; } set { if (_cruiseAction != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _cruiseAction = value; } }
        private int _courseDeviationTrigger;
        public int CourseDeviationTrigger { get { return _courseDeviationTrigger; } set { if (_courseDeviationTrigger != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _courseDeviationTrigger = value; } }
        private eFalconAltitudeDeviation _altitudeDeviationTrigger;
        public eFalconAltitudeDeviation AltitudeDeviationTrigger { get { return _altitudeDeviationTrigger; } set { if (_altitudeDeviationTrigger != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _altitudeDeviationTrigger = value; } }
        private string _rateOfChangeAction = ".";
        public string RateOfChangeAction { get { return _rateOfChangeAction; } set { if (_rateOfChangeAction != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _rateOfChangeAction = value; } }
        private int _rateOfAscentTrigger;
        public int RateOfAscentTrigger { get { return _rateOfAscentTrigger; } set { if (_rateOfAscentTrigger != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _rateOfAscentTrigger = value; } }
        private int _rateOfDescentTrigger;
        public int RateOfDescentTrigger { get { return _rateOfDescentTrigger; } set { if (_rateOfDescentTrigger != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _rateOfDescentTrigger = value; } }
        /// <summary>
        /// The default is true. The Falcon web-service loader keeps that meaning for an empty
        /// attribute. The Falcon SQL loader uses Convert.ToBoolean on the column, so a NULL there
        /// throws and the whole load fails.
        /// </summary>
        private bool _abnormalPowerCheck = true;
        public bool AbnormalPowerCheck { get { return _abnormalPowerCheck; } set { if (_abnormalPowerCheck != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _abnormalPowerCheck = value; } }
        /// <summary>
        /// This also defaults to true, and every successful Falcon load overwrites it.
        /// </summary>
        private bool _pilotConfig = true;
        public bool PilotConfig { get { return _pilotConfig; } set { if (_pilotConfig != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _pilotConfig = value; } }
        /// <summary>
        /// The send flags are loaded with Convert.ToBoolean. On the web path that accepts "True" or
        /// "False" in any case, but "1", "0" or "" throw FormatException and fail the load.
        /// </summary>
        private bool _sendText;
        public bool SendText { get { return _sendText; } set { if (_sendText != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _sendText = value; } }
        private bool _sendEmail;
        public bool SendEmail { get { return _sendEmail; } set { if (_sendEmail != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _sendEmail = value; } }
        private bool _sendAttachments;
        public bool SendAttachments { get { return _sendAttachments; } set { if (_sendAttachments != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _sendAttachments = value; } }
        private eFalconTextLimit _textLimit;
        public eFalconTextLimit TextLimit { get { return _textLimit; } set { if (_textLimit != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _textLimit = value; } }

        /// <summary>
        /// The date is UTC at construction. The loaders replace it with the stored date.
        /// </summary>
        private DateTime _configurationDate = DateTime.UtcNow;
        /// <summary>
        /// Only the non-Falcon web-service save sends this value. The non-Falcon SQL save passes
        /// DBNull for the date, and neither Falcon save sends a date, so a date set here does not
        /// reach the store through those calls.
        /// </summary>
        public DateTime ConfigurationDate { get { return _configurationDate; } set { if (_configurationDate != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _configurationDate = value; } }

        /// <summary>
        /// This starts as "". The non-Falcon Reset branch replaces it with the subscription name,
        /// and all four save calls send it.
        /// </summary>
        private string _configuredBy = "";
        public string ConfiguredBy { get { return _configuredBy; } set { if (_configuredBy != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _configuredBy = value; } }

        /// <summary>
        /// The state starts as New. Only a successful load, or Persist, moves it to Clean.
        /// </summary>
        private eState _state = eState.New;
        #endregion

        /// <summary>
        /// Creates an empty configuration in the New state. The hardware model stays null, so the
        /// non-Falcon clamps apply to every setter.
        /// </summary>
        public cAircraftConfiguration() {
            // Field initializers have already run when this body starts, so every default above is
            // already in place: the "." actions, the true flags and the UTC date.
            _state = eState.New;
        }

        /// <summary>
        /// Loads one aircraft's configuration. A non-empty connection string reads from SQL. An
        /// empty one reads from the web service. If no row comes back, the object stays New with
        /// default values, and any failure is rethrown wrapped with the aircraft ID.
        /// </summary>
        public cAircraftConfiguration(int pAircraftId, string pHardwareModel, string pSQLConnection) {
            // The ID always comes from the argument, and no loaded data ever overwrites it.
            _aircraftId = pAircraftId;
            // The argument's model is what remains when nothing loads, and the web path sets it
            // again for each row. On the SQL path a returned row replaces it with that row's own
            // Hardware_Model.
            _hardwareModel = pHardwareModel;
            try {
                // A null connection string also differs from "", so it takes this SQL branch. Only
                // exactly "" selects the web service.
                if (pSQLConnection != "") {
                    DataSet tConfiguration = new DataSet();
                    SqlDataAccess tSDA = new SqlDataAccess(pSQLConnection);
                    // Falcon units use a separate stored procedure and a different set of columns.
                    // The pHardwareModel argument picks the procedure, but the loaded row's own
                    // Hardware_Model decides which fields are read.
                    if ((pHardwareModel == "Falcon")) {
                        // Both procedures receive the same single @AircraftID parameter. Only the
                        // procedure name changes with the model argument.
                        tConfiguration = tSDA.ExecuteSpDataSet("Aircraft", "pAircraftConfigurationFalcon_ID", new System.Data.SqlClient.SqlParameter("@AircraftID", pAircraftId));
                    } else {
                        tConfiguration = tSDA.ExecuteSpDataSet("Aircraft", "pAircraftConfiguration_ID", new System.Data.SqlClient.SqlParameter("@AircraftID", pAircraftId));
                    }
                    // The result table is named "Aircraft" by the first argument to
                    // ExecuteSpDataSet. Only the first row is used.
                    DataTable tTable = tConfiguration.Tables["Aircraft"];
                    // With no rows, nothing below runs: the object keeps its defaults and stays
                    // New, so HasChanges reports true and a later Persist sends those defaults
                    // through the maintenance call. If the result has no table named "Aircraft",
                    // tTable is null and this test throws, which the catch wraps.
                    if (tTable.Rows.Count != 0) {
                        DataRow tRow = tTable.Rows[0];
                        // From here on the row decides the model. If the argument said "Falcon"
                        // but the row names another model, the non-Falcon columns are looked up in
                        // the Falcon procedure's result. Any column that result lacks makes the
                        // DataRow indexer throw ArgumentException, and the catch wraps it.
                        _hardwareModel = tRow["Hardware_Model"].ToString();
                        // Falcon rows carry no pin, excess-G or scroll-speed columns. Those fields
                        // keep their defaults, and the service is forced to InmarsatIDP instead of
                        // being read.
                        if (tRow["Hardware_Model"].ToString() == "Falcon") {
                            _service = eSatelliteService.InmarsatIDP;
                            // Each Falcon number or flag goes through Convert.ToInt32 or
                            // Convert.ToBoolean. A NULL in any of those columns therefore throws
                            // and fails the whole load instead of leaving a default.
                            _movementDelay = Convert.ToInt32(tRow["Movement_Delay"]);
                            // The database holds plain integers, which are converted to the Falcon
                            // enums. The web-service path casts them directly instead.
                            _trackingIntervalStationary = cGeneralFunctions.ConvertFalconReportingInterval(Convert.ToInt32(tRow["Tracking_Interval_Stationary"]));
                            _trackingIntervalTaxi = cGeneralFunctions.ConvertFalconReportingInterval(Convert.ToInt32(tRow["Tracking_Interval_Taxi"]));
                            _trackingIntervalCritical = cGeneralFunctions.ConvertFalconReportingInterval(Convert.ToInt32(tRow["Tracking_Interval_Critical"]));
                            _trackingIntervalCruise = cGeneralFunctions.ConvertFalconReportingInterval(Convert.ToInt32(tRow["Tracking_Interval_Cruise"]));
                            // Actions are copied as text with no "." substitution, so an empty or
                            // NULL stored action loads as "".
                            _powerAction = tRow["Power_Action"].ToString();
                            _engineAction = tRow["Engine_Action"].ToString();
                            _blockAction = tRow["Block_Action"].ToString();
                            // Speeds go straight into the fields. The Falcon model switches off
                            // the setter clamps anyway, so the raw values match what the
                            // properties would store.
                            _blockStartSpeed = Convert.ToInt32(tRow["BlockStart_Speed"]);
                            _blockEndSpeed = Convert.ToInt32(tRow["BlockEnd_Speed"]);
                            _takeoffAction = tRow["Takeoff_Action"].ToString();
                            _takeoffSpeed = Convert.ToInt32(tRow["Takeoff_Speed"]);
                            _landingSpeed = Convert.ToInt32(tRow["Landing_Speed"]);
                            _hoverAction = tRow["Hover_Action"].ToString();
                            _hoverInterval = Convert.ToInt32(tRow["Hover_Interval"]);
                            _lowVoltageAction = tRow["LowVoltage_Action"].ToString();
                            // The level is read as an integer, so a stored fraction would fail to
                            // convert rather than load.
                            _lowVoltageLevel = Convert.ToInt32(tRow["LowVoltage_Level"]);
                            _cruiseSpeed = cGeneralFunctions.ConvertFalconCruiseSpeed(Convert.ToInt32(tRow["Cruise_Speed"]));
                            _cruiseAltitude = cGeneralFunctions.ConvertFalconAltitude(Convert.ToInt32(tRow["Cruise_Altitude"]));
                            _cruiseAction = tRow["Cruise_Action"].ToString();
                            _courseDeviationTrigger = Convert.ToInt32(tRow["Course_Deviation_Trigger"]);
                            _altitudeDeviationTrigger = cGeneralFunctions.ConvertFalconAltitudeDeviation(Convert.ToInt32(tRow["Altitude_Deviation_Trigger"]));
                            _rateOfChangeAction = tRow["Rate_Of_Change_Action"].ToString();
                            _rateOfAscentTrigger = Convert.ToInt32(tRow["Rate_Of_Change_Ascent"]);
                            _rateOfDescentTrigger = Convert.ToInt32(tRow["Rate_Of_Change_Descent"]);
                            _pilotConfig = Convert.ToBoolean(tRow["Allow_Pilot_Config"]);
                            _abnormalPowerCheck = Convert.ToBoolean(tRow["Abnormal_Power_Check"]);
                            _sendText = Convert.ToBoolean(tRow["Send_Text"]);
                            _sendEmail = Convert.ToBoolean(tRow["Send_Email"]);
                            _sendAttachments = Convert.ToBoolean(tRow["Send_Attachments"]);
                            _textLimit = cGeneralFunctions.ConvertFalconTextLimit(Convert.ToInt32(tRow["Text_Limit"]));
                            // Only this Falcon SQL branch reads firmware. The main version drives
                            // the takeoff and landing clamps only for non-Falcon units, so here it
                            // is carried along without effect on those clamps.
                            _mainFirmware = tRow["Firmware_Version"].ToString();
                            _modemFirmware = tRow["Modem_Version"].ToString();
                            // The date is parsed through the culture-aware helper. The web-service
                            // path uses Convert.ToDateTime with the current culture.
                            _configurationDate = cGeneralFunctions.ConvertCultureDateTime(tRow["Configuration_Date"]);
                            _configuredBy = tRow["Configured_By"].ToString();
                        } else {
                            _service = (eSatelliteService)Convert.ToInt32(tRow["Satellite_Service"]);
                            // Every number and flag in this branch goes through Convert. A NULL in
                            // any such column other than Send_Duplicate_Messages therefore throws
                            // and fails the load.
                            _tracking = Convert.ToBoolean(tRow["Tracking_Enabled"]);
                            _trackingInterval = Convert.ToInt32(tRow["Tracking_Interval"]);
                            _pilotDisableEnabled = Convert.ToBoolean(tRow["Pilot_Disable"]);
                            _pilotAudioEnabled = Convert.ToBoolean(tRow["Pilot_Audio"]);
                            _powerAction = tRow["Power_Action"].ToString();
                            _blockAction = tRow["Block_Action"].ToString();
                            // Speeds are written raw, bypassing the 2..17 and 36..99 clamps. For
                            // example, a stored BlockStart_Speed of 1 loads as 1 and is saved back
                            // as 1 unless the property is set in between.
                            _blockStartSpeed = Convert.ToInt32(tRow["BlockStart_Speed"]);
                            _blockEndSpeed = Convert.ToInt32(tRow["BlockEnd_Speed"]);
                            _takeoffAction = tRow["Takeoff_Action"].ToString();
                            _takeoffSpeed = Convert.ToInt32(tRow["Takeoff_Speed"]);
                            _landingSpeed = Convert.ToInt32(tRow["Landing_Speed"]);
                            _excessGAction = tRow["ExcessG_Action"].ToString();
                            // The stored value is tenths of a G. For example, 45 becomes 4.5.
                            // Persist multiplies by 10 to reverse this.
                            _excessGPositive = cGeneralFunctions.ConvertCultureSingle(tRow["ExcessG_Positive"]) / 10;
                            _excessGNegative = cGeneralFunctions.ConvertCultureSingle(tRow["ExcessG_Negative"]) / 10;
                            _lowVoltageAction = tRow["LowVoltage_Action"].ToString();
                            _lowVoltageLevel = Convert.ToInt32(tRow["LowVoltage_Level"]);
                            _scrollSpeed = (eTextScrollSpeed)Convert.ToInt32(tRow["Text_Scroll_Speed"]);
                            // An empty stored action is normalised to "." so that comparisons and
                            // saves see the same placeholder the field defaults use.
                            _pin20 = tRow["Digital_Pin20_Action"].ToString() == "" ? "." : tRow["Digital_Pin20_Action"].ToString();
                            // Pin types are cast straight from the stored integer, so an unknown
                            // number becomes an unnamed enum value instead of an error.
                            _pin20Type = (eDigitalInput)Convert.ToInt32(tRow["Digital_Pin20_Type"]);
                            // The natural state is kept as stored, expected to be "H" or "L".
                            // Anything else reads as "Low".
                            _pin20NaturalState = tRow["Digital_Pin20_Natural_State"].ToString();
                            _pin21 = tRow["Digital_Pin21_Action"].ToString() == "" ? "." : tRow["Digital_Pin21_Action"].ToString();
                            _pin21Type = (eDigitalInput)Convert.ToInt32(tRow["Digital_Pin21_Type"]);
                            _pin21NaturalState = tRow["Digital_Pin21_Natural_State"].ToString();
                            _pin22 = tRow["Digital_Pin22_Action"].ToString() == "" ? "." : tRow["Digital_Pin22_Action"].ToString();
                            _pin22Type = (eDigitalInput)Convert.ToInt32(tRow["Digital_Pin22_Type"]);
                            _pin22NaturalState = tRow["Digital_Pin22_Natural_State"].ToString();
                            _pin23 = tRow["Digital_Pin23_Action"].ToString() == "" ? "." : tRow["Digital_Pin23_Action"].ToString();
                            _pin23Type = (eDigitalInput)Convert.ToInt32(tRow["Digital_Pin23_Type"]);
                            _pin23NaturalState = tRow["Digital_Pin23_Natural_State"].ToString();
                            _pin24 = tRow["Digital_Pin24_Action"].ToString() == "" ? "." : tRow["Digital_Pin24_Action"].ToString();
                            _pin24Type = (eDigitalInput)Convert.ToInt32(tRow["Digital_Pin24_Type"]);
                            _pin24NaturalState = tRow["Digital_Pin24_Natural_State"].ToString();
                            _pin25 = tRow["Digital_Pin25_Action"].ToString() == "" ? "." : tRow["Digital_Pin25_Action"].ToString();
                            _pin25Type = (eDigitalInput)Convert.ToInt32(tRow["Digital_Pin25_Type"]);
                            _pin25NaturalState = tRow["Digital_Pin25_Natural_State"].ToString();
                            _pin26 = tRow["Digital_Pin26_Action"].ToString() == "" ? "." : tRow["Digital_Pin26_Action"].ToString();
                            _pin26Type = (eDigitalInput)Convert.ToInt32(tRow["Digital_Pin26_Type"]);
                            _pin26NaturalState = tRow["Digital_Pin26_Natural_State"].ToString();
                            _pin27 = tRow["Digital_Pin27_Action"].ToString() == "" ? "." : tRow["Digital_Pin27_Action"].ToString();
                            _pin27Type = (eDigitalInput)Convert.ToInt32(tRow["Digital_Pin27_Type"]);
                            _pin27NaturalState = tRow["Digital_Pin27_Natural_State"].ToString();
                            // Analog actions get the same "" to "." substitution as the digital
                            // pins.
                            _pin28 = tRow["Analog_Pin28_Action"].ToString() == "" ? "." : tRow["Analog_Pin28_Action"].ToString();
                            _pin28Type = (eAnalogInput)Convert.ToInt32(tRow["Analog_Pin28_Type"]);
                            _pin28MinInput = Convert.ToInt32(tRow["Analog_Pin28_InputMin"]);
                            _pin28MaxInput = Convert.ToInt32(tRow["Analog_Pin28_InputMax"]);
                            // Triggers load unclamped. A stored 2000 stays 2000 until
                            // Pin28MinTrigger or Pin28MaxTrigger is set, at which point the setter
                            // turns it into 1023.
                            _pin28MinTrigger = Convert.ToInt32(tRow["Analog_Pin28_TriggerMin"]);
                            _pin28MaxTrigger = Convert.ToInt32(tRow["Analog_Pin28_TriggerMax"]);
                            _pin29 = tRow["Analog_Pin29_Action"].ToString() == "" ? "." : tRow["Analog_Pin29_Action"].ToString();
                            _pin29Type = (eAnalogInput)Convert.ToInt32(tRow["Analog_Pin29_Type"]);
                            _pin29MinInput = Convert.ToInt32(tRow["Analog_Pin29_InputMin"]);
                            _pin29MaxInput = Convert.ToInt32(tRow["Analog_Pin29_InputMax"]);
                            _pin29MinTrigger = Convert.ToInt32(tRow["Analog_Pin29_TriggerMin"]);
                            _pin29MaxTrigger = Convert.ToInt32(tRow["Analog_Pin29_TriggerMax"]);
                            _pilotPINRequest = Convert.ToBoolean(tRow["PilotPIN_Request"]);
                            // An older row may hold NULL in this column. NULL is treated as false
                            // instead of throwing in Convert.ToBoolean.
                            _redundantMessaging = tRow["Send_Duplicate_Messages"] != DBNull.Value ? Convert.ToBoolean(tRow["Send_Duplicate_Messages"]) : false;
                            _configurationDate = cGeneralFunctions.ConvertCultureDateTime(tRow["Configuration_Date"]);
                            _configuredBy = tRow["Configured_By"].ToString();
                        }
                        // Clean is set only after every field has been assigned, so the direct
                        // field writes above never mark the object Dirty.
                        _state = eState.Clean;
                    }
                } else {
                    // This is the web-service path, used when no connection string is given. It
                    // authenticates with the current subscription key.
                    string tXML = "";
                    if (pHardwareModel == "Falcon") {
                        // The subscription key authenticates the fetch. The retry below reuses the
                        // same key after logging on again.
                        tXML = ApexServices.WS.fetchAircraftConfigurationFalcon(cGeneralFunctions.Subscription.Key, pAircraftId);
                    } else {
                        tXML = ApexServices.WS.fetchAircraftConfiguration(cGeneralFunctions.Subscription.Key, pAircraftId);
                    }
                    // A null reply skips all parsing, so the object stays New with its defaults,
                    // as it does for an empty SQL result.
                    if (tXML != null) {
                        // The service reports failures inside the returned text instead of
                        // throwing. Any text containing "ERROR:" or "Security Failure" is treated
                        // as a failure.
                        if (tXML.IndexOf("ERROR:") != -1 || tXML.IndexOf("Security Failure") != -1) {
                            // "Unable to find" without a security failure is handled by logging on
                            // again and fetching once more. The second reply is not checked for
                            // errors; it goes straight to the XML parser. Any other failure is
                            // thrown with the reply as the message.
                            if (tXML.IndexOf("Unable to find") != -1 && tXML.IndexOf("Security Failure") == -1) {
                                // The result of this log-on call is never examined. Whether it
                                // worked shows only in what the second fetch returns.
                                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                if (pHardwareModel == "Falcon") {
                                    // The retry fetch mirrors the first one exactly and picks the
                                    // Falcon call from the argument's model.
                                    tXML = ApexServices.WS.fetchAircraftConfigurationFalcon(cGeneralFunctions.Subscription.Key, pAircraftId);
                                } else {
                                    tXML = ApexServices.WS.fetchAircraftConfiguration(cGeneralFunctions.Subscription.Key, pAircraftId);
                                }
                            } else {
                                // The catch at the end of the constructor catches this exception,
                                // so callers see the reply text as the InnerException's message.
                                throw new Exception(tXML);
                            }
                        }
                        XmlDocument tDoc = new XmlDocument();
                        // A reply containing neither "ERROR:" nor "Security Failure" arrives here
                        // unchecked. Any reply that is not well-formed XML throws here and is
                        // wrapped by the catch like any other failure.
                        tDoc.LoadXml(tXML);
                        // Each "row" element overwrites all fields, so with several rows the last
                        // one wins. With none, the object stays New.
                        foreach (XmlNode tNode in tDoc.DocumentElement.SelectNodes("row")) {
                            // Here the model comes from the argument, not from the data as on the
                            // SQL path.
                            _hardwareModel = pHardwareModel;
                            // Here the argument, not the data, picks the attribute set. A "Falcon"
                            // argument with non-Falcon data therefore looks up Falcon attribute
                            // names and fails on the first one that is absent.
                            if (pHardwareModel == "Falcon") {
                                _service = eSatelliteService.InmarsatIDP;
                                // A missing attribute makes Attributes[...] return null, and
                                // reading .Value then throws NullReferenceException, which the
                                // catch wraps. Every attribute read below behaves the same way.
                                _movementDelay = Convert.ToInt32(tNode.Attributes["Movement_Delay"].Value);
                                _trackingIntervalStationary = (eFalconReportingInterval)Convert.ToInt32(tNode.Attributes["Tracking_Interval_Stationary"].Value);
                                _trackingIntervalTaxi = (eFalconReportingInterval)Convert.ToInt32(tNode.Attributes["Tracking_Interval_Taxi"].Value);
                                _trackingIntervalCritical = (eFalconReportingInterval)Convert.ToInt32(tNode.Attributes["Tracking_Interval_Critical"].Value);
                                _trackingIntervalCruise = (eFalconReportingInterval)Convert.ToInt32(tNode.Attributes["Tracking_Interval_Cruise"].Value);
                                _powerAction = tNode.Attributes["Power_Action"].Value;
                                _engineAction = tNode.Attributes["Engine_Action"].Value;
                                _blockAction = tNode.Attributes["Block_Action"].Value;
                                _blockStartSpeed = Convert.ToInt32(tNode.Attributes["BlockStart_Speed"].Value);
                                _blockEndSpeed = Convert.ToInt32(tNode.Attributes["BlockEnd_Speed"].Value);
                                _takeoffAction = tNode.Attributes["Takeoff_Action"].Value;
                                _takeoffSpeed = Convert.ToInt32(tNode.Attributes["Takeoff_Speed"].Value);
                                _landingSpeed = Convert.ToInt32(tNode.Attributes["Landing_Speed"].Value);
                                _hoverAction = tNode.Attributes["Hover_Action"].Value;
                                _hoverInterval = Convert.ToInt32(tNode.Attributes["Hover_Interval"].Value);
                                _lowVoltageAction = tNode.Attributes["LowVoltage_Action"].Value;
                                // Convert.ToInt32 of a string accepts only whole numbers, so an
                                // attribute such as "12.5" throws FormatException here.
                                _lowVoltageLevel = Convert.ToInt32(tNode.Attributes["LowVoltage_Level"].Value);
                                _cruiseSpeed = (eFalconCruiseSpeed)Convert.ToInt32(tNode.Attributes["Cruise_Speed"].Value);
                                _cruiseAltitude = (eFalconAltitude)Convert.ToInt32(tNode.Attributes["Cruise_Altitude"].Value);
                                _cruiseAction = tNode.Attributes["Cruise_Action"].Value;
                                _courseDeviationTrigger = Convert.ToInt32(tNode.Attributes["Course_Deviation_Trigger"].Value);
                                _altitudeDeviationTrigger = (eFalconAltitudeDeviation)Convert.ToInt32(tNode.Attributes["Altitude_Deviation_Trigger"].Value);
                                _rateOfChangeAction = tNode.Attributes["Rate_Of_Change_Action"].Value;
                                _rateOfAscentTrigger = Convert.ToInt32(tNode.Attributes["Rate_Of_Change_Ascent"].Value);
                                _rateOfDescentTrigger = Convert.ToInt32(tNode.Attributes["Rate_Of_Change_Descent"].Value);
                                // Convert.ToBoolean of a string accepts "True" or "False" in any
                                // case, and "1", "0" or "" throw FormatException.
                                // Abnormal_Power_Check and Send_Duplicate_Messages are the only
                                // attributes that get special handling for "".
                                _pilotConfig = Convert.ToBoolean(tNode.Attributes["Allow_Pilot_Config"].Value);
                                // An empty attribute means true, which matches the field's default
                                // of true.
                                _abnormalPowerCheck = tNode.Attributes["Abnormal_Power_Check"].Value == "" || Convert.ToBoolean(tNode.Attributes["Abnormal_Power_Check"].Value);
                                _sendText = Convert.ToBoolean(tNode.Attributes["Send_Text"].Value);
                                _sendEmail = Convert.ToBoolean(tNode.Attributes["Send_Email"].Value);
                                _sendAttachments = Convert.ToBoolean(tNode.Attributes["Send_Attachments"].Value);
                                _textLimit = (eFalconTextLimit)Convert.ToInt32(tNode.Attributes["Text_Limit"].Value);
                                // The date is parsed with the current culture, so the service's
                                // date format must match the host's culture.
                                _configurationDate = Convert.ToDateTime(tNode.Attributes["Configuration_Date"].Value);
                                _configuredBy = tNode.Attributes["Configured_By"].Value;
                            } else {
                                _service = (eSatelliteService)Convert.ToInt32(tNode.Attributes["Satellite_Service"].Value);
                                _tracking = Convert.ToBoolean(tNode.Attributes["Tracking_Enabled"].Value);
                                _trackingInterval = Convert.ToInt32(tNode.Attributes["Tracking_Interval"].Value);
                                _pilotDisableEnabled = Convert.ToBoolean(tNode.Attributes["Pilot_Disable"].Value);
                                _pilotAudioEnabled = Convert.ToBoolean(tNode.Attributes["Pilot_Audio"].Value);
                                _powerAction = tNode.Attributes["Power_Action"].Value;
                                _blockAction = tNode.Attributes["Block_Action"].Value;
                                _blockStartSpeed = Convert.ToInt32(tNode.Attributes["BlockStart_Speed"].Value);
                                _blockEndSpeed = Convert.ToInt32(tNode.Attributes["BlockEnd_Speed"].Value);
                                _takeoffAction = tNode.Attributes["Takeoff_Action"].Value;
                                _takeoffSpeed = Convert.ToInt32(tNode.Attributes["Takeoff_Speed"].Value);
                                _landingSpeed = Convert.ToInt32(tNode.Attributes["Landing_Speed"].Value);
                                _excessGAction = tNode.Attributes["ExcessG_Action"].Value;
                                // ConvertCultureSingle parses the attribute text, and the division
                                // by 10 turns stored tenths into G units as on the SQL path. For
                                // example, "45" becomes 4.5.
                                _excessGPositive = cGeneralFunctions.ConvertCultureSingle(tNode.Attributes["ExcessG_Positive"].Value) / 10;
                                _excessGNegative = cGeneralFunctions.ConvertCultureSingle(tNode.Attributes["ExcessG_Negative"].Value) / 10;
                                _lowVoltageAction = tNode.Attributes["LowVoltage_Action"].Value;
                                _lowVoltageLevel = Convert.ToInt32(tNode.Attributes["LowVoltage_Level"].Value);
                                _scrollSpeed = (eTextScrollSpeed)Convert.ToInt32(tNode.Attributes["Text_Scroll_Speed"].Value);
                                _pin20 = tNode.Attributes["Digital_Pin20_Action"].Value == "" ? "." : tNode.Attributes["Digital_Pin20_Action"].Value;
                                _pin20Type = (eDigitalInput)Convert.ToInt32(tNode.Attributes["Digital_Pin20_Type"].Value);
                                // Natural states are copied as given. An attribute other than "H"
                                // reads as "Low", but the web-service save sends the field back
                                // unchanged.
                                _pin20NaturalState = tNode.Attributes["Digital_Pin20_Natural_State"].Value;
                                _pin21 = tNode.Attributes["Digital_Pin21_Action"].Value == "" ? "." : tNode.Attributes["Digital_Pin21_Action"].Value;
                                _pin21Type = (eDigitalInput)Convert.ToInt32(tNode.Attributes["Digital_Pin21_Type"].Value);
                                _pin21NaturalState = tNode.Attributes["Digital_Pin21_Natural_State"].Value;
                                _pin22 = tNode.Attributes["Digital_Pin22_Action"].Value == "" ? "." : tNode.Attributes["Digital_Pin22_Action"].Value;
                                _pin22Type = (eDigitalInput)Convert.ToInt32(tNode.Attributes["Digital_Pin22_Type"].Value);
                                _pin22NaturalState = tNode.Attributes["Digital_Pin22_Natural_State"].Value;
                                _pin23 = tNode.Attributes["Digital_Pin23_Action"].Value == "" ? "." : tNode.Attributes["Digital_Pin23_Action"].Value;
                                _pin23Type = (eDigitalInput)Convert.ToInt32(tNode.Attributes["Digital_Pin23_Type"].Value);
                                _pin23NaturalState = tNode.Attributes["Digital_Pin23_Natural_State"].Value;
                                _pin24 = tNode.Attributes["Digital_Pin24_Action"].Value == "" ? "." : tNode.Attributes["Digital_Pin24_Action"].Value;
                                _pin24Type = (eDigitalInput)Convert.ToInt32(tNode.Attributes["Digital_Pin24_Type"].Value);
                                _pin24NaturalState = tNode.Attributes["Digital_Pin24_Natural_State"].Value;
                                _pin25 = tNode.Attributes["Digital_Pin25_Action"].Value == "" ? "." : tNode.Attributes["Digital_Pin25_Action"].Value;
                                _pin25Type = (eDigitalInput)Convert.ToInt32(tNode.Attributes["Digital_Pin25_Type"].Value);
                                _pin25NaturalState = tNode.Attributes["Digital_Pin25_Natural_State"].Value;
                                _pin26 = tNode.Attributes["Digital_Pin26_Action"].Value == "" ? "." : tNode.Attributes["Digital_Pin26_Action"].Value;
                                _pin26Type = (eDigitalInput)Convert.ToInt32(tNode.Attributes["Digital_Pin26_Type"].Value);
                                _pin26NaturalState = tNode.Attributes["Digital_Pin26_Natural_State"].Value;
                                _pin27 = tNode.Attributes["Digital_Pin27_Action"].Value == "" ? "." : tNode.Attributes["Digital_Pin27_Action"].Value;
                                _pin27Type = (eDigitalInput)Convert.ToInt32(tNode.Attributes["Digital_Pin27_Type"].Value);
                                _pin27NaturalState = tNode.Attributes["Digital_Pin27_Natural_State"].Value;
                                _pin28 = tNode.Attributes["Analog_Pin28_Action"].Value == "" ? "." : tNode.Attributes["Analog_Pin28_Action"].Value;
                                _pin28Type = (eAnalogInput)Convert.ToInt32(tNode.Attributes["Analog_Pin28_Type"].Value);
                                _pin28MinInput = Convert.ToInt32(tNode.Attributes["Analog_Pin28_InputMin"].Value);
                                _pin28MaxInput = Convert.ToInt32(tNode.Attributes["Analog_Pin28_InputMax"].Value);
                                _pin28MinTrigger = Convert.ToInt32(tNode.Attributes["Analog_Pin28_TriggerMin"].Value);
                                _pin28MaxTrigger = Convert.ToInt32(tNode.Attributes["Analog_Pin28_TriggerMax"].Value);
                                _pin29 = tNode.Attributes["Analog_Pin29_Action"].Value == "" ? "." : tNode.Attributes["Analog_Pin29_Action"].Value;
                                _pin29Type = (eAnalogInput)Convert.ToInt32(tNode.Attributes["Analog_Pin29_Type"].Value);
                                _pin29MinInput = Convert.ToInt32(tNode.Attributes["Analog_Pin29_InputMin"].Value);
                                _pin29MaxInput = Convert.ToInt32(tNode.Attributes["Analog_Pin29_InputMax"].Value);
                                _pin29MinTrigger = Convert.ToInt32(tNode.Attributes["Analog_Pin29_TriggerMin"].Value);
                                _pin29MaxTrigger = Convert.ToInt32(tNode.Attributes["Analog_Pin29_TriggerMax"].Value);
                                _pilotPINRequest = Convert.ToBoolean(tNode.Attributes["PilotPIN_Request"].Value);
                                // An empty attribute means false, in the same way as the NULL
                                // check on the SQL path.
                                _redundantMessaging = tNode.Attributes["Send_Duplicate_Messages"].Value != "" ? Convert.ToBoolean(tNode.Attributes["Send_Duplicate_Messages"].Value) : false;
                                _configurationDate = Convert.ToDateTime(tNode.Attributes["Configuration_Date"].Value);
                                _configuredBy = tNode.Attributes["Configured_By"].Value;
                            }
                            // Clean is set after each row, so with several rows the object ends
                            // Clean and holds the last row's values.
                            _state = eState.Clean;
                        }
                
                    }
                }
            }
            catch (Exception ex) {
                // The original exception is kept as InnerException. Callers see only this message,
                // with the aircraft ID added.
                throw new Exception("Error in cAircraftConfiguration constructor for aircraft ID [" + pAircraftId.ToString() + "]", ex);
            }
        }

        /// <summary>
        /// A New object counts as changed, as well as a Dirty or Delete one, so a configuration
        /// that was never loaded is always reported as needing a save.
        /// </summary>
        public bool HasChanges() {
            // Dirty, New and Delete all return true, and only Clean returns false. For example, an
            // untouched object from the parameterless constructor returns true.
            if (_state != eState.Clean) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Overwrites the settings with factory values for the current model. Fields are written
        /// directly, so the setters' clamps and dirty checks are bypassed. Identity, firmware
        /// versions and natural pin states are left as they are.
        /// </summary>
        public void Reset(cFactorySetting pFactorySetting) {
            // The current model picks the branch. After the parameterless constructor the model is
            // null, so the non-Falcon branch runs.
            if (_hardwareModel == "Falcon") {
                // This branch covers Falcon units only. Pins, scroll speed and the non-Falcon
                // tracking fields are left unchanged.
                _movementDelay = pFactorySetting.FalconMovementDelay;
                _trackingIntervalStationary = pFactorySetting.IntervalStationary;
                _trackingIntervalTaxi = pFactorySetting.IntervalTaxi;
                _trackingIntervalCritical = pFactorySetting.IntervalCritical;
                _trackingIntervalCruise = pFactorySetting.IntervalCruise;
                // Factory action strings are copied as they are. No "." substitution happens here,
                // so a factory "" stays "".
                _powerAction = pFactorySetting.PowerAction;
                _engineAction = pFactorySetting.EngineAction;
                _blockAction = pFactorySetting.BlockAction;
                // The factory stores Falcon speeds as enums, which are converted to the integer
                // form the fields hold.
                _blockStartSpeed = cGeneralFunctions.ConvertFalconBlockSpeed(pFactorySetting.FalconBlockStart);
                _blockEndSpeed = cGeneralFunctions.ConvertFalconBlockSpeed(pFactorySetting.FalconBlockEnd);
                _takeoffAction = pFactorySetting.TakeoffAction;
                _takeoffSpeed = cGeneralFunctions.ConvertFalconTakeoffSpeed(pFactorySetting.FalconTakeoff);
                _landingSpeed = cGeneralFunctions.ConvertFalconTakeoffSpeed(pFactorySetting.FalconLanding);
                _hoverAction = pFactorySetting.HoverAction;
                _hoverInterval = pFactorySetting.HoverInterval;
                _lowVoltageAction = pFactorySetting.LowVoltageAction;
                // The factory level is copied without the 4..35 clamp that the LowVoltageLevel
                // setter applies.
                _lowVoltageLevel = pFactorySetting.LowVoltageLevel;
                // The Falcon branch still writes the excess-G fields, although no Falcon save
                // sends them.
                _excessGAction = pFactorySetting.ExcessGAction;
                // The factory value is taken as-is, in G units rather than tenths, so it should
                // already lie in the setter's 3.6..9.9 range.
                _excessGPositive = pFactorySetting.ExcessGPositive;
                _excessGNegative = pFactorySetting.ExcessGNegative;
                _cruiseSpeed = pFactorySetting.FalconCruiseSpeed;
                _cruiseAltitude = pFactorySetting.FalconCruiseAltitude;
                _cruiseAction = pFactorySetting.CruiseAction;
                _courseDeviationTrigger = pFactorySetting.CourseDeviation;
                _altitudeDeviationTrigger = pFactorySetting.FalconAltitudeDeviation;
                _rateOfChangeAction = pFactorySetting.RateOfChangeAction;
                _rateOfAscentTrigger = pFactorySetting.RateOfChangeAscent;
                _rateOfDescentTrigger = pFactorySetting.RateOfChangeDescent;
                _pilotConfig = pFactorySetting.PilotConfig;
                _abnormalPowerCheck = pFactorySetting.AbnormalPowerCheck;
                _sendText = pFactorySetting.SendText;
                _sendEmail = pFactorySetting.SendEmail;
                _sendAttachments = pFactorySetting.SendAttachments;
                // The Falcon branch leaves the configuration date and the configured-by name
                // unchanged. Only the non-Falcon branch stamps them.
                _textLimit = pFactorySetting.FalconTextLimit;
            } else {
                // Only this branch resets the satellite service. The Falcon branch leaves it as it
                // was.
                _service = pFactorySetting.Service;
                _tracking = pFactorySetting.TrackingEnabled;
                _trackingInterval = pFactorySetting.TrackingInterval;
                _pilotDisableEnabled = pFactorySetting.PilotDisableAllowedEnabled;
                _pilotAudioEnabled = pFactorySetting.PilotAudioEnabled;
                _powerAction = pFactorySetting.PowerAction;
                _blockAction = pFactorySetting.BlockAction;
                // Speeds are copied raw. A factory BlockStartSpeed outside 2..17 or a TakeoffSpeed
                // outside 36..99 is kept as given until the property is next set.
                _blockStartSpeed = pFactorySetting.BlockStartSpeed;
                _blockEndSpeed = pFactorySetting.BlockEndSpeed;
                _takeoffAction = pFactorySetting.TakeoffAction;
                _takeoffSpeed = pFactorySetting.TakeoffSpeed;
                _landingSpeed = pFactorySetting.LandingSpeed;
                _excessGAction = pFactorySetting.ExcessGAction;
                // The factory excess-G values are taken in G units, not tenths, and Persist saves
                // them as tenths like any other value. For example, 4.5 is sent as 45.
                _excessGPositive = pFactorySetting.ExcessGPositive;
                _excessGNegative = pFactorySetting.ExcessGNegative;
                _lowVoltageAction = pFactorySetting.LowVoltageAction;
                _lowVoltageLevel = pFactorySetting.LowVoltageLevel;
                _scrollSpeed = pFactorySetting.TextScrollSpeed;
                _pin20 = pFactorySetting.Pin20Action;
                _pin20Type = pFactorySetting.Pin20Type;
                _pin21 = pFactorySetting.Pin21Action;
                _pin21Type = pFactorySetting.Pin21Type;
                _pin22 = pFactorySetting.Pin22Action;
                _pin22Type = pFactorySetting.Pin22Type;
                _pin23 = pFactorySetting.Pin23Action;
                _pin23Type = pFactorySetting.Pin23Type;
                _pin24 = pFactorySetting.Pin24Action;
                _pin24Type = pFactorySetting.Pin24Type;
                _pin25 = pFactorySetting.Pin25Action;
                _pin25Type = pFactorySetting.Pin25Type;
                _pin26 = pFactorySetting.Pin26Action;
                _pin26Type = pFactorySetting.Pin26Type;
                _pin27 = pFactorySetting.Pin27Action;
                _pin27Type = pFactorySetting.Pin27Type;
                _pin28 = pFactorySetting.Pin28Action;
                _pin28Type = pFactorySetting.Pin28Type;
                _pin28MinInput = pFactorySetting.Pin28MinInput;
                _pin28MaxInput = pFactorySetting.Pin28MaxInput;
                _pin28MinTrigger = pFactorySetting.Pin28MinTrigger;
                _pin28MaxTrigger = pFactorySetting.Pin28MaxTrigger;
                _pin29 = pFactorySetting.Pin29Action;
                _pin29Type = pFactorySetting.Pin29Type;
                _pin29MinInput = pFactorySetting.Pin29MinInput;
                _pin29MaxInput = pFactorySetting.Pin29MaxInput;
                _pin29MinTrigger = pFactorySetting.Pin29MinTrigger;
                _pin29MaxTrigger = pFactorySetting.Pin29MaxTrigger;
                _pilotPINRequest = pFactorySetting.PilotPINRequest;
                _redundantMessaging = pFactorySetting.RedundantMessaging;
                // The reset is stamped with the current UTC time and the current subscription's
                // name as the configurer.
                _configurationDate = DateTime.UtcNow;
                // The configurer name is read from the current subscription, so a subscription
                // must be available when Reset runs on a non-Falcon object.
                _configuredBy = cGeneralFunctions.Subscription.Name;
            }
            // A New object stays New so that the save still treats it as new. Only Clean is moved
            // to Dirty, because Delete is left alone as well.
            if (_state == eState.Clean) {
                // For example, a loaded object moves from Clean to Dirty, and a new one stays New.
                // Either way, the next Persist writes.
                _state = eState.Dirty;
            }
        }

        /// <summary>
        /// Saves pending changes. It does nothing when the state is Clean, and it returns true on
        /// every path that completes. A non-empty connection string writes through SQL. An empty
        /// one writes through the web service. Any failure propagates as an exception.
        /// </summary>
        public bool Persist(string pSQLConnection) {
            if (_state != eState.Clean) {
                // The connection string picks the store independently of how the object was
                // loaded, so passing "" after a SQL load writes through the web service. A null
                // string takes the SQL branch.
                if (pSQLConnection != "") {
                    SqlDataAccess tSDA = new SqlDataAccess(pSQLConnection);
                    // New and Dirty share one maintenance procedure per model, so the procedure
                    // must handle both insert and update.
                    switch (_state) {
                        // Dirty and New share the same call, and the procedure receives nothing
                        // that tells it which state applied.
                        case eState.Dirty:
                        case eState.New:
                            // The model set at load time decides which procedure and parameter set
                            // are used. A null model, as after the parameterless constructor,
                            // takes the non-Falcon procedure.
                            if (_hardwareModel == "Falcon") {
                                // The Falcon procedure receives the enums and the double voltage
                                // level without conversion, leaving their mapping to SqlParameter.
                                // The web-service call below casts them to int.
                                tSDA.ExecuteSpNonQuery("pAircraftConfigurationFalconMaint", new System.Data.SqlClient.SqlParameter("@AircraftID", _aircraftId),
                                                                                                 new System.Data.SqlClient.SqlParameter("@SatelliteService", Convert.ToInt32(_service)),
                                                                                                 new System.Data.SqlClient.SqlParameter("@MovementDelay", _movementDelay),
                                                                                                 new System.Data.SqlClient.SqlParameter("@TrackingIntervalStationary", _trackingIntervalStationary),
                                                                                                 new System.Data.SqlClient.SqlParameter("@TrackingIntervalTaxi", _trackingIntervalTaxi),
                                                                                                 new System.Data.SqlClient.SqlParameter("@TrackingIntervalCritical", _trackingIntervalCritical),
                                                                                                 new System.Data.SqlClient.SqlParameter("@TrackingIntervalCruise", _trackingIntervalCruise),
                                                                                                 new System.Data.SqlClient.SqlParameter("@PowerAction", _powerAction),
                                                                                                 new System.Data.SqlClient.SqlParameter("@EngineAction", _engineAction),
                                                                                                 new System.Data.SqlClient.SqlParameter("@BlockAction", _blockAction),
                                                                                                 new System.Data.SqlClient.SqlParameter("@BlockStartSpeed", _blockStartSpeed),
                                                                                                 new System.Data.SqlClient.SqlParameter("@BlockEndSpeed", _blockEndSpeed),
                                                                                                 new System.Data.SqlClient.SqlParameter("@TakeoffAction", _takeoffAction),
                                                                                                 new System.Data.SqlClient.SqlParameter("@TakeoffSpeed", _takeoffSpeed),
                                                                                                 new System.Data.SqlClient.SqlParameter("@LandingSpeed", _landingSpeed),
                                                                                                 new System.Data.SqlClient.SqlParameter("@HoverAction", _hoverAction),
                                                                                                 new System.Data.SqlClient.SqlParameter("@HoverInterval", _hoverInterval),
                                                                                                 new System.Data.SqlClient.SqlParameter("@LowVoltageAction", _lowVoltageAction),
                                                                                                 new System.Data.SqlClient.SqlParameter("@LowVoltageLevel", _lowVoltageLevel),
                                                                                                 new System.Data.SqlClient.SqlParameter("@CruiseSpeed", _cruiseSpeed),
                                                                                                 new System.Data.SqlClient.SqlParameter("@CruiseAltitude", _cruiseAltitude),
                                                                                                 new System.Data.SqlClient.SqlParameter("@CruiseAction", _cruiseAction),
                                                                                                 new System.Data.SqlClient.SqlParameter("@CourseDeviationTrigger", _courseDeviationTrigger),
                                                                                                 new System.Data.SqlClient.SqlParameter("@AltitudeDeviationTrigger", _altitudeDeviationTrigger),
                                                                                                 new System.Data.SqlClient.SqlParameter("@RateOfChangeAction", _rateOfChangeAction),
                                                                                                 new System.Data.SqlClient.SqlParameter("@RateOfChangeAscentTrigger", _rateOfAscentTrigger),
                                                                                                 new System.Data.SqlClient.SqlParameter("@RateOfChangeDescentTrigger", _rateOfDescentTrigger),
                                                                                                 new System.Data.SqlClient.SqlParameter("@AllowPilotConfig", _pilotConfig),
                                                                                                 new System.Data.SqlClient.SqlParameter("@AbnormalPowerCheck", _abnormalPowerCheck),
                                                                                                 new System.Data.SqlClient.SqlParameter("@SendText", _sendText),
                                                                                                 new System.Data.SqlClient.SqlParameter("@SendEmail", _sendEmail),
                                                                                                 new System.Data.SqlClient.SqlParameter("@SendAttachments", _sendAttachments),
                                                                                                 new System.Data.SqlClient.SqlParameter("@TextLimit", _textLimit),
                                                                                                 new System.Data.SqlClient.SqlParameter("@ConfiguredBy", _configuredBy));
                            } else {
                                // This call converts enums with Convert.ToInt32 and sends excess-G
                                // as rounded tenths. @ConfigurationDate is passed as DBNull, so
                                // the object's date does not reach the store through this call.
                                // For example, ExcessGPositive 4.5 is sent as 45.
                                tSDA.ExecuteSpNonQuery("pAircraftConfigurationUpd_New", new System.Data.SqlClient.SqlParameter("@AircraftID", _aircraftId),
                                                                                        new System.Data.SqlClient.SqlParameter("@SatelliteService", Convert.ToInt32(_service)),
                                                                                        new System.Data.SqlClient.SqlParameter("@TrackingEnabled", _tracking),
                                                                                        new System.Data.SqlClient.SqlParameter("@TrackingInterval", _trackingInterval),
                                                                                        new System.Data.SqlClient.SqlParameter("@PilotDisable", _pilotDisableEnabled),
                                                                                        new System.Data.SqlClient.SqlParameter("@PilotAudio", _pilotAudioEnabled),
                                                                                        new System.Data.SqlClient.SqlParameter("@PowerAction", _powerAction),
                                                                                        new System.Data.SqlClient.SqlParameter("@BlockAction", _blockAction),
                                                                                        new System.Data.SqlClient.SqlParameter("@BlockStartSpeed", _blockStartSpeed),
                                                                                        new System.Data.SqlClient.SqlParameter("@BlockEndSpeed", _blockEndSpeed),
                                                                                        new System.Data.SqlClient.SqlParameter("@TakeoffAction", _takeoffAction),
                                                                                        new System.Data.SqlClient.SqlParameter("@TakeoffSpeed", _takeoffSpeed),
                                                                                        new System.Data.SqlClient.SqlParameter("@LandingSpeed", _landingSpeed),
                                                                                        new System.Data.SqlClient.SqlParameter("@ExcessGAction", _excessGAction),
                                                                                        new System.Data.SqlClient.SqlParameter("@ExcessGPositive", Convert.ToInt32(_excessGPositive * 10)),
                                                                                        new System.Data.SqlClient.SqlParameter("@ExcessGNegative", Convert.ToInt32(_excessGNegative * 10)),
                                                                                        new System.Data.SqlClient.SqlParameter("@LowVoltageAction", _lowVoltageAction),
                                                                                        new System.Data.SqlClient.SqlParameter("@LowVoltageLevel", _lowVoltageLevel),
                                                                                        new System.Data.SqlClient.SqlParameter("@TextScrollSpeed", Convert.ToInt32(_scrollSpeed)),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin20Action", _pin20),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin20Type", Convert.ToInt32(_pin20Type)),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin21Action", _pin21),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin21Type", Convert.ToInt32(_pin21Type)),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin22Action", _pin22),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin22Type", Convert.ToInt32(_pin22Type)),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin23Action", _pin23),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin23Type", Convert.ToInt32(_pin23Type)),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin24Action", _pin24),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin24Type", Convert.ToInt32(_pin24Type)),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin25Action", _pin25),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin25Type", Convert.ToInt32(_pin25Type)),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin26Action", _pin26),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin26Type", Convert.ToInt32(_pin26Type)),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin27Action", _pin27),
                                                                                        new System.Data.SqlClient.SqlParameter("@DigitalPin27Type", Convert.ToInt32(_pin27Type)),
                                                                                        new System.Data.SqlClient.SqlParameter("@AnalogPin28Action", _pin28),
                                                                                        new System.Data.SqlClient.SqlParameter("@AnalogPin28Type", Convert.ToInt32(_pin28Type)),
                                                                                        new System.Data.SqlClient.SqlParameter("@AnalogPin28InputMin", _pin28MinInput),
                                                                                        new System.Data.SqlClient.SqlParameter("@AnalogPin28InputMax", _pin28MaxInput),
                                                                                        new System.Data.SqlClient.SqlParameter("@AnalogPin28TriggerMin", _pin28MinTrigger),
                                                                                        new System.Data.SqlClient.SqlParameter("@AnalogPin28TriggerMax", _pin28MaxTrigger),
                                                                                        new System.Data.SqlClient.SqlParameter("@AnalogPin29Action", _pin29),
                                                                                        new System.Data.SqlClient.SqlParameter("@AnalogPin29Type", Convert.ToInt32(_pin29Type)),
                                                                                        new System.Data.SqlClient.SqlParameter("@AnalogPin29InputMin", _pin29MinInput),
                                                                                        new System.Data.SqlClient.SqlParameter("@AnalogPin29InputMax", _pin29MaxInput),
                                                                                        new System.Data.SqlClient.SqlParameter("@AnalogPin29TriggerMin", _pin29MinTrigger),
                                                                                        new System.Data.SqlClient.SqlParameter("@AnalogPin29TriggerMax", _pin29MaxTrigger),
                                                                                        new System.Data.SqlClient.SqlParameter("@PilotPINRequest", _pilotPINRequest),
                                                                                        new System.Data.SqlClient.SqlParameter("@ConfigurationDate", DBNull.Value),
                                                                                        new System.Data.SqlClient.SqlParameter("@ConfiguredBy", _configuredBy),
                                                                                        new System.Data.SqlClient.SqlParameter("@MainboardVersion", _mainFirmware),
                                                                                        new System.Data.SqlClient.SqlParameter("@DisplayVersion", _displayFirmware),
                                                                                        new System.Data.SqlClient.SqlParameter("@ModemVersion", _modemFirmware),
                                                                                        new System.Data.SqlClient.SqlParameter("@SendDuplicateMessages", _redundantMessaging));
                            }
                            // Leaves the switch so that the state can move to Clean below.
                            break;
                        // Deletion is not supported here. The exception leaves the state as
                        // Delete, because the line that sets Clean is skipped.
                        case eState.Delete:
                            // The assignments in this class only ever set New, Clean or Dirty, so
                            // none of this class's own methods leads to this case.
                            throw new Exception("Unable to delete AircraftConfiguration record...");
                    }
                } else {
                    // The web-service path does not branch on state. New, Dirty and Delete are all
                    // sent as a maintenance call, and the reply is not inspected.
                    if (_hardwareModel == "Falcon") {
                        // The arguments are positional. _abnormalPowerCheck comes early and
                        // _sendAttachments comes before _sendEmail, so the order must follow the
                        // service signature exactly.
                        ApexServices.WS.maintAircraftConfigurationFalconNew(cGeneralFunctions.Subscription.Key, _aircraftId, Convert.ToInt32(_service), _movementDelay, (int)_trackingIntervalStationary, (int)_trackingIntervalTaxi, (int)_trackingIntervalCritical, (int)_trackingIntervalCruise, _abnormalPowerCheck, 
                                                                                  _powerAction, _engineAction, _blockAction, _blockStartSpeed, _blockEndSpeed, _takeoffAction, _takeoffSpeed, _landingSpeed, _hoverAction, _hoverInterval, _lowVoltageAction, (int)_lowVoltageLevel, 
                                                                                  (int)_cruiseSpeed, (int)_cruiseAltitude, _cruiseAction, _courseDeviationTrigger, (int)_altitudeDeviationTrigger, _rateOfChangeAction, _rateOfAscentTrigger, _rateOfDescentTrigger, _pilotConfig, _sendText, 
                                                                                  _sendAttachments, _sendEmail, (int)_textLimit, _mainFirmware, _modemFirmware, _configuredBy);
                    } else {
                        // Unlike the SQL procedure, this call also sends each pin's natural state.
                        // A field still holding "" is sent as "".
                        ApexServices.WS.maintAircraftConfiguration(cGeneralFunctions.Subscription.Key, _aircraftId, Convert.ToInt32(_service), _tracking, _trackingInterval, _pilotDisableEnabled, _pilotAudioEnabled, _powerAction, 
                                                                    _blockAction, _blockStartSpeed, _blockEndSpeed, _takeoffAction, _takeoffSpeed, _landingSpeed, _excessGAction, Convert.ToInt32(_excessGPositive * 10), Convert.ToInt32(_excessGNegative * 10), 
                                                                    _lowVoltageAction, Convert.ToInt32(_lowVoltageLevel), Convert.ToInt32(_scrollSpeed), _pin20, Convert.ToInt32(_pin20Type), _pin20NaturalState, _pin21, Convert.ToInt32(_pin21Type), _pin21NaturalState, 
                                                                    _pin22, Convert.ToInt32(_pin22Type), _pin22NaturalState, _pin23, Convert.ToInt32(_pin23Type), _pin23NaturalState, _pin24, Convert.ToInt32(_pin24Type), _pin24NaturalState, _pin25, Convert.ToInt32(_pin25Type),
                                                                    _pin25NaturalState, _pin26, Convert.ToInt32(_pin26Type), _pin26NaturalState, _pin27, Convert.ToInt32(_pin27Type), _pin27NaturalState, _pin28, Convert.ToInt32(_pin28Type), _pin28MinInput, _pin28MaxInput, 
                                                                    _pin28MinTrigger, _pin28MaxTrigger, _pin29, Convert.ToInt32(_pin29Type), _pin29MinInput, _pin29MaxInput, _pin29MinTrigger, _pin29MaxTrigger, _pilotPINRequest, _redundantMessaging, _configurationDate, 
                                                                    _configuredBy, _mainFirmware, _displayFirmware, _modemFirmware);
                        }

                }
                // The state is set to Clean only after the save call returns. If the call throws,
                // the object keeps its pending state, so a retry saves it again.
                _state = eState.Clean;
            }
            // Failures reach the caller only as exceptions, so a caller that tests this result for
            // false never sees it.
            return true;
        }
    }
}
