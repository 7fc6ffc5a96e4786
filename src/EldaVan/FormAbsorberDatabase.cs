namespace EldaVan
{
    using System.Windows.Forms;

    public partial class FormAbsorberDatabase : Form
    {
        public delegate void AbsorbentSelectedDelegate(AbsorberDatabaseEntry entry);
    }
}
