namespace valbefen
{
	partial class ChipDisplay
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.channelPanel = new System.Windows.Forms.Panel();
			this.internalRefCheck = new System.Windows.Forms.CheckBox();
			this.vrefLabel = new System.Windows.Forms.Label();
			this.vrefEntry = new System.Windows.Forms.NumericUpDown();
			this.rfsadjLabel = new System.Windows.Forms.Label();
			this.rfsadjEntry = new System.Windows.Forms.NumericUpDown();
			this.thermalCheck = new System.Windows.Forms.CheckBox();
			this.toggleModeCheck = new System.Windows.Forms.CheckBox();
			this.globalToggleCheck = new System.Windows.Forms.CheckBox();
			this.abSelectLabel = new System.Windows.Forms.Label();
			this.abSelectList = new System.Windows.Forms.CheckedListBox();
			this.currentCheck = new System.Windows.Forms.CheckBox();
			this.resolutionLabel = new System.Windows.Forms.Label();
			this.resolutionCombo = new System.Windows.Forms.ComboBox();
			this.userValueLabel = new System.Windows.Forms.Label();
			this.userValueEntry = new valbefen.RegisterValueEntry();
			this.writeAllButton = new System.Windows.Forms.Button();
			this.updateAllButton = new System.Windows.Forms.Button();
			this.writeUpdateAllButton = new System.Windows.Forms.Button();
			this.powerDownAllButton = new System.Windows.Forms.Button();
			this.spanAllLabel = new System.Windows.Forms.Label();
			this.spanAllCombo = new System.Windows.Forms.ComboBox();
			this.lockSpanCheck = new System.Windows.Forms.CheckBox();
			this.monitorLabel = new System.Windows.Forms.Label();
			this.monitorCombo = new System.Windows.Forms.ComboBox();
			this.statusLabel = new System.Windows.Forms.Label();
			this.faultTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.vrefEntry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rfsadjEntry)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.userValueEntry)).BeginInit();
			this.SuspendLayout();
			// 
			// channelPanel
			// 
			this.channelPanel.Location = new System.Drawing.Point(0, 0);
			this.channelPanel.Name = "channelPanel";
			this.channelPanel.Size = new System.Drawing.Size(505, 314);
			// 
			// internalRefCheck
			// 
			this.internalRefCheck.AutoSize = true;
			this.internalRefCheck.Checked = true;
			this.internalRefCheck.Location = new System.Drawing.Point(510, 8);
			this.internalRefCheck.Name = "internalRefCheck";
			this.internalRefCheck.Text = "Internal reference";
			this.internalRefCheck.CheckedChanged += new System.EventHandler(this.internalRefCheck_CheckedChanged);
			// 
			// vrefLabel
			// 
			this.vrefLabel.AutoSize = true;
			this.vrefLabel.Location = new System.Drawing.Point(510, 35);
			this.vrefLabel.Name = "vrefLabel";
			this.vrefLabel.Text = "VREF (V)";
			// 
			// vrefEntry
			// 
			this.vrefEntry.DecimalPlaces = 3;
			this.vrefEntry.Enabled = false;
			this.vrefEntry.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.vrefEntry.Location = new System.Drawing.Point(600, 33);
			this.vrefEntry.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.vrefEntry.Name = "vrefEntry";
			this.vrefEntry.Size = new System.Drawing.Size(60, 20);
			this.vrefEntry.Value = new decimal(new int[] {
            125,
            0,
            0,
            131072});
			this.vrefEntry.ValueChanged += new System.EventHandler(this.reference_ValueChanged);
			// 
			// rfsadjLabel
			// 
			this.rfsadjLabel.AutoSize = true;
			this.rfsadjLabel.Location = new System.Drawing.Point(510, 61);
			this.rfsadjLabel.Name = "rfsadjLabel";
			this.rfsadjLabel.Text = "RFSADJ (kOhm)";
			// 
			// rfsadjEntry
			// 
			this.rfsadjEntry.DecimalPlaces = 1;
			this.rfsadjEntry.Location = new System.Drawing.Point(600, 59);
			this.rfsadjEntry.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.rfsadjEntry.Name = "rfsadjEntry";
			this.rfsadjEntry.Size = new System.Drawing.Size(60, 20);
			this.rfsadjEntry.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.rfsadjEntry.ValueChanged += new System.EventHandler(this.reference_ValueChanged);
			// 
			// thermalCheck
			// 
			this.thermalCheck.AutoSize = true;
			this.thermalCheck.Checked = true;
			this.thermalCheck.Location = new System.Drawing.Point(510, 85);
			this.thermalCheck.Name = "thermalCheck";
			this.thermalCheck.Text = "Thermal shutdown";
			this.thermalCheck.CheckedChanged += new System.EventHandler(this.thermalCheck_CheckedChanged);
			// 
			// toggleModeCheck
			// 
			this.toggleModeCheck.AutoSize = true;
			this.toggleModeCheck.Location = new System.Drawing.Point(510, 115);
			this.toggleModeCheck.Name = "toggleModeCheck";
			this.toggleModeCheck.Text = "Toggle mode";
			this.toggleModeCheck.CheckedChanged += new System.EventHandler(this.toggleModeCheck_CheckedChanged);
			// 
			// globalToggleCheck
			// 
			this.globalToggleCheck.AutoSize = true;
			this.globalToggleCheck.Location = new System.Drawing.Point(510, 138);
			this.globalToggleCheck.Name = "globalToggleCheck";
			this.globalToggleCheck.Text = "Global toggle";
			this.globalToggleCheck.CheckedChanged += new System.EventHandler(this.globalToggleCheck_CheckedChanged);
			// 
			// abSelectLabel
			// 
			this.abSelectLabel.AutoSize = true;
			this.abSelectLabel.Location = new System.Drawing.Point(510, 163);
			this.abSelectLabel.Name = "abSelectLabel";
			this.abSelectLabel.Text = "Register B selected";
			// 
			// abSelectList
			// 
			this.abSelectList.CheckOnClick = true;
			this.abSelectList.Location = new System.Drawing.Point(510, 180);
			this.abSelectList.Name = "abSelectList";
			this.abSelectList.Size = new System.Drawing.Size(150, 79);
			this.abSelectList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.abSelectList_ItemCheck);
			// 
			// currentCheck
			// 
			this.currentCheck.AutoSize = true;
			this.currentCheck.Location = new System.Drawing.Point(510, 268);
			this.currentCheck.Name = "currentCheck";
			this.currentCheck.Text = "Current units (mA)";
			this.currentCheck.CheckedChanged += new System.EventHandler(this.currentCheck_CheckedChanged);
			// 
			// resolutionLabel
			// 
			this.resolutionLabel.AutoSize = true;
			this.resolutionLabel.Location = new System.Drawing.Point(8, 325);
			this.resolutionLabel.Name = "resolutionLabel";
			this.resolutionLabel.Text = "Resolution";
			// 
			// resolutionCombo
			// 
			this.resolutionCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.resolutionCombo.Items.AddRange(new object[] {
            "16-bit",
            "12-bit"});
			this.resolutionCombo.Location = new System.Drawing.Point(95, 322);
			this.resolutionCombo.Name = "resolutionCombo";
			this.resolutionCombo.Size = new System.Drawing.Size(80, 21);
			// 
			// userValueLabel
			// 
			this.userValueLabel.AutoSize = true;
			this.userValueLabel.Location = new System.Drawing.Point(8, 352);
			this.userValueLabel.Name = "userValueLabel";
			this.userValueLabel.Text = "Value (counts)";
			// 
			// userValueEntry
			// 
			this.userValueEntry.Location = new System.Drawing.Point(95, 349);
			this.userValueEntry.Name = "userValueEntry";
			this.userValueEntry.NumBits = 16;
			this.userValueEntry.Size = new System.Drawing.Size(80, 20);
			this.userValueEntry.ValueChanged += new System.EventHandler(this.userValueEntry_ValueChanged);
			// 
			// writeAllButton
			// 
			this.writeAllButton.Location = new System.Drawing.Point(185, 321);
			this.writeAllButton.Name = "writeAllButton";
			this.writeAllButton.Size = new System.Drawing.Size(100, 23);
			this.writeAllButton.Text = "Write All";
			this.writeAllButton.Click += new System.EventHandler(this.writeAllButton_Click);
			// 
			// updateAllButton
			// 
			this.updateAllButton.Location = new System.Drawing.Point(185, 348);
			this.updateAllButton.Name = "updateAllButton";
			this.updateAllButton.Size = new System.Drawing.Size(100, 23);
			this.updateAllButton.Text = "Update All";
			this.updateAllButton.Click += new System.EventHandler(this.updateAllButton_Click);
			// 
			// writeUpdateAllButton
			// 
			this.writeUpdateAllButton.Location = new System.Drawing.Point(290, 321);
			this.writeUpdateAllButton.Name = "writeUpdateAllButton";
			this.writeUpdateAllButton.Size = new System.Drawing.Size(120, 23);
			this.writeUpdateAllButton.Text = "Write && Update All";
			this.writeUpdateAllButton.Click += new System.EventHandler(this.writeUpdateAllButton_Click);
			// 
			// powerDownAllButton
			// 
			this.powerDownAllButton.Location = new System.Drawing.Point(290, 348);
			this.powerDownAllButton.Name = "powerDownAllButton";
			this.powerDownAllButton.Size = new System.Drawing.Size(120, 23);
			this.powerDownAllButton.Text = "Power Down All";
			this.powerDownAllButton.Click += new System.EventHandler(this.powerDownAllButton_Click);
			// 
			// spanAllLabel
			// 
			this.spanAllLabel.AutoSize = true;
			this.spanAllLabel.Location = new System.Drawing.Point(8, 383);
			this.spanAllLabel.Name = "spanAllLabel";
			this.spanAllLabel.Text = "Span All";
			// 
			// spanAllCombo
			// 
			this.spanAllCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.spanAllCombo.Items.AddRange(new object[] {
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
			this.spanAllCombo.Location = new System.Drawing.Point(95, 380);
			this.spanAllCombo.Name = "spanAllCombo";
			this.spanAllCombo.Size = new System.Drawing.Size(100, 21);
			this.spanAllCombo.SelectionChangeCommitted += new System.EventHandler(this.spanAllCombo_SelectionChangeCommitted);
			// 
			// lockSpanCheck
			// 
			this.lockSpanCheck.AutoSize = true;
			this.lockSpanCheck.Location = new System.Drawing.Point(205, 381);
			this.lockSpanCheck.Name = "lockSpanCheck";
			this.lockSpanCheck.Text = "Lock channel spans";
			this.lockSpanCheck.CheckedChanged += new System.EventHandler(this.lockSpanCheck_CheckedChanged);
			// 
			// monitorLabel
			// 
			this.monitorLabel.AutoSize = true;
			this.monitorLabel.Location = new System.Drawing.Point(360, 383);
			this.monitorLabel.Name = "monitorLabel";
			this.monitorLabel.Text = "Monitor";
			// 
			// monitorCombo
			// 
			this.monitorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.monitorCombo.Location = new System.Drawing.Point(415, 380);
			this.monitorCombo.Name = "monitorCombo";
			this.monitorCombo.Size = new System.Drawing.Size(90, 21);
			// 
			// statusLabel
			// 
			this.statusLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.statusLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(670, 20);
			// 
			// faultTimer
			// 
			this.faultTimer.Enabled = true;
			this.faultTimer.Interval = 1000;
			this.faultTimer.Tick += new System.EventHandler(this.faultTimer_Tick);
			// 
			// ChipDisplay
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(670, 430);
			this.Controls.Add(this.channelPanel);
			this.Controls.Add(this.internalRefCheck);
			this.Controls.Add(this.vrefLabel);
			this.Controls.Add(this.vrefEntry);
			this.Controls.Add(this.rfsadjLabel);
			this.Controls.Add(this.rfsadjEntry);
			this.Controls.Add(this.thermalCheck);
			this.Controls.Add(this.toggleModeCheck);
			this.Controls.Add(this.globalToggleCheck);
			this.Controls.Add(this.abSelectLabel);
			this.Controls.Add(this.abSelectList);
			this.Controls.Add(this.currentCheck);
			this.Controls.Add(this.resolutionLabel);
			this.Controls.Add(this.resolutionCombo);
			this.Controls.Add(this.userValueLabel);
			this.Controls.Add(this.userValueEntry);
			this.Controls.Add(this.writeAllButton);
			this.Controls.Add(this.updateAllButton);
			this.Controls.Add(this.writeUpdateAllButton);
			this.Controls.Add(this.powerDownAllButton);
			this.Controls.Add(this.spanAllLabel);
			this.Controls.Add(this.spanAllCombo);
			this.Controls.Add(this.lockSpanCheck);
			this.Controls.Add(this.monitorLabel);
			this.Controls.Add(this.monitorCombo);
			this.Controls.Add(this.statusLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "ChipDisplay";
			((System.ComponentModel.ISupportInitialize)(this.vrefEntry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rfsadjEntry)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.userValueEntry)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Panel channelPanel;
		private System.Windows.Forms.CheckBox internalRefCheck;
		private System.Windows.Forms.Label vrefLabel;
		private System.Windows.Forms.NumericUpDown vrefEntry;
		private System.Windows.Forms.Label rfsadjLabel;
		private System.Windows.Forms.NumericUpDown rfsadjEntry;
		private System.Windows.Forms.CheckBox thermalCheck;
		private System.Windows.Forms.CheckBox toggleModeCheck;
		private System.Windows.Forms.CheckBox globalToggleCheck;
		private System.Windows.Forms.Label abSelectLabel;
		private System.Windows.Forms.CheckedListBox abSelectList;
		private System.Windows.Forms.CheckBox currentCheck;
		private System.Windows.Forms.Label resolutionLabel;
		private System.Windows.Forms.ComboBox resolutionCombo;
		private System.Windows.Forms.Label userValueLabel;
		private RegisterValueEntry userValueEntry;
		private System.Windows.Forms.Button writeAllButton;
		private System.Windows.Forms.Button updateAllButton;
		private System.Windows.Forms.Button writeUpdateAllButton;
		private System.Windows.Forms.Button powerDownAllButton;
		private System.Windows.Forms.Label spanAllLabel;
		private System.Windows.Forms.ComboBox spanAllCombo;
		private System.Windows.Forms.CheckBox lockSpanCheck;
		private System.Windows.Forms.Label monitorLabel;
		private System.Windows.Forms.ComboBox monitorCombo;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.Timer faultTimer;
	}
}
