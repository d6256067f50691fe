/*
 * Shows one HTML string at a time in an embedded browser and steps forward and back through a
 * linked list of them. _Current marks the node on display.
 */
using System.Collections.Generic;
using System.Windows.Forms;

public sealed class HtmlPreviewControl : UserControl
{
    private System.ComponentModel.IContainer components;
    private WebBrowser _webBrowser;
    private LinkedListNode<string> _Current;
    private LinkedList<string> _Documents = new LinkedList<string>();

    public HtmlPreviewControl()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this._webBrowser = new System.Windows.Forms.WebBrowser();
        this.SuspendLayout();
        // 
        // _webBrowser
        // 
        this._webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
        this._webBrowser.Location = new System.Drawing.Point(0, 0);
        this._webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
        this._webBrowser.Name = ResourceStrings.GetString(-129214669);
        this._webBrowser.Size = new System.Drawing.Size(546, 150);
        this._webBrowser.TabIndex = 0;
        // 
        // HtmlPreviewControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this._webBrowser);
        this.Name = ResourceStrings.GetString(-129214688);
        this.Size = new System.Drawing.Size(546, 150);
        this.ResumeLayout(false);
    }

    public LinkedList<string> GetDocuments()
    {
        return _Documents;
    }

    /// <summary>
    /// Starts at the first document and shows it. An empty list leaves the browser's old content on
    /// screen while _Current becomes null.
    /// </summary>
    public void SetDocuments(LinkedList<string> documents)
    {
        _Documents = documents;
        _Current = _Documents.First;
        if (_Current != null)
        {
            _webBrowser.DocumentText = _Current.Value;
        }
    }

    /// <summary>
    /// With documents A, B, C and B shown, both this and CanGoBack are true; with C shown, only
    /// CanGoBack is.
    /// </summary>
    public bool CanGoForward()
    {
        return _Documents != null && _Documents.Count != 0 && _Current != _Documents.Last;
    }

    public bool CanGoBack()
    {
        return _Documents != null && _Documents.Count != 0 && _Current != _Documents.First;
    }

    public void GoForward()
    {
        if (CanGoForward())
        {
            // A null _Current with a non-empty list means nothing has been shown yet, so stepping
            // starts at the first document.
            if (_Current == null)
            {
                _Current = _Documents.First;
            }
            else
            {
                _Current = _Current.Next;
            }
            _webBrowser.DocumentText = _Current.Value;
        }
    }

    public void GoBack()
    {
        if (CanGoBack())
        {
            if (_Current == null)
            {
                _Current = _Documents.First;
            }
            else
            {
                _Current = _Current.Previous;
            }
            _webBrowser.DocumentText = _Current.Value;
        }
    }
}
