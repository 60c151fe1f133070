/*
 * Handles in-cell editing of two scaling grids and two circular command queues. When a cell editor
 * opens, its text box gets key and leave handlers. Each key goes to handle_numeric_entry, and a
 * completed entry is parsed and written into ScrnSup for that grid row through the CF_Scale
 * setters, then copied back to the cell. CellLeave does a final commit and detaches the handlers.
 * The queues are ring buffers of HID_CMD_LIST entries, and xfer_queue moves pending PW entries
 * into the communication queue.
 */
using System;
using System.Windows.Forms;
using UsbLibrary;

namespace MeterView_XL {
	public partial class MVXL_Main : Form {

		/// <summary>
		/// DataGridView can hand back the same TextBox each time editing starts, so the handlers
		/// are taken off before being added again; otherwise they would pile up and each key would
		/// be processed once per earlier edit.
		/// </summary>
		private void dgvScaleData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			if (dgvScaleData.CurrentCell != null && e.Control is TextBox) {
				// Unsubscribing with a new delegate works because delegates compare equal by
				// target and method.
				if (currentTextBox != null) {
					// Delete if one already exists
					currentTextBox.KeyDown -= new KeyEventHandler(currentTextBox_KeyDown);
					currentTextBox.KeyPress -= new KeyPressEventHandler(currentTextBox_KeyPress);
					currentTextBox.Leave -= new EventHandler(currentTextBox_Leave);
					currentTextBox = null;
				}

				currentTextBox = (TextBox)e.Control;

				currentTextBox.KeyDown += new KeyEventHandler(currentTextBox_KeyDown);
				currentTextBox.KeyPress += new KeyPressEventHandler(currentTextBox_KeyPress);
				currentTextBox.Leave += new EventHandler(currentTextBox_Leave);
			}
		}

		/// <summary>
		/// The row and column come from CurrentCell. Column 1 is treated as the input value and
		/// every other column as the display value.
		/// </summary>
		private void currentTextBox_KeyPress(object sender, KeyPressEventArgs e) {
			int zrow = dgvScaleData.CurrentCell.RowIndex;
			int zcol = dgvScaleData.CurrentCell.ColumnIndex;
			
			// to re-use the same numeric entry functions, rename the textbox handle
			if (zcol == 1) {	// input
				if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara) {
					currentTextBox.Name = "currentTextBox";
				}
				else {
					currentTextBox.Name = "currentTextBox133";
				}
			}
			else {	// display
				currentTextBox.Name = "dgvPV1TextBox";
			}

			// A return of 0 commits the value, and a negative return swallows the key. Any
			// positive return leaves e.Handled false, so the key reaches the text box as normal
			// typing.
			int ret = handle_numeric_entry(currentTextBox, e.KeyChar);
			if (ret == 0) {
				// complete entry has been made
				if (zcol == 1) {	// input
					// The row index is cast to byte, so the ScrnSup setters receive the row's low
					// 8 bits. float.Parse follows the current culture and throws if the text is
					// not a number.
					ScrnSup.CF_ScaleSetInputPV1(float.Parse(currentTextBox.Text), (byte)zrow);
				}
				else {
					// In precision-feet height mode the text is converted with ftin_text_to_float
					// and stored through the Base setter, instead of being parsed as a plain
					// float.
					if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV1ScaleUnits == 2) {	// precision feet, base display
						ScrnSup.CF_ScaleSetDispPV1Base(ftin_text_to_float(currentTextBox.Text), (byte)zrow);
					}
					else {
						ScrnSup.CF_ScaleSetDisplayPV1(float.Parse(currentTextBox.Text), (byte)zrow);
					}
				}
				// The cell keeps the text exactly as shown in the box, not a reformatted copy of
				// the stored float.
				dgvScaleData.CurrentCell.Value = currentTextBox.Text;

