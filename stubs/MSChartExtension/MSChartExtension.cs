// Stand-in for the third-party MSChartExtension (cursors and zoom on a Chart). It uses only
// members the framework's Chart has, so it works on the framework's Chart and on stubs/Chart.
// Left click places cursor 1, the next left click cursor 2 (then cursor 1 again); right click
// places cursor 2, or with ContextMenuAllowToHideSeries opens a menu that hides and shows
// series. Moving the mouse reports the point under it; the wheel zooms the X axis in around the
// mouse and back out to the whole range.
using System.Drawing;
using System.Runtime.CompilerServices;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public delegate void CursorPositionChanged(Chart sender, ChartCursor cursor);

    public delegate void ZoomChanged(Chart sender);

    /// <summary>
    /// A point in the values of the first chart area's X and primary Y axes (NaN: not placed).
    /// </summary>
    public class ChartCursor
    {
        public double X { get; set; } = double.NaN;

        public double Y { get; set; } = double.NaN;
    }

    public class ChartOption
    {
        public bool ContextMenuAllowToHideSeries { get; set; }

        /// <summary>
        /// Decimals the cursor X value is rounded to.
        /// </summary>
        public int XAxisPrecision { get; set; }

        /// <summary>
        /// Decimals the cursor Y value is rounded to.
        /// </summary>
        public int YAxisPrecision { get; set; }
    }

    public static class MSChartExtension
    {
        private class CursorPair
        {
            public ChartCursor Cursor1 = new ChartCursor(), Cursor2 = new ChartCursor();
        }

        private static readonly ConditionalWeakTable<Chart, CursorPair> cursors = new ConditionalWeakTable<Chart, CursorPair>();

        public static void EnableZoomAndPanControls(this Chart sender, CursorPositionChanged selectionChanged, CursorPositionChanged cursorMoved, ZoomChanged zoomChanged = null, ChartOption option = null)
        {
            ChartOption opt = option ?? new ChartOption();
            CursorPair state = cursors.GetValue(sender, chart => new CursorPair());
            Func<Point, ChartCursor> cursorAt = p => new ChartCursor
            {
                X = Math.Round(sender.ChartAreas[0].AxisX.PixelPositionToValue(p.X), opt.XAxisPrecision),
                Y = Math.Round(sender.ChartAreas[0].AxisY.PixelPositionToValue(p.Y), opt.YAxisPrecision)
            };
            Action<ChartCursor, bool> place = (cursor, second) =>
            {
                if (!second)
                    state.Cursor1 = cursor;
                state.Cursor2 = second ? cursor : new ChartCursor();
                ChartArea area = sender.ChartAreas[0];
                area.CursorX.Position = state.Cursor1.X;
                area.CursorY.Position = state.Cursor1.Y;
                area.CursorX.SelectionStart = state.Cursor1.X;
                area.CursorX.SelectionEnd = state.Cursor2.X;
                sender.Invalidate();
                selectionChanged?.Invoke(sender, cursor);
            };
            ContextMenuStrip menu = new ContextMenuStrip();

            sender.MouseMove += (s, e) => cursorMoved?.Invoke(sender, cursorAt(e.Location));
            sender.MouseDown += (s, e) =>
            {
                sender.Focus();
                if (e.Button == MouseButtons.Left)
                    place(cursorAt(e.Location), !double.IsNaN(state.Cursor1.X) && double.IsNaN(state.Cursor2.X));
                else if (e.Button == MouseButtons.Right && !opt.ContextMenuAllowToHideSeries)
                    place(cursorAt(e.Location), true);
                else if (e.Button == MouseButtons.Right)
                {
                    menu.Items.Clear();
                    foreach (Series series in sender.Series)
                    {
                        Series item = series;
                        ((ToolStripMenuItem)menu.Items.Add(item.Name, null, (o, a) => item.Enabled = !item.Enabled)).Checked = item.Enabled;
                    }
                    menu.Show(sender, e.Location);
                }
            };
            sender.MouseWheel += (s, e) =>
            {
                AxisScaleView view = sender.ChartAreas[0].AxisX.ScaleView;
                if (e.Delta > 0)
                {
                    double x = sender.ChartAreas[0].AxisX.PixelPositionToValue(e.X);
                    view.Zoom(x - (x - view.ViewMinimum) / 2, x + (view.ViewMaximum - x) / 2);
                }
                else
                    view.ZoomReset(0);
                sender.Invalidate();
                zoomChanged?.Invoke(sender);
            };
        }

        /// <summary>
        /// Cursor 2 minus cursor 1 (NaN while either is not placed).
        /// </summary>
        public static PointF CursorsDiff(this Chart sender)
        {
            CursorPair state = cursors.GetValue(sender, chart => new CursorPair());
            return new PointF((float)(state.Cursor2.X - state.Cursor1.X), (float)(state.Cursor2.Y - state.Cursor1.Y));
        }
    }
}
