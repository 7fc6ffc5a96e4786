namespace EldaVan
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class SakaForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleasePrepared();
                if (components != null)
                {
                    components.Dispose();
                }
                if (_absorberForm != null)
                {
                    _absorberForm.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonXML = new Button();
            this.buttonQuit = new Button();
            this.label3 = new Label();
            this.numericUpDownExtentSides = new NumericUpDown();
            this.buttonCreateExtent = new Button();
            this.label2 = new Label();
            this.textBoxLargestDim = new TextBox();
            this.buttonSetLargestDim = new Button();
            this.labelSetOK = new Label();
            this.buttonPrepare = new Button();
            this.buttonIterate = new Button();
            this.buttonToggleSimPause = new Button();
            this.buttonReset = new Button();
            this.checkBoxMur = new CheckBox();
            this.checkBoxDoDraw = new CheckBox();
            this.labelGeneration = new Label();
            this.label1 = new Label();
            this.trackBarSourceSPL = new TrackBar();
            this.label4 = new Label();
            this.trackBarWeight = new TrackBar();
            this.groupBox1 = new GroupBox();
            this.radioButtonX = new RadioButton();
            this.radioButtonY = new RadioButton();
            this.radioButtonZ = new RadioButton();
            this.buttonReadMics = new Button();
            this.buttonFreeMemory = new Button();
            this.labelFreeMem = new Label();
            this.textBoxDebugOutput = new TextBox();
            this.label6 = new Label();
            this.pictureBoxXY = new PictureBox();
            this.pictureBoxXZ = new PictureBox();
            this.pictureBoxZY = new PictureBox();
            this.trackBarSliceZ = new TrackBar();
            this.trackBarSliceY = new TrackBar();
            this.trackBarSliceX = new TrackBar();
            this.zg1 = new ZedGraph.ZedGraphControl();
            this.label5 = new Label();
            this._gridAssoc = new DataGridView();
            this.MaterialNumber = new DataGridViewTextBoxColumn();
            this.MaterialName = new DataGridViewTextBoxColumn();
            this.Absorber = new DataGridViewTextBoxColumn();
            this._bindingSource = new BindingSource(this.components);
            this.form1BindingSource = new BindingSource(this.components);
            this.sakaFormBindingSource = new BindingSource(this.components);
            this._freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExtentSides)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSourceSPL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxXY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxXZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSliceZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSliceY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSliceX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridAssoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.form1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sakaFormBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // buttonXML
            this.buttonXML.Location = new Point(12, 12);
            this.buttonXML.Name = "buttonXML";
            this.buttonXML.Size = new Size(130, 25);
            this.buttonXML.TabIndex = 0;
            this.buttonXML.Text = "Load room (XML)...";
            this.buttonXML.Click += new System.EventHandler(this.buttonXML_Click);
            // buttonQuit
            this.buttonQuit.Location = new Point(152, 12);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new Size(130, 25);
            this.buttonQuit.TabIndex = 1;
            this.buttonQuit.Text = "Quit";
            this.buttonQuit.Click += new System.EventHandler(this.ButtonQuitClick);
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 50);
            this.label3.Name = "label3";
            this.label3.Text = "Open space, cells a side:";
            // numericUpDownExtentSides
            this.numericUpDownExtentSides.Location = new Point(150, 47);
            this.numericUpDownExtentSides.Maximum = 500;
            this.numericUpDownExtentSides.Minimum = 2;
            this.numericUpDownExtentSides.Name = "numericUpDownExtentSides";
            this.numericUpDownExtentSides.Size = new Size(55, 20);
            this.numericUpDownExtentSides.TabIndex = 2;
            this.numericUpDownExtentSides.Value = 50;
            // buttonCreateExtent
            this.buttonCreateExtent.Location = new Point(210, 45);
            this.buttonCreateExtent.Name = "buttonCreateExtent";
            this.buttonCreateExtent.Size = new Size(72, 25);
            this.buttonCreateExtent.TabIndex = 3;
            this.buttonCreateExtent.Text = "Create";
            this.buttonCreateExtent.Click += new System.EventHandler(this.ButtonCreateExtentClick);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 83);
            this.label2.Name = "label2";
            this.label2.Text = "Largest dimension (m):";
            // textBoxLargestDim
            this.textBoxLargestDim.Location = new Point(150, 80);
            this.textBoxLargestDim.Name = "textBoxLargestDim";
            this.textBoxLargestDim.Size = new Size(55, 20);
            this.textBoxLargestDim.TabIndex = 4;
            this.textBoxLargestDim.Text = "10";
            this.textBoxLargestDim.KeyDown += new KeyEventHandler(this.textBoxLargestDim_KeyDown);
            // buttonSetLargestDim
            this.buttonSetLargestDim.Location = new Point(210, 78);
            this.buttonSetLargestDim.Name = "buttonSetLargestDim";
            this.buttonSetLargestDim.Size = new Size(72, 25);
            this.buttonSetLargestDim.TabIndex = 5;
            this.buttonSetLargestDim.Text = "Set";
            this.buttonSetLargestDim.Click += new System.EventHandler(this.buttonSetLargestDim_Click);
            // labelSetOK
            this.labelSetOK.AutoSize = true;
            this.labelSetOK.Location = new Point(12, 106);
            this.labelSetOK.Name = "labelSetOK";
            this.labelSetOK.Text = "";
            // buttonPrepare
            this.buttonPrepare.Location = new Point(12, 128);
            this.buttonPrepare.Name = "buttonPrepare";
            this.buttonPrepare.Size = new Size(86, 25);
            this.buttonPrepare.TabIndex = 6;
            this.buttonPrepare.Text = "Prepare";
            this.buttonPrepare.Click += new System.EventHandler(this.ButtonPrepareClick);
            // buttonIterate
            this.buttonIterate.Location = new Point(104, 128);
            this.buttonIterate.Name = "buttonIterate";
            this.buttonIterate.Size = new Size(86, 25);
            this.buttonIterate.TabIndex = 7;
            this.buttonIterate.Text = "Iterate";
            this.buttonIterate.Click += new System.EventHandler(this.ButtonIterateClick);
            // buttonToggleSimPause
            this.buttonToggleSimPause.Location = new Point(196, 128);
            this.buttonToggleSimPause.Name = "buttonToggleSimPause";
            this.buttonToggleSimPause.Size = new Size(86, 25);
            this.buttonToggleSimPause.TabIndex = 8;
            this.buttonToggleSimPause.Text = "Run / pause";
            this.buttonToggleSimPause.Click += new System.EventHandler(this.buttonToggleSimPause_Click);
            // buttonReset
            this.buttonReset.Location = new Point(12, 160);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new Size(86, 25);
            this.buttonReset.TabIndex = 9;
            this.buttonReset.Text = "Reset";
            this.buttonReset.Click += new System.EventHandler(this.ButtonResetClick);
            // checkBoxMur
            this.checkBoxMur.AutoSize = true;
            this.checkBoxMur.Location = new Point(104, 164);
            this.checkBoxMur.Name = "checkBoxMur";
            this.checkBoxMur.TabIndex = 10;
            this.checkBoxMur.Text = "Mur edges";
            this.checkBoxMur.CheckedChanged += new System.EventHandler(this.CheckBoxMurCheckedChanged);
            // checkBoxDoDraw
            this.checkBoxDoDraw.AutoSize = true;
            this.checkBoxDoDraw.Checked = true;
            this.checkBoxDoDraw.Location = new Point(196, 164);
            this.checkBoxDoDraw.Name = "checkBoxDoDraw";
            this.checkBoxDoDraw.TabIndex = 11;
            this.checkBoxDoDraw.Text = "Draw";
            // labelGeneration
            this.labelGeneration.AutoSize = true;
            this.labelGeneration.Location = new Point(12, 192);
            this.labelGeneration.Name = "labelGeneration";
            this.labelGeneration.Text = "Generation: 0";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 215);
            this.label1.Name = "label1";
            this.label1.Text = "Source level (dB SPL):";
            // trackBarSourceSPL
            this.trackBarSourceSPL.Location = new Point(12, 232);
            this.trackBarSourceSPL.Maximum = 140;
            this.trackBarSourceSPL.Name = "trackBarSourceSPL";
            this.trackBarSourceSPL.Size = new Size(270, 45);
            this.trackBarSourceSPL.TabIndex = 12;
            this.trackBarSourceSPL.TickFrequency = 10;
            this.trackBarSourceSPL.Value = 100;
            this.trackBarSourceSPL.Scroll += new System.EventHandler(this.TrackBarSourceSPLScroll);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 280);
            this.label4.Name = "label4";
            this.label4.Text = "Display weight, level at full colour (dB SPL):";
            // trackBarWeight
            this.trackBarWeight.Location = new Point(12, 297);
            this.trackBarWeight.Maximum = 140;
            this.trackBarWeight.Name = "trackBarWeight";
            this.trackBarWeight.Size = new Size(270, 45);
            this.trackBarWeight.TabIndex = 13;
            this.trackBarWeight.TickFrequency = 10;
            this.trackBarWeight.Value = 80;
            this.trackBarWeight.Scroll += new System.EventHandler(this.TrackBarWeightScroll);
            // groupBox1
            this.groupBox1.Controls.Add(this.radioButtonX);
            this.groupBox1.Controls.Add(this.radioButtonY);
            this.groupBox1.Controls.Add(this.radioButtonZ);
            this.groupBox1.Location = new Point(12, 345);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(270, 50);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "First view slices along";
            // radioButtonX
            this.radioButtonX.Location = new Point(10, 20);
            this.radioButtonX.Name = "radioButtonX";
            this.radioButtonX.Size = new Size(60, 20);
            this.radioButtonX.TabIndex = 0;
            this.radioButtonX.Text = "X";
            this.radioButtonX.CheckedChanged += new System.EventHandler(this.RadioButtonXCheckedChanged);
            // radioButtonY
            this.radioButtonY.Location = new Point(95, 20);
            this.radioButtonY.Name = "radioButtonY";
            this.radioButtonY.Size = new Size(60, 20);
            this.radioButtonY.TabIndex = 1;
            this.radioButtonY.Text = "Y";
            this.radioButtonY.CheckedChanged += new System.EventHandler(this.RadioButtonYCheckedChanged);
            // radioButtonZ
            this.radioButtonZ.Checked = true;
            this.radioButtonZ.Location = new Point(180, 20);
            this.radioButtonZ.Name = "radioButtonZ";
            this.radioButtonZ.Size = new Size(60, 20);
            this.radioButtonZ.TabIndex = 2;
            this.radioButtonZ.TabStop = true;
            this.radioButtonZ.Text = "Z";
            this.radioButtonZ.CheckedChanged += new System.EventHandler(this.RadioButtonZCheckedChanged);
            // buttonReadMics
            this.buttonReadMics.Location = new Point(12, 405);
            this.buttonReadMics.Name = "buttonReadMics";
            this.buttonReadMics.Size = new Size(130, 25);
            this.buttonReadMics.TabIndex = 15;
            this.buttonReadMics.Text = "Read microphones";
            this.buttonReadMics.Click += new System.EventHandler(this.ButtonReadMicsClick);
            // buttonFreeMemory
            this.buttonFreeMemory.Location = new Point(152, 405);
            this.buttonFreeMemory.Name = "buttonFreeMemory";
            this.buttonFreeMemory.Size = new Size(130, 25);
            this.buttonFreeMemory.TabIndex = 16;
            this.buttonFreeMemory.Text = "Free device memory";
            this.buttonFreeMemory.Click += new System.EventHandler(this.ButtonFreeMemoryClick);
            // labelFreeMem
            this.labelFreeMem.AutoSize = true;
            this.labelFreeMem.Location = new Point(12, 437);
            this.labelFreeMem.Name = "labelFreeMem";
            this.labelFreeMem.Text = "Free device memory:";
            // textBoxDebugOutput
            this.textBoxDebugOutput.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.textBoxDebugOutput.Location = new Point(12, 460);
            this.textBoxDebugOutput.Multiline = true;
            this.textBoxDebugOutput.Name = "textBoxDebugOutput";
            this.textBoxDebugOutput.ReadOnly = true;
            this.textBoxDebugOutput.ScrollBars = ScrollBars.Vertical;
            this.textBoxDebugOutput.Size = new Size(270, 288);
            this.textBoxDebugOutput.TabStop = false;
            this.textBoxDebugOutput.GotFocus += new System.EventHandler(this.textBoxDebugOutput_GotFocus);
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new Point(295, 12);
            this.label6.Name = "label6";
            this.label6.Text = "Views XY (slice along Z, or as chosen below left), XZ (slice along Y), ZY (slice along X); "
                + "the bar under each view moves its slice";
            // pictureBoxXY
            this.pictureBoxXY.BackColor = Color.Black;
            this.pictureBoxXY.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxXY.Location = new Point(295, 32);
            this.pictureBoxXY.Name = "pictureBoxXY";
            this.pictureBoxXY.Size = new Size(305, 305);
            this.pictureBoxXY.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxXY.TabStop = false;
            // pictureBoxXZ
            this.pictureBoxXZ.BackColor = Color.Black;
            this.pictureBoxXZ.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxXZ.Location = new Point(610, 32);
            this.pictureBoxXZ.Name = "pictureBoxXZ";
            this.pictureBoxXZ.Size = new Size(305, 305);
            this.pictureBoxXZ.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxXZ.TabStop = false;
            // pictureBoxZY
            this.pictureBoxZY.BackColor = Color.Black;
            this.pictureBoxZY.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxZY.Location = new Point(925, 32);
            this.pictureBoxZY.Name = "pictureBoxZY";
            this.pictureBoxZY.Size = new Size(305, 305);
            this.pictureBoxZY.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxZY.TabStop = false;
            // trackBarSliceZ
            this.trackBarSliceZ.Location = new Point(295, 342);
            this.trackBarSliceZ.Maximum = 0;
            this.trackBarSliceZ.Name = "trackBarSliceZ";
            this.trackBarSliceZ.Size = new Size(305, 45);
            this.trackBarSliceZ.TabIndex = 17;
            this.trackBarSliceZ.Scroll += new System.EventHandler(this.TrackBarSliceZ_Scroll);
            // trackBarSliceY
            this.trackBarSliceY.Location = new Point(610, 342);
            this.trackBarSliceY.Maximum = 0;
            this.trackBarSliceY.Name = "trackBarSliceY";
            this.trackBarSliceY.Size = new Size(305, 45);
            this.trackBarSliceY.TabIndex = 18;
            this.trackBarSliceY.Scroll += new System.EventHandler(this.trackBarSliceY_Scroll);
            // trackBarSliceX
            this.trackBarSliceX.Location = new Point(925, 342);
            this.trackBarSliceX.Maximum = 0;
            this.trackBarSliceX.Name = "trackBarSliceX";
            this.trackBarSliceX.Size = new Size(305, 45);
            this.trackBarSliceX.TabIndex = 19;
            this.trackBarSliceX.Scroll += new System.EventHandler(this.trackBarSliceX_Scroll);
            // zg1
            this.zg1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.zg1.Location = new Point(295, 395);
            this.zg1.Name = "zg1";
            this.zg1.Size = new Size(620, 353);
            this.zg1.TabIndex = 20;
            this.zg1.Click += new System.EventHandler(this.zg1_Click);
            // label5
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.Location = new Point(925, 395);
            this.label5.Name = "label5";
            this.label5.Size = new Size(305, 30);
            this.label5.Text = "Wall materials and their absorbers (double-click, Enter or type a letter to choose one):";
            // _gridAssoc
            this._gridAssoc.AllowUserToAddRows = false;
            this._gridAssoc.AllowUserToDeleteRows = false;
            this._gridAssoc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this._gridAssoc.AutoGenerateColumns = false;
            this._gridAssoc.Columns.AddRange(new DataGridViewColumn[] { this.MaterialNumber, this.MaterialName, this.Absorber });
            this._gridAssoc.DataSource = this._bindingSource;
            this._gridAssoc.Location = new Point(925, 428);
            this._gridAssoc.MultiSelect = false;
            this._gridAssoc.Name = "_gridAssoc";
            this._gridAssoc.ReadOnly = true;
            this._gridAssoc.RowHeadersVisible = false;
            this._gridAssoc.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this._gridAssoc.Size = new Size(305, 320);
            this._gridAssoc.TabIndex = 21;
            this._gridAssoc.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this._gridAssoc.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            this._gridAssoc.KeyPress += new KeyPressEventHandler(this._gridAssoc_KeyPress);
            this._gridAssoc.SelectionChanged += new System.EventHandler(this._gridAssoc_SelectionChanged);
            // MaterialNumber
            this.MaterialNumber.DataPropertyName = "MaterialNumber";
            this.MaterialNumber.HeaderText = "No.";
            this.MaterialNumber.Name = "MaterialNumber";
            this.MaterialNumber.ReadOnly = true;
            this.MaterialNumber.Width = 40;
            // MaterialName
            this.MaterialName.DataPropertyName = "MaterialName";
            this.MaterialName.HeaderText = "Material";
            this.MaterialName.Name = "MaterialName";
            this.MaterialName.ReadOnly = true;
            this.MaterialName.Width = 110;
            // Absorber
            this.Absorber.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Absorber.DataPropertyName = "Absorber";
            this.Absorber.HeaderText = "Absorber";
            this.Absorber.Name = "Absorber";
            this.Absorber.ReadOnly = true;
            // _bindingSource
            this._bindingSource.DataSource = typeof(EldaVan.AssocListItem);
            // _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer
            this._freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer.Interval = 500;
            this._freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer.Tick += new System.EventHandler(this._freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer_Tick);
            // SakaForm
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1242, 760);
            this.Controls.Add(this.buttonXML);
            this.Controls.Add(this.buttonQuit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDownExtentSides);
            this.Controls.Add(this.buttonCreateExtent);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxLargestDim);
            this.Controls.Add(this.buttonSetLargestDim);
            this.Controls.Add(this.labelSetOK);
            this.Controls.Add(this.buttonPrepare);
            this.Controls.Add(this.buttonIterate);
            this.Controls.Add(this.buttonToggleSimPause);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.checkBoxMur);
            this.Controls.Add(this.checkBoxDoDraw);
            this.Controls.Add(this.labelGeneration);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBarSourceSPL);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.trackBarWeight);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonReadMics);
            this.Controls.Add(this.buttonFreeMemory);
            this.Controls.Add(this.labelFreeMem);
            this.Controls.Add(this.textBoxDebugOutput);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureBoxXY);
            this.Controls.Add(this.pictureBoxXZ);
            this.Controls.Add(this.pictureBoxZY);
            this.Controls.Add(this.trackBarSliceZ);
            this.Controls.Add(this.trackBarSliceY);
            this.Controls.Add(this.trackBarSliceX);
            this.Controls.Add(this.zg1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this._gridAssoc);
            this.Name = "SakaForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "EldaVan: sound in a room (FDTD)";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownExtentSides)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSourceSPL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxXY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxXZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxZY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSliceZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSliceY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSliceX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridAssoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.form1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sakaFormBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button buttonXML;
        private Button buttonQuit;
        private Label label3;
        private NumericUpDown numericUpDownExtentSides;
        private Button buttonCreateExtent;
        private Label label2;
        private TextBox textBoxLargestDim;
        private Button buttonSetLargestDim;
        private Label labelSetOK;
        private Button buttonPrepare;
        private Button buttonIterate;
        private Button buttonToggleSimPause;
        private Button buttonReset;
        private CheckBox checkBoxMur;
        private CheckBox checkBoxDoDraw;
        private Label labelGeneration;
        private Label label1;
        private TrackBar trackBarSourceSPL;
        private Label label4;
        private TrackBar trackBarWeight;
        private GroupBox groupBox1;
        private RadioButton radioButtonX;
        private RadioButton radioButtonY;
        private RadioButton radioButtonZ;
        private Button buttonReadMics;
        private Button buttonFreeMemory;
        private Label labelFreeMem;
        private TextBox textBoxDebugOutput;
        private Label label6;
        private PictureBox pictureBoxXY;
        private PictureBox pictureBoxXZ;
        private PictureBox pictureBoxZY;
        private TrackBar trackBarSliceZ;
        private TrackBar trackBarSliceY;
        private TrackBar trackBarSliceX;
        private ZedGraph.ZedGraphControl zg1;
        private Label label5;
        private DataGridView _gridAssoc;
        private DataGridViewTextBoxColumn MaterialNumber;
        private DataGridViewTextBoxColumn MaterialName;
        private DataGridViewTextBoxColumn Absorber;
        private BindingSource _bindingSource;
        private BindingSource form1BindingSource;
        private BindingSource sakaFormBindingSource;
        private Timer _freeMemoryDelayBeforeUpdateFreeMemoryLabelTimer;
    }
}
