/*
 * Holds branding and About text as static properties, so one set is shared across the whole
 * program. read_app_ID fills most of them from the definitions file, and any that are never set
 * stay null.
 */
using System.Windows.Forms;

namespace MeterView_XL
{
    public class MVXL_APP_ID
    {
        public static string AppName
        { get; set; }

        public static string CoName
        { get; set; }

        public static string CoAddress
        { get; set; }

        public static string WebSite
        { get; set; }

        public static string LogoFile
        { get; set; }

        public static string IconFile
        { get; set; }

        public static string BanColor
        { get; set; }

        public static string MeterImage
        { get; set; }

        public static string ModelFlag
        { get; set; }

        public static string AboutText
        { get; set; }
    }
}
