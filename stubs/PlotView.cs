/*
 * Stand-in for OxyPlot.WindowsForms.PlotView (the OxyPlot.WindowsForms package is not served
 * here): a Control that shows OxyPlot.Core's PlotModel by drawing each line series as a polyline
 * scaled to the control, and nothing more.
 */
using OxyPlot;
using OxyPlot.Series;

namespace OxyPlot.WindowsForms
{
    public class PlotView : Control
    {
        private PlotModel model;

        public PlotModel Model
        {
            get => model;
            set { model = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var series = model?.Series.OfType<LineSeries>().Where(s => s.Points.Count > 0).ToList();
            if (series == null || series.Count == 0)
                return;

            var points = series.SelectMany(s => s.Points).ToList();
            double minX = points.Min(p => p.X), maxX = points.Max(p => p.X);
            double minY = points.Min(p => p.Y), maxY = points.Max(p => p.Y);
            double width = Math.Max(maxX - minX, 1e-9), height = Math.Max(maxY - minY, 1e-9);
            // Colors come from this palette by series index, whereas OxyPlot's own PlotView draws
            // each series in its Color or, when that is automatic, in the model's default colors.
            Color[] palette = { Color.SteelBlue, Color.OrangeRed, Color.ForestGreen, Color.DarkViolet, Color.Goldenrod, Color.Teal, Color.Crimson, Color.SlateGray };

            for (int i = 0; i < series.Count; i++)
            {
                var line = series[i].Points.Select(p => new PointF(
                    (float)((p.X - minX) / width * (ClientSize.Width - 1)),
                    (float)((maxY - p.Y) / height * (ClientSize.Height - 1)))).ToArray();
                using (var pen = new Pen(palette[i % palette.Length], 2))
                {
                    if (line.Length == 1)
                        e.Graphics.DrawEllipse(pen, line[0].X - 2, line[0].Y - 2, 4, 4);
                    else
                        e.Graphics.DrawLines(pen, line);
                }
            }
        }
    }
}
