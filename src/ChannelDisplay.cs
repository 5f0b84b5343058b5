/*
 * Builds and drives one user control per DAC chip channel. Static Init creates the controls, lays
 * them out in two rows inside the parent and stores them in a static array that every static
 * helper walks. Each instance forwards user actions (value edits, write, write-and-update, span
 * change, power down) to the Chip shared by all instances, and passes any HardwareException to its
 * ChipDisplay. The local A and B boxes hold the counts last written through this display, and
 * updateDacDisplay copies A or B into the DAC box depending on the toggle mode and the channel's
 * A/B select bit. Init must run before any other static member, since they all use the channels
 * array.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LibUFT;

namespace valbefen
{
	/// <summary>
	/// Summary description for ChannelDisplay.
	/// </summary>
	public partial class ChannelDisplay : System.Windows.Forms.UserControl
	{
		Color bgColor;
		bool isPowered = true;
		ChipDisplay chipDisplay;

		/// <summary>
		/// Shared by all instances; each constructor call overwrites it, and SetChip replaces it
		/// for every channel at once.
		/// </summary>
		static Chip chip;
		int index;
		/// <summary>
		/// Filled by Init; the static helpers index or iterate it, so calling them before Init
		/// throws NullReferenceException.
		/// </summary>
		static ChannelDisplay[] channels;
        /// <summary>
        /// Local copy of the channel's A/B select bit, changed only through SetABRegisterBit; it
        /// decides which register box a write lands in.
        /// </summary>
        private bool abSelectBit = false;
        private const int spacer = 4;
        private const int nRows = 2;
        /// <summary>
        /// Index of the monitored channel, or -1 for none; IsPowered reads it to restore the
        /// monitored look when a channel comes back on.
        /// </summary>
        private static int monitored = -1;
		static int nCols;

        /// <summary>
        /// Display-wide modes, applied to every channel through the static properties below.
        /// </summary>
        static bool useCurrent = false,
			        toggle = false,
            doNormalMode = true;
        private bool is2648 = false;
        /// <summary>
        /// Set by UpdateSpan while it rebuilds the combo items, so the SelectedIndexChanged events
        /// this raises do not send a span to the chip.
        /// </summary>
        private bool spanChange = false;


		private ChannelDisplay(int ChannelNum, int X, int Y, Chip Chip, 
												ChipDisplay ChipDisplay, bool is2648)
		{
			InitializeComponent();
			
			index = ChannelNum;
			chip = Chip;
			chipDisplay = ChipDisplay;
            this.is2648 = is2648;

            // The index is set before the handler is attached, so building the control sends no
            // span to the chip.
            spanCombo.SelectedIndex = 0;
            spanCombo.SelectedIndexChanged += spanCombo_SelectedIndexChanged;

            this.Location = new Point(X, Y);
			channelLabel.Text = "Channel " + index.ToString();
		}

		static public void UpdateOcFault(int channel, bool fault)
		{
			channels[channel].ocFaultLabel.Visible = fault;
		}

		private void valueEntry_ValueChanged(object sender, System.EventArgs e)
		{
			chip.SetUserValue(index, valueEntry.Counts);
		}

		private void writeButton_Click(object sender, System.EventArgs e)
		{	
			// The chosen register box is updated before the hardware call, so it shows the new
			// counts even when SendWrite throws.
			if (abSelectBit)
				bRegisterDisplay.Counts = valueEntry.Counts;
			else
				aRegisterDisplay.Counts = valueEntry.Counts;

			try
			{
				chip.SendWrite(index);
			}
			catch (HardwareException h)
			{
				chipDisplay.HandleError(h);
			}
		}

		private void writeUpdateButton_Click(object sender, System.EventArgs e)
		{
			if (abSelectBit)
				bRegisterDisplay.Counts = valueEntry.Counts;
			else
				aRegisterDisplay.Counts = valueEntry.Counts;
						
			// The DAC box is refreshed from A or B before the hardware call; updateDacDisplay also
			// marks the channel powered again.
			updateDacDisplay();

			try
			{
				chip.SendWriteUpdate(index);
			}
			catch (HardwareException h)
			{
				chipDisplay.HandleError(h);
			}
		}

        private void spanCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (spanChange)
                return;

            // The boxes are re-ranged for the new span before it is sent, and ChannelSpanChanged
            // runs whether or not SendSpan threw.
            updateMilliAmps(chipDisplay.VRefOverRFsadj);

            try
            {
                chip.SendSpan(index, spanCombo.SelectedIndex);
            }
            catch (HardwareException h)
            {
                chipDisplay.HandleError(h);
            }

            chipDisplay.ChannelSpanChanged();
        }

        private void powerDownButton_Click(object sender, System.EventArgs e)
		{
            // The channel is marked disabled before the command is sent, so it stays grayed even
            // if SendPowerDown throws.
            IsPowered = false;
            try
			{
				chip.SendPowerDown(index);
			}
			catch (HardwareException h)
			{
				chipDisplay.HandleError(h);
			}
		}

		
		static public void Init(Control parent, Chip Chip, ChipDisplay ChipDisplay, bool is2648)
		{
			channels = new ChannelDisplay[Chip.NumChannels];

			int chanCount = 0, Y = spacer;
			// Five-channel chips get three columns and others two. Example with 5 channels: row 0
			// holds channels 0–2, row 1 holds 3–4, and the inner loop breaks at j = 2.
			nCols = Chip.NumChannels == 5 ? 3 : 2;
			ChannelDisplay cd = null;
			
			for (int i = 0; i < nRows; i++)
			{
				int X = spacer;
				for (int j = 0; j < nCols; j++)
				{
					if (chanCount >= Chip.NumChannels)
						break;
					
					cd = new ChannelDisplay(chanCount, X, Y, Chip, ChipDisplay, is2648);
					// X advances by control width plus spacer within a row; Y advances once per
					// row, using the height of the last control built.
					X += cd.Width + spacer;

					parent.Controls.Add(cd);
					channels[chanCount] = cd;
					chanCount++;
				}        
                Y += (cd.Height + spacer);
			}
		}

		static public void RefreshUserValues()
		{
			for (int i = 0; i < channels.Length; i++)
				chip.SetUserValue(i, channels[i].valueEntry.Counts);
		}

		static public void SetChip(Chip Chip)
		{
			chip = Chip;
		}

		static public void SetNumBits(int numBits)
		{
			for (int i = 0; i < channels.Length; i++)
			{
				channels[i].dacRegisterDisplay.NumBits = numBits;
				channels[i].valueEntry.NumBits = numBits;
				channels[i].aRegisterDisplay.NumBits = numBits;
				channels[i].bRegisterDisplay.NumBits = numBits;
			}
		}

		static public bool UseCurrent
		{
			set
			{
				// Setting the same value does nothing, so the boxes and labels are rewritten only
				// on a real change.
				if (useCurrent == value)
					return;

				useCurrent = value;

				foreach (ChannelDisplay c in channels)
				{
					c.valueEntry.UseMilliAmps = useCurrent;
					c.aRegisterDisplay.UseMilliAmps = useCurrent;
					c.bRegisterDisplay.UseMilliAmps = useCurrent;
					c.dacRegisterDisplay.UseMilliAmps = useCurrent;

					if (useCurrent)
					{
						c.valueLabel.Text = "Value (mA)";
						c.toggleValueLabel.Text = "Value (mA)";
					}
					else
					{
						c.valueLabel.Text = "Value (counts)";
						c.toggleValueLabel.Text = "Value (counts)";
					}
				}
			}

			get
			{
				return useCurrent;
			}

		}

		/// <summary>
		/// Fills each channel's entry box and the A or B box chosen by its select bit; nothing is
		/// sent to the chip, and the DAC boxes change only on a later UpdateAll.
		/// </summary>
		static public void WriteAll(int Counts)
		{
			foreach (ChannelDisplay c in channels)
			{
				c.valueEntry.Counts = Counts;

				if (c.abSelectBit)
					c.bRegisterDisplay.Counts = Counts;
				else
					c.aRegisterDisplay.Counts = Counts;
			}
		}

		/// <summary>
		/// Copies each channel's selected register into its DAC box; this also marks every channel
		/// powered.
		/// </summary>
		static public void UpdateAll()
		{
			foreach (ChannelDisplay c in channels)
				c.updateDacDisplay();
		}

		/// <summary>
		/// -1 means no channel is monitored. The previous channel is reset before the new one is
		/// marked; a powered-down channel keeps its disabled marking, and IsPowered marks it later.
		/// </summary>
		static public void Monitor(int Channel)
		{
			if (monitored != -1 && channels[monitored].IsPowered)
			{
				channels[monitored].BackGroundColor = SystemColors.Control;
				channels[monitored].channelLabel.Text = "Channel " + monitored.ToString();
			}

			monitored = Channel;

			if (Channel != -1 && channels[monitored].IsPowered)
			{
				channels[monitored].BackGroundColor = Color.LemonChiffon;
				channels[monitored].channelLabel.Text = "Channel " + monitored.ToString() + " (Monitored)";
			}
		}

		static public void SetABRegisterBit(int Channel, bool Value)
		{
			channels[Channel].abSelectBit = Value;
            if(channels[Channel].abSelectBit)
            {
				channels[Channel].readOnToggleLabel.Enabled = true;
				channels[Channel].writeABPict.Image = valbefen.Properties.Resources.writeBV;
				// With B selected, the read picture shows B only while toggle is on; otherwise it
				// shows A.
				if (Toggle)
					channels[Channel].readABPict.Image = valbefen.Properties.Resources.readBV;
				else
					channels[Channel].readABPict.Image = valbefen.Properties.Resources.readAV;
			}
			else
			{
				channels[Channel].readOnToggleLabel.Enabled = false;
				channels[Channel].writeABPict.Image = valbefen.Properties.Resources.writeAV;
				channels[Channel].readABPict.Image = valbefen.Properties.Resources.readAV;
			}
        }

		static public bool Toggle
		{
			set
			{
				toggle = value;

				// Only channels that select B change, because an A-only channel's DAC box shows A
				// in either mode.
				foreach (ChannelDisplay c in channels)
				{
					if (c.abSelectBit)
					{
						c.updateDacDisplay();

						if (toggle)
							c.readABPict.Image = valbefen.Properties.Resources.readBV;
						else
							c.readABPict.Image = valbefen.Properties.Resources.readAV;
					}
				}
			}

			get
			{
				return toggle;
			}
		}

		static public void SetAllSpan(int Span)
        {
			// Setting SelectedIndex raises spanCombo_SelectedIndexChanged for each channel whose
			// index really changes, so each of those sends its span to the chip.
			foreach (ChannelDisplay c in channels)
				c.spanCombo.SelectedIndex = Span;
		}

        static public void EnableAllSpan(bool enable)
        {
            foreach (ChannelDisplay c in channels)
                c.spanCombo.Enabled = enable;
        }

        static public void SetPowered(bool IsPowered)
		{
			foreach (ChannelDisplay c in channels)
				c.IsPowered = IsPowered;

		}

        static public bool DoNormalMode
        {
            get
            {
                return doNormalMode;
            }

            set
            {
                doNormalMode = value;
                
                // The value entry, DAC box and OC label are moved between the two panels rather
                // than duplicated, so both modes show the same controls at positions that fit each
                // panel.
                if (doNormalMode)
                {
                    foreach (ChannelDisplay c in channels)
                    {
                        c.normalPanel.Visible = true;
                        c.togglePanel.Visible = false;
                        c.valueEntry.Parent = c.normalPanel;
                        c.valueEntry.Location = new Point(5, 20);
                        c.dacRegisterDisplay.Parent = c.normalPanel;
                        c.dacRegisterDisplay.Location = new Point(90, 20);
                        c.ocFaultLabel.Parent = c.normalPanel;
                    }
                }
                else
                {
                    foreach (ChannelDisplay c in channels)
                    {
                        c.normalPanel.Visible = false;
                        c.togglePanel.Visible = true;
                        c.valueEntry.Parent = c.togglePanel;
                        c.valueEntry.Location = new Point(22, 20);
                        c.dacRegisterDisplay.Parent = c.togglePanel;
                        c.dacRegisterDisplay.Location = new Point(41, 93);
                        c.ocFaultLabel.Parent = c.togglePanel;
                    }
                }
            }
        }

        static public void UpdateSpan(string[] items)
        {
            foreach (ChannelDisplay c in channels)
            {
                c.spanChange = true;
                // The selection is saved before Items.Clear resets it, then put back onto the new
                // item list.
                int selected = c.spanCombo.SelectedIndex;
			    c.spanCombo.Items.Clear();
                c.spanCombo.Items.AddRange(items);
                c.spanCombo.SelectedIndex = selected;
                c.spanChange = false;
                // Re-ranges the boxes for the restored span with the current VREF/RFSADJ ratio; no
                // span is sent to the chip here.
                c.updateMilliAmps(c.chipDisplay.VRefOverRFsadj);
            }
        }

        /// <summary>
        /// Re-ranges the four boxes at this channel's span for the given VREF/RFSADJ.
        /// </summary>
        void updateMilliAmps(double vRefOverRFsadj)
		{
			valueEntry.UpdateSpan(vRefOverRFsadj, spanCombo.SelectedIndex, is2648);

			dacRegisterDisplay.UpdateSpan(vRefOverRFsadj, spanCombo.SelectedIndex, is2648);
			aRegisterDisplay.UpdateSpan(vRefOverRFsadj, spanCombo.SelectedIndex, is2648);
			bRegisterDisplay.UpdateSpan(vRefOverRFsadj, spanCombo.SelectedIndex, is2648);
		}


		void updateDacDisplay()
		{
			// The DAC box shows B only when toggle is on and this channel selects B. It also takes
			// that box's background, so the designer's LightSteelBlue shows that B is the source.
			if (toggle && abSelectBit)
			{
				dacRegisterDisplay.BackColor = bRegisterDisplay.BackColor;
				dacRegisterDisplay.Counts = bRegisterDisplay.Counts;
			}
			else
			{
				dacRegisterDisplay.BackColor = aRegisterDisplay.BackColor;
				dacRegisterDisplay.Counts = aRegisterDisplay.Counts;
			}

			// Any refresh of the DAC box counts as the channel being live again and clears a
			// power-down marking.
			IsPowered = true;
		}


		public bool IsPowered
		{
			get
			{
				return isPowered;
			}

			set
			{
                isPowered = value;
				
                if (isPowered)
				{       
                    // A powered channel gets the monitored or plain look, while a disabled one
                    // shows ControlDark whether or not it is monitored.
                    if (monitored == index)
                    {
                        BackGroundColor = Color.LemonChiffon;
                        channelLabel.Text = "Channel " + index.ToString() + " (Monitored)";
                    }
                    else
                    {
                        BackGroundColor = SystemColors.Control;
                        channelLabel.Text = "Channel " + index.ToString();
                    }

					
				
				}
				else
				{
                    BackGroundColor = SystemColors.ControlDark;
					channelLabel.Text = "Channel " + index.ToString() + " (Disabled)";
				}


            }
		}


		Color BackGroundColor
		{
			get
			{
				return bgColor;
			}

			set
			{
                // Only the two panels are recolored; the channel label keeps its own Window
                // background.
                bgColor = value;

                normalPanel.BackColor = bgColor;
                togglePanel.BackColor = bgColor;
			}
		}
	}
}
