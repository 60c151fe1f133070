/*
 * Converts meter readings between a base unit and display units for volume, height, temperature,
 * pressure, weight and volume rate, and builds unit labels. Each family has a table of labels and
 * factors, indexed by a byte "pick". The first entry is the base unit with factor 1.
 * ConvertFromBase multiplies by the picked factor and ConvertToBase divides by it, so the two are
 * inverses. The get_* lookups turn stored label strings back into those indices, and UnitsString
 * turns indices back into labels.
 */
using System;

namespace MeterView_XL
{
    public class MeterUnits
    {
        /// <summary>
        /// Family type codes; values 0 to 5 line up with the order of the family table, so
        /// get_family results can be used as type codes directly.
        /// </summary>
        public const byte TypeVolume = 0;
        public const byte TypeHeight = 1;
        public const byte TypeTemperature = 2;
        public const byte TypePressure = 3;
        public const byte TypeWeight = 4;
        public const byte TypeVolumeRate = 5;
        public const byte TypeCustom = 6;
        /// <summary>
        /// Separate code so UnitsString can list the time-base table by itself; it is not a family
        /// index.
        /// </summary>
        public const byte RateTime = 21;

        /// <summary>
        /// Label plus the multiplier that takes a value in the family's base unit to this unit; for
        /// example the L entry means 1 GAL times 3.785 gives litres.
        /// </summary>
        public struct UnitsInfo
        {
            public string label { get; }
            public double factor { get; }

            public UnitsInfo(string label, double factor)
            {
                this.label = label;
                this.factor = factor;
            }
        }

        /// <summary>
        /// Only the labels are read, by get_family; the factors are unused placeholders.
        /// </summary>
        public static readonly UnitsInfo[] family = {
            new UnitsInfo("volume", 1),
            new UnitsInfo("height", 1),
            new UnitsInfo("temp", 1),
            new UnitsInfo("pressure", 1),
            new UnitsInfo("weight", 1),
            new UnitsInfo("vol rate", 1)
        };

        /// <summary>
        /// Base is US gallons. The final CUSTOM entry makes the convert methods use the caller's
        /// custom_factor instead of the table factor.
        /// </summary>
        public static readonly UnitsInfo[] volume = {
            new UnitsInfo("GAL", 1),
            new UnitsInfo("L", 3.78541178),
            new UnitsInfo("IGAL", 0.83267384),
            new UnitsInfo("M3", 0.00378541178),
            new UnitsInfo("BBL", 0.0238095238),
            new UnitsInfo("BUSH", 0.10742087),
            new UnitsInfo("cuYD", 0.00495113169),
            new UnitsInfo("cuFt", 0.133680556),
            new UnitsInfo("cuIn", 231),
            new UnitsInfo("LiBBL", 0.03174603175),
            new UnitsInfo("BBBL", 0.0322580645),
            new UnitsInfo("HECtL", 0.0378541178),
            new UnitsInfo("AF", 3.06888324597158e-06),
            new UnitsInfo("CUSTOM", 1)
        };

        /// <summary>
        /// Base is inches. FT-IN shares the feet factor, so conversion yields decimal feet.
        /// </summary>
        public static readonly UnitsInfo[] height = {
            new UnitsInfo("INCH", 1),
            new UnitsInfo("FEET", 0.08333333333333333),
            new UnitsInfo("FT-IN", 0.08333333333333333),
            new UnitsInfo("YARD", 0.027777777777777776),
            new UnitsInfo("CM", 2.54),
            new UnitsInfo("M", 0.0254),
            new UnitsInfo("CUSTOM", 1)
        };
        /// <summary>
        /// Base is degrees Fahrenheit. This table has no CUSTOM entry and no range guard in the
        /// convert methods, so a pick of 4 or more throws.
        /// </summary>
        public static readonly UnitsInfo[] temperature = {
            new UnitsInfo("`F", 1),
            new UnitsInfo("`C", 5.0 / 9.0),
            new UnitsInfo("K", 5.0 / 9.0),
            new UnitsInfo("`Ra", 1)
        };

        /// <summary>
        /// Parallel to the temperature table and added before the factor: C = (F - 32) * 5/9, K =
        /// (F + 459.67) * 5/9, Ra = F + 459.67.
        /// </summary>
        static readonly double[] temperature_offset = { 0, -32.0, 459.67, 459.67 };

        /// <summary>
        /// Base is PSI; for example 1 PSI gives 6894.76 Pa.
        /// </summary>
        public static readonly UnitsInfo[] pressure = {
            new UnitsInfo("PSI", 1),
            new UnitsInfo("InHg", 2.0360208741004096),
            new UnitsInfo("InH2O", 27.729251587499654),
            new UnitsInfo("mmHg", 51.714945153714915),
            new UnitsInfo("kg/CM2", 0.07030697431123772),
            new UnitsInfo("kg/M2", 703.0697431123773),
            new UnitsInfo("mBar", 68.9475908677537),
            new UnitsInfo("Bar", 0.06894759086775369),
            new UnitsInfo("Pa", 6894.759086775369),
            new UnitsInfo("hPa", 68.9475908677537),
            new UnitsInfo("kPa", 6.89475908677537),
            new UnitsInfo("MPa", 0.006894759086775369),
            new UnitsInfo("CUSTOM", 1)
        };

