/*
 * Base for tests that run the real main form. The constructor deletes the settings and insert
 * files, StartMainForm shows the window, and OnForm queues Application.Idle handlers that act on a
 * named form once it opens. When a handler throws, the exception is stored and the form is closed
 * so the modal wait ends. Dispose unhooks any handlers that never ran, disposes every open form,
 * then rethrows the stored exception.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MemoEditor.Tests
{
    /// <summary>
    /// Base of the tests that drive the program's forms as a person would: each test starts the main
    /// window with no settings files, clicks its menu, and answers the modal dialogs from
    /// Application.Idle, which runs while a dialog waits.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected static readonly string Dat = Path.Combine(Application.StartupPath, "mmed.dat");
        protected static readonly string InsertTxt = Path.Combine(Application.StartupPath, "insert.txt");
        /// <summary>
        /// Captions of the message boxes answered through AnswerMessage, in order.
        /// </summary>
        protected readonly List<string> Messages = new List<string>();
        protected MainForm mf;
        /// <summary>
        /// Idle handlers that have not run yet; Dispose unhooks them so they cannot fire in a later
        /// test.
        /// </summary>
        private readonly List<EventHandler> pending = new List<EventHandler>();
        private Exception error;

        protected UiTest()
        {
            // File.Delete does nothing when the file is absent, so a missing file needs no check.
            File.Delete(Dat);
            File.Delete(InsertTxt);
        }

        protected void StartMainForm()
        {
            mf = new MainForm();
            mf.Show();
        }

        public void Dispose()
        {
            pending.ForEach(h => Application.Idle -= h);
            // Copied to a list first because disposing a form removes it from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            if (error != null)
            {
                throw error;
            }
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls and takes the first match; when none is found, the
            // indexing throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        protected TabControl Tabs
        {
            get { return Find<TabControl>(mf, "tabControl1"); }
        }

        protected RichTextBox Memo(int tab)
        {
            // Expects each tab page to hold one container whose first child is the editor.
            return (RichTextBox)Tabs.TabPages[tab].Controls[0].Controls[0];
        }

        protected void Menu(string item)
        {
            mf.MainMenuStrip.Items[item].PerformClick();
        }

        protected static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        protected static Hashtable LoadDat()
        {
            return (Hashtable)Support.LoadFromBinary(Dat);
        }

        /// <summary>Runs act on the next open form whose type has this name.</summary>
        protected void OnForm(string typeName, Action<Form> act)
        {
            EventHandler h = null;
            h = (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == typeName);
                // Not open yet: the handler stays hooked and checks again on the next idle.
                if (f == null)
                {
                    return;
                }
                // Unhooked before act runs, so dialogs opened inside act do not run this handler
                // again.
                Application.Idle -= h;
                pending.Remove(h);
                try
                {
                    act(f);
                }
                catch (Exception ex)
                {
                    // Only the first error is kept.
                    error = error ?? ex;
                    f.Close();
                }
            };
            pending.Add(h);
            Application.Idle += h;
        }

        protected void OnForm<T>(Action<T> act) where T : Form
        {
            OnForm(typeof(T).Name, f => act((T)f));
        }

        /// <summary>Answers the next message box with result and notes its caption in Messages.</summary>
        protected void AnswerMessage(DialogResult result)
        {
            OnForm("MessageBoxForm", f =>
            {
                Messages.Add(f.Text);
                // Setting DialogResult on the modal message box closes it with that answer.
                f.DialogResult = result;
            });
        }
    }
}
