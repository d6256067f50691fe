using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GARTELIX.MailBroadcaster.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the program's windows as a user would: finds controls by name, clicks them, and answers
/// each modal window that opens while an action runs, so that none is left waiting.
/// </summary>
internal static class Ui
{
    /// <summary>
    /// Fresh settings, no send, and a UI synchronization context, as at the program's start.
    /// </summary>
    public static void Reset()
    {
        typeof(AppState).GetField("_state", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(AppState.GetInstance(), SendState.Idle);
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        foreach (System.Configuration.SettingsProperty property in Settings.Default.Properties)
        {
            Settings.Default[property.Name] = property.PropertyType == typeof(bool) ? (object)false : string.Empty;
        }
        Settings.Default.Save();
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    public static IEnumerable<Control> All(Control parent)
    {
        foreach (Control child in parent.Controls)
        {
            yield return child;
            foreach (Control grandChild in All(child))
            {
                yield return grandChild;
            }
        }
    }

    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Runs the action; each modal window that it opens goes to the next answer, in order, outside
    /// the timer's tick, so that an answer may open another window. Fails
    /// when a window opens that no answer is left for (it is closed), or an answer is not used.
    /// </summary>
    public static void Answer(Action action, params Action<Form>[] answers)
    {
        Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
        Dictionary<Form, int> seen = new Dictionary<Form, int>();
        int unexpected = 0;
        using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (!seen.ContainsKey(form) && queue.Count != 0)
                    {
                        form.BeginInvoke(queue.Dequeue(), form);
                    }
                    else if (!seen.ContainsKey(form) || seen[form] > 100)
                    {
                        // Not expected, or still open five seconds after its answer: closed, so
                        // that the test fails instead of waiting.
                        unexpected++;
                        form.Close();
                    }
                    seen[form] = seen.ContainsKey(form) ? seen[form] + 1 : 0;
                }
            };
            timer.Start();
            action();
        }
        Assert.Equal(0, unexpected);
        Assert.Empty(queue);
    }

    /// <summary>
    /// Clicks the window's button that shows this text, as a message box's Yes, No or OK.
    /// </summary>
    public static Action<Form> Press(string text)
    {
        return form => Click(All(form).Single(c => c is IButtonControl && c.Text.Replace("&", string.Empty) == text));
    }

    /// <summary>
    /// Types the path into a file dialog and accepts it.
    /// </summary>
    public static Action<Form> ChooseFile(string path)
    {
        return form =>
        {
            All(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((IButtonControl)form.AcceptButton).PerformClick();
        };
    }

    /// <summary>
    /// Lets the message loop run until the condition holds, for at most ten seconds.
    /// </summary>
    public static void WaitFor(Func<bool> condition)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        Assert.True(condition());
    }
}
