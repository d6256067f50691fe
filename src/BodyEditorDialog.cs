#region [ Using Directives ]

using System;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

#endregion

/// <summary>
/// Este Windows Form representa uma interface de usuário que é responsável pela edição do texto da mensagem.
/// </summary>
public sealed partial class BodyEditorDialog : Form {

    #region [ Membros de Classe ]

    /// <summary>
    /// Stays false unless OK is clicked; Cancel, Esc or closing the window leave it false, and
    /// IsConfirmed reports that value.
    /// </summary>
    private Boolean confirmed;

    #endregion

    #region [ Construtores ]

    public BodyEditorDialog (String sourceContent) {

        // Efetua a inicialização dos componentes:
        this.InitializeComponent();

        // Exibe o conteúdo recebido para edição:
        this.textBox.Text = sourceContent;
    }

    #endregion
}
