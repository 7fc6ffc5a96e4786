/*
 * Shows an absorber database loaded from a text file in a searchable grid and raises
 * AbsorbentDoubleClickedEvent with the entry the user picks. Loading builds a DataTable from the
 * entry columns and rows, binds a DataView to the grid and applies the current search text as a
 * row filter. Letters typed in the grid move to the search box, and Enter or Down in the box moves
 * focus to the grid. Enter or a double-click on a row sends its entry, looked up by ID. The file
 * dialog is shared by every instance, so a new window reopens the last chosen file.
 */
namespace EldaVan
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class FormAbsorberDatabase : Form
    {
        public delegate void AbsorbentSelectedDelegate(AbsorberDatabaseEntry entry);

        public event AbsorbentSelectedDelegate AbsorbentDoubleClickedEvent;

        /// <summary>Static, so the chosen file (its FileName) is remembered and reloaded by the next window.</summary>
        private static OpenFileDialog _openAbsorptionTextFileDialog =
            new OpenFileDialog { Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*" };

        private AbsorberDatabase _absorberDatabase;
        private DataTable _table;
        private DataView _myView;

        /// <summary>False while a database is (re)loaded, so that binding the grid sends nothing.</summary>
        private bool _considerSend;

        public FormAbsorberDatabase()
        {
            InitializeComponent();
            // Every form created adds a handler to the shared dialog, so choosing a file runs the
            // loader of each such form.
            _openAbsorptionTextFileDialog.FileOk += OpenAbsorptionTextFileDialogFileOk;
        }

        private void ButtonLoadAbsorptionTextFileClick(object sender, EventArgs e)
        {
            _openAbsorptionTextFileDialog.ShowDialog(this);
        }

        private void OpenAbsorptionTextFileDialogFileOk(object sender, CancelEventArgs e)
        {
            // The CancelEventArgs is left untouched, so the dialog never refuses the chosen file.
            LoadAbsorptionDatabaseAndPrepareDatagridview(_openAbsorptionTextFileDialog.FileName);
        }

        private void FormDatabaseMaterials_Load(object sender, EventArgs e)
        {
            // FileName stays empty until a file has been chosen in some instance, so the first
            // window opens with an empty grid.
            if (!string.IsNullOrEmpty(_openAbsorptionTextFileDialog.FileName))
            {
                LoadAbsorptionDatabaseAndPrepareDatagridview(_openAbsorptionTextFileDialog.FileName);
            }
        }

        private void LoadAbsorptionDatabaseAndPrepareDatagridview(string filename)
        {
            // Cleared before rebinding and set again only at the end, so nothing is sent while the
            // new table is bound.
            _considerSend = false;
            _absorberDatabase = new AbsorberDatabase(filename);
            _table = new DataTable("Absorbers");
            // Each pair is a column name and its type. The arrays from entry.ToArray() must follow
            // the same column order.
            foreach (object[] nameType in AbsorberDatabaseEntry.NamesTypesArray())
            {
                _table.Columns.Add((string)nameType[0], (Type)nameType[1]);
            }
            foreach (AbsorberDatabaseEntry entry in _absorberDatabase.Database)
            {
                _table.Rows.Add(entry.ToArray());
            }
            _myView = new DataView(_table);
            dataGridView1.DataSource = _myView;
            // Passing null is fine because the handler ignores its arguments. This reapplies the
            // existing search text to the new view.
            TextBoxSearchKeyUp(this, null);
            _considerSend = true;
        }

        private void TextBoxSearchKeyUp(object sender, KeyEventArgs e)
        {
            if (_myView == null)
            {
                return;
            }
            // Quote doubled for the expression; LIKE wildcards bracketed so they match themselves.
            string text = Regex.Replace(textBoxSearch.Text, @"[\[\]*%]", "[$0]").Replace("'", "''");
            // A search for 50% becomes 50[%], giving Description LIKE '%50[%]%', which matches a
            // literal "50%" anywhere in the text.
            _myView.RowFilter = "Description LIKE '%" + text + "%'";
            // Count reflects the filter just set.
            labelResultCount.Text = _myView.Count + " results";
        }

        private void textBoxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                // SuppressKeyPress stops the key from also reaching the text box.
                e.SuppressKeyPress = true;
                dataGridView1.Focus();
            }
        }

        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only letters are forwarded; other keys stay with the grid. The caret is put at the
            // end so typing continues after the moved letter.
            if (char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
                textBoxSearch.Text += e.KeyChar;
                textBoxSearch.Focus();
                textBoxSearch.SelectionStart = textBoxSearch.Text.Length;
            }
        }

        private void DataGridView1OnCellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Header cells report a negative row index, and rows past the filtered view are
            // ignored.
            if (e.RowIndex >= 0 && e.RowIndex < _myView.Count)
            {
                e.ToolTipText = string.Join(Environment.NewLine, WordWrapText.WrapTextDefault((string)_myView[e.RowIndex]["Description"]));
            }
        }

        private void buttonFixRows_Click(object sender, EventArgs e)
        {
            dataGridView1.AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders);
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!_considerSend || e.RowIndex < 0 || AbsorbentDoubleClickedEvent == null)
            {
                return;
            }
            // The row index goes through the filtered view, so it names the row shown, not the
            // table row. The ID column must hold ints for the cast.
            int id = (int)_myView[e.RowIndex]["ID"];
            AbsorbentDoubleClickedEvent(_absorberDatabase.Database.Find(entry => entry.ID == id));
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the current row reuses the double-click path with column 0.
            if (e.KeyCode == Keys.Enter && dataGridView1.CurrentRow != null)
            {
                e.Handled = true;
                dataGridView1_CellDoubleClick(sender, new DataGridViewCellEventArgs(0, dataGridView1.CurrentRow.Index));
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Hiding rather than closing keeps the form and its loaded table for the next time it
            // is shown.
            Hide();
        }
    }
}
