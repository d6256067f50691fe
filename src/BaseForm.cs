using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// The view of a wizard page: a white content panel on the left and a 200 wide panel on the
/// right over the same gradient as GradientForm. The designers place controls at fixed locations
/// on both.
/// </summary>
public class BaseForm : UserControl, SettingsContext
{
    protected Panel tableLayoutPanel;
    protected Panel tableLayoutPanel2;

    public BaseForm()
    {
        this.tableLayoutPanel = new Panel();
        this.tableLayoutPanel2 = new Panel();
        this.SuspendLayout();
        this.tableLayoutPanel.BackColor = Color.White;
        this.tableLayoutPanel.Dock = DockStyle.Fill;
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        this.tableLayoutPanel2.BackColor = Color.Transparent;
        this.tableLayoutPanel2.Dock = DockStyle.Right;
        this.tableLayoutPanel2.Name = "tableLayoutPanel2";
        this.tableLayoutPanel2.Width = 200;
        this.Controls.Add(this.tableLayoutPanel);
        this.Controls.Add(this.tableLayoutPanel2);
        this.Size = new Size(875, 403);
        this.ResumeLayout(false);
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
        Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
        using (Brush brush = new LinearGradientBrush(rect, Color.FromArgb(31, 177, 244), Color.FromArgb(13, 91, 157), LinearGradientMode.Horizontal))
        {
            e.Graphics.FillRectangle(brush, rect);
        }
    }
}
