/*
 * Turns an aircraft's stored configuration into the fixed-width character sequence the tracking
 * unit reads, choosing one of four layouts by firmware number. The legacy layout writes decimal
 * digits and two nibble-encoded flag bytes. The three later layouts start with a marker and the
 * registration, then pack every setting as 4-bit values and split wider fields across neighbouring
 * characters. These packed layouts agree character for character except for extra bits in the
 * display character from firmware 126 and 129. Nothing is caught, so a value outside a field's
 * range reaches the caller as a FormatException or OverflowException from the Convert calls.
 */
using System;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia
{
    public partial class cGeneralFunctions
    {
        /// <summary>
        /// Builds the 42-character configuration for the tracking unit and picks the layout from
        /// FirmwareCheck. It returns null when there is no configuration or the hardware type is
        /// "Falcon", and callers must handle that null.
        /// </summary>
        public static char[] ConfigFile(cAircraftMaint pAircraft)
        {
            // All four branches share these locals, and several do double duty: a registration
            // loop counter, for example, later holds a trigger value. Each local is reassigned
            // before its second use.
            short i;
            short c;
            byte by;
            int m, o, x, y;
            int s, b, d;
            byte g;
            byte py;
            int e;
            int f;
            int h;

            // pAircraft itself is used without a check, so a null aircraft throws
            // NullReferenceException on this line.
            if (pAircraft.Configuration == null)
            {
                return null;
            }
            // The comparison is exact and case-sensitive, so any other spelling falls through and
            // is encoded like the other hardware.
            if (pAircraft.HardwareType == "Falcon")
            {
                return null;
            }
            // The array always has 42 slots. The legacy layout fills only 0-31, and the rest keep
            // the default '\0' characters.
            char[] pString = new char[42];
            // Firmware bands: below 123 is the decimal legacy layout, 123-125 and 126-128 are
            // packed nibble layouts, and 129 and above add redundant messaging.
            if (pAircraft.FirmwareCheck < 123)
            {
                // The registration fills exactly eight characters: it is padded with spaces and
                // anything longer is cut off. A null registration throws NullReferenceException on
                // Length.
                for (i = 0; i < 8; i++)
                {
                    // The test i > Length - 1 is the same as i >= Length, so an empty registration
                    // gives eight spaces.
                    if (i > pAircraft.Registration.Length - 1)
                    {
                        pString[i] = ' ';
                    }
                    else
                    {
                        // Each slot copies one character of the registration. For "AB12", slots
                        // 0-3 get 'A', 'B', '1' and '2', and slots 4-7 get spaces.
                        pString[i] = Convert.ToChar(pAircraft.Registration.Substring(i, 1));
                    }
                }
                // The numeric value of the service enum is written as one digit, so it must be
                // 0..9.
                pString[8] = Convert.ToChar(Convert.ToInt32(pAircraft.Configuration.Service).ToString());
                if (pAircraft.Configuration.TrackingEnabled == true)
                {
                    // Legacy layout uses two decimal digits of minutes, for example 900 seconds
                    // giving '1','5'. Convert.ToChar on a string that isn't exactly one character
                    // throws FormatException, so the interval must be under 100 minutes.
                    c = (short)(pAircraft.Configuration.TrackingInterval / 60);
                    // Integer division drops leftover seconds, so 930 seconds is sent as 15
                    // minutes, the same as 900, and anything under 60 seconds is sent as "00".
                    if (c >= 10)
                    {
                        // From 10 minutes up, the tens digit comes from c / 10. For example, 45
                        // minutes writes '4' here and '5' two lines below.
                        pString[9] = Convert.ToChar((c / 10).ToString());
                    }
                    else
                    {
                        pString[9] = '0';
                    }
                    pString[10] = Convert.ToChar((c % 10).ToString());
                }
                else
                {
                    // With tracking off, both interval digits are '0' whatever interval is stored.
                    pString[9] = '0';
                    pString[10] = '0';
                }
                // Each legacy speed, threshold and level is written as two decimal digits, tens
                // then units, and must stay within 0..99 for the same reason.
                if (pAircraft.Configuration.BlockStartSpeed >= 10)
                {
                    // For example, a block start speed of 45 gives '4' and '5', and 8 gives '0'
                    // and '8'. A negative speed prints a minus sign, and Convert.ToChar throws.
                    pString[11] = Convert.ToChar((pAircraft.Configuration.BlockStartSpeed / 10).ToString());
                }
                else
                {
                    pString[11] = '0';
                }
                pString[12] = Convert.ToChar((pAircraft.Configuration.BlockStartSpeed % 10).ToString());
                // Block speeds are written as stored here, while the packed layouts subtract 2.
                // For example, 12 is '1','2' here but 10, sent as ':', there.
                if (pAircraft.Configuration.BlockEndSpeed >= 10)
                {
                    pString[13] = Convert.ToChar((pAircraft.Configuration.BlockEndSpeed / 10).ToString());
                }
                else
                {
                    pString[13] = '0';
                }
                pString[14] = Convert.ToChar((pAircraft.Configuration.BlockEndSpeed % 10).ToString());
                // Takeoff and landing speeds are also written without an offset, so 60 gives
                // '6','0'. The packed layouts subtract 36 instead.
                if (pAircraft.Configuration.TakeoffSpeed >= 10)
                {
                    pString[15] = Convert.ToChar((pAircraft.Configuration.TakeoffSpeed / 10).ToString());
                }
                else
                {
                    pString[15] = '0';
                }
                pString[16] = Convert.ToChar((pAircraft.Configuration.TakeoffSpeed % 10).ToString());
                if (pAircraft.Configuration.LandingSpeed >= 10)
                {
                    pString[17] = Convert.ToChar((pAircraft.Configuration.LandingSpeed / 10).ToString());
                }
                else
                {
                    pString[17] = '0';
                }
                pString[18] = Convert.ToChar((pAircraft.Configuration.LandingSpeed % 10).ToString());
                // The test is on tenths, so any threshold of 1.0 or more takes the whole-g branch,
                // and anything below writes '0' for the whole digit.
                if ((pAircraft.Configuration.ExcessGPositive * 10) >= 10)
                {
                    // Legacy g thresholds are whole g then tenths. For example, 3.5 gives '3' and
                    // '5'. Math.Round uses banker's rounding on the tenths remainder.
                    pString[19] = Convert.ToChar(Math.Floor(pAircraft.Configuration.ExcessGPositive * 10 / 10.0).ToString());
                }
                else
                {
                    pString[19] = '0';
                }
                // The tenths must be whole. For example, 2.96 leaves 9.6, which rounds to 10, and
                // that two-character string makes Convert.ToChar throw FormatException.
                pString[20] = Convert.ToChar(Math.Round(pAircraft.Configuration.ExcessGPositive * 10 % 10, 0).ToString());
                // ExcessGNegative goes through the same steps, so it has to be stored as a
                // positive size. A negative value puts a minus sign in the tenths, and
                // Convert.ToChar throws.
                if ((pAircraft.Configuration.ExcessGNegative * 10) >= 10)
                {
                    pString[21] = Convert.ToChar(Math.Floor(pAircraft.Configuration.ExcessGNegative * 10 / 10.0).ToString());
                }
                else
                {
                    pString[21] = '0';
                }
                pString[22] = Convert.ToChar(Math.Round(pAircraft.Configuration.ExcessGNegative * 10 % 10, 0).ToString());
                // LowVoltageLevel is a double, so both divisions keep fractions, and each result
                // must print as a single digit. For example, 8 gives '0','8' and 20 gives '2','0',
                // but 12 gives 1.2 for the tens and Convert.ToChar throws FormatException.
                if (pAircraft.Configuration.LowVoltageLevel >= 10)
                {
                    pString[23] = Convert.ToChar((pAircraft.Configuration.LowVoltageLevel / 10).ToString());
                }
                else
                {
                    pString[23] = '0';
                }
                pString[24] = Convert.ToChar((pAircraft.Configuration.LowVoltageLevel % 10).ToString());
                // Positions 25-26 are always "35" in the legacy layout, whatever the configuration
                // holds.
                pString[25] = '3';
                pString[26] = '5';
                by = 0;
                // Each legacy action owns two adjacent bits, and "N" sets both, so power "N" adds
                // 3, Pin21 adds 12, block adds 48 and takeoff adds 192. Any other value, "."
                // included, adds nothing.
                if (pAircraft.Configuration.PowerAction == "N")
                {
                    by += 1;
                }
                if (pAircraft.Configuration.PowerAction == "N")
                {
                    by += 2;
                }
                // Pin21Action is the only pin action in the first legacy action byte, and it sits
                // in bits 2-3.
                if (pAircraft.Configuration.Pin21Action == "N")
                {
                    by += 4;
                }
                if (pAircraft.Configuration.Pin21Action == "N")
                {
                    by += 8;
                }
                if (pAircraft.Configuration.BlockAction == "N")
                {
                    by += 16;
                }
                if (pAircraft.Configuration.BlockAction == "N")
                {
                    by += 32;
                }
                if (pAircraft.Configuration.TakeoffAction == "N")
                {
                    by += 64;
                }
                if (pAircraft.Configuration.TakeoffAction == "N")
                {
                    by += 128;
                }
                // The action byte is split into high and low nibbles, each offset from '0', so
                // every bit combination stays one character wide.
                pString[27] = (char)((by >> 4) + '0');
                // For example, power and takeoff "N" make 195 (0xC3), which is sent as '<' and
                // then '3'.
                pString[28] = (char)((by & 15) + '0');
                by = 0;
                // This byte uses only bits 0-6, so its high character never goes past '7'. Pin20
                // "N" again sets a pair, bits 3 and 4.
                if (pAircraft.Configuration.TrackingEnabled == true)
                {
                    by += 1;
                }
                if (pAircraft.Configuration.PilotDisableAllowedEnabled == true)
                {
                    by += 2;
                }
                if (pAircraft.Configuration.PilotAudioEnabled == true)
                {
                    by += 4;
                }
                if (pAircraft.Configuration.Pin20Action == "N")
                {
                    by += 8;
                }
                if (pAircraft.Configuration.Pin20Action == "N")
                {
                    by += 16;
                }
                // Excess-g and low-voltage "N" each set a single bit, bits 5 and 6, rather than a
                // pair.
                if (pAircraft.Configuration.ExcessGAction == "N")
                {
                    by += 32;
                }
                if (pAircraft.Configuration.LowVoltageAction == "N")
                {
                    by += 64;
                }
                // For example, tracking, pilot audio and low-voltage "N" make 1 plus 4 plus 64, so
                // 69 (0x45) is sent as '4' and then '5'.
                pString[29] = (char)((by >> 4) + '0');
                pString[30] = (char)((by & 15) + '0');
                // The final legacy character is the PIN request flag as '1' or '0'.
                pString[31] = pAircraft.Configuration.PilotPINRequest ? '1' : '0';
            }
            else if (pAircraft.FirmwareCheck < 126)
            {
                // The '^' marker leads every packed layout, which shifts the registration to
                // positions 1-8.
                pString[0] = '^';
                // Characters 1-8 take the registration with the same space padding and cut-off as
                // the legacy layout.
                for (e = 0; e < 8; e++)
                {
                    if (e > pAircraft.Registration.Length - 1)
                    {
                        pString[e + 1] = ' ';
                    }
                    else
                    {
                        pString[e + 1] = Convert.ToChar(pAircraft.Registration.Substring(e, 1));
                    }
                }
                // g collects one 4-bit value at a time and is cleared before each character.
                g = 0;
                // Tracking interval in minutes. The low nibble goes here and bit 4 goes into bit 0
                // of the flags character. That one bit is all the room there is, so the interval
                // must stay below 32 minutes, for example 31 giving '?' and a set bit. A larger
                // high part would also set the service and PIN bits.
                i = (short)(pAircraft.Configuration.TrackingInterval / 60);
                pString[9] = (char)((i & 15) + '0');
                if (pAircraft.Configuration.TrackingEnabled == true)
                {
                    // The high interval bit is sent only while tracking is enabled, so a disabled
                    // unit receives the interval modulo 16.
                    g = (byte)(g | Convert.ToByte(i >> 4));
                }
                // Only the extended service sets bit 1. Every other service value leaves it clear,
                // so the packed layouts tell just two services apart.
                if (pAircraft.Configuration.Service == eSatelliteService.InmarsatD2Extended)
                {
                    g = (byte)(g | 2);
                }
                // The PIN request flag moves from the last legacy character to bit 2 here.
                if (pAircraft.Configuration.PilotPINRequest == true)
                {
                    g = (byte)(g | 4);
                }
                // Power "N" is the only action bit in this character, and power's "!=" bit opens
                // the next one.
                if (pAircraft.Configuration.PowerAction == "N")
                {
                    g = (byte)(g | 8);
                }
                // Every packed character is a 4-bit value added to '0', so it lands in '0'..'?'
                // (0x30-0x3F). For example, 10 is sent as ':' and 15 as '?'. Values over 15 would
                // leave that range and run into neighbouring bit fields.
                pString[10] = (char)((int)(g + '0'));
                g = 0;
                // Each action uses two bits. "N" sets both because it also differs from ".". Any
                // value other than "." sets only the "!=" bit, and "." leaves both clear, so three
                // states are distinguishable.
                if (pAircraft.Configuration.PowerAction != ".")
                {
                    g = (byte)(g | 1);
                }
                if (pAircraft.Configuration.BlockAction == "N")
                {
                    g = (byte)(g | 2);
                }
                if (pAircraft.Configuration.BlockAction != ".")
                {
                    g = (byte)(g | 4);
                }
                if (pAircraft.Configuration.TakeoffAction == "N")
                {
                    g = (byte)(g | 8);
                }
                // Power, block, takeoff and low-voltage actions each take an "N" bit followed by a
                // "!=" bit, in order across characters 10 to 13, so a pair can straddle two
                // characters. Power "N" sets bit 3 of character 10 and bit 0 here. Takeoff "N"
                // sets bit 3 here and bit 0 of character 12.
                pString[11] = (char)((int)(g + '0'));
                g = 0;
                if (pAircraft.Configuration.TakeoffAction != ".")
                {
                    g = (byte)(g | 1);
                }
                if (pAircraft.Configuration.ExcessGAction == "N")
                {
                    g = (byte)(g | 2);
                }
                if (pAircraft.Configuration.ExcessGAction != ".")
                {
                    g = (byte)(g | 4);
                }
                if (pAircraft.Configuration.ExcessGAction == "N")
                {
                    g = (byte)(g | 8);
                }
                pString[12] = (char)((int)(g + '0'));
                g = 0;
                if (pAircraft.Configuration.ExcessGAction != ".")
                {
                    g = (byte)(g | 1);
                }
                if (pAircraft.Configuration.LowVoltageAction == "N")
                {
                    g = (byte)(g | 2);
                }
                if (pAircraft.Configuration.LowVoltageAction != ".")
                {
                    g = (byte)(g | 4);
                }
                // PilotDisableAllowedEnabled takes bit 3 here, after the last action bits.
                if (pAircraft.Configuration.PilotDisableAllowedEnabled == true)
                {
                    g = (byte)(g | 8);
                }
                pString[13] = (char)((int)(g + '0'));
                g = 0;
                if (pAircraft.Configuration.Pin20Action == "N")
                {
                    g = (byte)(g | 1);
                }
                if (pAircraft.Configuration.Pin20Action != ".")
                {
                    g = (byte)(g | 2);
                }
                if (pAircraft.Configuration.Pin21Action == "N")
                {
                    g = (byte)(g | 4);
                }
                if (pAircraft.Configuration.Pin21Action != ".")
                {
                    g = (byte)(g | 8);
                }
                // Each pin character holds two pins, the lower-numbered pin in bits 0-1 and the
                // higher in bits 2-3. A "." gives 0, "N" gives 3 and any other action gives 2. For
                // example, Pin20 "N" and Pin21 "X" give 11, sent as ';'.
                pString[14] = (char)((int)(g + '0'));
                g = 0;
                if (pAircraft.Configuration.Pin22Action == "N")
                {
                    g = (byte)(g | 1);
                }
                if (pAircraft.Configuration.Pin22Action != ".")
                {
                    g = (byte)(g | 2);
                }
                if (pAircraft.Configuration.Pin23Action == "N")
                {
                    g = (byte)(g | 4);
                }
                if (pAircraft.Configuration.Pin23Action != ".")
                {
                    g = (byte)(g | 8);
                }
                pString[15] = (char)((int)(g + '0'));
                g = 0;
                if (pAircraft.Configuration.Pin24Action == "N")
                {
                    g = (byte)(g | 1);
                }
                if (pAircraft.Configuration.Pin24Action != ".")
                {
                    g = (byte)(g | 2);
                }
                if (pAircraft.Configuration.Pin25Action == "N")
                {
                    g = (byte)(g | 4);
                }
                if (pAircraft.Configuration.Pin25Action != ".")
                {
                    g = (byte)(g | 8);
                }
                // For example, Pin24 "X" and Pin25 "." give 2, sent as '2'.
                pString[16] = (char)((int)(g + '0'));
                g = 0;
                if (pAircraft.Configuration.Pin26Action == "N")
                {
                    g = (byte)(g | 1);
                }
                if (pAircraft.Configuration.Pin26Action != ".")
                {
                    g = (byte)(g | 2);
                }
                if (pAircraft.Configuration.Pin27Action == "N")
                {
                    g = (byte)(g | 4);
                }
                if (pAircraft.Configuration.Pin27Action != ".")
                {
                    g = (byte)(g | 8);
                }
                pString[17] = (char)((int)(g + '0'));
                g = 0;
                if (pAircraft.Configuration.Pin28Action == "N")
                {
                    g = (byte)(g | 1);
                }
                if (pAircraft.Configuration.Pin28Action != ".")
                {
                    g = (byte)(g | 2);
                }
                if (pAircraft.Configuration.Pin29Action == "N")
                {
                    g = (byte)(g | 4);
                }
                if (pAircraft.Configuration.Pin29Action != ".")
                {
                    g = (byte)(g | 8);
                }
                // For example, Pin28 "." and Pin29 "N" give 12, sent as '<'.
                pString[18] = (char)((int)(g + '0'));
                g = 0;
                // BlockStartSpeed is sent as an offset from 2 in one nibble, so it must lie in
                // 2..17. A speed below 2 makes Convert.ToByte throw OverflowException.
                g = (byte)(g | Convert.ToByte(pAircraft.Configuration.BlockStartSpeed - 2));
                // For example, 5 gives 3, sent as '3', and 17 gives 15, sent as '?'.
                pString[19] = (char)((int)(g + '0'));
                g = 0;
                // Same offset-from-2 nibble as the block start speed, with the same 2..17 range.
                g = (byte)(g | Convert.ToByte(pAircraft.Configuration.BlockEndSpeed - 2));
                pString[20] = (char)((int)(g + '0'));
                g = 0;
                // TakeoffSpeed minus 36 is split over two characters: its low four bits go here
                // and its higher bits go into bits 0-1 of the next character. For example, 60
                // gives 24 (0x18), which puts '8' here and 1 in the next character.
                g = (byte)(g | Convert.ToByte(pAircraft.Configuration.TakeoffSpeed - 36 & 15));
                pString[21] = (char)((int)(g + '0'));
                g = 0;
                // The takeoff offset has six bits in all, so takeoff speed lies in 36..99. For
                // example, 100 gives 64, whose high part 4 lands on the landing bits.
                g = (byte)(g | Convert.ToByte(pAircraft.Configuration.TakeoffSpeed - 36 >> 4));
                // The low two bits of LandingSpeed minus 36 share this character with the top of
                // the takeoff value, in bits 2-3. For example, 50 gives 14 (binary 1110), which
                // adds 8 here and leaves 3 for the next character. Both speeds must be 36 or more,
                // because Convert.ToByte throws OverflowException on a negative result.
                g = (byte)(g | Convert.ToByte((pAircraft.Configuration.LandingSpeed - 36 & 3) << 2));
                // For example, takeoff 60 and landing 50 give 1 plus 8, so 9 is sent as '9'.
                pString[22] = (char)((int)(g + '0'));
                g = 0;
                // Bits 2-5 of the landing offset fill this character, so landing speed is capped
                // at 99 as well. For example, 99 gives 63, which leaves 12 in the character before
                // and 15, sent as '?', here.
                g = (byte)(g | Convert.ToByte(pAircraft.Configuration.LandingSpeed - 36 >> 2));
                pString[23] = (char)((int)(g + '0'));
                g = 0;
                // ExcessGPositive is sent in tenths, and Convert.ToInt32 rounds halves to even.
                // Its low four bits go here and bit 4 goes into bit 0 of the next character. For
                // example, 2.5 gives 25 (0x19): '9' here and 1 there.
                g = (byte)(g | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.ExcessGPositive * 10) & 15));
                pString[24] = (char)((int)(g + '0'));
                g = 0;
                // The positive threshold therefore has five bits and must stay at or below 3.1.
                // For example, 3.2 gives 32, whose high part 2 falls outside the single bit kept
                // for it.
                g = (byte)(g | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.ExcessGPositive * 10) >> 4));
                // Bit 0 of ExcessGNegative in tenths sits in bit 3 of the character that holds the
                // top of the positive threshold. Bits 1-4 go into the next character and anything
                // above bit 4 goes into the one after that.
                g = (byte)(g | Convert.ToByte((Convert.ToInt32(pAircraft.Configuration.ExcessGNegative * 10) & 1) << 3));
                // For example, positive 2.5 and negative 1.5 give 1 plus 8, so 9 is sent as '9'.
                pString[25] = (char)((int)(g + '0'));
                g = 0;
                // For example, 1.0 gives 10 (binary 01010): bit 0 is 0 in the previous character,
                // this character gets 5, and the next gets 0.
                g = (byte)(g | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.ExcessGNegative * 10) >> 1 & 15));
                pString[26] = (char)((int)(g + '0'));
                g = 0;
                // Bits 5 and 6 of the negative value land in bits 0-1, below the voltage bits, so
                // the negative threshold must stay under 12.8, which is 128 tenths.
                g = (byte)(g | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.ExcessGNegative * 10) >> 5));
                // LowVoltageLevel is sent as an offset from 4. Its low two bits go into bits 2-3
                // here and the rest into bits 0-2 of the next character. For example, 12 gives 8:
                // 0 here and 2 there. A level below 4 makes the shift operand negative and
                // Convert.ToByte throws.
                g = (byte)(g | Convert.ToByte((Convert.ToInt32(pAircraft.Configuration.LowVoltageLevel) - 4 & 3) << 2));
                // Convert.ToInt32 rounds a fractional level to the nearest whole number with
                // halves to even, so 12.5 and 11.5 are both sent as 12.
                pString[27] = (char)((int)(g + '0'));
                // The four triggers are copied to locals before packing: m and o hold Pin28 min
                // and max, and x and y hold Pin29 min and max.
                m = pAircraft.Configuration.Pin28MinTrigger;
                o = pAircraft.Configuration.Pin28MaxTrigger;
                x = pAircraft.Configuration.Pin29MinTrigger;
                y = pAircraft.Configuration.Pin29MaxTrigger;
                g = 0;
                // The rest of the voltage offset shares this character with the audio flag in bit
                // 3. That leaves three bits, so the offset must stay below 32.
                g = (byte)(g | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.LowVoltageLevel) - 4 >> 2));
                // Pilot audio moves to bit 3 of this character, above the three voltage bits.
                if (pAircraft.Configuration.PilotAudioEnabled == true)
                {
                    g = (byte)(g | 8);
                }
                // For example, level 12 with audio on gives 2 plus 8, so 10 is sent as ':'.
                pString[28] = (char)((int)(g + '0'));
                g = 0;
                // Each trigger is split into nibbles. Pin28 min gets two characters for bits 0-7
                // and its bits 8 and up go into bits 0-1 of the third character. For example, 600
                // (0x258) gives '8', '5', and 2.
                g = (byte)(g | Convert.ToByte(m & 15));
                pString[29] = (char)((int)(g + '0'));
                g = 0;
                g = (byte)(g | Convert.ToByte(m >> 4 & 15));
                pString[30] = (char)((int)(g + '0'));
                g = 0;
                // A negative trigger makes this shift negative, and Convert.ToByte throws
                // OverflowException, so triggers must not be below 0.
                g = (byte)(g | Convert.ToByte(m >> 8));
                // Bits 0-1 of Pin29 min fill bits 2-3 of the same character. Its bits 2-5 go into
                // the next character and bits 6 and up into the one after. So each trigger must
                // fit in 10 bits (0-1023) for every character to stay within one nibble.
                g = (byte)(g | Convert.ToByte((x & 3) << 2));
                pString[31] = (char)((int)(g + '0'));
                g = 0;
                // For example, Pin29 min 600 puts 0 into bits 2-3 of character 31, 6 here and 9 in
                // character 33.
                g = (byte)(g | Convert.ToByte(x >> 2 & 15));
                pString[32] = (char)((int)(g + '0'));
                g = 0;
                g = (byte)(g | Convert.ToByte(x >> 6));
                pString[33] = (char)((int)(g + '0'));
                g = 0;
                // Max triggers use the same 4/4/2 and 2/4/4 bit split as the min pair, in
                // characters 34-38.
                g = (byte)(g | Convert.ToByte(o & 15));
                pString[34] = (char)((int)(g + '0'));
                g = 0;
                g = (byte)(g | Convert.ToByte(o >> 4 & 15));
                pString[35] = (char)((int)(g + '0'));
                g = 0;
                // For example, Pin28 max 256 and Pin29 max 3 give 1 plus 12, so 13 is sent as '='.
                g = (byte)(g | Convert.ToByte(o >> 8));
                g = (byte)(g | Convert.ToByte((y & 3) << 2));
                pString[36] = (char)((int)(g + '0'));
                g = 0;
                g = (byte)(g | Convert.ToByte(y >> 2 & 15));
                pString[37] = (char)((int)(g + '0'));
                g = 0;
                // For example, Pin29 max 1023 gives 15 here, sent as '?', the highest value a
                // packed character can take.
                g = (byte)(g | Convert.ToByte(y >> 6));
                pString[38] = (char)((int)(g + '0'));
                g = 0;
                // Scroll speed is bits 0-1: Medium is 1, Fast is 2, and any other value is 0.
                if (pAircraft.Configuration.TextScrollSpeed == eTextScrollSpeed.Medium)
                {
                    g = (byte)(g | 1);
                }
                if (pAircraft.Configuration.TextScrollSpeed == eTextScrollSpeed.Fast)
                {
                    g = (byte)(g | 2);
                }
                // In this layout bits 2-3 of the display character stay clear, and the later
                // layouts add flags there.
                pString[39] = (char)((int)(g + '0'));
                // The last two characters are always '0'.
                g = 0;
                pString[40] = (char)((int)(g + '0'));
                pString[41] = (char)((int)(g + '0'));
            }
            else if (pAircraft.FirmwareCheck < 129)
            {
                // Characters 0 to 38 are built exactly as in the 123-125 layout. Only display
                // character 39 differs, because it gains the tracking bit.
                pString[0] = '^';
                for (s = 0; s < 8; s++)
                {
                    if (s > pAircraft.Registration.Length - 1)
                    {
                        pString[s + 1] = ' ';
                    }
                    else
                    {
                        pString[s + 1] = Convert.ToChar(pAircraft.Registration.Substring(s, 1));
                    }
                }
                // b is an int, but every value placed in it comes from a byte or a small flag, so
                // under the same input ranges the characters land in the same '0'..'?' range.
                b = 0;
                m = (short)(pAircraft.Configuration.TrackingInterval / 60);
                pString[9] = (char)((m & 15) + '0');
                if (pAircraft.Configuration.TrackingEnabled == true)
                {
                    b = (short)(b | Convert.ToByte(m >> 4));
                }
                if (pAircraft.Configuration.Service == eSatelliteService.InmarsatD2Extended)
                {
                    b = (short)(b | 2);
                }
                if (pAircraft.Configuration.PilotPINRequest == true)
                {
                    b = (short)(b | 4);
                }
                if (pAircraft.Configuration.PowerAction == "N")
                {
                    b = (short)(b | 8);
                }
                // For example, a 20-minute interval with tracking on, the extended service and
                // power "N" gives '4' in character 9 and 1 plus 2 plus 8 here, sent as ';'.
                pString[10] = (char)((int)(b + '0'));
                b = 0;
                if (pAircraft.Configuration.PowerAction != ".")
                {
                    b = (short)(b | 1);
                }
                if (pAircraft.Configuration.BlockAction == "N")
                {
                    b = (short)(b | 2);
                }
                if (pAircraft.Configuration.BlockAction != ".")
                {
                    b = (short)(b | 4);
                }
                if (pAircraft.Configuration.TakeoffAction == "N")
                {
                    b = (short)(b | 8);
                }
                // For example, power ".", block "N" and takeoff "N" give 2 plus 4 plus 8, so 14 is
                // sent as '>'.
                pString[11] = (char)((int)(b + '0'));
                b = 0;
                if (pAircraft.Configuration.TakeoffAction != ".")
                {
                    b = (short)(b | 1);
                }
                if (pAircraft.Configuration.ExcessGAction == "N")
                {
                    b = (short)(b | 2);
                }
                if (pAircraft.Configuration.ExcessGAction != ".")
                {
                    b = (short)(b | 4);
                }
                if (pAircraft.Configuration.ExcessGAction == "N")
                {
                    b = (short)(b | 8);
                }
                pString[12] = (char)((int)(b + '0'));
                b = 0;
                if (pAircraft.Configuration.ExcessGAction != ".")
                {
                    b = (short)(b | 1);
                }
                if (pAircraft.Configuration.LowVoltageAction == "N")
                {
                    b = (short)(b | 2);
                }
                if (pAircraft.Configuration.LowVoltageAction != ".")
                {
                    b = (short)(b | 4);
                }
                if (pAircraft.Configuration.PilotDisableAllowedEnabled == true)
                {
                    b = (short)(b | 8);
                }
                pString[13] = (char)((int)(b + '0'));
                b = 0;
                if (pAircraft.Configuration.Pin20Action == "N")
                {
                    b = (short)(b | 1);
                }
                if (pAircraft.Configuration.Pin20Action != ".")
                {
                    b = (short)(b | 2);
                }
                if (pAircraft.Configuration.Pin21Action == "N")
                {
                    b = (short)(b | 4);
                }
                if (pAircraft.Configuration.Pin21Action != ".")
                {
                    b = (short)(b | 8);
                }
                pString[14] = (char)((int)(b + '0'));
                b = 0;
                if (pAircraft.Configuration.Pin22Action == "N")
                {
                    b = (short)(b | 1);
                }
                if (pAircraft.Configuration.Pin22Action != ".")
                {
                    b = (short)(b | 2);
                }
                if (pAircraft.Configuration.Pin23Action == "N")
                {
                    b = (short)(b | 4);
                }
                if (pAircraft.Configuration.Pin23Action != ".")
                {
                    b = (short)(b | 8);
                }
                pString[15] = (char)((int)(b + '0'));
                b = 0;
                if (pAircraft.Configuration.Pin24Action == "N")
                {
                    b = (short)(b | 1);
                }
                if (pAircraft.Configuration.Pin24Action != ".")
                {
                    b = (short)(b | 2);
                }
                if (pAircraft.Configuration.Pin25Action == "N")
                {
                    b = (short)(b | 4);
                }
                if (pAircraft.Configuration.Pin25Action != ".")
                {
                    b = (short)(b | 8);
                }
                pString[16] = (char)((int)(b + '0'));
                b = 0;
                if (pAircraft.Configuration.Pin26Action == "N")
                {
                    b = (short)(b | 1);
                }
                if (pAircraft.Configuration.Pin26Action != ".")
                {
                    b = (short)(b | 2);
                }
                if (pAircraft.Configuration.Pin27Action == "N")
                {
                    b = (short)(b | 4);
                }
                if (pAircraft.Configuration.Pin27Action != ".")
                {
                    b = (short)(b | 8);
                }
                pString[17] = (char)((int)(b + '0'));
                b = 0;
                if (pAircraft.Configuration.Pin28Action == "N")
                {
                    b = (short)(b | 1);
                }
                if (pAircraft.Configuration.Pin28Action != ".")
                {
                    b = (short)(b | 2);
                }
                if (pAircraft.Configuration.Pin29Action == "N")
                {
                    b = (short)(b | 4);
                }
                if (pAircraft.Configuration.Pin29Action != ".")
                {
                    b = (short)(b | 8);
                }
                pString[18] = (char)((int)(b + '0'));
                b = 0;
                // This is the same offset-from-2 nibble as before, so block speeds must again lie
                // in 2..17.
                b = (short)(b | Convert.ToByte(pAircraft.Configuration.BlockStartSpeed - 2));
                pString[19] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(pAircraft.Configuration.BlockEndSpeed - 2));
                pString[20] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(pAircraft.Configuration.TakeoffSpeed - 36 & 15));
                pString[21] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(pAircraft.Configuration.TakeoffSpeed - 36 >> 4));
                // As in the previous layout, the top two bits of the takeoff offset and the low
                // two bits of the landing offset share character 22.
                b = (short)(b | Convert.ToByte((pAircraft.Configuration.LandingSpeed - 36 & 3) << 2));
                pString[22] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(pAircraft.Configuration.LandingSpeed - 36 >> 2));
                pString[23] = (char)((int)(b + '0'));
                b = 0;
                // For example, a positive threshold of 3.0 gives 30 (0x1E), which puts 14, sent as
                // '>', here and 1 in the next character.
                b = (short)(b | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.ExcessGPositive * 10) & 15));
                pString[24] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.ExcessGPositive * 10) >> 4));
                b = (short)(b | Convert.ToByte((Convert.ToInt32(pAircraft.Configuration.ExcessGNegative * 10) & 1) << 3));
                pString[25] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.ExcessGNegative * 10) >> 1 & 15));
                pString[26] = (char)((int)(b + '0'));
                b = 0;
                // For example, negative 2.0 is 20 tenths, so bits 5-6 give 0 here, and bits 1-4
                // gave 10, sent as ':', in character 26.
                b = (short)(b | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.ExcessGNegative * 10) >> 5));
                b = (short)(b | Convert.ToByte((Convert.ToInt32(pAircraft.Configuration.LowVoltageLevel) - 4 & 3) << 2));
                pString[27] = (char)((int)(b + '0'));
                // d and s hold Pin28 min and max, and m and o hold Pin29 min and max. s and m were
                // already used for the registration loop and the interval, so these copies must
                // come after those uses.
                d = pAircraft.Configuration.Pin28MinTrigger;
                s = pAircraft.Configuration.Pin28MaxTrigger;
                m = pAircraft.Configuration.Pin29MinTrigger;
                o = pAircraft.Configuration.Pin29MaxTrigger;
                b = 0;
                // Level 4 gives an offset of 0, so it is the lowest level, and it sends 0 in both
                // voltage fields.
                b = (short)(b | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.LowVoltageLevel) - 4 >> 2));
                if (pAircraft.Configuration.PilotAudioEnabled == true)
                {
                    b = (short)(b | 8);
                }
                pString[28] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(d & 15));
                pString[29] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(d >> 4 & 15));
                pString[30] = (char)((int)(b + '0'));
                b = 0;
                // Pin28 min bits 8-9 and Pin29 min bits 0-1 share character 31 here too, so every
                // trigger must still fit in 0..1023.
                b = (short)(b | Convert.ToByte(d >> 8));
                b = (short)(b | Convert.ToByte((m & 3) << 2));
                pString[31] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(m >> 2 & 15));
                pString[32] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(m >> 6));
                pString[33] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(s & 15));
                pString[34] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(s >> 4 & 15));
                pString[35] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(s >> 8));
                b = (short)(b | Convert.ToByte((o & 3) << 2));
                pString[36] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(o >> 2 & 15));
                pString[37] = (char)((int)(b + '0'));
                b = 0;
                b = (short)(b | Convert.ToByte(o >> 6));
                // A Pin29 max below 64 leaves this character at '0'.
                pString[38] = (char)((int)(b + '0'));
                b = 0;
                if (pAircraft.Configuration.TextScrollSpeed == eTextScrollSpeed.Medium)
                {
                    b = (short)(b | 1);
                }
                if (pAircraft.Configuration.TextScrollSpeed == eTextScrollSpeed.Fast)
                {
                    b = (short)(b | 2);
                }
                // From firmware 126 the tracking enabled flag is repeated in bit 2 of the display
                // character.
                if (pAircraft.Configuration.TrackingEnabled == true)
                {
                    b = (short)(b | 4);
                }
                // For example, Fast scroll with tracking on gives 2 plus 4, sent as '6'.
                pString[39] = (char)((int)(b + '0'));
                b = 0;
                pString[40] = (char)((int)(b + '0'));
                // Characters 40 and 41 carry nothing in this layout and are always '0'.
                pString[41] = (char)((int)(b + '0'));
            }
            else
            {
                // The layout for firmware 129 and above repeats the 126-128 layout character for
                // character and adds redundant messaging in bit 3 of character 39. Its working
                // value is the byte py.
                pString[0] = '^';
                for (h = 0; h < 8; h++)
                {
                    if (h > pAircraft.Registration.Length - 1)
                    {
                        pString[h + 1] = ' ';
                    }
                    else
                    {
                        pString[h + 1] = Convert.ToChar(pAircraft.Registration.Substring(h, 1));
                    }
                }
                // py is cleared before each character, so no bit carries over from one character
                // to the next.
                py = 0;
                by = (byte)(pAircraft.Configuration.TrackingInterval / 60);
                // The interval is cast to byte here, so minutes above 255 wrap before the nibble
                // split.
                pString[9] = (char)((by & 15) + '0');
                if (pAircraft.Configuration.TrackingEnabled == true)
                {
                    // When tracking is on, the high interval bit still shares character 10 with
                    // the service, PIN and power flags.
                    py = (byte)(py | Convert.ToByte(by >> 4));
                }
                if (pAircraft.Configuration.Service == eSatelliteService.InmarsatD2Extended)
                {
                    py = (byte)(py | 2);
                }
                if (pAircraft.Configuration.PilotPINRequest == true)
                {
                    py = (byte)(py | 4);
                }
                if (pAircraft.Configuration.PowerAction == "N")
                {
                    py = (byte)(py | 8);
                }
                // py is a byte like g in the 123-125 layout, and each flag keeps the same bit it
                // has in both earlier packed layouts.
                pString[10] = (char)((int)(py + '0'));
                py = 0;
                if (pAircraft.Configuration.PowerAction != ".")
                {
                    py = (byte)(py | 1);
                }
                if (pAircraft.Configuration.BlockAction == "N")
                {
                    py = (byte)(py | 2);
                }
                if (pAircraft.Configuration.BlockAction != ".")
                {
                    py = (byte)(py | 4);
                }
                if (pAircraft.Configuration.TakeoffAction == "N")
                {
                    py = (byte)(py | 8);
                }
                pString[11] = (char)((int)(py + '0'));
                py = 0;
                if (pAircraft.Configuration.TakeoffAction != ".")
                {
                    py = (byte)(py | 1);
                }
                if (pAircraft.Configuration.ExcessGAction == "N")
                {
                    py = (byte)(py | 2);
                }
                if (pAircraft.Configuration.ExcessGAction != ".")
                {
                    py = (byte)(py | 4);
                }
                if (pAircraft.Configuration.ExcessGAction == "N")
                {
                    py = (byte)(py | 8);
                }
                pString[12] = (char)((int)(py + '0'));
                py = 0;
                if (pAircraft.Configuration.ExcessGAction != ".")
                {
                    py = (byte)(py | 1);
                }
                if (pAircraft.Configuration.LowVoltageAction == "N")
                {
                    py = (byte)(py | 2);
                }
                if (pAircraft.Configuration.LowVoltageAction != ".")
                {
                    py = (byte)(py | 4);
                }
                if (pAircraft.Configuration.PilotDisableAllowedEnabled == true)
                {
                    py = (byte)(py | 8);
                }
                pString[13] = (char)((int)(py + '0'));
                py = 0;
                if (pAircraft.Configuration.Pin20Action == "N")
                {
                    py = (byte)(py | 1);
                }
                if (pAircraft.Configuration.Pin20Action != ".")
                {
                    py = (byte)(py | 2);
                }
                if (pAircraft.Configuration.Pin21Action == "N")
                {
                    py = (byte)(py | 4);
                }
                if (pAircraft.Configuration.Pin21Action != ".")
                {
                    py = (byte)(py | 8);
                }
                // For example, Pin20 "." and Pin21 "N" give 4 plus 8, sent as '<'.
                pString[14] = (char)((int)(py + '0'));
                py = 0;
                if (pAircraft.Configuration.Pin22Action == "N")
                {
                    py = (byte)(py | 1);
                }
                if (pAircraft.Configuration.Pin22Action != ".")
                {
                    py = (byte)(py | 2);
                }
                if (pAircraft.Configuration.Pin23Action == "N")
                {
                    py = (byte)(py | 4);
                }
                if (pAircraft.Configuration.Pin23Action != ".")
                {
                    py = (byte)(py | 8);
                }
                pString[15] = (char)((int)(py + '0'));
                py = 0;
                if (pAircraft.Configuration.Pin24Action == "N")
                {
                    py = (byte)(py | 1);
                }
                if (pAircraft.Configuration.Pin24Action != ".")
                {
                    py = (byte)(py | 2);
                }
                if (pAircraft.Configuration.Pin25Action == "N")
                {
                    py = (byte)(py | 4);
                }
                if (pAircraft.Configuration.Pin25Action != ".")
                {
                    py = (byte)(py | 8);
                }
                pString[16] = (char)((int)(py + '0'));
                py = 0;
                if (pAircraft.Configuration.Pin26Action == "N")
                {
                    py = (byte)(py | 1);
                }
                if (pAircraft.Configuration.Pin26Action != ".")
                {
                    py = (byte)(py | 2);
                }
                if (pAircraft.Configuration.Pin27Action == "N")
                {
                    py = (byte)(py | 4);
                }
                if (pAircraft.Configuration.Pin27Action != ".")
                {
                    py = (byte)(py | 8);
                }
                pString[17] = (char)((int)(py + '0'));
                py = 0;
                if (pAircraft.Configuration.Pin28Action == "N")
                {
                    py = (byte)(py | 1);
                }
                if (pAircraft.Configuration.Pin28Action != ".")
                {
                    py = (byte)(py | 2);
                }
                if (pAircraft.Configuration.Pin29Action == "N")
                {
                    py = (byte)(py | 4);
                }
                if (pAircraft.Configuration.Pin29Action != ".")
                {
                    py = (byte)(py | 8);
                }
                pString[18] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(pAircraft.Configuration.BlockStartSpeed - 2));
                // Block start 2 is the lowest valid speed and is sent as '0'.
                pString[19] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(pAircraft.Configuration.BlockEndSpeed - 2));
                pString[20] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(pAircraft.Configuration.TakeoffSpeed - 36 & 15));
                pString[21] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(pAircraft.Configuration.TakeoffSpeed - 36 >> 4));
                py = (byte)(py | Convert.ToByte((pAircraft.Configuration.LandingSpeed - 36 & 3) << 2));
                pString[22] = (char)((int)(py + '0'));
                py = 0;
                // Landing speed minus 36 again needs six bits, split two and four across
                // characters 22 and 23.
                py = (byte)(py | Convert.ToByte(pAircraft.Configuration.LandingSpeed - 36 >> 2));
                pString[23] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.ExcessGPositive * 10) & 15));
                pString[24] = (char)((int)(py + '0'));
                py = 0;
                // The positive threshold keeps its five-bit limit of 3.1 in this layout too.
                py = (byte)(py | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.ExcessGPositive * 10) >> 4));
                py = (byte)(py | Convert.ToByte((Convert.ToInt32(pAircraft.Configuration.ExcessGNegative * 10) & 1) << 3));
                pString[25] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.ExcessGNegative * 10) >> 1 & 15));
                pString[26] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.ExcessGNegative * 10) >> 5));
                // The voltage offset from 4 again starts in bits 2-3 here, after the top bits of
                // the negative threshold.
                py = (byte)(py | Convert.ToByte((Convert.ToInt32(pAircraft.Configuration.LowVoltageLevel) - 4 & 3) << 2));
                pString[27] = (char)((int)(py + '0'));
                // f and h hold Pin28 min and max, and i1 and i2 hold Pin29 min and max. h was the
                // registration loop counter, so it is reused only after that loop has ended.
                f = pAircraft.Configuration.Pin28MinTrigger;
                h = pAircraft.Configuration.Pin28MaxTrigger;
                int i1 = pAircraft.Configuration.Pin29MinTrigger;
                int i2 = pAircraft.Configuration.Pin29MaxTrigger;
                py = 0;
                py = (byte)(py | Convert.ToByte(Convert.ToInt32(pAircraft.Configuration.LowVoltageLevel) - 4 >> 2));
                if (pAircraft.Configuration.PilotAudioEnabled == true)
                {
                    py = (byte)(py | 8);
                }
                // For example, level 28 is an offset of 24, which puts 0 in bits 2-3 of character
                // 27 and 6 here. With audio on, that becomes 14, sent as '>'.
                pString[28] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(f & 15));
                pString[29] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(f >> 4 & 15));
                pString[30] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(f >> 8));
                // For example, Pin28 min 1023 and Pin29 min 1 give 3 plus 4, sent as '7'.
                py = (byte)(py | Convert.ToByte((i1 & 3) << 2));
                pString[31] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(i1 >> 2 & 15));
                pString[32] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(i1 >> 6));
                pString[33] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(h & 15));
                // For example, Pin28 max 100 (0x64) gives 4 here, sent as '4', and 6 in the next
                // character.
                pString[34] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(h >> 4 & 15));
                pString[35] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(h >> 8));
                py = (byte)(py | Convert.ToByte((i2 & 3) << 2));
                pString[36] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(i2 >> 2 & 15));
                pString[37] = (char)((int)(py + '0'));
                py = 0;
                py = (byte)(py | Convert.ToByte(i2 >> 6));
                // Pin29 max is limited to 1023 here as in every packed layout, and its top four
                // bits form the last trigger character.
                pString[38] = (char)((int)(py + '0'));
                py = 0;
                if (pAircraft.Configuration.TextScrollSpeed == eTextScrollSpeed.Medium)
                {
                    py = (byte)(py | 1);
                }
                if (pAircraft.Configuration.TextScrollSpeed == eTextScrollSpeed.Fast)
                {
                    py = (byte)(py | 2);
                }
                // Tracking is repeated in bit 2, as in the 126-128 layout.
                if (pAircraft.Configuration.TrackingEnabled == true)
                {
                    py = (byte)(py | 4);
                }
                // Only firmware 129 and above carries redundant messaging, in bit 3.
                if (pAircraft.Configuration.RedundantMessaging == true)
                {
                    py = (byte)(py | 8);
                }
                // For example, Fast scroll with tracking and redundant messaging on gives 2 plus 4
                // plus 8, sent as '>'.
                pString[39] = (char)((int)(py + '0'));
                py = 0;
                // The packed layouts fill all 42 slots, and the last two are always '0'.
                pString[40] = (char)((int)(py + '0'));
                pString[41] = (char)((int)(py + '0'));
            }
            // Every branch that reaches this line returns the same 42-element array. A value out
            // of range has already thrown from a Convert call, because nothing here catches it.
            return pString;
        }
    }
}
