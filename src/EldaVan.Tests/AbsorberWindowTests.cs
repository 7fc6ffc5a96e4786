/*
 * Drives the absorber database window without showing it, on a fresh form per test. The
 * constructor writes a temporary file with three good entries and one broken one, then loads it by
 * calling the open dialog's OK handler directly. The file dialog is static on the window type.
 * Dispose therefore clears its file name before disposing the form and deleting the file. Search
 * types into the search box and fires key-up, then returns the number of rows left visible.
 */
namespace EldaVan.Tests
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    public class AbsorberWindowTests : IDisposable
    {
        /// <summary>
        /// Long enough that wrapping gives several lines, which the tooltip test asserts.
        /// </summary>
        private const string LongDescription = "Mineral wool 50 mm on concrete, a long description that the tooltip wraps onto several lines of text";
        private readonly string _file = Path.GetTempFileName();
        private readonly FormAbsorberDatabase _form = new FormAbsorberDatabase();
        private readonly FormAbsorberDatabase_Accessor _window;

        public AbsorberWindowTests()
        {
            // The entry "x broken entry" has a non-numeric ID and only two coefficients and is
            // dropped, which leaves IDs 1, 2 and 3. Entry 2 holds single quotes for the search
            // test.
            File.WriteAllText(_file, "1 " + LongDescription + "\n0.10 0.40 0.80 0.95 0.95 0.90\n\n2 Wood panel with 'quoted' air gap\n" +
                "0.30 0.20 0.10 0.05 0.05 0.05\n\nx broken entry\n0.1 0.1\n\n3 Carpet on felt\n0.05 0.10 0.25 0.50 0.60 0.65\n");
            _window = FormAbsorberDatabase_Accessor.AttachShadow(_form);
            // The static dialog is shared by every window of this type.
            FormAbsorberDatabase_Accessor._openAbsorptionTextFileDialog.FileName = _file;
            _window.OpenAbsorptionTextFileDialogFileOk(null, new CancelEventArgs());
        }

        public void Dispose()
        {
            FormAbsorberDatabase_Accessor._openAbsorptionTextFileDialog.FileName = "";
            _form.Dispose();
            File.Delete(_file);
        }

        private int Search(string text)
        {
            ((TextBox)_window.textBoxSearch.Target).Text = text;
            // Any key-up reruns the filter; the label must read the visible row count followed by
            // " results".
            _window.TextBoxSearchKeyUp(null, new KeyEventArgs(Keys.A));
            Assert.Equal(_window._myView.Count + " results", _window.labelResultCount.Text);
            return _window._myView.Count;
        }

        [Fact]
        public void LoadingFillsOneRowPerGoodEntryAndTheNextWindowReloadsTheFile()
        {
            Assert.Equal(3, _window._table.Rows.Count);
            Assert.Equal(AbsorberDatabaseEntry.NamesTypesArray().Length, _window._table.Columns.Count);
            Assert.Same(_window._myView, _window.dataGridView1.DataSource);
            // A second window's Load handler yields the same three rows without the file dialog
            // being opened again.
            using (var next = new FormAbsorberDatabase())
            {
                var nextWindow = FormAbsorberDatabase_Accessor.AttachShadow(next);
                nextWindow.FormDatabaseMaterials_Load(null, EventArgs.Empty);
                Assert.Equal(3, nextWindow._myView.Count);
            }
        }

        [Fact]
        public void SearchNarrowsRowsCaseInsensitivelyQuotesAreHarmlessAndClearingShowsAll()
        {
            // "WOOL" matches "wool" regardless of case. Quotes, brackets, '*' and '%' neither
            // throw nor match wrongly, and an empty search shows every row again.
            Assert.Equal(1, Search("WOOL"));
            Assert.Equal(1, Search("'quoted'"));
            Assert.Equal(0, Search("it's [*%"));
            Assert.Equal(3, Search(""));
        }

        [Fact]
        public void DoubleClickOnARowSendsItsEntryAndAHeaderDoubleClickSendsNothing()
        {
            var sent = new List<AbsorberDatabaseEntry>();
            _form.AbsorbentDoubleClickedEvent += sent.Add;
            Search("carpet");
            // Row index -1 is the header row, which sends nothing. After filtering to "carpet",
            // row 0 is the third database entry, and that same object is sent.
            _window.dataGridView1_CellDoubleClick(null, new DataGridViewCellEventArgs(1, -1));
            Assert.Empty(sent);
            _window.dataGridView1_CellDoubleClick(null, new DataGridViewCellEventArgs(1, 0));
            Assert.Same(((AbsorberDatabase)_window._absorberDatabase.Target).Database[2], Assert.Single(sent));
        }

        [Fact]
        public void ToolTipIsTheWrappedDescription()
        {
            // The event args have no public constructor. The args are built through reflection
            // with rowIndex 0, every other int parameter 1, and null for the rest.
            ConstructorInfo ctor = typeof(DataGridViewCellToolTipTextNeededEventArgs).GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance)[0];
            var e = (DataGridViewCellToolTipTextNeededEventArgs)ctor.Invoke(ctor.GetParameters()
                .Select(p => p.Name == "rowIndex" ? 0 : p.ParameterType == typeof(int) ? (object)1 : null).ToArray());
            _window.DataGridView1OnCellToolTipTextNeeded(null, e);
            string[] lines = WordWrapText_Accessor.WrapTextDefault(LongDescription).ToArray();
            Assert.True(lines.Length > 1);
            // The tooltip is the wrapped description lines joined with Environment.NewLine.
            Assert.Equal(string.Join(Environment.NewLine, lines), e.ToolTipText);
        }
    }
}
