using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using GARTELIX.MailBroadcaster.Properties;

/// <summary>
/// The program's one state: the licence and the broadcast, which runs in the background.
/// </summary>
internal sealed class AppState
{
    private static readonly AppState _instance = new AppState();
    private SendState _state = SendState.Idle;
    private int _sentCount;
    private BackgroundWorker _worker;
    private event EventHandler SendCompleted;

    private AppState()
    { }

    public static AppState GetInstance()
    {
        return _instance;
    }

    /// <summary>
    /// Null until Initialize has checked the saved code.
    /// </summary>
    public bool? IsTrial { get; set; }

    /// <summary>
    /// Asks the licence server about the code that activation saved.
    /// </summary>
    public void Initialize()
    {
        string code = ConfigurationManager.AppSettings[AppConstants.Text09];
        IsTrial = !ActivationClient.IsActivationValid(code);
    }

    public SendState GetState()
    {
        return _state;
    }

    /// <summary>
    /// The messages that the server took in the current or last broadcast.
    /// </summary>
    public int GetSentCount()
    {
        return _sentCount;
    }

    public void AddSendCompleted(EventHandler handler)
    {
        SendCompleted += handler;
    }

    /// <summary>
    /// Sends one message to each subscriber with the saved settings. SendCompleted is raised on
    /// the calling thread when the last one is sent or after StopSending.
    /// </summary>
    public void StartSending(DataTable subscribers)
    {
        Settings settings = Settings.Default;
        SmtpClient client = new SmtpClient(settings.Server, int.Parse(settings.Port));
        client.EnableSsl = settings.UseSsl;
        if (!string.IsNullOrEmpty(settings.Password))
        {
            client.Credentials = new NetworkCredential(settings.MailBox, settings.Password);
        }
        Encoding encoding = string.IsNullOrEmpty(settings.EncodingName) ? Encoding.Default : Encoding.GetEncoding(settings.EncodingName);
        DataTable rows = subscribers.Copy();
        string from = settings.MailBox;
        string subject = settings.Subject;
        string html = settings.Html;
        string attachment = settings.Attachment;

        _state = SendState.Sending;
        _sentCount = 0;
        _worker = new BackgroundWorker();
        _worker.WorkerSupportsCancellation = true;
        _worker.DoWork += delegate(object sender, DoWorkEventArgs e)
        {
            foreach (DataRow row in rows.Rows)
            {
                if (((BackgroundWorker)sender).CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                using (MailMessage message = new MailMessage())
                {
                    message.From = new MailAddress(from);
                    message.To.Add(new MailAddress(Convert.ToString(row[ColumnMappingForm.EMAIL]), Convert.ToString(row[ColumnMappingForm.NAME])));
                    message.Subject = subject;
                    message.SubjectEncoding = encoding;
                    message.Body = html;
                    message.BodyEncoding = encoding;
                    message.IsBodyHtml = true;
                    if (!string.IsNullOrEmpty(attachment))
                    {
                        message.Attachments.Add(new Attachment(attachment));
                    }
                    try
                    {
                        client.Send(message);
                        Interlocked.Increment(ref _sentCount);
                    }
                    catch (SmtpException)
                    {
                        // A subscriber that the server refuses is skipped; the others still get it.
                    }
                }
            }
        };
        _worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
        {
            client.Dispose();
            _state = e.Cancelled || e.Error != null ? SendState.Stopped : SendState.Finished;
            if (SendCompleted != null)
            {
                SendCompleted(this, EventArgs.Empty);
            }
        };
        _worker.RunWorkerAsync();
    }

    public void StopSending()
    {
        if (_worker != null && _worker.IsBusy)
        {
            _worker.CancelAsync();
        }
    }
}
