/*
 * Drives a page-by-page wizard on a NavigatorForm. Pages are added in order, the current page's
 * checks decide whether Next or Back moves, and the last page enables Send. Sending hands the
 * subscriber list from the current SubscriberItem page to AppState and locks the UI until AppState
 * raises its completion event. On closing, the subscriber table of the first SubscriberItem page
 * is written back to the settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTELIX.MailBroadcaster.Properties;

/// <summary>
/// Walks a linked list of pages. _Current stays null until the first page is added through
/// AddPage.
/// </summary>
public sealed class SubscriberNavigatorForm : SettingsBase
{
    private LinkedListNode<ActivatableSettingsBase> _Current;
    private LinkedList<ActivatableSettingsBase> _Pages = new LinkedList<ActivatableSettingsBase>();

    public SubscriberNavigatorForm(NavigatorForm owner) : base(owner)
    {
        Navigator().AddNextClick(Next_Click);
        Navigator().AddBackClick(Back_Click);
        Navigator().AddSendClick(Send_Click);
        Navigator().AddLoad(Navigator_Load);
        Navigator().AddFormClosing(Navigator_FormClosing);
        Navigator().SetStopEnabled(false);
        AppState.GetInstance().AddSendCompleted(Sending_Completed);
    }

    public NavigatorForm Navigator()
    {
        return (NavigatorForm)GetOwner();
    }

    /// <summary>
    /// Closing during a send asks first, and answering No cancels the close. The subscribers and
    /// settings are saved even then, so they are written on every close attempt.
    /// </summary>
    private void Navigator_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (AppState.GetInstance().GetState() != SendState.Finished && AppState.GetInstance().GetState() != SendState.Idle && MessageBox.Show(ResourceStrings.GetString(-129219378), AppConstants.AppCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            e.Cancel = true;
        }

        SubscriberItem item;
        foreach (ActivatableSettingsBase page in _Pages)
        {
            item = page as SubscriberItem;
            if (item != null)
            {
                Settings.Default.Subscribers = MailUtilities.TableToString(item.GetSubscribers());
                break;
            }
        }
        Settings.Default.Save();
    }

    private void Navigator_Load(object sender, EventArgs e)
    {
        AppState.GetInstance().Initialize();
        WindowHelper.SetMainWindow(Navigator());
    }

    private void Send_Click(object sender, EventArgs e)
    {
        if (SendState.Sending != AppState.GetInstance().GetState())
        {
            SubscriberItem item = _Current.Value as SubscriberItem;
            if (item != null && item.Validate())
            {
                // An unknown trial state is treated as trial: IsTrial null or true picks Text27,
                // and false picks Text26.
                string message = !AppState.GetInstance().IsTrial.HasValue || AppState.GetInstance().IsTrial.Value ? AppConstants.Text27 : AppConstants.Text26;
                if (MessageBox.Show(message, AppConstants.AppCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                // Navigation and list editing stay locked from here until Sending_Completed undoes
                // it.
                Navigator().SetBackEnabled(false);
                Navigator().SetNextEnabled(false);
                Navigator().SetStopEnabled(true);
                Navigator().SetSendEnabled(false);
                item.GetView().SetEditable(false);
                item.GetView().SetSending(true);
                item.GetView().GetGrid().ClearSelection();
                item.GetView().GetToolbar().Visible = false;
                item.GetView().GetAddButton().Enabled = false;
                item.GetView().GetRemoveButton().Enabled = false;
                item.GetView().GetImportButton().Enabled = false;
                AppState.GetInstance().StartSending(item.GetSubscribers());
            }
        }
    }

    /// <summary>
    /// Restores the buttons after a send ends, leaving Next off and Send on, as on the last page.
    /// The finished status text appears only when AppState reports Finished, so other end states
    /// keep whatever status was set.
    /// </summary>
    private void Sending_Completed(object sender, EventArgs e)
    {
        Navigator().SetStopEnabled(false);
        Navigator().SetSendEnabled(true);
        Navigator().SetBackEnabled(true);
        Navigator().SetNextEnabled(false);
        Navigator().SetCloseEnabled(true);
        SubscriberItem item = _Current.Value as SubscriberItem;
        if (item != null)
        {
            item.GetView().SetSending(false);
            item.GetView().SetEditable(true);
        }
        if (AppState.GetInstance().GetState() == SendState.Finished)
        {
            Navigator().SetStatusText(ResourceStrings.GetString(-129219324));
        }
        Navigator().SetStopEnabled(false);
        Navigator().SetSendEnabled(true);
        Navigator().SetBackEnabled(true);
        Navigator().SetNextEnabled(false);
        Navigator().SetCloseEnabled(true);
        WindowHelper.Flash();
    }

    /// <summary>
    /// Activate runs the page's LoadPage before the buttons and the shown page are refreshed.
    /// </summary>
    private void SetCurrent(LinkedListNode<ActivatableSettingsBase> node)
    {
        _Current = node;
        node.Value.Activate();
        UpdateButtons();
    }

    private void Next_Click(object sender, EventArgs e)
    {
        // Moving forward needs both a passing validation and a successful save. Moving back only
        // saves, so an invalid page can still be left backwards.
        if (_Current.Value.Validate() && _Current.Value.CanGoNext())
        {
            SetCurrent(_Current.Next);
        }
    }

    private void Back_Click(object sender, EventArgs e)
    {
        if (_Current.Value.CanGoBack())
        {
            SetCurrent(_Current.Previous);
        }
    }

    /// <summary>
    /// With three pages and the second current, Back and Next are on and Send is off. On the third
    /// page, Next turns off and Send turns on.
    /// </summary>
    private void UpdateButtons()
    {
        Navigator().SetBackEnabled(_Current.Previous != null);
        Navigator().SetNextEnabled(_Current.Next != null);
        Navigator().SetSendEnabled(_Current.Next == null);
        Navigator().ShowPage(_Current.Value.GetOwner());
    }

    public void AddPage(ActivatableSettingsBase page)
    {
        _Pages.AddLast(page);
        // Only the first page added becomes current. Later pages just extend the list and refresh
        // the buttons, for example turning on Next once a second page arrives.
        if (_Current == null)
        {
            SetCurrent(_Pages.First);
        }
        UpdateButtons();
    }
}
