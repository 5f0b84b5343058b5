namespace valbefen
{
	partial class ChannelDisplay
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.channelLabel = new System.Windows.Forms.Label();
			this.valueLabel = new System.Windows.Forms.Label();
			this.writeUpdateButton = new System.Windows.Forms.Button();
			this.spanLabel = new System.Windows.Forms.Label();
			this.spanCombo = new System.Windows.Forms.ComboBox();
			this.powerDownButton = new System.Windows.Forms.Button();
			this.readOnToggleLabel = new System.Windows.Forms.Label();
			this.writeButton = new System.Windows.Forms.Button();
			this.bRegisterLabel = new System.Windows.Forms.Label();
			this.aRegisterLabel = new System.Windows.Forms.Label();
			this.dacRegisterLabel = new System.Windows.Forms.Label();
			this.togglePanel = new System.Windows.Forms.Panel();
			this.toggleValueLabel = new System.Windows.Forms.Label();
			this.dacRegisterDisplay = new valbefen.RegisterValueDisplay();
			this.bRegisterDisplay = new valbefen.RegisterValueDisplay();
			this.writeABPict = new System.Windows.Forms.PictureBox();
			this.readABPict = new System.Windows.Forms.PictureBox();
			this.aRegisterDisplay = new valbefen.RegisterValueDisplay();
			this.normalPanel = new System.Windows.Forms.Panel();
			this.ocFaultLabel = new System.Windows.Forms.Label();
			this.outputLabel = new System.Windows.Forms.Label();
			this.valueEntry = new valbefen.RegisterValueEntry();
			this.togglePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.writeABPict)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.readABPict)).BeginInit();
			this.normalPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.valueEntry)).BeginInit();
			this.SuspendLayout();
			// 
			// channelLabel
			// 
			this.channelLabel.BackColor = System.Drawing.SystemColors.Window;
			this.channelLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.channelLabel.Location = new System.Drawing.Point(0, 0);
			this.channelLabel.Name = "channelLabel";
			this.channelLabel.Size = new System.Drawing.Size(161, 13);
			this.channelLabel.TabIndex = 0;
			this.channelLabel.Text = "Channel 0";
			// 
			// valueLabel
			// 
			this.valueLabel.AutoSize = true;
			this.valueLabel.Location = new System.Drawing.Point(4, 5);
			this.valueLabel.Name = "valueLabel";
			this.valueLabel.Size = new System.Drawing.Size(82, 13);
			this.valueLabel.TabIndex = 1;
			this.valueLabel.Text = "Current (counts)";
			// 
			// writeUpdateButton
			// 
			this.writeUpdateButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.writeUpdateButton.Location = new System.Drawing.Point(5, 43);
			this.writeUpdateButton.Name = "writeUpdateButton";
			this.writeUpdateButton.Size = new System.Drawing.Size(88, 24);
			this.writeUpdateButton.TabIndex = 3;
			this.writeUpdateButton.Text = "Write && Update";
			this.writeUpdateButton.UseVisualStyleBackColor = true;
			this.writeUpdateButton.Click += new System.EventHandler(this.writeUpdateButton_Click);
			// 
			// spanLabel
			// 
			this.spanLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.spanLabel.AutoSize = true;
			this.spanLabel.Location = new System.Drawing.Point(118, 68);
			this.spanLabel.Name = "spanLabel";
			this.spanLabel.Size = new System.Drawing.Size(32, 13);
			this.spanLabel.TabIndex = 4;
			this.spanLabel.Text = "Span";
			// 
			// spanCombo
			// 
			this.spanCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.spanCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.spanCombo.FormattingEnabled = true;
			this.spanCombo.Items.AddRange(new object[] {
            "Hi-Z",
            "3.125mA",
            "6.25mA",
            "12.5mA",
            "25mA",
            "50mA",
            "100mA",
            "200mA",
            "Switch-to-V-",
            "300mA"});
			this.spanCombo.Location = new System.Drawing.Point(5, 83);
			this.spanCombo.Name = "spanCombo";
			this.spanCombo.Size = new System.Drawing.Size(148, 21);
			this.spanCombo.TabIndex = 5;
			// 
			// powerDownButton
			// 
			this.powerDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.powerDownButton.AutoSize = true;
			this.powerDownButton.Location = new System.Drawing.Point(41, 109);
			this.powerDownButton.Name = "powerDownButton";
			this.powerDownButton.Size = new System.Drawing.Size(112, 23);
			this.powerDownButton.TabIndex = 6;
			this.powerDownButton.Text = "Power Down DAC";
			this.powerDownButton.UseVisualStyleBackColor = true;
			this.powerDownButton.Click += new System.EventHandler(this.powerDownButton_Click);
			// 
			// readOnToggleLabel
			// 
			this.readOnToggleLabel.Enabled = false;
			this.readOnToggleLabel.Location = new System.Drawing.Point(108, 83);
			this.readOnToggleLabel.Margin = new System.Windows.Forms.Padding(0);
			this.readOnToggleLabel.Name = "readOnToggleLabel";
			this.readOnToggleLabel.Size = new System.Drawing.Size(51, 44);
			this.readOnToggleLabel.TabIndex = 31;
			this.readOnToggleLabel.Text = "Update on toggle";
			this.readOnToggleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// writeButton
			// 
			this.writeButton.Location = new System.Drawing.Point(107, 18);
			this.writeButton.Name = "writeButton";
			this.writeButton.Size = new System.Drawing.Size(42, 23);
			this.writeButton.TabIndex = 28;
			this.writeButton.Text = "Write";
			this.writeButton.UseVisualStyleBackColor = true;
			this.writeButton.Click += new System.EventHandler(this.writeButton_Click);
			// 
			// bRegisterLabel
			// 
			this.bRegisterLabel.AutoSize = true;
			this.bRegisterLabel.Location = new System.Drawing.Point(128, 47);
			this.bRegisterLabel.Name = "bRegisterLabel";
			this.bRegisterLabel.Size = new System.Drawing.Size(14, 13);
			this.bRegisterLabel.TabIndex = 26;
			this.bRegisterLabel.Text = "B";
			this.bRegisterLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// aRegisterLabel
			// 
			this.aRegisterLabel.AutoSize = true;
			this.aRegisterLabel.Location = new System.Drawing.Point(7, 47);
			this.aRegisterLabel.Name = "aRegisterLabel";
			this.aRegisterLabel.Size = new System.Drawing.Size(14, 13);
			this.aRegisterLabel.TabIndex = 27;
			this.aRegisterLabel.Text = "A";
			this.aRegisterLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// dacRegisterLabel
			// 
			this.dacRegisterLabel.AutoSize = true;
			this.dacRegisterLabel.Location = new System.Drawing.Point(37, 116);
			this.dacRegisterLabel.Name = "dacRegisterLabel";
			this.dacRegisterLabel.Size = new System.Drawing.Size(71, 13);
			this.dacRegisterLabel.TabIndex = 22;
			this.dacRegisterLabel.Text = "DAC Register";
			this.dacRegisterLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// togglePanel
			// 
			this.togglePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.togglePanel.BackColor = System.Drawing.SystemColors.Control;
			this.togglePanel.Controls.Add(this.toggleValueLabel);
			this.togglePanel.Controls.Add(this.bRegisterLabel);
			this.togglePanel.Controls.Add(this.aRegisterLabel);
			this.togglePanel.Controls.Add(this.dacRegisterDisplay);
			this.togglePanel.Controls.Add(this.writeButton);
			this.togglePanel.Controls.Add(this.bRegisterDisplay);
			this.togglePanel.Controls.Add(this.writeABPict);
			this.togglePanel.Controls.Add(this.readABPict);
			this.togglePanel.Controls.Add(this.aRegisterDisplay);
			this.togglePanel.Controls.Add(this.readOnToggleLabel);
			this.togglePanel.Controls.Add(this.dacRegisterLabel);
			this.togglePanel.Location = new System.Drawing.Point(0, 13);
			this.togglePanel.Margin = new System.Windows.Forms.Padding(0);
			this.togglePanel.Name = "togglePanel";
			this.togglePanel.Size = new System.Drawing.Size(161, 138);
			this.togglePanel.TabIndex = 32;
			// 
			// toggleValueLabel
			// 
			this.toggleValueLabel.AutoSize = true;
			this.toggleValueLabel.Location = new System.Drawing.Point(17, 5);
			this.toggleValueLabel.Margin = new System.Windows.Forms.Padding(0);
			this.toggleValueLabel.Name = "toggleValueLabel";
			this.toggleValueLabel.Size = new System.Drawing.Size(82, 13);
			this.toggleValueLabel.TabIndex = 32;
			this.toggleValueLabel.Text = "Current (counts)";
			// 
			// dacRegisterDisplay
			// 
			this.dacRegisterDisplay.BackColor = System.Drawing.SystemColors.Window;
			this.dacRegisterDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dacRegisterDisplay.Counts = 0;
			this.dacRegisterDisplay.Location = new System.Drawing.Point(41, 93);
			this.dacRegisterDisplay.Name = "dacRegisterDisplay";
			this.dacRegisterDisplay.NumBits = 0;
			this.dacRegisterDisplay.ReadOnly = true;
			this.dacRegisterDisplay.Size = new System.Drawing.Size(65, 20);
			this.dacRegisterDisplay.TabIndex = 20;
			this.dacRegisterDisplay.Text = "0";
			this.dacRegisterDisplay.UseMilliAmps = false;
			// 
			// bRegisterDisplay
			// 
			this.bRegisterDisplay.BackColor = System.Drawing.Color.LightSteelBlue;
			this.bRegisterDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.bRegisterDisplay.Counts = 0;
			this.bRegisterDisplay.Location = new System.Drawing.Point(76, 60);
			this.bRegisterDisplay.Name = "bRegisterDisplay";
			this.bRegisterDisplay.NumBits = 0;
			this.bRegisterDisplay.ReadOnly = true;
			this.bRegisterDisplay.Size = new System.Drawing.Size(65, 20);
			this.bRegisterDisplay.TabIndex = 25;
			this.bRegisterDisplay.Text = "0";
			this.bRegisterDisplay.UseMilliAmps = false;
			// 
			// writeABPict
			// 
			this.writeABPict.Image = global::valbefen.Properties.Resources.writeAV;
			this.writeABPict.InitialImage = global::valbefen.Properties.Resources.writeAV;
			this.writeABPict.Location = new System.Drawing.Point(50, 40);
			this.writeABPict.Name = "writeABPict";
			this.writeABPict.Size = new System.Drawing.Size(48, 20);
			this.writeABPict.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.writeABPict.TabIndex = 29;
			this.writeABPict.TabStop = false;
			// 
			// readABPict
			// 
			this.readABPict.Image = global::valbefen.Properties.Resources.readAV;
			this.readABPict.InitialImage = global::valbefen.Properties.Resources.readAV;
			this.readABPict.Location = new System.Drawing.Point(50, 80);
			this.readABPict.Name = "readABPict";
			this.readABPict.Size = new System.Drawing.Size(48, 13);
			this.readABPict.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.readABPict.TabIndex = 30;
			this.readABPict.TabStop = false;
			// 
			// aRegisterDisplay
			// 
			this.aRegisterDisplay.BackColor = System.Drawing.SystemColors.Window;
			this.aRegisterDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.aRegisterDisplay.Counts = 0;
			this.aRegisterDisplay.Location = new System.Drawing.Point(8, 60);
			this.aRegisterDisplay.Name = "aRegisterDisplay";
			this.aRegisterDisplay.NumBits = 0;
			this.aRegisterDisplay.ReadOnly = true;
			this.aRegisterDisplay.Size = new System.Drawing.Size(65, 20);
			this.aRegisterDisplay.TabIndex = 24;
			this.aRegisterDisplay.Text = "0";
			this.aRegisterDisplay.UseMilliAmps = false;
			// 
			// normalPanel
			// 
			this.normalPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.normalPanel.BackColor = System.Drawing.SystemColors.Control;
			this.normalPanel.Controls.Add(this.ocFaultLabel);
			this.normalPanel.Controls.Add(this.outputLabel);
			this.normalPanel.Controls.Add(this.valueEntry);
			this.normalPanel.Controls.Add(this.valueLabel);
			this.normalPanel.Controls.Add(this.powerDownButton);
			this.normalPanel.Controls.Add(this.writeUpdateButton);
			this.normalPanel.Controls.Add(this.spanCombo);
			this.normalPanel.Controls.Add(this.spanLabel);
			this.normalPanel.Location = new System.Drawing.Point(0, 13);
			this.normalPanel.Margin = new System.Windows.Forms.Padding(0);
			this.normalPanel.Name = "normalPanel";
			this.normalPanel.Size = new System.Drawing.Size(161, 138);
			this.normalPanel.TabIndex = 33;
			// 
			// ocFaultLabel
			// 
			this.ocFaultLabel.AutoSize = true;
			this.ocFaultLabel.BackColor = System.Drawing.Color.Red;
			this.ocFaultLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ocFaultLabel.ForeColor = System.Drawing.Color.White;
			this.ocFaultLabel.Location = new System.Drawing.Point(9, 113);
			this.ocFaultLabel.Name = "ocFaultLabel";
			this.ocFaultLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ocFaultLabel.Size = new System.Drawing.Size(26, 17);
			this.ocFaultLabel.TabIndex = 9;
			this.ocFaultLabel.Text = "OC";
			this.ocFaultLabel.Visible = false;
			// 
			// outputLabel
			// 
			this.outputLabel.AutoSize = true;
			this.outputLabel.Location = new System.Drawing.Point(88, 4);
			this.outputLabel.Name = "outputLabel";
			this.outputLabel.Size = new System.Drawing.Size(39, 13);
			this.outputLabel.TabIndex = 8;
			this.outputLabel.Text = "Output";
			// 
			// valueEntry
			// 
			this.valueEntry.Counts = 0;
			this.valueEntry.Location = new System.Drawing.Point(5, 20);
			this.valueEntry.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.valueEntry.Name = "valueEntry";
			this.valueEntry.NumBits = 16;
			this.valueEntry.Size = new System.Drawing.Size(80, 20);
			this.valueEntry.TabIndex = 2;
			this.valueEntry.Tag = "0";
			this.valueEntry.UseMilliAmps = false;
			this.valueEntry.ValueChanged += new System.EventHandler(this.valueEntry_ValueChanged);
			// 
			// ChannelDisplay
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.channelLabel);
			this.Controls.Add(this.normalPanel);
			this.Controls.Add(this.togglePanel);
			this.Name = "ChannelDisplay";
			this.Size = new System.Drawing.Size(161, 151);
			this.togglePanel.ResumeLayout(false);
			this.togglePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.writeABPict)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.readABPict)).EndInit();
			this.normalPanel.ResumeLayout(false);
			this.normalPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.valueEntry)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label channelLabel;
		private System.Windows.Forms.Label valueLabel;
		private System.Windows.Forms.Button writeUpdateButton;
		private System.Windows.Forms.Label spanLabel;
		private System.Windows.Forms.ComboBox spanCombo;
		private System.Windows.Forms.Button powerDownButton;
		private System.Windows.Forms.Label readOnToggleLabel;
		private System.Windows.Forms.Button writeButton;
		private System.Windows.Forms.Label bRegisterLabel;
		private System.Windows.Forms.Label aRegisterLabel;
		private RegisterValueDisplay bRegisterDisplay;
		private RegisterValueDisplay aRegisterDisplay;
		private System.Windows.Forms.Label dacRegisterLabel;
		private RegisterValueDisplay dacRegisterDisplay;
		private System.Windows.Forms.PictureBox readABPict;
		private System.Windows.Forms.PictureBox writeABPict;
		private System.Windows.Forms.Panel togglePanel;
		private System.Windows.Forms.Panel normalPanel;
		internal RegisterValueEntry valueEntry;
		private System.Windows.Forms.Label outputLabel;
		private System.Windows.Forms.Label toggleValueLabel;
		private System.Windows.Forms.Label ocFaultLabel;
	}
}
