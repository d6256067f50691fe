#region [ Using Directives ]

using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Properties = GARTELIX.MailBroadcaster.Properties;

#endregion

/// <summary>
/// Esta página do assistente é responsável pela edição da mensagem a ser enviada por e-mail.
/// </summary>
public sealed class BroadcastWizardPage : ActivatableSettingsBase {

    #region [ Métodos Helpers ]

    /// <summary>
    /// Throws InvalidCastException if the page user interface is not a MainForm2; every handler
    /// below goes through this cast.
    /// </summary>
    public MainForm2 GetHost () {
        return ((MainForm2)this.GetPageUserInterface());
    }

    #endregion

    #region [ Construtores ]

    /// <summary>
    /// Handlers are attached once per page instance. Building another page on the same host adds a
    /// second set, and each command would then run twice.
    /// </summary>
    public BroadcastWizardPage (MainForm2 pageUserInterface) : base(pageUserInterface) {

        // Eventos de clique em botões genéricos:
        this.GetHost().AddSaveRequested(new System.EventHandler(this.Host_SaveRequested));
        this.GetHost().AddOpenRequested(new System.EventHandler(this.Host_OpenRequested));
        this.GetHost().AddNewRequested(new System.EventHandler(this.Host_NewRequested));
        this.GetHost().AddCopyRequested(new System.EventHandler(this.Host_CopyRequested));
        this.GetHost().AddCutRequested(new System.EventHandler(this.Host_CutRequested));
        this.GetHost().AddPasteRequested(new System.EventHandler(this.Host_PasteRequested));
        this.GetHost().AddRedoRequested(new System.EventHandler(this.Host_RedoRequested));
        this.GetHost().AddHelpRequested(new System.EventHandler(this.Host_HelpRequested));
        this.GetHost().AddSelectAllRequested(new System.EventHandler(this.Host_SelectAllRequested));
        this.GetHost().AddUndoRequested(new System.EventHandler(this.Host_UndoRequested));

        // Atualiza o estado dos comandos de edição quando o editor notificar alterações:
        this.GetHost().GetEditor().AddCommandStateChanged(new CommandHost.HostCommandHandler(this.UpdateCommandStates));
    }

    #endregion

    #region [ Manipulação de Eventos ]

    private void Host_SelectAllRequested (object sender, System.EventArgs e) {
        this.GetHost().GetEditor().SelectAll();
    }

    /// <summary>
    /// Runs on the editor's command-state notification and queries the editor each time, so the
    /// host's undo, redo, cut, copy and paste buttons match its current state.
    /// </summary>
    private void UpdateCommandStates () {
        this.GetHost().SetUndoEnabled(this.GetHost().GetEditor().CanUndo());
        this.GetHost().SetRedoEnabled(this.GetHost().GetEditor().CanRedo());
        this.GetHost().SetCutEnabled(this.GetHost().GetEditor().CanCut());
        this.GetHost().SetCopyEnabled(this.GetHost().GetEditor().CanCopy());
        this.GetHost().SetPasteEnabled(this.GetHost().GetEditor().CanPaste());
    }

    private void Host_UndoRequested (object sender, System.EventArgs e) {
        this.GetHost().GetEditor().Undo();
    }

    private void Host_HelpRequested (object sender, System.EventArgs e) {
        using (SendProgressDialog dialog = new SendProgressDialog(this.GetHost().GetEditor())) {
            dialog.ShowDialog(this.GetHost().GetEditor());
        }
    }

    private void Host_RedoRequested (object sender, System.EventArgs e) {
        this.GetHost().GetEditor().Redo();
    }

    private void Host_PasteRequested (object sender, System.EventArgs e) {
        this.GetHost().GetEditor().Paste();
    }

    private void Host_CutRequested (object sender, System.EventArgs e) {
        this.GetHost().GetEditor().Cut();
    }

    private void Host_CopyRequested (object sender, System.EventArgs e) {
        this.GetHost().GetEditor().Copy();
    }

