// Stand-in for the ZedGraph chart library (not served here). Placeholder until the chart is written.
namespace ZedGraph
{
    using System.Windows.Forms;

    public class ZedGraphControl : UserControl
    {
    }
}