				e.Handled = true;		// entry handled
			}
			else if (ret < 0) {
				// partial entry, copy canceled
				e.Handled = true;		// entry handled
			}
		}

		/// <summary>
		/// Return is pushed through handle_numeric_entry as '\r', and its result is discarded here.
		/// Storing the value into ScrnSup happens in the KeyPress, Leave or CellLeave paths.
		/// </summary>
		private void currentTextBox_KeyDown(object sender, KeyEventArgs e) {

			if (e.KeyCode == Keys.Return) {
				handle_numeric_entry(currentTextBox, '\r');
				e.Handled = true;
			}
		}

		/// <summary>
		/// Leaving the box is treated as pressing Return. Both ScrnSup and the cell are updated
		/// only when handle_numeric_entry reports a complete entry, so an incomplete entry leaves
		/// the cell value unchanged.
		/// </summary>
		private void currentTextBox_Leave(object sender, EventArgs e) {
			int zrow = dgvScaleData.CurrentCell.RowIndex;
			int zcol = dgvScaleData.CurrentCell.ColumnIndex;

			// to re-use the same numeric entry functions, rename the textbox handle
			if (zcol == 1) {	// input
				if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara) {
					currentTextBox.Name = "currentTextBox";
				}
				else {
					currentTextBox.Name = "currentTextBox133";
				}
			}
			else {	// display
				currentTextBox.Name = "dgvPV1TextBox";
			}

			int zacc = handle_numeric_entry(currentTextBox, '\r');
			if (zacc == 0) {
				// complete entry has been made
				if (zcol == 1) {	// input
					ScrnSup.CF_ScaleSetInputPV1(float.Parse(currentTextBox.Text), (byte)zrow);
				}
				else {
					if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV1ScaleUnits == 2) {	// precision feet, base display
						ScrnSup.CF_ScaleSetDispPV1Base(ftin_text_to_float(currentTextBox.Text), (byte)zrow);
					}
					else {
						ScrnSup.CF_ScaleSetDisplayPV1(float.Parse(currentTextBox.Text), (byte)zrow);
					}
				}
				dgvScaleData.CurrentCell.Value = currentTextBox.Text;
			}
		}

		/// <summary>
		/// Runs after the editor loses focus and does the final commit for the cell being left.
		/// Unlike Leave, it copies the box text into the cell even when the entry was not complete.
		/// </summary>
		private void dgvScaleData_CellLeave(object sender, DataGridViewCellEventArgs e) {
			// CellLeave events raised while DataLoadFlag is set write nothing back to ScrnSup, so
			// filling the grid keeps the loaded values; the edit box is still detached.
			if (currentTextBox != null) {
				if (!DataLoadFlag) {
					int zrow = dgvScaleData.CurrentCell.RowIndex;
					int zcol = dgvScaleData.CurrentCell.ColumnIndex;

					// to re-use the same numeric entry functions, rename the textbox handle
					if (zcol == 1) {	// input
						if (ScrnSup.ID_SFT != (byte)MeterIO.Product.Beltara) {
							currentTextBox.Name = "currentTextBox";
						}
						else {
							currentTextBox.Name = "currentTextBox133";
						}
					}
					else {	// display
						currentTextBox.Name = "dgvPV1TextBox";
					}

					int zacc = handle_numeric_entry(currentTextBox, '\r');
					if (zacc == 0) {
						// complete entry has been made
						if (zcol == 1) {	// input
							ScrnSup.CF_ScaleSetInputPV1(float.Parse(currentTextBox.Text), (byte)zrow);
						}
						else {
							if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV1ScaleUnits == 2) {	// precision feet, base display
								ScrnSup.CF_ScaleSetDispPV1Base(ftin_text_to_float(currentTextBox.Text), (byte)zrow);
							}
							else {
								ScrnSup.CF_ScaleSetDisplayPV1(float.Parse(currentTextBox.Text), (byte)zrow);
							}
						}
					}
					// else  partial entry, copy canceled
					dgvScaleData.CurrentCell.Value = currentTextBox.Text;
				}

				// Detaching and clearing the field means a later KeyPress or Leave cannot act on a
				// stale box. It also lets the next EditingControlShowing start from null.
				currentTextBox.KeyDown -= new KeyEventHandler(currentTextBox_KeyDown);
				currentTextBox.KeyPress -= new KeyPressEventHandler(currentTextBox_KeyPress);
				currentTextBox.Leave -= new EventHandler(currentTextBox_Leave);
				currentTextBox = null;
			}
		}

		/// <summary>
		/// Same hook-up as the PV1 grid, using a separate field so each grid's editor is tracked on
		/// its own.
		/// </summary>
		private void dgvPV2Scale_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			if (dgvPV2Scale.CurrentCell != null && e.Control is TextBox) {
				if (currentPV2TextBox != null) {
					// Delete if one already exists
					currentPV2TextBox.KeyDown -= new KeyEventHandler(currentPV2TextBox_KeyDown);
					currentPV2TextBox.KeyPress -= new KeyPressEventHandler(currentPV2TextBox_KeyPress);
					currentPV2TextBox.Leave -= new EventHandler(currentPV2TextBox_Leave);
					currentPV2TextBox = null;
				}

				currentPV2TextBox = (TextBox)e.Control;

				currentPV2TextBox.KeyDown += new KeyEventHandler(currentPV2TextBox_KeyDown);
				currentPV2TextBox.KeyPress += new KeyPressEventHandler(currentPV2TextBox_KeyPress);
				currentPV2TextBox.Leave += new EventHandler(currentPV2TextBox_Leave);
			}
		}

		/// <summary>
		/// For the input column, the Name chosen depends on whether CF_PV2Source is zero, not on
		/// the product type used for PV1.
		/// </summary>
		private void currentPV2TextBox_KeyPress(object sender, KeyPressEventArgs e) {
			int zrow = dgvPV2Scale.CurrentCell.RowIndex;
			int zcol = dgvPV2Scale.CurrentCell.ColumnIndex;

			// to re-use the same numeric entry functions, rename the textbox handle
			if (zcol == 1) {	// input
				if (ScrnSup.CF_PV2Source == 0) {
					currentPV2TextBox.Name = "currentPV2TextBox";
				}
				else {
					currentPV2TextBox.Name = "currentPV2S1TextBox";
				}
			}
			else {	// display
				currentPV2TextBox.Name = "dgvPV2TextBox";
			}
			
			int ret = handle_numeric_entry(currentPV2TextBox, e.KeyChar);
			if (ret == 0) {
				// complete entry has been made
				if (zcol == 1) {	// input
					if (ScrnSup.CF_PV2Source == 0) {
						ScrnSup.CF_ScaleSetInputPV2(float.Parse(currentPV2TextBox.Text), (byte)zrow);
					}
					else {
						// This test reads PV1's units type and scale units, so the ft-in parse for
						// PV2 input follows PV1's configuration.
						if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV1ScaleUnits == 2) {	// precision feet, base display
							ScrnSup.CF_ScaleSetInputPV2(ftin_text_to_float(currentPV2TextBox.Text), (byte)zrow);
						}
						else {
							ScrnSup.CF_ScaleSetInputPV2S1(float.Parse(currentPV2TextBox.Text), (byte)zrow);
						}
					}
				}
				else {
					// The display column tests PV2's own units here, unlike the input branch
					// above.
					if (ScrnSup.CF_PV2UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV2ScaleUnits == 2) {	// precision feet, base display
						ScrnSup.CF_ScaleSetDispPV2Base(ftin_text_to_float(currentPV2TextBox.Text), (byte)zrow);
					}
					else {
						ScrnSup.CF_ScaleSetDisplayPV2(float.Parse(currentPV2TextBox.Text), (byte)zrow);
					}
				}
				dgvPV2Scale.CurrentCell.Value = currentPV2TextBox.Text;

				e.Handled = true;		// entry handled
			}
			else if (ret < 0) {
				// partial entry, copy canceled
				e.Handled = true;		// entry handled
			}
		}

		/// <summary>
		/// Mirrors the PV1 Leave handler: the entry is finished as if '\r' were typed, and both
		/// ScrnSup and the cell change only on a complete entry.
		/// </summary>
		private void currentPV2TextBox_Leave(object sender, EventArgs e) {
			int zrow = dgvPV2Scale.CurrentCell.RowIndex;
			int zcol = dgvPV2Scale.CurrentCell.ColumnIndex;

			// to re-use the same numeric entry functions, rename the textbox handle
			if (zcol == 1) {	// input
				if (ScrnSup.CF_PV2Source == 0) {
					currentPV2TextBox.Name = "currentPV2TextBox";
				}
				else {
					currentPV2TextBox.Name = "currentPV2S1TextBox";
				}
			}
			else {	// display
				currentPV2TextBox.Name = "dgvPV2TextBox";
			}

			int zacc = handle_numeric_entry(currentPV2TextBox, '\r');
			if (zacc == 0) {
				// complete entry has been made
				if (zcol == 1) {	// input
					if (ScrnSup.CF_PV2Source == 0) {
						ScrnSup.CF_ScaleSetInputPV2(float.Parse(currentPV2TextBox.Text), (byte)zrow);
					}
					else {
						if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV1ScaleUnits == 2) {	// precision feet, base display
							ScrnSup.CF_ScaleSetInputPV2(ftin_text_to_float(currentPV2TextBox.Text), (byte)zrow);
						}
						else {
							ScrnSup.CF_ScaleSetInputPV2S1(float.Parse(currentPV2TextBox.Text), (byte)zrow);
						}
					}
				}
				else {
					if (ScrnSup.CF_PV2UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV2ScaleUnits == 2) {	// precision feet, base display
						ScrnSup.CF_ScaleSetDispPV2Base(ftin_text_to_float(currentPV2TextBox.Text), (byte)zrow);
					}
					else {
						ScrnSup.CF_ScaleSetDisplayPV2(float.Parse(currentPV2TextBox.Text), (byte)zrow);
					}
				}
				dgvPV2Scale.CurrentCell.Value = currentPV2TextBox.Text;
			}
		}

		/// <summary>
		/// Same Return handling as the PV1 editor; the value is stored by the other handlers.
		/// </summary>
		private void currentPV2TextBox_KeyDown(object sender, KeyEventArgs e) {

			if (e.KeyCode == Keys.Return) {
				handle_numeric_entry(currentPV2TextBox, '\r');
				e.Handled = true;
			}
		}

		/// <summary>
		/// Skips the write-back while DataLoadFlag is set but always detaches the editor, matching
		/// the PV1 CellLeave handler.
		/// </summary>
		private void dgvPV2Scale_CellLeave(object sender, DataGridViewCellEventArgs e) {
			if (currentPV2TextBox != null) {
				if (!DataLoadFlag) {
					int zrow = dgvPV2Scale.CurrentCell.RowIndex;
					int zcol = dgvPV2Scale.CurrentCell.ColumnIndex;

					// to re-use the same numeric entry functions, rename the textbox handle
					if (zcol == 1) {	// input
						if (ScrnSup.CF_PV2Source == 0) {
							currentPV2TextBox.Name = "currentPV2TextBox";
						}
						else {
							currentPV2TextBox.Name = "currentPV2S1TextBox";
						}
					}
					else {	// display
						currentPV2TextBox.Name = "dgvPV2TextBox";
					}

					int zacc = handle_numeric_entry(currentPV2TextBox, '\r');
					if (zacc == 0) {
						// complete entry has been made
						if (zcol == 1) {	// input
							if (ScrnSup.CF_PV2Source == 0) {
								ScrnSup.CF_ScaleSetInputPV2(float.Parse(currentPV2TextBox.Text), (byte)zrow);
							}
							else {
								if (ScrnSup.CF_PV1UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV1ScaleUnits == 2) {	// precision feet, base display
									ScrnSup.CF_ScaleSetInputPV2(ftin_text_to_float(currentPV2TextBox.Text), (byte)zrow);
								}
								else {
									ScrnSup.CF_ScaleSetInputPV2S1(float.Parse(currentPV2TextBox.Text), (byte)zrow);
								}
							}
						}
						else {
							if (ScrnSup.CF_PV2UnitsType == (byte)MeterIO.Units.HEIGHT && ScrnSup.CF_PV2ScaleUnits == 2) {	// precision feet, base display
								ScrnSup.CF_ScaleSetDispPV2Base(ftin_text_to_float(currentPV2TextBox.Text), (byte)zrow);
							}
							else {
								ScrnSup.CF_ScaleSetDisplayPV2(float.Parse(currentPV2TextBox.Text), (byte)zrow);
							}
						}
					}
					// else partial entry, copy canceled
					dgvPV2Scale.CurrentCell.Value = currentPV2TextBox.Text;
				}

				currentPV2TextBox.KeyDown -= new KeyEventHandler(currentPV2TextBox_KeyDown);
				currentPV2TextBox.KeyPress -= new KeyPressEventHandler(currentPV2TextBox_KeyPress);
				currentPV2TextBox.Leave -= new EventHandler(currentPV2TextBox_Leave);
				currentPV2TextBox = null;
			}
		}

		#region COMMUNICATION CMD QUEUE SUPPORT
		/// <summary>
		/// Stores at the In index and then advances it, wrapping to 0 at CMD_QUEUE_SIZE. If
		/// CMD_QUEUE_SIZE were 8, an entry stored at index 7 would make In 8, which resets it to 0.
		/// The queue counts as empty when In equals Out.
		/// </summary>
		public void cmd_queue(HID_CMD_LIST locCmd) {
			CommQueue[CommQueueIn++] = locCmd;

			if (CommQueueIn == CMD_QUEUE_SIZE) {
				CommQueueIn = 0;
			}
		}
		/// <summary>
		/// Holds commands apart from CommQueue until xfer_queue releases them, using the same wrap
		/// rule.
		/// </summary>
		public void PW_queue(HID_CMD_LIST locCmd) {
			PWQueue[PWQueueIn++] = locCmd;

			if (PWQueueIn == CMD_QUEUE_SIZE) {
				PWQueueIn = 0;
			}
		}
		/// <summary>
		/// Drains every pending PW entry, oldest first, through cmd_queue, so they land behind
		/// anything already in CommQueue. The loop ends when PWQueueOut catches up to PWQueueIn.
		/// With In 2 and Out 0, entries 0 and 1 move and Out becomes 2.
		/// </summary>
		public void xfer_queue() {
			while (PWQueueIn != PWQueueOut) {
				cmd_queue(PWQueue[PWQueueOut++]);

				if (PWQueueOut == CMD_QUEUE_SIZE) {
					PWQueueOut = 0;
				}
			}
		}
		/// <summary>
		/// Drops pending PW commands by making Out equal In. The array slots are left as they are
		/// and get overwritten by later PW_queue calls.
		/// </summary>
		public void cancel_PW_queue() {
			PWQueueOut = PWQueueIn;
		}
		/// <summary>
		/// Empties both queues by the same Out-equals-In rule, without touching stored entries.
		/// </summary>
		public void cancel_queues() {	// clear both queues
			CommQueueOut = CommQueueIn;
			PWQueueOut = PWQueueIn;
		}
		#endregion COMMUNICATION CMD QUEUE SUPPORT

	}
}
