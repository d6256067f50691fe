#region [ Using Directives ]

using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

#endregion

/// <summary>
/// Esta página representa uma interface de usuário que é responsável pela coleta dos dados de conexão ao servidor de e-mail.
/// </summary>
public sealed partial class MailSettingsPage : BaseForm {

    /// <summary>
    /// Inicializa uma nova instância da classe MailSettingsPage.
    /// </summary>
    public MailSettingsPage ( ) {

        // Efetua a inicialização dos componentes:
        this.InitializeComponent();
    }
}
