using System;
using System.Windows.Forms;

namespace MeterView_XL
{
    /// <summary>
    /// A radio button whose Click handler sets Checked itself (AutoCheck false). Mono's
    /// RadioButton flips Checked on a click even when AutoCheck is false, which .NET does not,
    /// so the handler would undo the click; on Mono the flip is undone first.
    /// </summary>
    public class ManualCheckRadioButton : RadioButton
    {
        private static readonly bool FlipsWithoutAutoCheck = Type.GetType("Mono.Runtime") != null;

        protected override void OnClick(EventArgs e)
        {
            if (!AutoCheck && FlipsWithoutAutoCheck)
            {
                Checked = !Checked;
            }
            base.OnClick(e);
        }
    }
}
