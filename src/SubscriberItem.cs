using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GARTELIX.MailBroadcaster.Properties;

/// <summary>
/// The subscribers page: the list that Send goes through, loaded from the settings.
/// </summary>
public sealed class SubscriberItem : ActivatableSettingsBase
{
    public SubscriberItem(SubscriberView view) : base(view)
    {
        // An empty setting gives a table with no columns. The loop below adds the email and name
        // columns that the grid, Add and ValidatePage index by name.
        DataTable subscribers = string.IsNullOrEmpty(Settings.Default.Subscribers) ? new DataTable() : MailUtilities.TableFromString(Settings.Default.Subscribers);
        foreach (string name in new string[] { ColumnMappingForm.EMAIL, ColumnMappingForm.NAME })
        {
            // Columns already in a saved table, including extra ones, are kept; only missing ones
            // are added.
            if (!subscribers.Columns.Contains(name))
            {
                subscribers.Columns.Add(name);
            }
        }
        GetView().GetGrid().DataSource = subscribers;
        GetView().GetAddButton().Click += Add_Click;
        GetView().GetRemoveButton().Click += Remove_Click;
        GetView().GetImportButton().Click += Import_Click;
    }

    public SubscriberView GetView()
    {
        return (SubscriberView)GetOwner();
    }

    /// <summary>
    /// The list as shown, with any edit in progress committed.
    /// </summary>
    public DataTable GetSubscribers()
    {
        DataGridView grid = GetView().GetGrid();
        // EndEdit commits the cell and EndCurrentEdit pushes the row into the DataTable. Without
        // both, the last value typed would be missing from the table.
        grid.EndEdit();
        grid.BindingContext[grid.DataSource].EndCurrentEdit();
        return (DataTable)grid.DataSource;
    }

    private void Add_Click(object sender, EventArgs e)
    {
        DataTable subscribers = GetSubscribers();
        subscribers.Rows.Add(subscribers.NewRow());
        DataGridView grid = GetView().GetGrid();
        grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[ColumnMappingForm.EMAIL];
        grid.BeginEdit(true);
    }

    private void Remove_Click(object sender, EventArgs e)
    {
        DataGridView grid = GetView().GetGrid();
        grid.EndEdit();
        List<DataRowView> rows = new List<DataRowView>();
        // Several selected cells can share one row, so each row is collected once before deleting,
        // leaving SelectedCells untouched during the loop.
        foreach (DataGridViewCell cell in grid.SelectedCells)
        {
            DataRowView row = (DataRowView)cell.OwningRow.DataBoundItem;
            if (!rows.Contains(row))
            {
                rows.Add(row);
            }
        }
        foreach (DataRowView row in rows)
        {
            row.Row.Delete();
        }
        // AcceptChanges drops the deleted rows from the table, and it also accepts every other
        // pending change.
        GetSubscribers().AcceptChanges();
    }

    /// <summary>
    /// Appends the rows of a CSV file, its columns mapped onto the subscriber columns.
    /// </summary>
    private void Import_Click(object sender, EventArgs e)
    {
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            dialog.Filter = "CSV (*.csv)|*.csv|All files (*.*)|*.*";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            DataTable file = MailUtilities.TableFromString(File.ReadAllText(dialog.FileName));
            DataTable subscribers = GetSubscribers();
            Dictionary<string, string> mapping = ColumnMappingForm.ShowColumnMapping(file.Columns, subscribers.Columns);
            if (mapping == null)
            {
                return;
            }
            foreach (DataRow fileRow in file.Rows)
            {
                DataRow row = subscribers.NewRow();
                foreach (KeyValuePair<string, string> pair in mapping)
                {
                    // A subscriber column with no mapped file column stays DBNull in the new row.
                    row[pair.Value] = fileRow[pair.Key];
                }
                subscribers.Rows.Add(row);
            }
        }
    }

    /// <summary>
    /// The list needs at least one row, and every address must be valid.
    /// </summary>
    public override bool ValidatePage()
    {
        List<string> errors = new List<string>();
        DataTable subscribers = GetSubscribers();
        if (subscribers.Rows.Count == 0)
        {
            errors.Add("Add at least one subscriber.");
        }
        foreach (DataRow row in subscribers.Rows)
        {
            // Convert.ToString turns DBNull into an empty string, so a blank address reaches
            // IsValidAddress instead of causing a cast error.
            string address = Convert.ToString(row[ColumnMappingForm.EMAIL]);
            if (!MailUtilities.IsValidAddress(address))
            {
                errors.Add("Invalid address: " + address);
            }
        }
        if (errors.Count != 0)
        {
            // All problems are reported in one box, and the page passes only when there are none.
            MessageBox.Show(string.Join(Environment.NewLine, errors), AppConstants.AppCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        return errors.Count == 0;
    }
}
