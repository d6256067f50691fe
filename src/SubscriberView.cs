using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The subscribers page's view: the grid with its toolbar, and a progress bar while sending.
/// </summary>
public sealed class SubscriberView : BaseForm
{
    private ToolStrip _toolbar;
    private ToolStripButton _addBtn;
    private ToolStripButton _removeBtn;
    private ToolStripButton _importBtn;
    private DataGridView _grid;
    private ProgressBar _progress;
    private Label _descriptionLabel;

    public SubscriberView()
    {
        InitializeComponent();
    }

    public DataGridView GetGrid()
    {
        return _grid;
    }

    public ToolStrip GetToolbar()
    {
        return _toolbar;
    }

    public ToolStripButton GetAddButton()
    {
        return _addBtn;
    }

    public ToolStripButton GetRemoveButton()
    {
        return _removeBtn;
    }

    public ToolStripButton GetImportButton()
    {
        return _importBtn;
    }

    /// <summary>
    /// Locks or unlocks the list; unlocking also brings back the toolbar and its buttons.
    /// </summary>
    public void SetEditable(bool editable)
    {
        // Locking only sets ReadOnly and leaves the toolbar and buttons as they are; unlocking
        // also shows the toolbar and enables all three buttons.
        _grid.ReadOnly = !editable;
        if (editable)
        {
            _toolbar.Visible = true;
            _addBtn.Enabled = true;
            _removeBtn.Enabled = true;
            _importBtn.Enabled = true;
        }
    }

    public void SetSending(bool sending)
    {
        // The marquee bar shows that a send is running, not how far it has got.
        _progress.Visible = sending;
    }

    /// <summary>
    /// The controls go into tableLayoutPanel and tableLayoutPanel2, which this class never creates,
    /// so they must already exist when this runs.
    /// </summary>
    private void InitializeComponent()
    {
        this._toolbar = new ToolStrip();
        this._addBtn = new ToolStripButton("Add");
        this._removeBtn = new ToolStripButton("Remove");
        this._importBtn = new ToolStripButton("Import");
        this._grid = new DataGridView();
        this._progress = new ProgressBar();
        this._descriptionLabel = new Label();
        ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
        this.tableLayoutPanel.SuspendLayout();
        this.SuspendLayout();
        this._toolbar.GripStyle = ToolStripGripStyle.Hidden;
        this._toolbar.Items.AddRange(new ToolStripItem[] { this._addBtn, this._removeBtn, this._importBtn });
        this._toolbar.Name = "_toolbar";
        this._addBtn.Name = "_addBtn";
        this._removeBtn.Name = "_removeBtn";
        this._importBtn.Name = "_importBtn";
        this._grid.AllowUserToAddRows = false;
        this._grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this._grid.BackgroundColor = Color.White;
        this._grid.Location = new Point(26, 33);
        this._grid.Name = "_grid";
        this._grid.Size = new Size(624, 335);
        this._progress.Location = new Point(26, 374);
        this._progress.Name = "_progress";
        this._progress.Size = new Size(624, 20);
        this._progress.Style = ProgressBarStyle.Marquee;
        this._progress.Visible = false;
        this.tableLayoutPanel.Controls.Add(this._toolbar);
        this.tableLayoutPanel.Controls.Add(this._grid);
        this.tableLayoutPanel.Controls.Add(this._progress);
        this._descriptionLabel.BackColor = Color.Transparent;
        this._descriptionLabel.ForeColor = Color.White;
        this._descriptionLabel.Location = new Point(13, 0);
        this._descriptionLabel.Size = new Size(179, 120);
        this._descriptionLabel.Text = "The subscribers who receive the message: add them, or import a CSV file.";
        this.tableLayoutPanel2.Controls.Add(this._descriptionLabel);
        this.Name = "SubscriberView";
        ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
