/*
 * Edits the template variables in a grid over a DataTable that round-trips through a single
 * settings string. Done writes the table back, and Cancel drops the edits.
 */
using System;
using System.Windows.Forms;
using GARTELIX.MailBroadcaster.Properties;
using System.Data;

public sealed partial class TemplateVariablesForm : GradientForm
{
    private System.ComponentModel.IContainer components;

    public TemplateVariablesForm()
    {
        InitializeComponent();
        DataTable table = null;
        if (!string.IsNullOrEmpty(Settings.Default.TemplateVariables))
        {
            table = MailUtilities.TableFromString(Settings.Default.TemplateVariables);
        }
        else
        {
            // With nothing saved yet, the grid starts from an empty table with a single
            // AppConstants.Text21 column.
            table = new DataTable();
            if (!table.Columns.Contains(AppConstants.Text21))
            {
                table.Columns.Add(AppConstants.Text21);
            }
        }
        _dataGridView1.DataSource = table;
    }

    private void Done_Click(object sender, EventArgs e)
    {
        // The grid edits the table in place, so the bound DataSource already holds the user's
        // changes.
        var table = _dataGridView1.DataSource as DataTable;
        if (table != null)
        {
            Settings.Default.TemplateVariables = MailUtilities.TableToString(table);
            Settings.Default.Save();
        }

        Close();
    }

    private void Cancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
