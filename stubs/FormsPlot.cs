// Stand-in for ScottPlot.WinForms.FormsPlot: the package ScottPlot.WinForms is not served here.
// A UserControl that holds a real ScottPlot.Plot and paints it with ScottPlot's own renderer.
namespace ScottPlot.WinForms
{
    public class FormsPlot : UserControl
    {
        public Plot Plot { get; } = new Plot();

        public float DisplayScale
        {
            get => (float)Plot.ScaleFactor;
            set => Plot.ScaleFactor = value;
        }

        public FormsPlot()
        {
            ResizeRedraw = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Width < 1 || Height < 1)
                return;
            using (var image = Plot.GetImage(Width, Height))
            using (var stream = new MemoryStream(image.GetImageBytes()))
            using (var bitmap = new Bitmap(stream))
                e.Graphics.DrawImage(bitmap, 0, 0);
        }
    }
}
