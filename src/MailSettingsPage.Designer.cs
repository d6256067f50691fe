public partial class MailSettingsPage {

    #region [ Windows Form Designer Members ]

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.CheckBox useSsl;
    private System.Windows.Forms.TextBox port;
    private System.Windows.Forms.TextBox server;
    private System.Windows.Forms.Label passwordLabel;
    private System.Windows.Forms.Label mailBoxLabel;
    private System.Windows.Forms.Label portLabel;
    private System.Windows.Forms.Label serverLabel;
    private System.Windows.Forms.Label attachmentLabel;
    private System.Windows.Forms.Label header;
    private System.Windows.Forms.TextBox mailBox;
    private System.Windows.Forms.TextBox password;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.Label spamLabel;
    private System.Windows.Forms.Label infoLabel;
    private ActionButton browse;
    private System.Windows.Forms.ErrorProvider errorProvider;

    protected override void Dispose (bool disposing) {
        if (disposing && (components != null))
            components.Dispose();

        base.Dispose(disposing);
    }

    #endregion

    #region [ Windows Form Designer Generated Code ]

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent ( )
    {
        this.components = new System.ComponentModel.Container();
        this.browse = new ActionButton();
        this.header = new System.Windows.Forms.Label();
        this.mailBox = new System.Windows.Forms.TextBox();
        this.attachmentLabel = new System.Windows.Forms.Label();
        this.password = new System.Windows.Forms.TextBox();
        this.serverLabel = new System.Windows.Forms.Label();
        this.useSsl = new System.Windows.Forms.CheckBox();
        this.mailBoxLabel = new System.Windows.Forms.Label();
        this.port = new System.Windows.Forms.TextBox();
        this.portLabel = new System.Windows.Forms.Label();
        this.passwordLabel = new System.Windows.Forms.Label();
        this.server = new System.Windows.Forms.TextBox();
        this.spamLabel = new System.Windows.Forms.Label();
        this.infoLabel = new System.Windows.Forms.Label();
        this.descriptionLabel = new System.Windows.Forms.Label();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.tableLayoutPanel.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // tableLayoutPanel
        // 
        this.tableLayoutPanel.Controls.Add(this.browse);
        this.tableLayoutPanel.Controls.Add(this.header);
        this.tableLayoutPanel.Controls.Add(this.mailBox);
        this.tableLayoutPanel.Controls.Add(this.attachmentLabel);
        this.tableLayoutPanel.Controls.Add(this.password);
        this.tableLayoutPanel.Controls.Add(this.serverLabel);
        this.tableLayoutPanel.Controls.Add(this.portLabel);
        this.tableLayoutPanel.Controls.Add(this.useSsl);
        this.tableLayoutPanel.Controls.Add(this.mailBoxLabel);
        this.tableLayoutPanel.Controls.Add(this.port);
        this.tableLayoutPanel.Controls.Add(this.passwordLabel);
        this.tableLayoutPanel.Controls.Add(this.server);
        this.tableLayoutPanel.Size = new System.Drawing.Size(675, 403);
        // 
        // tableLayoutPanel2
        // 
        this.tableLayoutPanel2.Controls.Add(this.spamLabel);
        this.tableLayoutPanel2.Controls.Add(this.infoLabel);
        this.tableLayoutPanel2.Controls.Add(this.descriptionLabel);
        this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 403);
        this.tableLayoutPanel2.Controls.SetChildIndex(this.descriptionLabel, 0);
        this.tableLayoutPanel2.Controls.SetChildIndex(this.infoLabel, 0);
        this.tableLayoutPanel2.Controls.SetChildIndex(this.spamLabel, 0);
        // 
        // browse
        // 
        this.browse.BackColor = System.Drawing.Color.Transparent;
        this.browse.GradientFrom = System.Drawing.Color.FromArgb(0, 163, 211);
        this.browse.Caption = ResourceStrings.GetString(-129214991);
        this.browse.Location = new System.Drawing.Point(405, 208);
        this.browse.Name = "browse";
        this.browse.Size = new System.Drawing.Size(106, 33);
        this.browse.TabIndex = 32;
        this.browse.TabStop = false;
        this.browse.Click += new System.EventHandler(this.browse_Click);
        // 
        // header
        // 
        this.header.AutoSize = true;
        this.header.BackColor = System.Drawing.Color.Transparent;
        this.header.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.header.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this.header.Location = new System.Drawing.Point(26, 9);
        this.header.Name = "header";
        this.header.Size = new System.Drawing.Size(524, 17);
        this.header.TabIndex = 33;
        this.header.Text = "Configure as informações de conexão ao Servidor de e-mail.";
        // 
        // mailBox
        // 
        this.mailBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::GARTELIX.MailBroadcaster.Properties.Settings.Default, "MailBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.mailBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.mailBox.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this.mailBox.Location = new System.Drawing.Point(159, 183);
        this.mailBox.Name = "mailBox";
        this.mailBox.Size = new System.Drawing.Size(230, 23);
        this.mailBox.TabIndex = 38;
        this.mailBox.Text = global::GARTELIX.MailBroadcaster.Properties.Settings.Default.MailBox;
        // 
        // attachmentLabel
        // 
        this.attachmentLabel.AutoSize = true;
        this.attachmentLabel.BackColor = System.Drawing.Color.Transparent;
        this.attachmentLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.attachmentLabel.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this.attachmentLabel.Location = new System.Drawing.Point(26, 159);
        this.attachmentLabel.Name = "attachmentLabel";
        this.attachmentLabel.Size = new System.Drawing.Size(246, 17);
        this.attachmentLabel.TabIndex = 32;
        this.attachmentLabel.Text = "Anexar documento ao e-mail (opcional)";
        // 
        // password
        // 
        this.password.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::GARTELIX.MailBroadcaster.Properties.Settings.Default, "Password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.password.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.password.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this.password.Location = new System.Drawing.Point(159, 218);
        this.password.Name = "password";
        this.password.Size = new System.Drawing.Size(230, 23);
        this.password.TabIndex = 39;
        this.password.Text = global::GARTELIX.MailBroadcaster.Properties.Settings.Default.Password;
        this.password.UseSystemPasswordChar = true;
        // 
        // serverLabel
        // 
        this.serverLabel.AutoSize = true;
        this.serverLabel.BackColor = System.Drawing.Color.Transparent;
        this.serverLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.serverLabel.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this.serverLabel.Location = new System.Drawing.Point(59, 43);
        this.serverLabel.Name = "serverLabel";
        this.serverLabel.Size = new System.Drawing.Size(94, 17);
        this.serverLabel.TabIndex = 35;
        this.serverLabel.Text = "Nome do servidor";
        // 
        // useSsl
        // 
        this.useSsl.BackColor = System.Drawing.Color.Transparent;
        this.useSsl.Checked = global::GARTELIX.MailBroadcaster.Properties.Settings.Default.UseSsl;
        this.useSsl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::GARTELIX.MailBroadcaster.Properties.Settings.Default, "UseSsl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.useSsl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.useSsl.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this.useSsl.Location = new System.Drawing.Point(159, 105);
        this.useSsl.Name = "useSsl";
        this.useSsl.Size = new System.Drawing.Size(104, 18);
        this.useSsl.TabIndex = 30;
        this.useSsl.Text = "Usar conexão SSL";
        this.useSsl.UseVisualStyleBackColor = false;
        // 
        // mailBoxLabel
        // 
        this.mailBoxLabel.AutoSize = true;
        this.mailBoxLabel.BackColor = System.Drawing.Color.Transparent;
        this.mailBoxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.mailBoxLabel.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this.mailBoxLabel.Location = new System.Drawing.Point(94, 186);
        this.mailBoxLabel.Name = "mailBoxLabel";
        this.mailBoxLabel.Size = new System.Drawing.Size(59, 17);
        this.mailBoxLabel.TabIndex = 36;
        this.mailBoxLabel.Text = "Mailbox";
        // 
        // port
        // 
        this.port.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::GARTELIX.MailBroadcaster.Properties.Settings.Default, "Port", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.port.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.port.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this.port.Location = new System.Drawing.Point(159, 76);
        this.port.Name = "port";
        this.port.Size = new System.Drawing.Size(230, 23);
        this.port.TabIndex = 29;
        this.port.Text = global::GARTELIX.MailBroadcaster.Properties.Settings.Default.Port;
        // 
        // portLabel
        // 
        this.portLabel.AutoSize = true;
        this.portLabel.BackColor = System.Drawing.Color.Transparent;
        this.portLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.portLabel.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this.portLabel.Location = new System.Drawing.Point(115, 79);
        this.portLabel.Name = "portLabel";
        this.portLabel.Size = new System.Drawing.Size(38, 17);
        this.portLabel.TabIndex = 37;
        this.portLabel.Text = "Porta";
        // 
        // passwordLabel
        // 
        this.passwordLabel.AutoSize = true;
        this.passwordLabel.BackColor = System.Drawing.Color.Transparent;
        this.passwordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.passwordLabel.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this.passwordLabel.Location = new System.Drawing.Point(80, 218);
        this.passwordLabel.Name = "passwordLabel";
        this.passwordLabel.Size = new System.Drawing.Size(73, 17);
        this.passwordLabel.TabIndex = 34;
        this.passwordLabel.Text = ResourceStrings.GetString(-129215722);
        // 
        // server
        // 
        this.server.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::GARTELIX.MailBroadcaster.Properties.Settings.Default, "Server", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.server.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.server.ForeColor = System.Drawing.Color.FromArgb(51, 153, 255);
        this.server.Location = new System.Drawing.Point(159, 43);
        this.server.Name = "server";
        this.server.Size = new System.Drawing.Size(230, 23);
        this.server.TabIndex = 28;
        this.server.Text = global::GARTELIX.MailBroadcaster.Properties.Settings.Default.Server;
        // 
        // spamLabel
        // 
        this.spamLabel.BackColor = System.Drawing.Color.Transparent;
        this.spamLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.spamLabel.ForeColor = System.Drawing.Color.White;
        this.spamLabel.Location = new System.Drawing.Point(13, 130);
        this.spamLabel.Name = "spamLabel";
        this.spamLabel.Size = new System.Drawing.Size(179, 73);
        this.spamLabel.TabIndex = 33;
        this.spamLabel.Text = "Para que a MailBroadcaster possa enviar o e-mail (evitando ser considerado spam)," +
            " é necessário que o servidor de e-mails seja capaz de enviar e-mails sem supervi" +
            "são.";
        this.spamLabel.UseCompatibleTextRendering = true;
        // 
        // infoLabel
        // 
        this.infoLabel.BackColor = System.Drawing.Color.Transparent;
        this.infoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.infoLabel.ForeColor = System.Drawing.Color.White;
        this.infoLabel.Location = new System.Drawing.Point(13, 67);
        this.infoLabel.Name = "infoLabel";
        this.infoLabel.Size = new System.Drawing.Size(179, 64);
        this.infoLabel.TabIndex = 32;
        this.infoLabel.Text = "Chave de autorização de privilegios de comunicação externa concedido pelo servido" +
            "r de e-mail (opcional)";
        this.infoLabel.UseCompatibleTextRendering = true;
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.BackColor = System.Drawing.Color.Transparent;
        this.descriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.descriptionLabel.ForeColor = System.Drawing.Color.White;
        this.descriptionLabel.Location = new System.Drawing.Point(13, 0);
        this.descriptionLabel.Name = "descriptionLabel";
        this.descriptionLabel.Size = new System.Drawing.Size(179, 67);
        this.descriptionLabel.TabIndex = 0;
        this.descriptionLabel.Text = "Servidor SMTP (Simple Mail Transfer Protocol) capaz de enviar e-mails.";
        this.descriptionLabel.UseCompatibleTextRendering = true;
        // 
        // errorProvider
        // 
        this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
        this.errorProvider.ContainerControl = this;
        // 
        // MailSettingsPage
        // 
        this.AllowDrop = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
        this.CausesValidation = false;
        this.Name = "MailSettingsPage";
        this.Size = new System.Drawing.Size(875, 403);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        this.tableLayoutPanel2.ResumeLayout(false);
        this.tableLayoutPanel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    #region [ Métodos Auxiliares ]

    private event System.EventHandler BrowseClick;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void AddBrowseClick (System.EventHandler handler) {
        this.BrowseClick += handler;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public void RemoveBrowseClick (System.EventHandler handler) {
        this.BrowseClick -= handler;
    }
    private void browse_Click (object sender, System.EventArgs e) {
        if (this.BrowseClick != null)
            this.BrowseClick(sender, e);
    }

    #endregion

    #region [ Métodos Públicos ]

    public System.Windows.Forms.TextBox GetServerTextBox () {
        return this.server;
    }
    public System.Windows.Forms.TextBox GetPortTextBox () {
        return this.port;
    }
    public bool IsSslEnabled () {
        return this.useSsl.Checked;
    }
    public void SetSslEnabled (bool enabled) {
        this.useSsl.Checked = enabled;
    }
    public System.Windows.Forms.TextBox GetPasswordTextBox () {
        return this.password;
    }
    public System.Windows.Forms.TextBox GetMailBoxTextBox () {
        return this.mailBox;
    }
    public System.Windows.Forms.ErrorProvider GetValidationErrors () {
        return this.errorProvider;
    }

    #endregion

}
