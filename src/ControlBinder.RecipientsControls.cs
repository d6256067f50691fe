using System.Windows.Forms;

public sealed partial class ValidationBinder : ActivatableSettingsBase
{
    public ValidationBinder(MailSettingsPage owner) : base(owner)
    {
        GetPage().AddSettingsChanged(Settings_Changed);
        GetPage().GetServerTextBox().Validating += TextBox_Validating;
        GetPage().GetPortTextBox().Validating += TextBox_Validating;
        GetPage().GetMailBoxTextBox().Validating += TextBox_Validating;
        GetPage().GetPasswordTextBox().Validating += TextBox_Validating;
        // TextChanged is hooked on the same four boxes as Validating, so the page is checked both
        // on edit and on leaving a box.
        GetPage().GetPortTextBox().TextChanged += TextBox_TextChanged;
        GetPage().GetMailBoxTextBox().TextChanged += TextBox_TextChanged;
        GetPage().GetPasswordTextBox().TextChanged += TextBox_TextChanged;
        GetPage().GetServerTextBox().TextChanged += TextBox_TextChanged;
        // Runs once after all handlers are attached so the page has a correct state before the
        // user types anything.
        Validate();
    }
}
