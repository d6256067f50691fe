using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Helpers shared by the pages: HTML files, address checks and the CSV form of a table.
/// </summary>
internal static class MailUtilities
{
    private const string HtmlFilter = "HTML (*.htm;*.html)|*.htm;*.html|All files (*.*)|*.*";

    /// <summary>
    /// Undoes the percent-encoding of the licence server's texts.
    /// </summary>
    internal static string Decode(string text)
    {
        return WebUtility.UrlDecode(text);
    }

    /// <summary>
    /// Asks for a file and writes the HTML to it when the dialog returns OK.
    /// </summary>
    internal static DialogResult ExportHtml(string html)
    {
        using (SaveFileDialog dialog = new SaveFileDialog())
        {
            dialog.Filter = HtmlFilter;
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                File.WriteAllText(dialog.FileName, html);
            }
            return result;
        }
    }

    /// <summary>
    /// Asks for a file and reads its HTML when the dialog returns OK; otherwise html is null.
    /// </summary>
    internal static DialogResult ImportHtml(out string html)
    {
        html = null;
        using (OpenFileDialog dialog = new OpenFileDialog())
        {
            dialog.Filter = HtmlFilter;
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                html = File.ReadAllText(dialog.FileName);
            }
            return result;
        }
    }

    internal static bool IsValidAddress(string address)
    {
        try
        {
            return new MailAddress(address).Address == address.Trim();
        }
        catch (ArgumentException)
        {
            return false;
        }
        catch (FormatException)
        {
            return false;
        }
    }

    /// <summary>
    /// Adds one error for each invalid address and one more when there are over max of them, and
    /// returns how many it added.
    /// </summary>
    internal static int ValidateRecipients(IList<string> recipients, int max, List<string> errors)
    {
        int count = 0;
        foreach (string recipient in recipients)
        {
            if (!IsValidAddress(recipient))
            {
                errors.Add("Invalid address: " + recipient);
                count++;
            }
        }
        if (recipients.Count > max)
        {
            errors.Add("More than " + max + " recipients");
            count++;
        }
        return count;
    }

    /// <summary>
    /// CSV: the column names on the first line, then a line a row. A value holding a comma, a
    /// quote or a line break is quoted, its quotes doubled.
    /// </summary>
    internal static string TableToString(DataTable table)
    {
        StringBuilder text = new StringBuilder();
        List<string> values = new List<string>();
        foreach (DataColumn column in table.Columns)
        {
            values.Add(Quote(column.ColumnName));
        }
        text.Append(string.Join(",", values)).Append("\r\n");
        foreach (DataRow row in table.Rows)
        {
            if (row.RowState == DataRowState.Deleted)
            {
                continue;
            }
            values.Clear();
            foreach (DataColumn column in table.Columns)
            {
                values.Add(Quote(Convert.ToString(row[column])));
            }
            text.Append(string.Join(",", values)).Append("\r\n");
        }
        return text.ToString();
    }

    private static string Quote(string value)
    {
        if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
        {
            return value;
        }
        return "\"" + value.Replace("\"", "\"\"") + "\"";
    }

    /// <summary>
    /// Reads what TableToString writes: the first line names the columns, each further line is a
    /// row of text values.
    /// </summary>
    internal static DataTable TableFromString(string text)
    {
        DataTable table = new DataTable();
        List<string> values = new List<string>();
        StringBuilder value = new StringBuilder();
        bool quoted = false;
        bool header = true;
        for (int i = 0; i <= text.Length; i++)
        {
            char c = i < text.Length ? text[i] : '\n';
            if (quoted)
            {
                if (c == '"' && i + 1 < text.Length && text[i + 1] == '"')
                {
                    value.Append(c);
                    i++;
                }
                else if (c == '"')
                {
                    quoted = false;
                }
                else
                {
                    value.Append(c);
                }
            }
            else if (c == '"')
            {
                quoted = true;
            }
            else if (c == ',')
            {
                values.Add(value.ToString());
                value.Clear();
            }
            else if (c == '\n')
            {
                values.Add(value.ToString());
                value.Clear();
                if (header)
                {
                    foreach (string name in values)
                    {
                        table.Columns.Add(name);
                    }
                    header = false;
                }
                else if (values.Count > 1 || values[0].Length != 0)
                {
                    table.Rows.Add(values.GetRange(0, Math.Min(values.Count, table.Columns.Count)).ToArray());
                }
                values.Clear();
            }
            else if (c != '\r')
            {
                value.Append(c);
            }
        }
        return table;
    }
}
