/*
 * Front end for the room simulation. A room is loaded from XML or made as a cubic open space, and
 * its materials are listed for pairing with absorbers. Prepare then builds the device simulation
 * with one source, three microphones, a calculator and three slice views. Iterate, the run timer
 * and Reset act on the prepared space, whose GenerationChanged event updates the generation label
 * and, when drawing is on, the views. A model must be set before Prepare, and most buttons check
 * IsPrepared first; ReleasePrepared frees device memory before a new Prepare or when asked.
 */
namespace EldaVan
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;
    using Cudafy;
    using Cudafy.Host;
    using EldaVan.FDTD;
    using EldaVan.Material;

    /// <summary>The main window: a room (XML or open space), its simulation on the device, three views and a chart.</summary>
    public partial class SakaForm : Form
    {
        /// <summary>Created once, so that the next load starts from the last file.</summary>
        private static OpenFileDialog _openXMLFileDialog;
        /// <summary>
        /// Set whenever a file is accepted, even one that then fails to parse; a successful load
        /// also logs it as the model's name.
        /// </summary>
        private static string _lastFileName;

        /// <summary>Simulated time (s) at which a run on the timer stops.</summary>
        private static float duration = 1f;

        private GPGPU _gpu;
        private MaterialModel _materialModel;
        private WallAbsorberAssociations _wallAbsorberAssociations;
        /// <summary>
        /// Metres spanned by the grid's largest dimension. Prepare divides it by the largest cell
        /// count to get the value passed to GridSettings.Setup; for example, 10 m over 50 cells
        /// gives 0.2.
        /// </summary>
        private float _simulationSpaceLargestDimension = 10f;
        private CSimulationSpace _simulationSpace;
        private Source[] _sources;
        private Microphone[] _microphones;
        /// <summary>
        /// Null until Prepare and again after ReleasePrepared; IsPrepared tests only this field.
        /// </summary>
        private ICalc _calc;
        private DisplaySettings _displaySettingsXY;
        private DisplaySettings _displaySettingsXZ;
        private DisplaySettings _displaySettingsZY;
        private FDTDDrawMachine _drawMachineXY;
        private FDTDDrawMachine _drawMachineXZ;
        private FDTDDrawMachine _drawMachineZY;
        private SolnomexCufft _solnomexCufft;
        private FormAbsorberDatabase _absorberForm;
        private Timer _runSimulationTimer;

        /// <summary>The association grid's current row: the material an absorber sent back is associated with.</summary>
        private int _selectedRow;

        public SakaForm()
        {
            InitializeComponent();
        }

        private Extent Extent
        {
            get { return _materialModel.Extent; }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The device is fetched first, because the spectrum helper, the free-memory label and
            // every later Prepare use it.
            _gpu = CudafyHost.GetDevice(eGPUType.Cuda);
            _solnomexCufft = new SolnomexCufft(zg1);
            _solnomexCufft.SetGPU(_gpu);
            _absorberForm = new FormAbsorberDatabase();
            _absorberForm.AbsorbentDoubleClickedEvent += absorberForm_AbsorbentDoubleClickedEvent;
            _absorberForm.FormClosing += (s, args) =>
            {
                // Closing it by hand only hides it, so that it can be shown again.
                if (args.CloseReason == CloseReason.UserClosing)
                {
                    args.Cancel = true;
                    _absorberForm.Hide();
                }
            };
            // Each tick runs one step at 10 ms intervals. The timer starts stopped and is switched
            // by the pause button.
            _runSimulationTimer = new Timer(components) { Interval = 10 };
            _runSimulationTimer.Tick += runSimulationTimer_Tick;
            UpdateFreeMemoryLabel();
        }

        private void buttonXML_Click(object sender, EventArgs e)
        {
            // The static dialog is made once and reused, so it opens where the last file was.
            if (_openXMLFileDialog == null)
            {
                _openXMLFileDialog = new OpenFileDialog { Filter = "Rooms (*.xml)|*.xml|All files (*.*)|*.*" };
            }
            // The handler is attached only around the modal ShowDialog call and removed
            // afterwards, so repeated clicks never stack a second FileOk handler.
            _openXMLFileDialog.FileOk += OpenXMLFileDialog_FileOk;
            _openXMLFileDialog.ShowDialog(this);
            _openXMLFileDialog.FileOk -= OpenXMLFileDialog_FileOk;
        }

        private void OpenXMLFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            _lastFileName = _openXMLFileDialog.FileName;
            var model = new MaterialModel();
            // The new model is built on the side. On malformed XML or a bad coordinate the error
            // is logged, and the current model and simulation stay as they were; any other
            // exception propagates.
            try
            {
                model.LoadAndProcess(_lastFileName);
            }
            catch (Exception ex) when (ex is FormatException || ex is ExtentDimensionException || ex is System.Xml.XmlException)
            {
                Log(ex.Message);
                return;
            }
            SetMaterialModel(model, _lastFileName);
        }

        private void ButtonCreateExtentClick(object sender, EventArgs e)
        {
            // Example: 40 gives an all-air model of 40 x 40 x 40 cells.
            int sides = (int)numericUpDownExtentSides.Value;
            var model = new MaterialModel();
            model.FromExtentOpenSpace(new Extent(sides, sides, sides));
            SetMaterialModel(model, "Open space");
        }

        /// <summary>Takes the model and lists its materials, each without an absorber, in the association grid.</summary>
        private void SetMaterialModel(MaterialModel model, string name)
        {
            _materialModel = model;
            // Rows are built from ProduceMaterialsArray, so row i stands for material index i. The
            // selection goes back to row 0 because the old row may not exist in the new list.
            _wallAbsorberAssociations = new WallAbsorberAssociations(model.ProduceMaterialsArray());
            _selectedRow = 0;
            _bindingSource.DataSource = _wallAbsorberAssociations;
            Log(string.Format("{0}: {1} x {2} x {3} cells, {4} solid, {5} materials", name, Extent.X, Extent.Y, Extent.Z,
                model.Cells.Length, _wallAbsorberAssociations.Count));
        }

        private void buttonSetLargestDim_Click(object sender, EventArgs e)
        {
            float metres;
            // The text is parsed in the current culture, so the decimal separator follows the
            // user's settings. Zero, negatives, infinity and NaN (which fails the > 0 test) are
            // rejected. The value takes effect only at the next Prepare.
            if (float.TryParse(textBoxLargestDim.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out metres)
                && metres > 0 && !float.IsInfinity(metres))
            {
                _simulationSpaceLargestDimension = metres;
                labelSetOK.Text = "OK";
            }
            else
            {
                labelSetOK.Text = "\"" + textBoxLargestDim.Text + "\" is not a positive number";
            }
        }

        private void textBoxLargestDim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keeps the Enter key from reaching the text box once it has applied the value.
                e.SuppressKeyPress = true;
                buttonSetLargestDim_Click(sender, e);
            }
        }

        private void ButtonPrepareClick(object sender, EventArgs e)
        {
            if (_materialModel == null)
            {
                Log("Load a room (XML) or create an open space first.");
                return;
            }
            // Frees any earlier space and draw machines before new device memory is taken.
            ReleasePrepared();
            var gridSettings = new GridSettings();
            // One value, the largest physical dimension over the largest cell count, serves all
            // three dimensions.
            gridSettings.Setup(_simulationSpaceLargestDimension / Extent.GetMax());
            KindExtent k = Extent.KindE;
            _simulationSpace = new CSimulationSpace(_gpu, k);
            _simulationSpace.TheGridSettingsArray = new[] { gridSettings };
            _simulationSpace.SetMaterialFrom(_materialModel);
            _simulationSpace.WallAbsorberAssociations = _wallAbsorberAssociations;
            // The source sits at the centre cell, found by integer division, and plays at half
            // GridMaxFreq; with counts of 40 x 20 x 10 it is at (20, 10, 5).
            _sources = new[]
            {
                new Source
                {
                    X = k.X / 2, Y = k.Y / 2, Z = k.Z / 2, Type = 0, Frequency = gridSettings.GridMaxFreq / 2,
                    PressureAmplitude = Toolbox.DecibelsRefSPL0ToPressure(trackBarSourceSPL.Value)
                }
            };
            _simulationSpace.TheSources = _sources;
            // With 40 x 20 x 10 cells the microphones land at (10, 10, 5), (30, 10, 5) and (20, 5,
            // 2). ButtonReadMicsClick pairs recording row m with microphone m in this order.
            _microphones = new[]
            {
                new Microphone(k.X / 4, k.Y / 2, k.Z / 2),
                new Microphone(3 * k.X / 4, k.Y / 2, k.Z / 2),
                new Microphone(k.X / 2, k.Y / 4, k.Z / 4)
            };
            _simulationSpace.TheMicrophones = _microphones;
            _simulationSpace.GenerationChanged += SimSpaceGenerationChanged;
            _calc = CreateCalc();
            // The XY view slices along Z, XZ along Y, and ZY along X.
            _displaySettingsXY = new DisplaySettings(Extent, SliceDimension.Z);
            _displaySettingsXZ = new DisplaySettings(Extent, SliceDimension.Y);
            _displaySettingsZY = new DisplaySettings(Extent, SliceDimension.X);
            _drawMachineXY = new FDTDDrawMachine(_gpu, _simulationSpace, _displaySettingsXY);
            _drawMachineXZ = new FDTDDrawMachine(_gpu, _simulationSpace, _displaySettingsXZ);
            _drawMachineZY = new FDTDDrawMachine(_gpu, _simulationSpace, _displaySettingsZY);
            // These handlers return early while the display settings are null, so they are called
            // only now, to push the current weight and slice-dimension controls into the new
            // views. SliceDimensionChanged also centres the Z track bar.
            TrackBarWeightScroll(sender, e);
            SliceDimensionChanged(sender, e);
            CentreSliceTrackBar(trackBarSliceY, _displaySettingsXZ);
            CentreSliceTrackBar(trackBarSliceX, _displaySettingsZY);
            _solnomexCufft.SetSimulationSpace(_simulationSpace);
            GridSettings g = _simulationSpace.GridSettings;
            Log(string.Format("DX = {0:G4} m, FS = {1:G6} Hz, GridMaxFreq = {2:G5} Hz", g.DX, g.FS, g.GridMaxFreq));
            ShowGeneration(_simulationSpace.Generation);
            // Draws once so the views show the initial field before any step.
            FDTDRedraw();
            UpdateFreeMemoryLabel();
        }

        /// <summary>Frees the prepared simulation's device memory and forgets it.</summary>
        private void ReleasePrepared()
        {
            if (_simulationSpace == null)
            {
                return;
            }
            // The timer stops first, so no tick calls Execute on a disposed space.
            _runSimulationTimer.Stop();
            _simulationSpace.Dispose();
            _drawMachineXY.FreeGPUMemory();
            _drawMachineXZ.FreeGPUMemory();
            _drawMachineZY.FreeGPUMemory();
            _simulationSpace = null;
            _calc = null;
            _sources = null;
            _microphones = null;
            _displaySettingsXY = _displaySettingsXZ = _displaySettingsZY = null;
            _drawMachineXY = _drawMachineXZ = _drawMachineZY = null;
        }

        /// <summary>False, with a word in the log, while no simulation is prepared.</summary>
        private bool IsPrepared()
        {
            if (_calc == null)
            {
                Log("Prepare a simulation first.");
            }
            return _calc != null;
        }

        private ICalc CreateCalc()
        {
            // When the Mur checkbox is checked, the GPU calculator is used with DoMur set;
            // otherwise SimpleCalc is used.
            return checkBoxMur.Checked
                ? (ICalc)new FDTDCalcGpu(_gpu, _simulationSpace, new SimConfig { DoMur = true })
                : new SimpleCalc(_gpu, _simulationSpace);
        }

        private static void CentreSliceTrackBar(TrackBar trackBar, DisplaySettings displaySettings)
        {
            // Example: 25 slices give a range of 0 to 24 and a centred value of 12. DisplaySlice
            // is set here as well, because setting Value in code raises no Scroll event.
            trackBar.Minimum = 0;
            trackBar.Maximum = displaySettings.NumberOfSlices - 1;
            trackBar.Value = trackBar.Maximum / 2;
            displaySettings.DisplaySlice = trackBar.Value;
        }

        private void ButtonIterateClick(object sender, EventArgs e)
        {
            if (IsPrepared())
            {
                _calc.Execute();
            }
        }

        private void SimSpaceGenerationChanged(object sender, int generation)
        {
            ShowGeneration(generation);
            // The label always follows the generation; the three draw launches run only when
            // drawing is checked.
            if (checkBoxDoDraw.Checked)
            {
                FDTDRedraw();
            }
        }

        private void ShowGeneration(int generation)
        {
            // Example: generation 1000 with DT = 1e-5 s shows 10.000 ms.
            labelGeneration.Text = string.Format("Generation: {0} ({1:F3} ms simulated)", generation, generation * _simulationSpace.DT * 1000);
        }

        private void FDTDRedraw()
        {
            _drawMachineXY.Launch();
            _drawMachineXZ.Launch();
            _drawMachineZY.Launch();
            // ShowBitmaps only assigns the images, and the track bar handlers call it without
            // launching the draw machines.
            ShowBitmaps();
        }

        /// <summary>Puts the draw machines' latest images into the picture boxes.</summary>
        private void ShowBitmaps()
        {
            pictureBoxXY.Image = _drawMachineXY.Bitmap;
            pictureBoxXZ.Image = _drawMachineXZ.Bitmap;
            pictureBoxZY.Image = _drawMachineZY.Bitmap;
        }

        private void buttonToggleSimPause_Click(object sender, EventArgs e)
        {
            if (IsPrepared())
            {
                // Switches between running and paused.
                _runSimulationTimer.Enabled = !_runSimulationTimer.Enabled;
            }
        }

        private void runSimulationTimer_Tick(object sender, EventArgs e)
        {
            _calc.Execute();
            // The check comes after the step, so with a duration of 1 s and DT = 1e-5 s the run
            // stops at generation 100000. Once that time is reached, each restart runs one step
            // and stops again.
            if (_simulationSpace.Generation * _simulationSpace.DT >= duration)
            {
                _runSimulationTimer.Stop();
            }
        }

        private void ButtonResetClick(object sender, EventArgs e)
        {
            if (IsPrepared())
            {
                _simulationSpace.Reset();
                FDTDRedraw();
            }
        }

        private void TrackBarWeightScroll(object sender, EventArgs e)
        {
            if (_displaySettingsXY == null)
            {
                return;
            }
            // One track bar sets both weights of all three views.
            foreach (DisplaySettings displaySettings in new[] { _displaySettingsXY, _displaySettingsXZ, _displaySettingsZY })
            {
                displaySettings.WeightPressureInDecibels = trackBarWeight.Value;
                displaySettings.WeightBothInDecibels = trackBarWeight.Value;
            }
            ShowBitmaps();
        }

        private void TrackBarSliceZ_Scroll(object sender, EventArgs e)
        {
            SetSlice(_displaySettingsXY, trackBarSliceZ);
        }

        private void trackBarSliceY_Scroll(object sender, EventArgs e)
        {
            SetSlice(_displaySettingsXZ, trackBarSliceY);
        }

        private void trackBarSliceX_Scroll(object sender, EventArgs e)
        {
            SetSlice(_displaySettingsZY, trackBarSliceX);
        }

        private void SetSlice(DisplaySettings displaySettings, TrackBar trackBar)
        {
            // Before Prepare, scrolling only moves the bar.
            if (displaySettings != null)
            {
                displaySettings.DisplaySlice = trackBar.Value;
                ShowBitmaps();
            }
        }

        private void RadioButtonXCheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the button losing the check as well as on the one gaining
            // it; the guard lets only the newly checked one act. The Y and Z handlers work the
            // same way.
            if (radioButtonX.Checked)
            {
                SliceDimensionChanged(sender, e);
            }
        }

        private void RadioButtonYCheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonY.Checked)
            {
                SliceDimensionChanged(sender, e);
            }
        }

        private void RadioButtonZCheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonZ.Checked)
            {
                SliceDimensionChanged(sender, e);
            }
        }

        /// <summary>The first view slices along the checked dimension; its track bar spans that dimension.</summary>
        private void SliceDimensionChanged(object sender, EventArgs e)
        {
            if (_displaySettingsXY == null)
            {
                return;
            }
            // The dimension is X or Y when that button is checked, otherwise Z.
            _displaySettingsXY.SliceDimension = radioButtonX.Checked ? SliceDimension.X
                : radioButtonY.Checked ? SliceDimension.Y : SliceDimension.Z;
            // Re-centred because the new dimension's slice count may differ from the old one.
            CentreSliceTrackBar(trackBarSliceZ, _displaySettingsXY);
            ShowBitmaps();
        }

        private void TrackBarSourceSPLScroll(object sender, EventArgs e)
        {
            if (_sources == null)
            {
                return;
            }
            // Each source's amplitude is changed in the array, and the array is then assigned
            // again so the space takes the new values.
            for (int i = 0; i < _sources.Length; i++)
            {
                _sources[i].Mutate(pressureAmplitude: Toolbox.DecibelsRefSPL0ToPressure(trackBarSourceSPL.Value));
            }
            _simulationSpace.TheSources = _sources;
        }

        private void CheckBoxMurCheckedChanged(object sender, EventArgs e)
        {
            // Before Prepare nothing is replaced, since Prepare's own CreateCalc reads the
            // checkbox.
            if (_simulationSpace != null)
            {
                _calc = CreateCalc();
            }
        }

        private void ButtonReadMicsClick(object sender, EventArgs e)
        {
            if (!IsPrepared())
            {
                return;
            }
            float[,] recordings = _simulationSpace.GetRecordings();
            // Only samples up to the current generation are scanned, which also keeps t within the
            // recording's length.
            int samples = Math.Min(_simulationSpace.Generation, recordings.GetLength(1));
            for (int m = 0; m < _microphones.Length; m++)
            {
                float peak = 0;
                for (int t = 0; t < samples; t++)
                {
                    // The peak is taken over absolute pressure and then converted to dB SPL for
                    // the log.
                    peak = Math.Max(peak, Math.Abs(recordings[m, t]));
                }
                MicrophoneStruct at = _microphones[m].InnerMicrophoneStruct;
                Log(string.Format("Microphone {0} ({1}, {2}, {3}): peak {4:F1} dB SPL", m + 1, at.X, at.Y, at.Z,
                    Toolbox.PressureTodBrefSPL0(peak)));
            }
            _solnomexCufft.UpdateGraph();
        }

        private void zg1_Click(object sender, EventArgs e)
        {
            if (_simulationSpace != null)
            {
                _solnomexCufft.UpdateGraph();
            }
        }

        private void ButtonFreeMemoryClick(object sender, EventArgs e)
        {
            ReleasePrepared();
            // The label is refreshed on the delay timer's first tick rather than at once, and that
            // tick stops the timer so the label updates only once.
            _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer.Start();
        }

        private void _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer_Tick(object sender, EventArgs e)
        {
            _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer.Stop();
            UpdateFreeMemoryLabel();
        }

        private void UpdateFreeMemoryLabel()
        {
            // Integer division gives whole mebibytes, rounded down.
            labelFreeMem.Text = string.Format("Free device memory: {0} MB", _gpu.FreeMemory / (1024 * 1024));
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, which does not open the absorber window.
            if (e.RowIndex >= 0)
            {
                ShowAbsorberForm();
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marked as handled so the grid does not act on Enter itself.
                e.Handled = true;
                ShowAbsorberForm();
            }
        }

        /// <summary>A letter typed in the grid starts a search in the absorber window.</summary>
        private void _gridAssoc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
                ShowAbsorberForm();
                // The typed letter becomes the search text and the caret goes after it, so further
                // typing continues the word.
                _absorberForm.textBoxSearch.Text = e.KeyChar.ToString();
                _absorberForm.textBoxSearch.Focus();
                _absorberForm.textBoxSearch.SelectionStart = 1;
            }
        }

        private void ShowAbsorberForm()
        {
            _absorberForm.Show();
            _absorberForm.Activate();
        }

        private void _gridAssoc_SelectionChanged(object sender, EventArgs e)
        {
            if (_gridAssoc.CurrentRow != null)
            {
                // Kept so that a later double-click in the absorber window knows which material
                // row to associate.
                _selectedRow = _gridAssoc.CurrentRow.Index;
            }
        }

        /// <summary>Associates the absorber with the selected material; a prepared space takes the new absorption.</summary>
        private void absorberForm_AbsorbentDoubleClickedEvent(AbsorberDatabaseEntry entry)
        {
            if (_wallAbsorberAssociations == null)
            {
                return;
            }
            // The association list changes in place, so the bindings are reset for the grid to
            // show the new absorber.
            _wallAbsorberAssociations.Associate(_selectedRow, entry);
            _bindingSource.ResetBindings(false);
            if (_simulationSpace != null)
            {
                // Before Prepare there is no space to update, because Prepare assigns the list
                // itself.
                _simulationSpace.WallAbsorberAssociations = _wallAbsorberAssociations;
            }
        }

        private void ButtonQuitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The log is read-only: the focus goes on to the next control, so it keeps no caret.</summary>
        private void textBoxDebugOutput_GotFocus(object sender, EventArgs e)
        {
            buttonIterate.Focus();
        }

        private void Log(string line)
        {
            // Each call adds one line at the end of the log.
            textBoxDebugOutput.AppendText(line + Environment.NewLine);
        }
    }
}
