namespace EldaVan
{
    using System.Windows.Forms;

    public partial class SakaForm : Form
    {
    }
}
