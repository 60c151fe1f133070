namespace MeterView_XL
{
    /// <summary>
    /// Meter families and units families as the configuration stores them.
    /// </summary>
    public static class MeterIO
    {
        public enum Product
        {
            Beltara = 133
        }

        /// <summary>
        /// In the order of ScreenSupport.UnitsFamilyPV.
        /// </summary>
        public enum Units
        {
            VOLUME = 0,
            HEIGHT = 1,
            TEMP = 2,
            PRESSURE = 3,
            WEIGHT = 4,
            TPH_RATE = 5,
            NO_UNITS = 6
        }
    }

    /// <summary>
    /// Scale function codes, as in ScreenSupport.FunctionPV1 and FunctionPV2H.
    /// </summary>
    public static class INIT
    {
        public enum PV1_Entry
        {
            ENTRY_NORMAL = 0,
            ENTRY_CUTOFF = 1,
            ENTRY_EXPO = 2
        }

        public enum PV2_Entry
        {
            ENTRY_NORMAL = 0
        }
    }

    /// <summary>
    /// The E-series family and the offsets of the total and grand total passwords in the reply to
    /// a RAM pointer read: page 1 for other families, page 3 for the E-series.
    /// </summary>
    public static class ScreenSupProc
    {
        public enum ID_LIST
        {
            ESERIES = 133
        }

        public enum ID_OFF
        {
            IOFF_PWT = 10,
            IOFF_PWG = 14
        }

        public enum ID_E_OFF
        {
            PW_R1C = 2,
            PW_R2C = 6
        }
    }
}
