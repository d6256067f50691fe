/*
 * Lets the user pick the text encoding used for mail and stores its name in the application
 * settings. Cancel closes without saving.
 */
using System;
using System.Text;
using System.Windows.Forms;
using GARTELIX.MailBroadcaster.Properties;

public sealed partial class EncodingPickerForm : GradientForm
{
    private System.ComponentModel.IContainer components;

    public EncodingPickerForm()
    {
        InitializeComponent();
        _encodingComboBox.Sorted = true;
        Encoding encoding;
        // Only encodings flagged for mail and news display are listed, and the combo sorts them by
        // their text.
        foreach (EncodingInfo info in Encoding.GetEncodings())
        {
            encoding = info.GetEncoding();
            if (encoding.IsMailNewsDisplay)
            {
                _encodingComboBox.Items.Add(EncodingItem.FromEncoding(encoding));
            }
        }

        string name = Settings.Default.EncodingName;
        // With no saved name, the system default encoding is preselected. A saved name the
        // platform does not know makes GetEncoding throw here.
        EncodingItem selected = string.IsNullOrEmpty(name) ? EncodingItem.FromEncoding(Encoding.Default) : EncodingItem.FromEncoding(Encoding.GetEncoding(name));
        _encodingComboBox.SelectedItem = selected;
    }

    private void Cancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void Save_Click(object sender, EventArgs e)
    {
        // If nothing is selected, no setting changes.
        EncodingItem item = _encodingComboBox.SelectedItem as EncodingItem;
        if (item != null)
        {
            Settings.Default.EncodingName = item.GetName();
            Settings.Default.Save();
        }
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
