/*
 * Builds one ControllerBoard, a VALBEFEN for the chosen bit width and a Chip, and shares the chip
 * and channel panel with the static ChannelDisplay. Each chip-wide control sends through chip,
 * then updates the panels through ChannelDisplay; a HardwareException only sets the status text. A
 * resolution change replaces dac and chip, which every handler reads afresh, and faultTimer polls
 * faults each second.
 */
using System;
using System.Windows.Forms;
using LibUFT;

namespace valbefen
{
	/// <summary>
	/// The main window: one panel per channel and the chip-wide controls.
	/// </summary>
	public partial class ChipDisplay : Form
	{
		private ControllerBoard board;
		private VALBEFEN dac;
		private Chip chip;
		/// <summary>
		/// The span last sent to all channels, shown while every channel still has it.
		/// </summary>
		private int spanAllIndex = 0;

		public ChipDisplay()
		{
			InitializeComponent();

			board = new ControllerBoard();
			// Item 0 of resolutionCombo and the designer's NumBits on userValueEntry both assume
			// this 16-bit start.
			dac = new VALBEFEN(board, 16);
			chip = new Chip(dac);

			// ChannelDisplay keeps this state in static members, so only one ChipDisplay should be
			// live at a time.
			ChannelDisplay.Init(channelPanel, chip, this, false);
			ChannelDisplay.SetNumBits(16);
			ChannelDisplay.DoNormalMode = true;

			monitorCombo.Items.Add("None");
			// Item i + 1 of monitorCombo and item i of abSelectList both mean channel i.
			for (int i = 0; i < chip.NumChannels; i++)
			{
				monitorCombo.Items.Add("Channel " + i.ToString());
				abSelectList.Items.Add("Channel " + i.ToString());
			}

			// Set before the handlers are attached, so the start sends nothing to the chip.
			resolutionCombo.SelectedIndex = 0;
			monitorCombo.SelectedIndex = 0;
			spanAllCombo.SelectedIndex = 0;
			resolutionCombo.SelectedIndexChanged += resolutionCombo_SelectedIndexChanged;
			monitorCombo.SelectedIndexChanged += monitorCombo_SelectedIndexChanged;

			Text = chip.LTC;
		}

		/// <summary>
		/// VREF over RFSADJ, in amperes.
		/// </summary>
		public double VRefOverRFsadj
		{
			get
			{
				// RFSADJ is entered in kOhm, hence the factor 1000; the defaults give 1.25 / 20000
				// = 62.5 microamperes.
				double vRef = internalRefCheck.Checked ? 1.25 : (double)vrefEntry.Value;
				return vRef / ((double)rfsadjEntry.Value * 1000);
			}
		}

		public void HandleError(HardwareException h)
		{
			statusLabel.Text = h.Message;
		}

		public void ChannelSpanChanged()
		{
			// -1 blanks the box while the channels differ; once they agree again it shows
			// spanAllIndex.
			spanAllCombo.SelectedIndex = chip.DoAllSpansMatch ? spanAllIndex : -1;
		}

		private void resolutionCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			int numBits = resolutionCombo.SelectedIndex == 0 ? 16 : 12;

			userValueEntry.NumBits = numBits;
			dac = new VALBEFEN(board, numBits);
			// Only UserValue is copied to the new Chip here; the panels are then pointed at it,
			// told the new width and asked to refresh their values.
			chip = new Chip(dac);
			chip.UserValue = userValueEntry.Counts;
			ChannelDisplay.SetChip(chip);
			ChannelDisplay.SetNumBits(numBits);
			ChannelDisplay.RefreshUserValues();
			Text = chip.LTC;
		}

		private void userValueEntry_ValueChanged(object sender, EventArgs e)
		{
			chip.UserValue = userValueEntry.Counts;
		}

		private void writeAllButton_Click(object sender, EventArgs e)
		{
			try
			{
				// A failed send is only reported, and the panel update below still runs, so the
				// panels show what was asked for.
				chip.SendWriteAll();
			}
			catch (HardwareException h)
			{
				HandleError(h);
			}

			ChannelDisplay.WriteAll(chip.UserValue);
		}

		private void updateAllButton_Click(object sender, EventArgs e)
		{
			try
			{
				chip.SendUpdateAll();
			}
			catch (HardwareException h)
			{
				HandleError(h);
			}

			ChannelDisplay.UpdateAll();
		}

