/*
 * Checks how a typed total conversion factor is stored: values in range are kept, values past the
 * limits are clamped, and malformed text leaves the previous value.
 */
using System.Windows.Forms;
using Xunit;

namespace MeterView_XL.Tests
{
    [Collection("Offline program")]
    public class EntryRuleTests
    {
        private ProgramHost host;

        public EntryRuleTests(ProgramFixture program)
        {
            host = program.Host;
        }

        private float store_total_factor(string typed)
        {
            return host.Run((f, text) =>
            {
                f.Ctl("txtDispTotalConvFactor").Text = text;
                f.Call("update_data_togo");
                return f.ScrnSup.CF_TotalFactorCustomUnits;
            }, typed);
        }

        [Fact]
        public void Typed_values_are_kept_in_range_clamped_past_limits_and_refused_when_malformed()
        {
            Assert.Equal(2.5f, store_total_factor("2.5"));
            // ParamLimits: 0 to 9999999.
            Assert.Equal(9999999f, store_total_factor("123456789"));
            Assert.Equal(0f, store_total_factor("-4"));
            // Set back to 2.5 after the clamp to 0, so the malformed entry below is shown to keep
            // the earlier value rather than match 0 by chance.
            Assert.Equal(2.5f, store_total_factor("2.5"));
            // A malformed number is not stored.
            Assert.Equal(2.5f, store_total_factor("1.2.3"));
        }
    }
}
