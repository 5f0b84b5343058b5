/*
 * Each test builds a fresh ChipDisplay with LIBUFT_BOARD naming its own temp file, drives controls
 * found by name, and checks the frames written there and the texts shown. A frame is four hex
 * bytes; the second holds the command in its high nibble and the channel in its low one, and the
 * last two hold the data. LIBUFT_FAULTS sets what the fault register reads, and a path in a
 * missing folder makes sends fail.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LibUFT;
using Xunit;

// ChannelDisplay keeps its panels in static fields, so one form at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace valbefen.Tests
{
	/// <summary>
	/// The jobs of shared/jobs.md through the main window as Program makes it; the frames are read
	/// from the LibUFT stand-in's LIBUFT_BOARD file.
	/// </summary>
	public class JobTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance per test, so each test gets its own empty file.
		/// </summary>
		private string boardFile = Path.GetTempFileName();
		private ChipDisplay form;

		public JobTests()
		{
			Environment.SetEnvironmentVariable("LIBUFT_BOARD", boardFile);
			// Environment variables are process-wide, so a fault value set by an earlier test is
			// cleared here.
			Environment.SetEnvironmentVariable("LIBUFT_FAULTS", null);
			form = new ChipDisplay();
			form.Show();
		}

		public void Dispose()
		{
			// The unit and toggle flags are static and outlive the form.
			Find<CheckBox>(form, "currentCheck").Checked = false;
			Find<CheckBox>(form, "globalToggleCheck").Checked = false;
			form.Dispose();
			File.Delete(boardFile);
		}

		private static T Find<T>(Control Root, string Name) where T : Control
		{
			// Searches all descendants and takes the first match; a missing name throws.
			return (T)Root.Controls.Find(Name, true)[0];
		}

		private Control Channel(int Index)
		{
			// Panels sit in channelPanel in channel order, so child Index is channel Index.
			return Find<Panel>(form, "channelPanel").Controls[Index];
		}

		private string LastFrame()
		{
			return File.ReadAllLines(boardFile).Last();
		}

		private static void Commit(ComboBox Box, int Index)
		{
			Box.SelectedIndex = Index;
			// Setting SelectedIndex in code raises no SelectionChangeCommitted, so the protected
			// raiser is called by reflection to act as a user pick.
			typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Box, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void StartShowsFivePanelsInThreePlusTwoAndThePartName()
		{
			Assert.Equal("VALBEFEN-16", form.Text);
			Assert.Equal(5, Find<Panel>(form, "channelPanel").Controls.Count);
			Assert.Equal(Channel(0).Top, Channel(2).Top);
			Assert.True(Channel(3).Top > Channel(0).Top);
			// No frames yet: the start-up selections are set before any handler that sends.
			Assert.Empty(File.ReadAllLines(boardFile));
		}

		[Fact]
		public void WriteLoadsTheEnteredCountsIntoRegisterA()
		{
			Find<CheckBox>(form, "toggleModeCheck").Checked = true;
			Find<RegisterValueEntry>(Channel(1), "valueEntry").Value = 1234;
			Find<Button>(Channel(1), "writeButton").PerformClick();

			// Command 0 with channel 1, and 1234 = 0x04D2; a write loads only register A, so the
			// DAC display stays 0.
			Assert.Equal("00 01 04 D2", LastFrame());
			Assert.Equal("1234", Find<RegisterValueDisplay>(Channel(1), "aRegisterDisplay").Text);
			Assert.Equal("0", Find<RegisterValueDisplay>(Channel(1), "dacRegisterDisplay").Text);
		}

		[Fact]
		public void WriteUpdateShowsTheValueAndPowersTheChannel()
		{
			Find<Button>(Channel(2), "powerDownButton").PerformClick();
			// 0x42 is power down on channel 2; the write-update below is 0x32 with 100 = 0x64 and
			// powers the channel again.
			Assert.Equal("00 42 00 00", LastFrame());
			Assert.Equal("Channel 2 (Disabled)", Find<Label>(Channel(2), "channelLabel").Text);

			Find<RegisterValueEntry>(Channel(2), "valueEntry").Value = 100;
			Find<Button>(Channel(2), "writeUpdateButton").PerformClick();

			Assert.Equal("00 32 00 64", LastFrame());
			Assert.Equal("100", Find<RegisterValueDisplay>(Channel(2), "dacRegisterDisplay").Text);
			Assert.Equal("Channel 2", Find<Label>(Channel(2), "channelLabel").Text);
		}

		[Fact]
		public void ChannelSpanSendsAFrameRerangesAndBlanksSpanAll()
		{
			Find<CheckBox>(form, "currentCheck").Checked = true;
			Find<RegisterValueEntry>(Channel(2), "valueEntry").Counts = 32768;
			Find<ComboBox>(Channel(2), "spanCombo").SelectedIndex = 4;

			// Span code 4 goes to channel 2 as 0x62; at full scale 25mA, 32768 of 65536 counts
			// reads 12.5 mA, and span all blanks because channel 2 now differs.
			Assert.Equal("00 62 00 04", LastFrame());
			Assert.Equal(12.5m, Find<RegisterValueEntry>(Channel(2), "valueEntry").Value);
			Assert.Equal(-1, Find<ComboBox>(form, "spanAllCombo").SelectedIndex);

			Find<ComboBox>(Channel(2), "spanCombo").SelectedIndex = 0;
			Assert.Equal(0, Find<ComboBox>(form, "spanAllCombo").SelectedIndex);
		}

		[Fact]
		public void FaultRegisterShowsTheOpenCircuitLabel()
		{
			Environment.SetEnvironmentVariable("LIBUFT_FAULTS", "4");
			Label oc = Find<Label>(Channel(2), "ocFaultLabel");
			DateTime end = DateTime.Now.AddSeconds(5);

			// Pumps messages for up to 5 s so the 1 s faultTimer can tick; the read itself is the
			// frame 00 F0 00 00.
			while (!oc.Visible && DateTime.Now < end)
				Application.DoEvents();

			Assert.True(oc.Visible);
			Assert.False(Find<Label>(Channel(1), "ocFaultLabel").Visible);
			Assert.Equal("00 F0 00 00", LastFrame());
		}

		[Fact]
		public void TwelveBitPartBoundsTheEntryAndLeftJustifies()
		{
			RegisterValueEntry entry = Find<RegisterValueEntry>(Channel(0), "valueEntry");
			entry.Value = 65535;
			Find<Button>(Channel(0), "writeUpdateButton").PerformClick();
			Find<ComboBox>(form, "resolutionCombo").SelectedIndex = 1;

			Assert.Equal("VALBEFEN-12", form.Text);
			// The switch to 12 bits clamps 65535 to 4095, and the chip gets it left-justified:
			// 4095 << 4 = 0xFFF0.
			Assert.Equal(4095, entry.Counts);
			Assert.Equal("4095", Find<RegisterValueDisplay>(Channel(0), "dacRegisterDisplay").Text);
			Find<Button>(Channel(0), "writeUpdateButton").PerformClick();
			Assert.Equal("00 30 FF F0", LastFrame());
		}

		[Fact]
		public void WriteAllUpdateAllAndWriteUpdateAll()
		{
			Find<RegisterValueEntry>(form, "userValueEntry").Value = 0x1234;
			Find<Button>(form, "writeAllButton").PerformClick();
			// 0x1234 is shown as 4660; commands 0x8, 0x9 and 0xA with low nibble 0 are write,
			// update and write-update of all channels.
			Assert.Equal("00 80 12 34", LastFrame());
			Assert.Equal("4660", Find<RegisterValueDisplay>(Channel(4), "aRegisterDisplay").Text);
			Assert.Equal("0", Find<RegisterValueDisplay>(Channel(4), "dacRegisterDisplay").Text);

			Find<Button>(form, "updateAllButton").PerformClick();
			Assert.Equal("00 90 00 00", LastFrame());
			Assert.Equal("4660", Find<RegisterValueDisplay>(Channel(4), "dacRegisterDisplay").Text);

			Find<RegisterValueEntry>(form, "userValueEntry").Value = 5;
			Find<Button>(form, "writeUpdateAllButton").PerformClick();
			Assert.Equal("00 A0 00 05", LastFrame());
			Assert.Equal("5", Find<RegisterValueDisplay>(Channel(0), "dacRegisterDisplay").Text);
		}

		[Fact]
		public void PowerDownAllDisablesEveryPanel()
		{
			Find<Button>(form, "powerDownAllButton").PerformClick();

			// One 0x50 frame powers down all five channels.
			Assert.Equal("00 50 00 00", LastFrame());
			for (int i = 0; i < 5; i++)
				Assert.EndsWith("(Disabled)", Find<Label>(Channel(i), "channelLabel").Text);
		}

		[Fact]
		public void SpanAllSetsEveryChannelAndLocksTheirBoxes()
		{
			Commit(Find<ComboBox>(form, "spanAllCombo"), 5);

			// Searched among all lines, so frames sent after the span-all one do not matter.
			Assert.Contains("00 E0 00 05", File.ReadAllLines(boardFile));
			Assert.Equal(5, Find<ComboBox>(form, "spanAllCombo").SelectedIndex);
			Assert.Equal(5, Find<ComboBox>(Channel(3), "spanCombo").SelectedIndex);

			Find<CheckBox>(form, "lockSpanCheck").Checked = true;
			Assert.False(Find<ComboBox>(Channel(3), "spanCombo").Enabled);
		}

		[Fact]
		public void MonitorMarksOneChannelOrNone()
		{
			Find<ComboBox>(form, "monitorCombo").SelectedIndex = 3;
			// Item 3 means channel 2 and is sent as data 3; None goes out as 0.
			Assert.Equal("00 B0 00 03", LastFrame());
			Assert.Equal("Channel 2 (Monitored)", Find<Label>(Channel(2), "channelLabel").Text);

			Find<ComboBox>(form, "monitorCombo").SelectedIndex = 0;
			Assert.Equal("00 B0 00 00", LastFrame());
			Assert.Equal("Channel 2", Find<Label>(Channel(2), "channelLabel").Text);
		}

		[Fact]
		public void ToggleModeSelectsRegisterBAndTogglesTheOutput()
		{
			Find<CheckBox>(form, "toggleModeCheck").Checked = true;
			Assert.True(Find<Panel>(Channel(1), "togglePanel").Visible);

			CheckedListBox select = Find<CheckedListBox>(form, "abSelectList");
			select.SetItemChecked(1, true);
			// The data has one bit per channel on register B: channel 1 gives 0x02, adding channel
			// 3 gives 0x0A.
			Assert.Equal("00 C0 00 02", LastFrame());
			select.SetItemChecked(3, true);
			Assert.Equal("00 C0 00 0A", LastFrame());

			Find<RegisterValueEntry>(Channel(1), "valueEntry").Value = 7;
			Find<Button>(Channel(1), "writeButton").PerformClick();
			// With channel 1 on B, the write lands in register B, and global toggle (0xD0, data 1)
			// puts it on the DAC.
			Assert.Equal("7", Find<RegisterValueDisplay>(Channel(1), "bRegisterDisplay").Text);

			Find<CheckBox>(form, "globalToggleCheck").Checked = true;
			Assert.Equal("00 D0 00 01", LastFrame());
			Assert.Equal("7", Find<RegisterValueDisplay>(Channel(1), "dacRegisterDisplay").Text);
		}

		[Fact]
		public void MilliAmpsReachTheChipAsCountsAndUnitsSwitchBack()
		{
			Find<ComboBox>(Channel(0), "spanCombo").SelectedIndex = 1;
			Find<CheckBox>(form, "currentCheck").Checked = true;
			RegisterValueEntry entry = Find<RegisterValueEntry>(Channel(0), "valueEntry");
			entry.Value = 1.5625m;
			Find<Button>(Channel(0), "writeUpdateButton").PerformClick();

			Assert.Equal("Value (mA)", Find<Label>(Channel(0), "valueLabel").Text);
			// Span 1 is 3.125mA full scale, so 1.5625 mA is half: 32768 = 0x8000, shown back as
			// 1.563.
			Assert.Equal("00 30 80 00", LastFrame());
			Assert.Equal("1.563", Find<RegisterValueDisplay>(Channel(0), "aRegisterDisplay").Text);

			Find<CheckBox>(form, "currentCheck").Checked = false;
			// Back in counts the entry reads exactly 32768, and returning to mA leaves its Counts
			// unchanged.
			Assert.Equal(32768m, entry.Value);
			Find<CheckBox>(form, "currentCheck").Checked = true;
			Assert.Equal(32768, entry.Counts);
		}

		[Fact]
		public void ExternalReferenceRenamesSpansAndRerangesMilliAmps()
		{
			Find<ComboBox>(Channel(0), "spanCombo").SelectedIndex = 1;
			Find<RegisterValueEntry>(Channel(0), "valueEntry").Counts = 32768;
			Find<CheckBox>(form, "currentCheck").Checked = true;
			Find<CheckBox>(form, "internalRefCheck").Checked = false;
			// Config command 0x7 with bit 1 set selects the external reference.
			Assert.Equal("00 70 00 02", LastFrame());

			Find<NumericUpDown>(form, "vrefEntry").Value = 2.5m;

			ComboBox span = Find<ComboBox>(Channel(0), "spanCombo");
			Assert.Equal(new object[] { "Hi-Z", "6.25mA", "Switch-to-V-" }, new[] { span.Items[0], span.Items[1], span.Items[8] });
			Assert.Equal("6.25mA", Find<ComboBox>(form, "spanAllCombo").Items[1]);
			Assert.Equal(1, span.SelectedIndex);
			// Doubling VREF to 2.5 V doubles each span: item 1 is named 6.25mA, keeps its
			// selection, and 32768 counts now read 3.125 mA.
			Assert.Equal(3.125m, Find<RegisterValueEntry>(Channel(0), "valueEntry").Value);
		}

		[Fact]
		public void ReferenceAndThermalShutdownKeepEachOthersBit()
		{
			Find<CheckBox>(form, "thermalCheck").Checked = false;
			// Both bits share the 0x70 frame: thermal off sets bit 0, the external reference adds
			// bit 1 (3), and thermal back on leaves 2.
			Assert.Equal("00 70 00 01", LastFrame());
			Find<CheckBox>(form, "internalRefCheck").Checked = false;
			Assert.Equal("00 70 00 03", LastFrame());
			Find<CheckBox>(form, "thermalCheck").Checked = true;
			Assert.Equal("00 70 00 02", LastFrame());
		}

		[Fact]
		public void UnreachableBoardIsShownAndTheProgramGoesOn()
		{
			// The folder does not exist, so the send fails; the status text shows it while the
			// panel still takes the value.
			Environment.SetEnvironmentVariable("LIBUFT_BOARD", Path.Combine(boardFile + ".missing", "board.txt"));
			Find<RegisterValueEntry>(Channel(0), "valueEntry").Value = 9;
			Find<Button>(Channel(0), "writeUpdateButton").PerformClick();

			Assert.StartsWith("Board not reachable", Find<Label>(form, "statusLabel").Text);
			Assert.Equal("9", Find<RegisterValueDisplay>(Channel(0), "aRegisterDisplay").Text);

			Environment.SetEnvironmentVariable("LIBUFT_BOARD", boardFile);
			Find<Button>(Channel(0), "writeUpdateButton").PerformClick();
			// Restoring the path lets the same press reach the board.
			Assert.Equal("00 30 00 09", LastFrame());
		}

		[Fact]
		public void SpansMatchUntilOneDiffersAndAgainAfterSetBackOrSpanAll()
		{
			// A Chip alone, without a form: spans start equal, and SendSpanAll makes them equal
			// again after one channel differed.
			Chip chip = new Chip(new VALBEFEN(new ControllerBoard(), 16));

			chip.SendSpan(2, 3);
			Assert.False(chip.DoAllSpansMatch);
			chip.SendSpan(2, 0);
			Assert.True(chip.DoAllSpansMatch);

			chip.SendSpan(4, 6);
			chip.SendSpanAll(2);
			Assert.True(chip.DoAllSpansMatch);
			chip.SendSpan(1, 0);
			Assert.False(chip.DoAllSpansMatch);
		}
	}
}
