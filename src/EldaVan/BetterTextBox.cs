namespace EldaVan
{
    using System.Windows.Forms;

    /// <summary>The search box of the absorber database window; its owner suppresses Enter/Down so they do not beep.</summary>
    public class BetterTextBox : TextBox
    {
    }
}