        /// <summary>
        /// Base is grams; for example 1000 gm gives 2.2046 lb.
        /// </summary>
        public static readonly UnitsInfo[] weight = {
            new UnitsInfo("gm", 1),
            new UnitsInfo("kg", 0.001),
            new UnitsInfo("tonne", 1e-06),
            new UnitsInfo("oz", 0.03527396583786957),
            new UnitsInfo("lb", 0.0022046224760379584),
            new UnitsInfo("ton", 1.1023112380189792e-06),
            new UnitsInfo("CUSTOM", 1)
        };

        /// <summary>
        /// Base is per second. A volume rate in the base unit, per second, times these factors
        /// gives the rate per minute, hour or day.
        /// </summary>
        public static readonly UnitsInfo[] rate_time = {
           new UnitsInfo("sec", 1),
           new UnitsInfo("min", 60),
           new UnitsInfo("hour", 3600),
           new UnitsInfo("day", 86400)
        };

        /// <summary>
        /// Exact, case-sensitive label match. An unmatched label silently returns 0, the volume
        /// family.
        /// </summary>
        public static int get_family(string locStr)
        {
            for(int i = 0; i < family.Length; ++i)
            {
                if(family[i].label == locStr)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the index of locStr within the family's table, or 0 (the base unit) when not
        /// found.
        /// </summary>
        public static int get_units(int locFamily, string locStr)
        {
            // Volume is the fallback, so TypeCustom, RateTime or any unknown code searches the
            // volume table.
            UnitsInfo[] info = volume; ;
            int i;

            switch(locFamily)
            {
                case TypeVolume:
                // Volume rate reuses the volume labels; the time part is kept separately as a
                // timebase index.
                case TypeVolumeRate:
                    info = volume;
                    break;
                case TypeHeight:
                    info = height;
                    break;
                case TypeTemperature:
                    info = temperature;
                    break;
                case TypePressure:
                    info = pressure;
                    break;
                case TypeWeight:
                    info = weight;
                    break;
            }
            for (i = 0; i < info.Length; ++i)
            {
                if (info[i].label == locStr)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Index into rate_time, defaulting to 0 (seconds) when the label is not found.
        /// </summary>
        public static int get_timebase(string locStr)
        {
            for (int i = 0; i < rate_time.Length; ++i)
            {
                if (rate_time[i].label == locStr)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// A pick equal to the table length returns "end" rather than a label. A larger pick
        /// throws. An unknown type returns "unknown".
        /// </summary>
        public static string UnitsString(byte type, byte unit_pick, byte unit_time_pick, string custom)
        {
            string stemp = "unknown";
            switch (type)
            {
                case TypeVolume:
                    if (unit_pick == volume.Length)
                    {
                        stemp = "end";
                    }
                    else
                    {
                        stemp = volume[unit_pick].label;
                    }
                    break;
                case TypeHeight:
                    if (unit_pick == height.Length)
                    {
                        stemp = "end";
                    }
                    else
                    {
                        stemp = height[unit_pick].label;
                    }
                    break;
                case TypeTemperature:
                    if (unit_pick == temperature.Length)
                    {
                        stemp = "end";
                    }
                    else
                    {
                        stemp = temperature[unit_pick].label;
                    }
                    break;
                case TypePressure:
                    if (unit_pick == pressure.Length)
                    {
                        stemp = "end";
                    }
                    else
                    {
                        stemp = pressure[unit_pick].label;
                    }
                    break;
                case TypeWeight:
                    if (unit_pick == weight.Length)
                    {
                        stemp = "end";
                    }
                    else
                    {
                        stemp = weight[unit_pick].label;
                    }
                    break;
                case TypeVolumeRate:
                    if (unit_pick == volume.Length)
                    {
                        stemp = "end";
                    }
                    else
                    {
                        stemp = volume[unit_pick].label;
                        // A non-empty custom name replaces CUSTOM before the time suffix is added.
                        if (stemp == "CUSTOM" && custom.Length != 0)
                        {
                            stemp = custom;
                        }
                        // A label that already contains a slash, such as a custom "lb/min", is
                        // kept as is. Otherwise pick 1 with time pick 2 becomes "L/hour".
                        if (!stemp.Contains("/"))
                        {
                            stemp = stemp + "/" + rate_time[unit_time_pick].label;
                        }
                    }
                    break;
                case RateTime:
                    if (unit_pick == rate_time.Length)
                    {
                        stemp = "end";
                    }
                    else
                    {
                        stemp = rate_time[unit_pick].label;
                    }
                    break;
                case TypeCustom:
                    stemp = custom;
                    break;
            }
            // Volume rate is excluded because its substitution was already done above. With an
            // empty custom name its label ends in a time suffix such as "CUSTOM/sec", so it would
            // not match here anyway.
            if (stemp == "CUSTOM" && custom.Length != 0 && type != TypeVolumeRate)
            {
                stemp = custom;
            }
            return stemp;
        }

        /// <summary>
        /// Base to display unit. Any pick at or past the last index counts as CUSTOM and uses
        /// custom_factor. An unknown type returns 0.
        /// </summary>
        public static double ConvertFromBase(double value, byte type, byte unit_pick, byte unit_time_pick = 0, double custom_factor = 1.0)
        {
            double result = 0;

            switch (type)
            {
                case TypeVolume:
                    // Length - 1 is the CUSTOM slot; picks beyond it are treated the same way, so
                    // they never index past the table.
                    if (unit_pick >= volume.Length - 1)
                    {
                        result = value * custom_factor;
                    }
                    else
                    {
                        result = value * volume[unit_pick].factor;
                    }
                    break;
                case TypeHeight:
                    if (unit_pick >= height.Length - 1)
                    {
                        result = value * custom_factor;
                    }
                    else
                    {
                        result = value * height[unit_pick].factor;
                    }
                    break;
                case TypeTemperature:
                    // The offset is applied before scaling: 212 F with pick 1 gives (212 - 32) *
                    // 5/9 = 100 C.
                    result = (value + temperature_offset[unit_pick]) *
                        temperature[unit_pick].factor;
                    break;
                case TypePressure:
                    if (unit_pick >= pressure.Length - 1)
                    {
                        result = value * custom_factor;
                    }
                    else
                    {
                        result = value * pressure[unit_pick].factor;
                    }
                    break;
                case TypeWeight:
                    if (unit_pick >= weight.Length - 1)
                    {
                        result = value * custom_factor;
                    }
                    else
                    {
                        result = value * weight[unit_pick].factor;
                    }
                    break;
                case TypeVolumeRate:
                    if (unit_pick >= volume.Length - 1)
                    {
                        // The time factor scales per-second base rates; 1 GAL/sec with time pick 1
                        // gives 1 * 1 * 60 = 60 per minute.
                        result = value * custom_factor * rate_time[unit_time_pick].factor;
                    }
                    else
                    {
                        result = value * volume[unit_pick].factor * rate_time[unit_time_pick].factor;
                    }
                    break;
                case TypeCustom:
                    result = value * custom_factor;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Display unit to base, the exact inverse of ConvertFromBase, including the CUSTOM
        /// threshold and the 0 result for unknown types. A custom_factor of 0 produces infinity or
        /// NaN under double division.
        /// </summary>
        public static double ConvertToBase(double value, byte type, byte unit_pick, byte unit_time_pick = 0, double custom_factor = 1.0)
        {
            double result = 0;

            switch (type)
            {
                case TypeVolume:
                    if (unit_pick >= volume.Length - 1)
                    {
                        result = value / custom_factor;
                    }
                    else
                    {
                        result = value / volume[unit_pick].factor;
                    }
                    break;
                case TypeHeight:
                    if (unit_pick >= height.Length - 1)
                    {
                        result = value / custom_factor;
                    }
                    else
                    {
                        result = value / height[unit_pick].factor;
                    }
                    break;
                case TypeTemperature:
                    // Undoes the scale first, then the offset: 100 C gives 100 / (5/9) - (-32) =
                    // 212 F.
                    result = value / temperature[unit_pick].factor -
                        temperature_offset[unit_pick];
                    break;
                case TypePressure:
                    if (unit_pick >= pressure.Length - 1)
                    {
                        result = value / custom_factor;
                    }
                    else
                    {
                        result = value / pressure[unit_pick].factor;
                    }
                    break;
                case TypeWeight:
                    if (unit_pick >= weight.Length - 1)
                    {
                        result = value / custom_factor;
                    }
                    else
                    {
                        result = value / weight[unit_pick].factor;
                    }
                    break;
                case TypeVolumeRate:
                    if (unit_pick >= volume.Length - 1)
                    {
                        // Divides out both factors; 60 GAL/min with time pick 1 gives 60 / 1 / 60
                        // = 1 GAL/sec.
                        result = value / custom_factor / rate_time[unit_time_pick].factor;
                    }
                    else
                    {
                        result = value / volume[unit_pick].factor / rate_time[unit_time_pick].factor;
                    }
                    break;
                case TypeCustom:
                    // TypeCustom has no table, so only the caller's factor applies.
                    result = value / custom_factor;
                    break;
            }
            return result;
        }
    }
}
