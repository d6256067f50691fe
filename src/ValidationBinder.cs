/*
 * Attaches validation to the mail settings page. Every text change or Validating event in the
 * server, port, mailbox and password boxes reruns ValidatePage through Validate, which updates the
 * page's error icons. The browse button opens the encoding picker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

public sealed partial class ValidationBinder : ActivatableSettingsBase
{
    public ValidationBinder(MailSettingsPage owner) : base(owner)
    {
        GetPage().AddBrowseClick(Browse_Click);
        GetPage().GetServerTextBox().Validating += TextBox_Validating;
        GetPage().GetPortTextBox().Validating += TextBox_Validating;
        GetPage().GetMailBoxTextBox().Validating += TextBox_Validating;
        GetPage().GetPasswordTextBox().Validating += TextBox_Validating;
        GetPage().GetPortTextBox().TextChanged += TextBox_TextChanged;
        GetPage().GetMailBoxTextBox().TextChanged += TextBox_TextChanged;
        GetPage().GetPasswordTextBox().TextChanged += TextBox_TextChanged;
        GetPage().GetServerTextBox().TextChanged += TextBox_TextChanged;
        // Runs once at construction so the icons match the boxes' initial contents.
        Validate();
    }

    public MailSettingsPage GetPage()
    {
        return (MailSettingsPage)GetOwner();
    }

    /// <summary>
    /// e.Cancel is not set here, so focus is not held in an invalid box.
    /// </summary>
    private void TextBox_Validating(object sender, CancelEventArgs e)
    {
        Validate();
    }

    private void TextBox_TextChanged(object sender, EventArgs e)
    {
        Validate();
    }

    /// <summary>
    /// The page's browse button: picks the encoding that the messages are sent in.
    /// </summary>
    private void Browse_Click(object sender, EventArgs e)
    {
        using (EncodingPickerForm form = new EncodingPickerForm())
        {
            form.ShowDialog(GetPage());
        }
    }

    /// <summary>
    /// Sets or clears the error icon of each box. The password may be empty.
    /// </summary>
    public override bool ValidatePage()
    {
        int port;
        bool valid = Check(GetPage().GetServerTextBox(), GetPage().GetServerTextBox().Text.Trim().Length != 0, "Enter the SMTP server.");
        // The &= operator does not short-circuit, so every check runs and every box's icon is
        // refreshed even after one fails. A port of 587 passes, while 0, 70000 or 'abc' fail.
        valid &= Check(GetPage().GetPortTextBox(), int.TryParse(GetPage().GetPortTextBox().Text, out port) && port >= 1 && port <= 65535, "Enter a port from 1 to 65535.");
        valid &= Check(GetPage().GetMailBoxTextBox(), MailUtilities.IsValidAddress(GetPage().GetMailBoxTextBox().Text), "Enter a valid e-mail address.");
        return valid;
    }

    private bool Check(TextBox box, bool valid, string error)
    {
        // An empty string clears the box's error icon.
        GetPage().GetValidationErrors().SetError(box, valid ? string.Empty : error);
        return valid;
    }
}
