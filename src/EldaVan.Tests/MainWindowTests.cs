/*
 * Drives the main window, SakaForm, through its event handlers and checks the private state and
 * pictures each action leaves, reaching private members through SakaForm_Accessor. xUnit builds a
 * new instance for each test, so each test has its own shown form and its own temporary file, and
 * both are disposed afterwards. The helpers follow the order the window needs: LoadRoom or
 * OpenSpace gives a material model, Prepare then builds the simulation space, source, microphones
 * and views, and only after that do iterate, reset, run and the device checks apply. Room XML and
 * the absorber database are both written to the one temporary file, and each write replaces the
 * last. One test instead starts the built program under mono and checks that it keeps running.
 */
namespace EldaVan.Tests
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using EldaVan.FDTD;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Xunit;
    using Assert = Xunit.Assert;

    /// <summary>The main window's actions, each from its handler, on a shown window (its Load gets the device).</summary>
    public class MainWindowTests : IDisposable
    {
        private static readonly EventArgs None = EventArgs.Empty;
        /// <summary>
        /// A fresh form for each test; it is shown in the constructor and disposed in Dispose.
        /// </summary>
        private readonly SakaForm _form = new SakaForm();
        private readonly SakaForm_Accessor _a;
        /// <summary>
        /// Path.GetTempFileName creates an empty file at once; tests overwrite it with room XML or
        /// an absorber database, and Dispose deletes it.
        /// </summary>
        private readonly string _file = Path.GetTempFileName();

        public MainWindowTests()
        {
            // Show raises Load before the accessor is attached, so every handler the tests call
            // finds what Load set up.
            _form.Show();
            _a = SakaForm_Accessor.AttachShadow(_form);
        }

        public void Dispose()
        {
            _form.Dispose();
            File.Delete(_file);
        }

        private string Log
        {
            // The debug text box collects every message of the test, so assertions search it
            // rather than compare it whole.
            get { return _a.textBoxDebugOutput.Text; }
        }

        private int Generation
        {
            // Valid only after Prepare has built _simulationSpace.
            get { return _a._simulationSpace.Generation; }
        }

        [Fact]
        public void ProgramStartsAndStaysUp()
        {
            string program = new Uri(typeof(SakaForm).Assembly.CodeBase).LocalPath; // beside its stand-ins, not a shadow copy
            // The path is quoted so a folder with spaces stays one argument; both streams are
            // redirected so their text can be read below.
            var start = new ProcessStartInfo("mono", "\"" + program + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process running = Process.Start(start))
            {
                // WaitForExit returns false if the program is still running after four seconds,
                // which is the passing case; the program is then killed so the test can end.
                bool exited = running.WaitForExit(4000);
                if (!exited)
                {
                    running.Kill();
                }
                // Read after the process has ended, so each ReadToEnd returns with everything the
                // program wrote.
                string output = running.StandardOutput.ReadToEnd() + running.StandardError.ReadToEnd();
                // The collected output becomes the failure message when the program exited early.
                Assert.False(exited, output);
                Assert.DoesNotContain("Exception", output); // Mono reports an exception in Load there
            }
        }

        [Fact]
        public void LoadingARoomListsItsMaterialsAndCreateExtentMakesAnOpenSpace()
        {
            LoadRoom();
            Assert.Equal(_file, SakaForm_Accessor._lastFileName);
            // The extent is one past the largest coordinate on each axis: cells at x 9, y 7 and z
            // 5 give 10 x 8 x 6.
            Assert.Equal(new[] { 10, 8, 6 }, new[] { _a.Extent.X, _a.Extent.Y, _a.Extent.Z });
            Assert.Equal(new object[] { "concrete", "wood" }, GridColumn("MaterialName"));
            // Material numbers start at 1 in first-seen order, which leaves 0 for air, the value
            // the GPU kernel treats as an open cell.
            Assert.Equal(new object[] { 1, 2 }, GridColumn("MaterialNumber"));
            OpenSpace();
            // The default of 12 sides gives a cube, and the loaded room's cells and grid rows are
            // dropped.
            Assert.Equal(new[] { 12, 12, 12 }, new[] { _a.Extent.X, _a.Extent.Y, _a.Extent.Z });
            Assert.Empty(_a._materialModel.Cells);
            Assert.Empty(GridColumn("MaterialName"));
        }

        [Fact]
        public void LargestDimensionRefusesWhatIsNotAPositiveNumberAndTakesTheRest()
        {
            // Not a number, negative and zero each get the same refusal in the label.
            foreach (string text in new[] { "abc", "-3", "0" })
            {
                _a.textBoxLargestDim.Text = text;
                _a.buttonSetLargestDim_Click(null, None);
                Assert.Equal("\"" + text + "\" is not a positive number", _a.labelSetOK.Text);
                // 10 is the value a fresh form holds, so a refusal must leave it unchanged.
                Assert.Equal(10f, _a._simulationSpaceLargestDimension);
            }
            _a.textBoxLargestDim.Text = "25";
            // Enter in the text box applies the value just as the button does.
            _a.textBoxLargestDim_KeyDown(null, new KeyEventArgs(Keys.Enter));
            Assert.Equal("OK", _a.labelSetOK.Text);
            Assert.Equal(25f, _a._simulationSpaceLargestDimension);
        }

        [Fact]
        public void PrepareNeedsAModelThenBuildsSpaceSourceMicrophonesCalculatorAndThreeViews()
        {
            // With no model loaded, Prepare builds no space and only writes to the log.
            _a.ButtonPrepareClick(null, None);
            Assert.Null(_a._simulationSpace);
            Assert.Contains("first", Log);
            LoadRoom();
            // A largest dimension of 6 over the room's largest side of 10 cells gives a cell size
            // DX of 0.6.
            _a.textBoxLargestDim.Text = "6";
            _a.buttonSetLargestDim_Click(null, None);
            _a.ButtonPrepareClick(null, None);
            GridSettings grid = _a._simulationSpace.GridSettings;
            Assert.Equal(0.6f, grid.DX, 5);
            Assert.Contains("GridMaxFreq = " + grid.GridMaxFreq.ToString("G5"), Log);
            Source source = Assert.Single(_a._sources);
            // The single source sits at the room's centre, half of 10, 8 and 6, and has type 0,
            // which the GPU kernel plays as a continuing sine from its start generation.
            Assert.Equal(new[] { 5, 4, 3, 0 }, new[] { source.X, source.Y, source.Z, source.Type });
            Assert.InRange(source.Frequency, 1, grid.GridMaxFreq);
            // The amplitude is the pressure of 100 dB re SPL0.
            Assert.Equal(Toolbox.DecibelsRefSPL0ToPressure(100), source.PressureAmplitude);
            // Each microphone lies inside the 10 x 8 x 6 grid.
            Assert.All(_a._microphones.Select(m => m.InnerMicrophoneStruct), m => Assert.True(m.X < 10 && m.Y < 8 && m.Z < 6));
            // _calc is an accessor, so its Target is checked; SimpleCalc is what Prepare builds
            // while the Mur box is unchecked.
            Assert.IsType<SimpleCalc>(((BaseShadow)_a._calc).Target);
            // The XY view slices along Z (2), XZ along Y (1) and ZY along X (0).
            Assert.Equal(new[] { 2, 1, 0 }, new[] { _a._displaySettingsXY, _a._displaySettingsXZ, _a._displaySettingsZY }.Select(d => d.SliceDimensionInt));
            // Each slice track bar ends at the last index of its axis: 5, 7 and 9 for Z 6, Y 8 and
            // X 10. Each view starts at a middle slice: 2, 3 and 4.
            Assert.Equal(new[] { 5, 7, 9, 2, 3, 4 }, new[] { _a.trackBarSliceZ, _a.trackBarSliceY, _a.trackBarSliceX }
                .Select(t => t.Maximum).Concat(new[] { _a._displaySettingsXY, _a._displaySettingsXZ, _a._displaySettingsZY }.Select(d => d.DisplaySlice)));
            // Pictures hold one pixel per cell: XY is 10 x 8, XZ is 10 x 6, and ZY puts Z across,
            // giving 6 x 8.
            Assert.Equal(new[] { new Size(10, 8), new Size(10, 6), new Size(6, 8) },
                new[] { _a.pictureBoxXY, _a.pictureBoxXZ, _a.pictureBoxZY }.Select(p => p.Image.Size));
        }

        [Fact]
        public void IterateAdvancesTheGenerationAndChangesThePictures()
        {
            Prepared();
            // The colours are copied out, so the comparison still holds if the same Bitmap is
            // redrawn in place.
            int[] before = Pixels(_a.pictureBoxXY.Image);
            Iterate(3);
            Assert.Equal(3, Generation);
            Assert.StartsWith("Generation: 3 ", _a.labelGeneration.Text);
            // Three steps from the source must change at least one pixel of the XY slice.
            Assert.NotEqual(before, Pixels(_a.pictureBoxXY.Image));
        }

        [Fact]
        public void RunAndPauseToggleTheTimerAndARunStopsAtDuration()
        {
            Prepared();
            // Three presses: run, pause, then run again, which leaves the timer on for the ticks
            // below.
            _a.buttonToggleSimPause_Click(null, None);
            Assert.True(_a._runSimulationTimer.Enabled);
            _a.buttonToggleSimPause_Click(null, None);
            Assert.False(_a._runSimulationTimer.Enabled);
            _a.buttonToggleSimPause_Click(null, None);
            // duration is static, so it is saved first. With 2.5 time steps, the run must end at
            // generation 3, the first whose time exceeds it.
            float duration = SakaForm_Accessor.duration;
            SakaForm_Accessor.ShadowedType.SetStaticField("duration", 2.5f * _a._simulationSpace.DT);
            try
            {
                // At most five ticks, so a timer that never stops cannot hang the test; the loop
                // ends as soon as a tick turns the timer off.
                for (int tick = 0; tick < 5 && _a._runSimulationTimer.Enabled; tick++)
                {
                    _a.runSimulationTimer_Tick(null, None);
                }
            }
            finally
            {
                // Restored even on failure, because the static value would otherwise carry into
                // later tests in the same process.
                SakaForm_Accessor.ShadowedType.SetStaticField("duration", duration);
            }
            Assert.False(_a._runSimulationTimer.Enabled);
            Assert.Equal(3, Generation);
        }

        [Fact]
        public void ResetReturnsToGenerationZeroAndTheFirstPicture()
        {
            Prepared();
            // Snapshot at generation 0, right after Prepare.
            int[] first = Pixels(_a.pictureBoxXY.Image);
            Iterate(3);
            _a.ButtonResetClick(null, None);
            Assert.Equal(0, Generation);
            Assert.StartsWith("Generation: 0 ", _a.labelGeneration.Text);
            // Reset must bring back the exact pixels of generation 0, not just the counter.
            Assert.Equal(first, Pixels(_a.pictureBoxXY.Image));
        }

        [Fact]
        public void ViewsFollowSlicesSliceDimensionWeightAndDrawingSwitch()
        {
            LoadRoom();
            _a.ButtonPrepareClick(null, None);
            // Setting Value does not raise Scroll, so the handler is called by hand; the X bar
            // drives the ZY view's slice.
            _a.trackBarSliceX.Value = 1;
            _a.trackBarSliceX_Scroll(null, None);
            Assert.Equal(1, _a._displaySettingsZY.DisplaySlice);
            Assert.Same(_a._drawMachineZY.Bitmap, _a.pictureBoxZY.Image);
            // Setting Checked raises CheckedChanged, so no handler is called here. The XY view now
            // slices along X, its track bar spans X's 10 cells, and its picture becomes Z by Y, 6
            // x 8.
            _a.radioButtonX.Checked = true;
            Assert.Equal(0, _a._displaySettingsXY.SliceDimensionInt);
            Assert.Equal(9, _a.trackBarSliceZ.Maximum);
            Assert.Equal(new Size(6, 8), _a.pictureBoxXY.Image.Size);
            // One weight of 60 dB is copied into both weights of all three views.
            _a.trackBarWeight.Value = 60;
            _a.TrackBarWeightScroll(null, None);
            Assert.All(new[] { _a._displaySettingsXY, _a._displaySettingsXZ, _a._displaySettingsZY },
                d => Assert.Equal(new[] { 60f, 60f }, new[] { d.WeightPressureInDecibels, d.WeightBothInDecibels }));
            // With drawing switched off, an iteration leaves the same Image object in the picture
            // box.
            _a.checkBoxDoDraw.Checked = false;
            Image shown = _a.pictureBoxXY.Image;
            Iterate(1);
            Assert.Same(shown, _a.pictureBoxXY.Image);
        }

        [Fact]
        public void SourceLevelSetsTheSourcesAmplitudeOnTheDevice()
        {
            Prepared();
            // The source level bar is in dB; its handler must update the device array and the host
            // copy alike.
            _a.trackBarSourceSPL.Value = 80;
            _a.TrackBarSourceSPLScroll(null, None);
            // One slot, for the single source Prepare creates.
            var onDevice = new Source[1];
            _a._gpu.CopyFromDevice(_a._simulationSpace.DevTheSources, onDevice);
            Assert.Equal(Toolbox.DecibelsRefSPL0ToPressure(80), onDevice[0].PressureAmplitude);
            Assert.Equal(onDevice[0].PressureAmplitude, _a._sources[0].PressureAmplitude);
        }

        [Fact]
        public void MurSwitchChangesTheCalculator()
        {
            // Checked before Prepare, so Prepare builds the GPU calculator with Mur boundaries.
            _a.checkBoxMur.Checked = true;
            Prepared();
            Assert.IsType<FDTDCalcGpu>(((BaseShadow)_a._calc).Target);
            Iterate(1);
            Assert.Equal(1, Generation);
            // Unchecking swaps the calculator at once through CheckedChanged, without another
            // Prepare.
            _a.checkBoxMur.Checked = false;
            Assert.IsType<SimpleCalc>(((BaseShadow)_a._calc).Target);
        }

        [Fact]
        public void ReadMicsWritesEachMicrophonesLevelAndDrawsTheSpectra()
        {
            Prepared();
            // Some generations, so the microphones have recordings to report.
            Iterate(12);
            _a.ButtonReadMicsClick(null, None);
            for (int m = 1; m <= _a._microphones.Length; m++)
            {
                // Microphones are numbered from 1 in the log, each followed by a peak level in dB
                // SPL.
                Assert.Matches("Microphone " + m + " .*: peak [0-9.]+ dB SPL", Log);
            }
            // One curve per microphone on the graph pane.
            Assert.Equal(_a._microphones.Length, _a.zg1.GraphPane.CurveList.Count);
        }

        [Fact]
        public void ARefusedRoomFileIsLoggedAndTheRoomBeforeItKept()
        {
            LoadRoom();
            var before = _a._materialModel;
            // A negative x must be refused; the file is reused, so the dialog set up by LoadRoom
            // still names it.
            File.WriteAllText(_file, "<model><cell x='-2' y='1' z='1' material='wood'/></model>");
            _a.OpenXMLFileDialog_FileOk(null, new CancelEventArgs());
            Assert.Contains("Cell element needs a non-negative integer x", Log);
            // The refused load must leave the very same model object in place, not a copy.
            Assert.Same(before.Target, _a._materialModel.Target);
        }

        [Fact]
        public void FreeMemoryFreesTheDeviceMemoryAndShowsItLater()
        {
            // 50 x 50 x 50 = 125 000 cells per array, so freeing them shows in the free-memory
            // figure.
            OpenSpace(50); // some MB on the device
            _a.ButtonPrepareClick(null, None);
            ulong before = _a._gpu.FreeMemory;
            // The label ends with free memory in whole MB: bytes divided by 1024 x 1024,
            // truncated.
            Assert.EndsWith(" " + before / (1024 * 1024) + " MB", _a.labelFreeMem.Text);
            _a.ButtonFreeMemoryClick(null, None);
            // Freeing only starts a delay timer; the label is updated on its tick.
            Assert.True(_a._freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer.Enabled);
            _a._freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer_Tick(null, None);
            Assert.False(_a._freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer.Enabled);
            // Compared in bytes, so any freed amount counts even when the MB figure would be
            // equal.
            Assert.True(_a._gpu.FreeMemory > before);
            Assert.EndsWith(" " + _a._gpu.FreeMemory / (1024 * 1024) + " MB", _a.labelFreeMem.Text);
        }

        [Fact]
        public void AnEntrySentFromTheAbsorberWindowIsAssociatedWithTheSelectedMaterial()
        {
            LoadRoom();
            _a.ButtonPrepareClick(null, None);
            // Double-clicking the first material row opens the absorber window.
            _a.dataGridView1_CellDoubleClick(null, new DataGridViewCellEventArgs(0, 0));
            _a._absorberForm.Close(); // by hand: hidden, not disposed
            // Enter in the material grid must show that same window again.
            _a.dataGridView1_KeyDown(null, new KeyEventArgs(Keys.Enter));
            Assert.True(_a._absorberForm.Visible);
            // A second accessor, over the absorber window, reaches its private search box and grid
            // handler.
            FormAbsorberDatabase_Accessor absorbers = FormAbsorberDatabase_Accessor.AttachShadow(_a._absorberForm);
            // A character typed in the material grid goes to the absorber window's search box.
            _a._gridAssoc_KeyPress(null, new KeyPressEventArgs('p'));
            Assert.Equal("p", ((TextBox)absorbers.textBoxSearch.Target).Text);
            // One absorber: a line with its number and name, then a line of six coefficients.
            File.WriteAllText(_file, "7 Test panel\n0.2 0.4 0.6 0.8 0.8 0.8\n");
            absorbers.LoadAbsorptionDatabaseAndPrepareDatagridview(_file);
            // Row 1 is wood, material number 2, which is the material the absorber is sent to.
            _a._gridAssoc.CurrentCell = _a._gridAssoc.Rows[1].Cells[0];
            absorbers.dataGridView1_CellDoubleClick(null, new DataGridViewCellEventArgs(0, 0));
            // Concrete keeps an empty absorber, and wood shows the one sent.
            Assert.Equal(new object[] { string.Empty, "Test panel" }, GridColumn("Absorber"));
            var absorption = new float[256];
            _a._gpu.CopyFromDevice(_a._simulationSpace.DevAbsorption, absorption);
            // The device table is indexed by material number: 0 for air and 1 for concrete have no
            // absorber, while 2 for wood has the one sent.
            Assert.Equal(new[] { 0f, 0f, 0.5f }, absorption.Take(3));
        }

        [Fact]
        public void QuitClosesTheWindow()
        {
            _a.ButtonQuitClick(null, None);
            // Quitting closes the form, so it is no longer visible.
            Assert.False(_form.Visible);
        }

        /// <summary>A room of 10 x 8 x 6 cells with one concrete and one wooden cell.</summary>
        private void LoadRoom()
        {
            // Cells at two opposite corners fix the extent at 10 x 8 x 6, and concrete comes first
            // so it gets number 1.
            File.WriteAllText(_file, "<model><cell x='9' y='0' z='0' material='concrete'/><cell x='0' y='7' z='5' material='wood'/></model>");
            // The dialog is static and shared across tests, so it is created only when none exists
            // yet; FileOk reads the file name from it.
            if (SakaForm_Accessor._openXMLFileDialog == null)
            {
                SakaForm_Accessor._openXMLFileDialog = new OpenFileDialog();
            }
            SakaForm_Accessor._openXMLFileDialog.FileName = _file;
            _a.OpenXMLFileDialog_FileOk(null, new CancelEventArgs());
        }

        private void OpenSpace(int sides = 12)
        {
            // One number for all three sides of a cube.
            _a.numericUpDownExtentSides.Value = sides;
            _a.ButtonCreateExtentClick(null, None);
        }

        private void Prepared()
        {
            OpenSpace();
            _a.ButtonPrepareClick(null, None);
        }

        private void Iterate(int times)
        {
            for (int i = 0; i < times; i++)
            {
                _a.ButtonIterateClick(null, None);
            }
        }

        private object[] GridColumn(string column)
        {
            // Reads one named column from every row; a grid without rows gives an empty array.
            return _a._gridAssoc.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[column].Value).ToArray();
        }

        private static int[] Pixels(Image image)
        {
            var bitmap = (Bitmap)image;
            // Row by row: index i is pixel (i % width, i / width), so with width 10, index 23 is
            // (3, 2).
            return Enumerable.Range(0, bitmap.Width * bitmap.Height).Select(i => bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width).ToArgb()).ToArray();
        }
    }
}
