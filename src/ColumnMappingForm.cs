/*
 * Dialog built on GradientForm that holds a grid with a file column and a subscriber combo column.
 * The header and subscriber column sets are kept in its two DataColumnCollection fields.
 */
using System.Windows.Forms;
using System.Data;

public sealed partial class ColumnMappingForm : GradientForm
{
    private DataColumnCollection _HeaderColumns;
    private DataColumnCollection _SubscriberColumns;
    private System.ComponentModel.IContainer components;
    private DataGridView _dataGridView1;
    private ActionButton _cancelBtn;
    private ActionButton _doneBtn;
    private Label _headerlbl;
    private DataGridViewTextBoxColumn fileColumnDataGridViewTextBoxColumn;
    private DataGridViewComboBoxColumn subscriberColumnDataGridViewComboBoxColumn;

    private ColumnMappingForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Column names read from the resource table once, when the type is first used, and shared by
    /// every caller.
    /// </summary>
    internal static readonly string EMAIL = ResourceStrings.GetString(-129213269);
    internal static readonly string NAME = ResourceStrings.GetString(-129213288);

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
