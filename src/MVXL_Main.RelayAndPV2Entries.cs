/*
 * Event handlers for the meter configuration form's relay, batch, PV2 scaling, decimal-point,
 * alarm-display and initial-total controls. Each handler copies the user's entry into the shared
 * ScrnSup configuration fields, or into the form's InitTotal and InitGTotal. Text boxes share one
 * flow: KeyPress sends each key to handle_numeric_entry and parses and stores the text only when
 * it returns 0, while Leave replays that check with a carriage return so that moving focus also
 * saves the value. Combo boxes turn the selected index, sometimes through a ScrnSup map, into a
 * setting and then refresh dependent screens through update_units, set_PV2_panel, init_scale or
 * fix_relay_out_screen. Picture boxes act as image buttons whose hover and click images come from
 * embedded resources, with flags that keep the clicked image in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace MeterView_XL
{
	public partial class MVXL_Main : Form
	{
		/// <summary>
		/// Every KeyPress handler here reads the three-way result of handle_numeric_entry. A result
		/// of 0 means the entry is complete: the text is parsed into the configuration field and
		/// the key is swallowed. A positive result lets the key reach the TextBox unchanged, and a
		/// negative result swallows it. The relay 2 setpoint is parsed as a double, so fractional
		/// values are kept.
		/// </summary>
		private void txtROutSet2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtROutSet2, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly2Setpoint = double.Parse(this.txtROutSet2.Text);
				e.Handled = true;
				return;
			}
			// A positive result leaves e.Handled false, so the TextBox inserts the character as
			// typed.
			if (errval >= 0)
			{
				return;
			}
			// A negative result discards the character, and the text and stored setpoint stay as
			// they were.
			e.Handled = true;
		}

		/// <summary>
		/// Passing '\r' runs the same completion check that Enter triggers, so a value typed
		/// without pressing Enter is still stored when focus moves. If the check does not return 0,
		/// CF_Rly2Setpoint keeps its previous value.
		/// </summary>
		private void txtROutSet2_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtROutSet2, '\r') == 0)
			{
				ScrnSup.CF_Rly2Setpoint = double.Parse(this.txtROutSet2.Text);
			}
		}

		/// <summary>
		/// This follows the same flow as the setpoint above, but feeds CF_Rly2Resetpoint, also
		/// parsed as a double.
		/// </summary>
		private void txtROutReset2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtROutReset2, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly2Resetpoint = double.Parse(this.txtROutReset2.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtROutReset2_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtROutReset2, '\r') == 0)
			{
				ScrnSup.CF_Rly2Resetpoint = double.Parse(this.txtROutReset2.Text);
			}
		}

		/// <summary>
		/// Delay fields are parsed with uint.Parse, so they hold whole seconds only, e.g. "15"
		/// stores 15, unlike the double-valued set and reset points.
		/// </summary>
		private void txtROutOnDelay1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtROutOnDelay1, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly1DelayOnSec = uint.Parse(this.txtROutOnDelay1.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		/// <summary>
		/// This replays the commit on focus loss so a relay 1 on-delay typed without Enter is kept.
		/// </summary>
		private void txtROutOnDelay1_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtROutOnDelay1, '\r') == 0)
			{
				ScrnSup.CF_Rly1DelayOnSec = uint.Parse(this.txtROutOnDelay1.Text);
			}
		}

		/// <summary>
		/// This is the relay 1 off-delay, handled exactly like the on-delay and stored as whole
		/// seconds.
		/// </summary>
		private void txtROutOffDelay1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtROutOffDelay1, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly1DelayOffSec = uint.Parse(this.txtROutOffDelay1.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtROutOffDelay1_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtROutOffDelay1, '\r') == 0)
			{
				ScrnSup.CF_Rly1DelayOffSec = uint.Parse(this.txtROutOffDelay1.Text);
			}
		}

		/// <summary>
		/// This handles the relay 2 on-delay, which writes CF_Rly2DelayOnSec and is parsed as an
		/// unsigned integer.
		/// </summary>
		private void txtROutOnDelay2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtROutOnDelay2, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly2DelayOnSec = uint.Parse(this.txtROutOnDelay2.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtROutOnDelay2_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtROutOnDelay2, '\r') == 0)
			{
				ScrnSup.CF_Rly2DelayOnSec = uint.Parse(this.txtROutOnDelay2.Text);
			}
		}

		private void txtROutOffDelay2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtROutOffDelay2, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly2DelayOffSec = uint.Parse(this.txtROutOffDelay2.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtROutOffDelay2_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtROutOffDelay2, '\r') == 0)
			{
				ScrnSup.CF_Rly2DelayOffSec = uint.Parse(this.txtROutOffDelay2.Text);
			}
		}

		/// <summary>
		/// The combo index is stored directly as the decimal-point setting (index 2 stores 2). It
		/// is also copied into SS[PV1i].CurrentDP so the live screen state matches before
		/// update_units redraws.
		/// </summary>
		private void cboRateDP_SelectionChangeCommitted_1(object sender, System.EventArgs e)
		{
			ScrnSup.CF_PV1DP = (byte)this.cboRateDP.SelectedIndex;
			ScrnSup.SS[ScreenSupport.PV1i].CurrentDP = ScrnSup.CF_PV1DP;
			this.update_units();
		}

		/// <summary>
		/// This follows the same flow for the total: the configuration value and SS[Toti].CurrentDP
		/// are both updated before the redraw.
		/// </summary>
		private void cboTotalDP_SelectionChangeCommitted_1(object sender, System.EventArgs e)
		{
			ScrnSup.CF_TotalDP = (byte)this.cboTotalDP.SelectedIndex;
			ScrnSup.SS[ScreenSupport.Toti].CurrentDP = ScrnSup.CF_TotalDP;
			this.update_units();
		}

		private void cboGTotalDP_SelectionChangeCommitted_1(object sender, System.EventArgs e)
		{
			ScrnSup.CF_GTotalDP = (byte)this.cboGTotalDP.SelectedIndex;
			ScrnSup.SS[ScreenSupport.GToti].CurrentDP = ScrnSup.CF_GTotalDP;
			this.update_units();
		}

		/// <summary>
		/// The relay 1 screen is refreshed first, using the function and alarm codes looked up
		/// through ROut1FuncMap and ROut1AlarmMap from the current combo indexes. The sample mode
		/// index is then stored as a byte and the units are refreshed.
		/// </summary>
		private void cboRly1SampleMode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.fix_relay_out_screen(ScrnSup.ROut1FuncMap[this.cboROutFunction1.SelectedIndex], ScrnSup.ROut1AlarmMap[this.cboROutAlarm1.SelectedIndex], true, false);
			ScrnSup.CF_Rly1SampleMode = (byte)this.cboRly1SampleMode.SelectedIndex;
			this.update_units();
		}

		private void cboRly2SampleMode_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Relay 2 uses its own maps and passes false as the third argument to
			// fix_relay_out_screen. It stores the sample mode without calling update_units.
			this.fix_relay_out_screen(ScrnSup.ROut2FuncMap[this.cboROutFunction2.SelectedIndex], ScrnSup.ROut2AlarmMap[this.cboROutAlarm2.SelectedIndex], false, false);
			ScrnSup.CF_Rly2SampleMode = (byte)this.cboRly2SampleMode.SelectedIndex;
		}

		/// <summary>
		/// The sample count is parsed as a float, so an entry such as "2.5" is stored as 2.5 rather
		/// than rejected by an integer parse.
		/// </summary>
		private void txtRly1SampleCount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtRly1SampleCount, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly1SampCount = float.Parse(this.txtRly1SampleCount.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtRly1SampleCount_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtRly1SampleCount, '\r') == 0)
			{
				ScrnSup.CF_Rly1SampCount = float.Parse(this.txtRly1SampleCount.Text);
			}
		}

		private void txtRly2SampleCount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtRly2SampleCount, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly2SampCount = float.Parse(this.txtRly2SampleCount.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtRly2SampleCount_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtRly2SampleCount, '\r') == 0)
			{
				ScrnSup.CF_Rly2SampCount = float.Parse(this.txtRly2SampleCount.Text);
			}
		}

		/// <summary>
		/// The sample time is stored as whole seconds through uint.Parse, like the delay fields.
		/// </summary>
		private void txtRly1SampleTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtRly1SampleTime, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly1SampleTimeSec = uint.Parse(this.txtRly1SampleTime.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtRly1SampleTime_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtRly1SampleTime, '\r') == 0)
			{
				ScrnSup.CF_Rly1SampleTimeSec = uint.Parse(this.txtRly1SampleTime.Text);
			}
		}

		private void txtRly2SampleTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtRly2SampleTime, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly2SampleTimeSec = uint.Parse(this.txtRly2SampleTime.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtRly2SampleTime_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtRly2SampleTime, '\r') == 0)
			{
				ScrnSup.CF_Rly2SampleTimeSec = uint.Parse(this.txtRly2SampleTime.Text);
			}
		}

		/// <summary>
		/// Timer on and off periods for both relays follow the same integer-seconds flow; this one
		/// feeds CF_Rly1TimerOnSec.
		/// </summary>
		private void txtROutTimerOn1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtROutTimerOn1, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly1TimerOnSec = uint.Parse(this.txtROutTimerOn1.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtROutTimerOn1_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtROutTimerOn1, '\r') == 0)
			{
				ScrnSup.CF_Rly1TimerOnSec = uint.Parse(this.txtROutTimerOn1.Text);
			}
		}

		private void txtROutTimerOn2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtROutTimerOn2, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly2TimerOnSec = uint.Parse(this.txtROutTimerOn2.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtROutTimerOn2_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtROutTimerOn2, '\r') == 0)
			{
				ScrnSup.CF_Rly2TimerOnSec = uint.Parse(this.txtROutTimerOn2.Text);
			}
		}

		/// <summary>
		/// This is the relay 1 timer off period, parsed with uint.Parse into CF_Rly1TimerOffSec.
		/// </summary>
		private void txtROutTimerOff1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtROutTimerOff1, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly1TimerOffSec = uint.Parse(this.txtROutTimerOff1.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtROutTimerOff1_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtROutTimerOff1, '\r') == 0)
			{
				ScrnSup.CF_Rly1TimerOffSec = uint.Parse(this.txtROutTimerOff1.Text);
			}
		}

		private void txtROutTimerOff2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtROutTimerOff2, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly2TimerOffSec = uint.Parse(this.txtROutTimerOff2.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtROutTimerOff2_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtROutTimerOff2, '\r') == 0)
			{
				ScrnSup.CF_Rly2TimerOffSec = uint.Parse(this.txtROutTimerOff2.Text);
			}
		}

		/// <summary>
		/// Both buttons of the pair are set explicitly, so exactly one is checked after the click,
		/// and CF_BatchModeAuto records which one it is.
		/// </summary>
		private void radRlyBatchAuto1_Click(object sender, System.EventArgs e)
		{
			this.radRlyBatchAuto1.Checked = true;
			this.radRlyBatchManual1.Checked = false;
			ScrnSup.CF_BatchModeAuto = true;
		}

		private void radRlyBatchManual1_Click(object sender, System.EventArgs e)
		{
			this.radRlyBatchAuto1.Checked = false;
			this.radRlyBatchManual1.Checked = true;
			ScrnSup.CF_BatchModeAuto = false;
		}

		/// <summary>
		/// Choosing Up stores CF_BatchModeCountDown as false; the Down handler below stores true.
		/// </summary>
		private void radRlyBatchUp1_Click(object sender, System.EventArgs e)
		{
			this.radRlyBatchUp1.Checked = true;
			this.radRlyBatchDown1.Checked = false;
			ScrnSup.CF_BatchModeCountDown = false;
		}

		private void radRlyBatchDown1_Click(object sender, System.EventArgs e)
		{
			this.radRlyBatchUp1.Checked = false;
			this.radRlyBatchDown1.Checked = true;
			ScrnSup.CF_BatchModeCountDown = true;
		}

		/// <summary>
		/// This pair selects how relay 2 behaves in batch mode: Preclose stores
		/// CF_BatchModeRly2Preclose as true and Preset stores it as false.
		/// </summary>
		private void radRlyBatchPreclose2_Click(object sender, System.EventArgs e)
		{
			this.radRlyBatchPreclose2.Checked = true;
			this.radRlyBatchPreset2.Checked = false;
			ScrnSup.CF_BatchModeRly2Preclose = true;
		}

		private void radRlyBatchPreset2_Click(object sender, System.EventArgs e)
		{
			this.radRlyBatchPreclose2.Checked = false;
			this.radRlyBatchPreset2.Checked = true;
			ScrnSup.CF_BatchModeRly2Preclose = false;
		}

		/// <summary>
		/// The relay 1 batch preset is parsed as a double. The maximum-preset handlers below can
		/// later lower it.
		/// </summary>
		private void txtRlyPreset1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtRlyPreset1, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly1BatchPreset = double.Parse(this.txtRlyPreset1.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtRlyPreset1_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtRlyPreset1, '\r') == 0)
			{
				ScrnSup.CF_Rly1BatchPreset = double.Parse(this.txtRlyPreset1.Text);
			}
		}

		/// <summary>
		/// After a new maximum is committed, both batch presets are pulled down to it if they
		/// exceed it, and their boxes are rewritten with formatDP so the display matches. For
		/// example, a maximum of 500 with a relay 1 preset of 750 leaves the preset at 500. The
		/// relay 2 preset is shown in txtRlyPreclose2.
		/// </summary>
		private void txtRlyMaxPreset1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtRlyMaxPreset1, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_BatchPresetMax = double.Parse(this.txtRlyMaxPreset1.Text);
				e.Handled = true;
				if (ScrnSup.CF_Rly1BatchPreset > ScrnSup.CF_BatchPresetMax)
				{
					ScrnSup.CF_Rly1BatchPreset = ScrnSup.CF_BatchPresetMax;
					this.txtRlyPreset1.Text = ScrnSup.CF_Rly1BatchPreset.ToString(this.formatDP(this.txtRlyPreset1));
				}
				if (ScrnSup.CF_Rly2BatchPreset > ScrnSup.CF_BatchPresetMax)
				{
					ScrnSup.CF_Rly2BatchPreset = ScrnSup.CF_BatchPresetMax;
					this.txtRlyPreclose2.Text = ScrnSup.CF_Rly2BatchPreset.ToString(this.formatDP(this.txtRlyPreclose2));
					// This return ends the handler once the relay 2 clamp is done; when no clamp
					// is needed, control simply falls to the end.
					return;
				}
			}
			else if (errval < 0)
			{
				// Only a negative result swallows the key here; a positive result lets the
				// character through.
				e.Handled = true;
			}
		}

		/// <summary>
		/// Leave applies the same clamp, so a maximum entered without pressing Enter still limits
		/// both presets.
		/// </summary>
		private void txtRlyMaxPreset1_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtRlyMaxPreset1, '\r') == 0)
			{
				ScrnSup.CF_BatchPresetMax = double.Parse(this.txtRlyMaxPreset1.Text);
				if (ScrnSup.CF_Rly1BatchPreset > ScrnSup.CF_BatchPresetMax)
				{
					ScrnSup.CF_Rly1BatchPreset = ScrnSup.CF_BatchPresetMax;
					this.txtRlyPreset1.Text = ScrnSup.CF_Rly1BatchPreset.ToString(this.formatDP(this.txtRlyPreset1));
				}
				if (ScrnSup.CF_Rly2BatchPreset > ScrnSup.CF_BatchPresetMax)
				{
					ScrnSup.CF_Rly2BatchPreset = ScrnSup.CF_BatchPresetMax;
					this.txtRlyPreclose2.Text = ScrnSup.CF_Rly2BatchPreset.ToString(this.formatDP(this.txtRlyPreclose2));
				}
			}
		}

		/// <summary>
		/// This box edits CF_Rly2BatchPreset, the same value that the maximum-preset handlers clamp
		/// and rewrite into this box.
		/// </summary>
		private void txtRlyPreclose2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtRlyPreclose2, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_Rly2BatchPreset = double.Parse(this.txtRlyPreclose2.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtRlyPreclose2_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtRlyPreclose2, '\r') == 0)
			{
				ScrnSup.CF_Rly2BatchPreset = double.Parse(this.txtRlyPreclose2.Text);
			}
		}

		/// <summary>
		/// The automatic batch delay is stored as whole seconds in CF_BatchAutoDelaySec.
		/// </summary>
		private void txtBatchDelay1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtBatchDelay1, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_BatchAutoDelaySec = uint.Parse(this.txtBatchDelay1.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtBatchDelay1_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtBatchDelay1, '\r') == 0)
			{
				ScrnSup.CF_BatchAutoDelaySec = uint.Parse(this.txtBatchDelay1.Text);
			}
		}

		/// <summary>
		/// This handler applies a new PV2 source. It rejects one combination, stores the source,
		/// and then either copies PV1 scale values into the PV2 grid (nonzero source) or limits the
		/// PV2 scale inputs (source 0) before rebuilding that scale.
		/// </summary>
		private void cboPV2Source_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			byte locPV2Source = (byte)this.cboPV2Source.SelectedIndex;
			// Source index 1 is refused while CF_PV2Function is nonzero, unless PV1 units are
			// HEIGHT, PRESSURE or NO_UNITS.
			if (ScrnSup.CF_PV2Function != 0 && locPV2Source == 1 && ScrnSup.CF_PV1UnitsType != (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV1UnitsType != (byte)MeterIO.Units.PRESSURE && ScrnSup.CF_PV1UnitsType != (byte)MeterIO.Units.NO_UNITS)
			{
				MessageBox.Show("Invalid entry - Selection conflicts with PV1 settings.", "Error", MessageBoxButtons.OK);
				// The combo is reset to the stored CF_PV2Source, so the display shows the setting
				// that is still in force.
				this.cboPV2Source.SelectedIndex = ScrnSup.CF_PV2Source;
				return;
			}
			ScrnSup.CF_PV2Source = locPV2Source;
			this.set_PV2_panel();
			if (ScrnSup.CF_PV2Source != 0)
			{
				// Rows 0 and 1 of column 2 of the PV1 scale grid are copied into column 1 of the
				// PV2 scale grid.
				this.dgvPV2Scale[1, 0].Value = this.dgvScaleData[2, 0].Value;
				this.dgvPV2Scale[1, 1].Value = this.dgvScaleData[2, 1].Value;
				if (ScrnSup.CF_PV2Function == 0)
				{
					// When CF_PV2Function is 0, the copied cells are also written into the PV2
					// scale inputs. With HEIGHT units and CF_PV1ScaleUnits 2, the text goes
					// through ftin_text_to_float and CF_ScaleSetInputPV2. Otherwise it goes
					// through float.Parse and CF_ScaleSetInputPV2S1.
					if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV1ScaleUnits == 2)
					{
						ScrnSup.CF_ScaleSetInputPV2(this.ftin_text_to_float(this.dgvPV2Scale[1, 0].Value.ToString()), 0);
						ScrnSup.CF_ScaleSetInputPV2(this.ftin_text_to_float(this.dgvPV2Scale[1, 1].Value.ToString()), 1);
						return;
					}
					ScrnSup.CF_ScaleSetInputPV2S1(float.Parse(this.dgvPV2Scale[1, 0].Value.ToString()), 0);
					ScrnSup.CF_ScaleSetInputPV2S1(float.Parse(this.dgvPV2Scale[1, 1].Value.ToString()), 1);
					return;
				}
			}
			else
			{
				// Each PV2 scale input is held within 0 to 23. For example, 25 becomes 23 and -1
				// becomes 0, while 12 is left alone.
				if (ScrnSup.CF_ScalePV2In(0) < 0f)
				{
					ScrnSup.CF_ScaleSetInputPV2(0f, 0);
				}
				else if (ScrnSup.CF_ScalePV2In(0) > 23f)
				{
					ScrnSup.CF_ScaleSetInputPV2(23f, 0);
				}
				if (ScrnSup.CF_ScalePV2In(1) < 0f)
				{
					ScrnSup.CF_ScaleSetInputPV2(0f, 1);
				}
				else if (ScrnSup.CF_ScalePV2In(1) > 23f)
				{
					ScrnSup.CF_ScaleSetInputPV2(23f, 1);
				}
				// The PV2 scale is rebuilt only after both inputs have been limited, so it uses
				// the corrected values.
				this.init_scale(ScreenSupport.PV2_SCALE);
			}
		}

		/// <summary>
		/// The PV1 exponent is parsed as a float, so fractional exponents such as 1.5 are kept.
		/// </summary>
		private void txtScaleExpo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtScaleExpo, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_PV1Exponent = float.Parse(this.txtScaleExpo.Text);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtScaleExpo_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtScaleExpo, '\r') == 0)
			{
				ScrnSup.CF_PV1Exponent = float.Parse(this.txtScaleExpo.Text);
			}
		}

		/// <summary>
		/// Changing the diameter refreshes the PV2 panel right after the value is stored, so the
		/// panel reflects the new dimension.
		/// </summary>
		private void txtRHTDiameter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtRHTDiameter, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_RhtDiam = float.Parse(this.txtRHTDiameter.Text);
				e.Handled = true;
				this.set_PV2_panel();
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtRHTDiameter_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtRHTDiameter, '\r') == 0)
			{
				ScrnSup.CF_RhtDiam = float.Parse(this.txtRHTDiameter.Text);
			}
			// set_PV2_panel runs even when the commit check fails, so the panel is redrawn
			// whenever focus leaves the field.
			this.set_PV2_panel();
		}

		/// <summary>
		/// The length is handled like the diameter. The panel refresh comes before setting
		/// e.Handled, and the result is the same either way.
		/// </summary>
		private void txtRHTLength_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtRHTLength, e.KeyChar);
			if (errval == 0)
			{
				ScrnSup.CF_RhtLen = float.Parse(this.txtRHTLength.Text);
				this.set_PV2_panel();
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtRHTLength_Leave(object sender, System.EventArgs e)
		{
			if (this.handle_numeric_entry(this.txtRHTLength, '\r') == 0)
			{
				ScrnSup.CF_RhtLen = float.Parse(this.txtRHTLength.Text);
			}
			this.set_PV2_panel();
		}

		/// <summary>
		/// The index is mapped through DispUnitsMap2 rather than stored directly, and
		/// init_scale_source runs before the custom fields and labels are updated.
		/// </summary>
		private void cboDispPV2Units_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			ScrnSup.CF_PV2DispUnits = ScrnSup.DispUnitsMap2[this.cboDispPV2Units.SelectedIndex];
			ScrnSup.init_scale_source();
			// The custom-unit fields are enabled by comparing the displayed text with "CUSTOM",
			// not by comparing the mapped code.
			if (this.cboDispPV2Units.Text == "CUSTOM")
			{
				this.enable_DispPV2Units(true);
			}
			else
			{
				this.enable_DispPV2Units(false);
			}
			this.fix_custom_fact_label();
			this.update_units();
		}

		/// <summary>
		/// The PV2 decimal setting is stored from the combo index and mirrored into
		/// SS[PV2i].CurrentDP before update_units runs.
		/// </summary>
		private void cboPV2DP_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			ScrnSup.CF_PV2DP = (byte)this.cboPV2DP.SelectedIndex;
			ScrnSup.SS[ScreenSupport.PV2i].CurrentDP = ScrnSup.CF_PV2DP;
			this.update_units();
		}

		/// <summary>
		/// The click flag is set before the image swap, so the MouseLeave handler below keeps
		/// showing the clicked image. import_scale is then called with false.
		/// </summary>
		private void picImport2_Click(object sender, System.EventArgs e)
		{
			this.Import2ClickFlag = true;
			this.picImport2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ImportClick.png"));
			this.import_scale(false);
		}

		private void picImport2_MouseEnter(object sender, System.EventArgs e)
		{
			this.picImport2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ImportHover.png"));
		}

		private void picImport2_MouseLeave(object sender, System.EventArgs e)
		{
			// While Import2ClickFlag is set, leaving the picture does not restore the normal
			// image.
			if (!this.Import2ClickFlag)
			{
				this.picImport2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ImportImage.png"));
			}
		}

		/// <summary>
		/// This sets Export2ClickFlag, shows the clicked image and calls export_scale with false,
		/// mirroring the import button.
		/// </summary>
		private void picExport2_Click(object sender, System.EventArgs e)
		{
			this.Export2ClickFlag = true;
			this.picExport2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ExportClick.png"));
			this.export_scale(false);
		}

		private void picExport2_MouseEnter(object sender, System.EventArgs e)
		{
			this.picExport2.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.ExportHover.png"));
		}

		private void cboPOutResetAction1_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// The mask 31 keeps the low five bits of the alarm flags, and the mapped reset action
			// is added on top. For example, flags 229 & 31 give 5, so a mapped value of 64 yields
			// 69. The cast to byte keeps only the low eight bits of the sum.
			ScrnSup.CF_OC1AlarmFlags = (byte)((ScrnSup.CF_OC1AlarmFlags & 31) + ScrnSup.ResetActionMap[this.cboPOutResetAction1.SelectedIndex]);
		}

		private void cboPOutResetAction2_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// Output 2 uses the same mask and ResetActionMap on CF_OC2AlarmFlags.
			ScrnSup.CF_OC2AlarmFlags = (byte)((ScrnSup.CF_OC2AlarmFlags & 31) + ScrnSup.ResetActionMap[this.cboPOutResetAction2.SelectedIndex]);
		}

		/// <summary>
		/// The handler toggles the box itself from its state at click time and stores the new state
		/// in CF_Rly1AlarmRed.
		/// </summary>
		private void chkROutADRed1_Click(object sender, System.EventArgs e)
		{
			if (this.chkROutADRed1.Checked)
			{
				this.chkROutADRed1.Checked = false;
				ScrnSup.CF_Rly1AlarmRed = false;
				return;
			}
			this.chkROutADRed1.Checked = true;
			ScrnSup.CF_Rly1AlarmRed = true;
		}

		/// <summary>
		/// This gives the same toggle for relay 2, kept in CF_Rly2AlarmRed.
		/// </summary>
		private void chkROutADRed2_Click(object sender, System.EventArgs e)
		{
			if (this.chkROutADRed2.Checked)
			{
				this.chkROutADRed2.Checked = false;
				ScrnSup.CF_Rly2AlarmRed = false;
				return;
			}
			this.chkROutADRed2.Checked = true;
			ScrnSup.CF_Rly2AlarmRed = true;
		}

		/// <summary>
		/// This gives the same toggle for relay 2 flashing, kept in CF_Rly2AlarmFlash.
		/// </summary>
		private void chkROutADFlash2_Click(object sender, System.EventArgs e)
		{
			if (this.chkROutADFlash2.Checked)
			{
				this.chkROutADFlash2.Checked = false;
				ScrnSup.CF_Rly2AlarmFlash = false;
				return;
			}
			this.chkROutADFlash2.Checked = true;
			ScrnSup.CF_Rly2AlarmFlash = true;
		}

		/// <summary>
		/// This gives the same toggle for relay 1 flashing, kept in CF_Rly1AlarmFlash.
		/// </summary>
		private void chkROutADFlash1_Click(object sender, System.EventArgs e)
		{
			if (this.chkROutADFlash1.Checked)
			{
				this.chkROutADFlash1.Checked = false;
				ScrnSup.CF_Rly1AlarmFlash = false;
				return;
			}
			this.chkROutADFlash1.Checked = true;
			ScrnSup.CF_Rly1AlarmFlash = true;
		}

		/// <summary>
		/// Index 0 clears CF_ExtendedTotal, and every other index sets it.
		/// </summary>
		private void cboTotalLimit_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if (this.cboTotalLimit.SelectedIndex == 0)
			{
				ScrnSup.CF_ExtendedTotal = false;
				return;
			}
			ScrnSup.CF_ExtendedTotal = true;
		}

		/// <summary>
		/// This applies the same index rule to the grand total through CF_ExtendedGTotal.
		/// </summary>
		private void cboGTotalLimit_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if (this.cboGTotalLimit.SelectedIndex == 0)
			{
				ScrnSup.CF_ExtendedGTotal = false;
				return;
			}
			ScrnSup.CF_ExtendedGTotal = true;
		}

		/// <summary>
		/// The typed total is converted with conv_to_base for the total display (Toti). It is kept
		/// in the form field InitTotal rather than in ScrnSup, and picInitTotalSet_Click reuses
		/// that field.
		/// </summary>
		private void txtInitialTotal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtInitialTotal, e.KeyChar);
			if (errval == 0)
			{
				this.InitTotal = ScrnSup.conv_to_base(double.Parse(this.txtInitialTotal.Text), ScreenSupport.Toti);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtInitialTotal_Leave(object sender, System.EventArgs e)
		{
			// Empty text is skipped before the commit check, so leaving a blank field keeps the
			// previous InitTotal.
			if (this.txtInitialTotal.Text.Length > 0 && this.handle_numeric_entry(this.txtInitialTotal, '\r') == 0)
			{
				this.InitTotal = ScrnSup.conv_to_base(double.Parse(this.txtInitialTotal.Text), ScreenSupport.Toti);
			}
		}

		/// <summary>
		/// This is the grand-total counterpart, converted with the GToti index into InitGTotal.
		/// </summary>
		private void txtInitialGTotal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int errval = this.handle_numeric_entry(this.txtInitialGTotal, e.KeyChar);
			if (errval == 0)
			{
				this.InitGTotal = ScrnSup.conv_to_base(double.Parse(this.txtInitialGTotal.Text), ScreenSupport.GToti);
				e.Handled = true;
				return;
			}
			if (errval >= 0)
			{
				return;
			}
			e.Handled = true;
		}

		private void txtInitialGTotal_Leave(object sender, System.EventArgs e)
		{
			// As with the total, a blank field is ignored on leave and InitGTotal keeps its
			// earlier value.
			if (this.txtInitialGTotal.Text.Length > 0 && this.handle_numeric_entry(this.txtInitialGTotal, '\r') == 0)
			{
				this.InitGTotal = ScrnSup.conv_to_base(double.Parse(this.txtInitialGTotal.Text), ScreenSupport.GToti);
			}
		}

		/// <summary>
		/// The box is toggled from its state at click time, and enabble_initial_Total enables or
		/// disables the initial-total entry to match.
		/// </summary>
		private void chkInitTotalEnable_Click(object sender, System.EventArgs e)
		{
			if (!this.chkInitTotalEnable.Checked)
			{
				this.chkInitTotalEnable.Checked = true;
				this.enabble_initial_Total(true);
				return;
			}
			this.chkInitTotalEnable.Checked = false;
			this.enabble_initial_Total(false);
		}

		/// <summary>
		/// This is the same toggle for the grand total, using enabble_initial_GTotal.
		/// </summary>
		private void chkInitGTotalEnable_Click(object sender, System.EventArgs e)
		{
			if (!this.chkInitGTotalEnable.Checked)
			{
				this.chkInitGTotalEnable.Checked = true;
				this.enabble_initial_GTotal(true);
				return;
			}
			this.chkInitGTotalEnable.Checked = false;
			this.enabble_initial_GTotal(false);
		}

		/// <summary>
		/// This asks whether to write the initial total to a connected meter. The latest text is
		/// committed first, so a value typed without Enter is included.
		/// </summary>
		private void picInitTotalSet_Click(object sender, System.EventArgs e)
		{
			// Further clicks are ignored while SetTotalInitFlag is set.
			if (this.SetTotalInitFlag)
			{
				return;
			}
			if (CommServ.MeterConnected)
			{
				// If the text does not pass the commit check, InitTotal keeps its earlier value
				// and the confirmation still appears.
				if (this.handle_numeric_entry(this.txtInitialTotal, '\r') == 0)
				{
					this.InitTotal = ScrnSup.conv_to_base(double.Parse(this.txtInitialTotal.Text), ScreenSupport.Toti);
				}
				this.SetTotalInitFlag = true;
				this.picInitTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetTotalClick.png"));
				// The "InitTotal" tag and Cancel/OK buttons are passed to ShowStatus, which
				// displays the confirmation prompt.
				ShowStatus.show_status("InitTotal", "Would you like to write initial total to the meter?", "Initial Value", "Cancel/OK");
				return;
			}
			// With no meter connected, only an error status is shown and the flag stays clear.
			ShowStatus.show_status("Meter is not connected", "Error", 15);
		}

		/// <summary>
		/// Hover and leave images change only while no confirmation flag is set, so the clicked
		/// image remains in place.
		/// </summary>
		private void picInitTotalSet_MouseEnter(object sender, System.EventArgs e)
		{
			if (!this.SetTotalInitFlag)
			{
				this.picInitTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetTotalHover.png"));
			}
		}

		private void picInitTotalSet_MouseLeave(object sender, System.EventArgs e)
		{
			if (!this.SetTotalInitFlag)
			{
				this.picInitTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetTotalImage.png"));
			}
		}

		/// <summary>
		/// This is the grand-total counterpart: it commits txtInitialGTotal, sets SetGTotalInitFlag
		/// and shows a prompt tagged "InitTotalG".
		/// </summary>
		private void picInitGTotalSet_Click(object sender, System.EventArgs e)
		{
			if (this.SetGTotalInitFlag)
			{
				return;
			}
			if (CommServ.MeterConnected)
			{
				if (this.handle_numeric_entry(this.txtInitialGTotal, '\r') == 0)
				{
					this.InitGTotal = ScrnSup.conv_to_base(double.Parse(this.txtInitialGTotal.Text), ScreenSupport.GToti);
				}
				this.SetGTotalInitFlag = true;
				this.picInitGTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetGTotalClick.png"));
				ShowStatus.show_status("InitTotalG", "Would you like to write initial grand total to the meter?", "Initial Value", "Cancel/OK");
				return;
			}
			ShowStatus.show_status("Meter is not connected", "Error", 15);
		}

		/// <summary>
		/// The hover image is suppressed while SetGTotalInitFlag is set, keeping the clicked image
		/// visible.
		/// </summary>
		private void picInitGTotalSet_MouseEnter(object sender, System.EventArgs e)
		{
			if (!this.SetGTotalInitFlag)
			{
				this.picInitGTotalSet.Image = new Bitmap(Assembly.GetEntryAssembly().GetManifestResourceStream("MeterView_XL.images.SetGTotalHover.png"));
			}
		}
	}
}
