using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// A clickable control that shows its Caption over a gradient starting at GradientFrom.
/// </summary>
public class ActionButton : Control
{
    private Color _gradientFrom = Color.FromArgb(0, 163, 211);

    public ActionButton()
    {
        // UserPaint and AllPaintingInWmPaint leave all drawing to OnPaint, double buffering stops
        // flicker, and SupportsTransparentBackColor lets forms set BackColor to Transparent.
        SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        Cursor = Cursors.Hand;
    }

    public string Caption
    {
        get { return Text; }
        set { Text = value; Invalidate(); }
    }

    public Color GradientFrom
    {
        get { return _gradientFrom; }
        set { _gradientFrom = value; Invalidate(); }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // The one-pixel shrink keeps the fill inside the client area, so a 70×33 button fills
        // 69×32. A control 1 pixel or smaller gives an empty rectangle, which LinearGradientBrush
        // does not accept, so the fill is skipped but the caption is still drawn.
        Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
        if (rect.Width > 0 && rect.Height > 0)
        {
            // Only the start colour follows Enabled. The end colour is fixed, so a disabled button
            // still fades to the same blue.
            using (Brush brush = new LinearGradientBrush(rect, Enabled ? _gradientFrom : Color.Silver, Color.FromArgb(13, 91, 157), LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
        }
        TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? Color.White : Color.Gainsboro, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
    }
}