		private void writeUpdateAllButton_Click(object sender, EventArgs e)
		{
			try
			{
				chip.SendWriteUpdateAll();
			}
			catch (HardwareException h)
			{
				HandleError(h);
			}

			ChannelDisplay.WriteAll(chip.UserValue);
			ChannelDisplay.UpdateAll();
		}

		private void powerDownAllButton_Click(object sender, EventArgs e)
		{
			try
			{
				chip.SendPowerDown();
			}
			catch (HardwareException h)
			{
				HandleError(h);
			}

			ChannelDisplay.SetPowered(false);
		}

		private void spanAllCombo_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Kept before sending, so ChannelSpanChanged can show it again whenever all spans
			// match.
			spanAllIndex = spanAllCombo.SelectedIndex;

			try
			{
				chip.SendSpanAll(spanAllIndex);
			}
			catch (HardwareException h)
			{
				HandleError(h);
			}

			ChannelDisplay.SetAllSpan(spanAllIndex);
		}

		private void lockSpanCheck_CheckedChanged(object sender, EventArgs e)
		{
			ChannelDisplay.EnableAllSpan(!lockSpanCheck.Checked);
		}

		/// <summary>
		/// Item 0 is None, so item i monitors channel i - 1.
		/// </summary>
		private void monitorCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			int channel = monitorCombo.SelectedIndex - 1;

			try
			{
				chip.SendMonitor(channel);
			}
			catch (HardwareException h)
			{
				HandleError(h);
			}

			ChannelDisplay.Monitor(channel);
		}

		private void toggleModeCheck_CheckedChanged(object sender, EventArgs e)
		{
			ChannelDisplay.DoNormalMode = !toggleModeCheck.Checked;
		}

		/// <summary>
		/// A checked channel selects register B.
		/// </summary>
		private void abSelectList_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck fires before the item's state changes, so the new state comes from
			// NewValue, not from the list.
			bool isB = e.NewValue == CheckState.Checked;

			try
			{
				chip.SendWriteABRegister(e.Index, isB);
			}
			catch (HardwareException h)
			{
				HandleError(h);
			}

			ChannelDisplay.SetABRegisterBit(e.Index, isB);
		}

		private void globalToggleCheck_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				chip.SendToggle(globalToggleCheck.Checked);
			}
			catch (HardwareException h)
			{
				HandleError(h);
			}

			ChannelDisplay.Toggle = globalToggleCheck.Checked;
		}

		private void currentCheck_CheckedChanged(object sender, EventArgs e)
		{
			ChannelDisplay.UseCurrent = currentCheck.Checked;
		}

		private void internalRefCheck_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				chip.SendSelectReference(internalRefCheck.Checked);
			}
			catch (HardwareException h)
			{
				HandleError(h);
			}

			vrefEntry.Enabled = !internalRefCheck.Checked;
			// Re-runs the naming, since the VREF in use switches between 1.25 V and vrefEntry.
			reference_ValueChanged(sender, e);
		}

		/// <summary>
		/// The span names follow VREF/RFSADJ, and so do the channels' mA values.
		/// </summary>
		private void reference_ValueChanged(object sender, EventArgs e)
		{
			string[] items = new string[spanAllCombo.Items.Count];

			for (int i = 0; i < items.Length; i++)
				items[i] = Spans.GetName(VRefOverRFsadj, i);

			ChannelDisplay.UpdateSpan(items);

			int selected = spanAllCombo.SelectedIndex;
			// Clearing the items drops the selection, hence the save and restore; setting
			// SelectedIndex in code raises no SelectionChangeCommitted, so no span frame is sent.
			spanAllCombo.Items.Clear();
			spanAllCombo.Items.AddRange(items);
			spanAllCombo.SelectedIndex = selected;
		}

		private void thermalCheck_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				chip.SendThermalShutdown(thermalCheck.Checked);
			}
			catch (HardwareException h)
			{
				HandleError(h);
			}
		}

		/// <summary>
		/// Bit n of the fault register set: open circuit on channel n.
		/// </summary>
		private void faultTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				int faults = dac.ReadFaultRegister();

				for (int i = 0; i < chip.NumChannels; i++)
					ChannelDisplay.UpdateOcFault(i, (faults & (1 << i)) != 0);
			}
			catch (HardwareException h)
			{
				HandleError(h);
			}
		}
	}
}
