/*
 * Base form for the app's dialogs that paints its background as a horizontal gradient from light
 * blue on the left to dark blue on the right.
 */
using System.Windows.Forms;
using System.Drawing;

public partial class GradientForm : Form
{
    private System.ComponentModel.IContainer components;

    public GradientForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(324, 154);
        this.Name = "GradientForm";
        this.ResumeLayout(false);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
        // A new brush is built on every paint, so it is disposed right after filling.
        Rectangle rect = new Rectangle(0,0, this.Width - 1, this.Height - 1);
        using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(31, 177, 244), Color.FromArgb(13, 91, 157), System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
            e.Graphics.FillRectangle(brush, rect); 
    }
}
