// Stand-in for the ZedGraph chart library (ZedGraph is not served here): the chart control, holding one pane that it
// paints. Only what EldaVan calls.
namespace ZedGraph
{
    using System.Windows.Forms;

    public class ZedGraphControl : UserControl
    {
        public ZedGraphControl()
        {
            GraphPane = new GraphPane();
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public GraphPane GraphPane { get; set; }

        /// <summary>Scales the pane's axes to its curves.</summary>
        public void AxisChange()
        {
            GraphPane.AxisChange();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GraphPane.Draw(e.Graphics, ClientRectangle);
        }
    }
}
