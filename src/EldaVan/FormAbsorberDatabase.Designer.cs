namespace EldaVan
{
    using System.Windows.Forms;

    partial class FormAbsorberDatabase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _openAbsorptionTextFileDialog.FileOk -= OpenAbsorptionTextFileDialogFileOk;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSearch = new EldaVan.BetterTextBox();
            this.labelResultCount = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.buttonLoadAbsorptionDatabase = new System.Windows.Forms.Button();
            this.buttonFixRows = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Search description:";
            // textBoxSearch
            this.textBoxSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxSearch.Location = new System.Drawing.Point(125, 12);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(500, 20);
            this.textBoxSearch.TabIndex = 0;
            this.textBoxSearch.KeyDown += new KeyEventHandler(this.textBoxSearch_KeyDown);
            this.textBoxSearch.KeyUp += new KeyEventHandler(this.TextBoxSearchKeyUp);
            // labelResultCount
            this.labelResultCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelResultCount.AutoSize = true;
            this.labelResultCount.Location = new System.Drawing.Point(640, 15);
            this.labelResultCount.Name = "labelResultCount";
            this.labelResultCount.Text = "0 results";
            // dataGridView1
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.Location = new System.Drawing.Point(12, 40);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(760, 470);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(this.DataGridView1OnCellToolTipTextNeeded);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyPress += new KeyPressEventHandler(this.dataGridView1_KeyPress);
            // buttonLoadAbsorptionDatabase
            this.buttonLoadAbsorptionDatabase.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonLoadAbsorptionDatabase.Location = new System.Drawing.Point(12, 520);
            this.buttonLoadAbsorptionDatabase.Name = "buttonLoadAbsorptionDatabase";
            this.buttonLoadAbsorptionDatabase.Size = new System.Drawing.Size(150, 25);
            this.buttonLoadAbsorptionDatabase.TabIndex = 2;
            this.buttonLoadAbsorptionDatabase.Text = "Load database...";
            this.buttonLoadAbsorptionDatabase.Click += new System.EventHandler(this.ButtonLoadAbsorptionTextFileClick);
            // buttonFixRows
            this.buttonFixRows.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonFixRows.Location = new System.Drawing.Point(170, 520);
            this.buttonFixRows.Name = "buttonFixRows";
            this.buttonFixRows.Size = new System.Drawing.Size(100, 25);
            this.buttonFixRows.TabIndex = 3;
            this.buttonFixRows.Text = "Fix rows";
            this.buttonFixRows.Click += new System.EventHandler(this.buttonFixRows_Click);
            // buttonClose
            this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonClose.Location = new System.Drawing.Point(697, 520);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 25);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // FormAbsorberDatabase
            this.ClientSize = new System.Drawing.Size(784, 557);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.labelResultCount);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.buttonLoadAbsorptionDatabase);
            this.Controls.Add(this.buttonFixRows);
            this.Controls.Add(this.buttonClose);
            this.Name = "FormAbsorberDatabase";
            this.Text = "Absorber database";
            this.Load += new System.EventHandler(this.FormDatabaseMaterials_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal BetterTextBox textBoxSearch;
        private DataGridView dataGridView1;
        private Button buttonLoadAbsorptionDatabase;
        private Label label1;
        private Button buttonFixRows;
        private Label labelResultCount;
        private Button buttonClose;
    }
}