    /// <summary>
    /// Cancel leaves the message untouched. No clears the HTML, subject and attachment at once. Yes
    /// clears them only after ExportHtml returns OK, so abandoning the export keeps the content.
    /// </summary>
    private void Host_NewRequested (object sender, System.EventArgs e) {
        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("GARTELIX MailBroadcaster 1.3.0.1 - Reset Message Box" + Environment.NewLine + Environment.NewLine + "Quaisquer informações configuradas serão descartadas. Tem certeza que deseja redefinir a página?", AppConstants.AppCaption, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
        if (result == System.Windows.Forms.DialogResult.No) {
            this.GetHost().GetEditor().SetHtml(System.String.Empty);
            this.GetHost().SetSubject(System.String.Empty);
            this.GetHost().SetAttachment(System.String.Empty);
            return;
        }
        if (result == System.Windows.Forms.DialogResult.Yes && MailUtilities.ExportHtml(this.GetHost().GetEditor().GetHtml()) == System.Windows.Forms.DialogResult.OK) {
            this.GetHost().GetEditor().SetHtml(System.String.Empty);
            this.GetHost().SetSubject(System.String.Empty);
            this.GetHost().SetAttachment(System.String.Empty);
        }
    }

    private void Host_SaveRequested (object sender, System.EventArgs e) {
        MailUtilities.ExportHtml(this.GetHost().GetEditor().GetHtml());
    }

    private void Host_OpenRequested (object sender, System.EventArgs e) {
        System.String html;
        // The editor content is replaced only when the import returns OK; on any other result the
        // current HTML stays.
        if (MailUtilities.ImportHtml(out html) == System.Windows.Forms.DialogResult.OK) {
            this.GetHost().GetEditor().SetHtml(html);
        }
    }

    #endregion

    #region [ Métodos Públicos ]

    public override bool ValidatePage () {

        // Cria um contêiner para armazenar os erros de validação de dados:
        System.Collections.Generic.List<System.String> errorList = new System.Collections.Generic.List<System.String>();

        // Executa a validação dos destinatários e retorna falha se necessário para impedir o posterior salvamento das configurações:
        System.Int32 errorCountResult = MailUtilities.ValidateRecipients(this.GetHost().GetEditor().GetRecipients(), AppConstants.MaxRecipients, errorList);

        // Se existir erros, avisa o usuário:
        if (errorCountResult != 0) {

            this.GetHost().GetEditor().AppendText(System.Guid.NewGuid().ToString(), true, false, false);

            // One separator is appended per reported error, so a count of 3 appends three
            // separators after the identifier.
            for (System.Int32 i = 0; i < errorCountResult; i++) {
                this.GetHost().GetEditor().AppendText(AppConstants.Separator.ToString(), true, false, false);
            }

            System.Windows.Forms.MessageBox.Show("GARTELIX MailBroadcaster 1.3.0.1 - Validation Sanity Message Box" + Environment.NewLine + Environment.NewLine + "Um ou mais erros foram detectados na validação de dados configurados por esta página. Por favor corrija tais erros.", AppConstants.AppCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }

        // True only when ValidateRecipients reports zero errors; any other count, including a
        // negative one, fails the page.
        return (errorCountResult == 0);
    }

    public override bool SavePage () {
        // Editor state is copied into the settings before base.SavePage runs, so the base call
        // sees these values, and its result is returned. LoadPage puts them back in the same boxes.
        Properties.Settings.Default.Html = this.GetHost().GetEditor().GetHtml();
        Properties.Settings.Default.Subject = this.GetHost().GetSubject();
        Properties.Settings.Default.Attachment = this.GetHost().GetAttachment();
        return base.SavePage();
    }

    public override void LoadPage () {
        // The built-in template is used only when the stored HTML is null or empty. Subject and
        // attachment are loaded as stored, with no fallback.
        this.GetHost().GetEditor().SetHtml(System.String.IsNullOrEmpty(Properties.Settings.Default.Html) ? "<p style=\"text-align: justify; margin: 0.0pt 0cm 0.0001pt;\">As etapas para a comunicação com o DradaNex:</p>\\r\\n<p style=\"text-align: justify; margin: 0.0pt 0cm 0.0001pt;\"><b><u>1º Passo</u>:</b> Acesse o nosso Site SNT: <a href=\"https://www.syleto.com.br/softhouse/transplante/Default.aspx\">Clique Aqui!</a> <i>(Obrigatoriamente em javascript toda vez que for acessar)</i></p>\\r\\n<p style=\"text-align: justify; margin: 0.0pt 0cm 0.0001pt;\"><b><u>2º Passo</u>:</b> Preencher TODOS os campos existentes em sua tela conforme solicitados.</p>\\r\\n<p style=\"text-align: justify; margin: 0.0pt 0cm 0.0001pt;\"><b><u>3º Passo</u>:</b> Clicar em <u>Adicionar Servidor</u> que será carregado na grade todos os servidores adicionados.</p>\\r\\n<p style=\"text-align: justify; margin: 0.0pt 0cm 0.0001pt;\"><b><u>4º Passo</u>:</b> Clicar em <u>Salvar</u> para que as informações sejam salvas em nosso banco de dados.</p>" : Properties.Settings.Default.Html);
        this.GetHost().SetSubject(Properties.Settings.Default.Subject);
        this.GetHost().SetAttachment(Properties.Settings.Default.Attachment);
    }

    #endregion

}
