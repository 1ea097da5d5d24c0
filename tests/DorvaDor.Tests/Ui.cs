using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorvaDor.Tests
{
    /// <summary>
    /// Reaches the forms' controls by name and raises their events as a user's input does.
    /// </summary>
    static class Ui
    {
        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in All(child)) yield return grandchild;
            }
        }

        public static void Raise(Control control, string method, object args)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(control, new[] { args });
        }

        /// <summary>Types one key into the box and tells whether the form's filter refused it.</summary>
        public static bool Refused(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(box, "OnKeyPress", e);
            return e.Handled;
        }

        public static void Leave(Control control)
        {
            Raise(control, "OnLeave", EventArgs.Empty);
        }

        public static void Click(string button, Control form)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static string Message(Control form)
        {
            return Get<Label>(form, "lbl_message").Text;
        }

        /// <summary>Lets the forms run for a while, as they do while the operator waits.</summary>
        public static void Wait(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Logs in on the start form and returns the screen its button opened, or null.</summary>
        public static T LogIn<T>(string user, string password, string button) where T : Form
        {
            using (frmLogin login = new frmLogin())
            {
                login.Show();
                Get<TextBox>(login, "txt_username").Text = user;
                Get<TextBox>(login, "txt_password").Text = password;
                Click(button, login);
                return Application.OpenForms.OfType<T>().LastOrDefault();
            }
        }
    }

    /// <summary>
    /// Closes each modal dialog the forms open while it lives: a message box is answered with
    /// Answer, a file dialog picks File, and any other dialog goes to Handle (by default it is
    /// closed). Seen keeps what each said.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        public string File;
        public Action<Form> Handle;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 250 };
        int fileTicks;

        public Dialogs()
        {
            Handle = dialog => dialog.Close();
            timer.Tick += Tick;
            timer.Start();
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Tag == null).ToList())
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Seen.Add((string)text.GetValue(dialog));
                    dialog.DialogResult = Answer;
                }
                else if (dialog.Text == "Open")
                {
                    // Mono's file dialog hangs when Open is pressed while it still draws thumbnails.
                    if (++fileTicks % 4 != 0) continue;
                    Label label = Ui.All(dialog).OfType<Label>().First(l => l.Text == "File name:");
                    Ui.All(dialog).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = File;
                    Button open = Ui.All(dialog).OfType<Button>().First(b => b.Text == "Open");
                    dialog.BeginInvoke((Action)open.PerformClick);
                }
                else
                {
                    Seen.Add(dialog.Name + ": " + string.Join(" ", Ui.All(dialog).OfType<Label>().OrderBy(l => l.Top).ThenBy(l => l.Left).Select(l => l.Text)));
                    dialog.Tag = "seen";
                    dialog.BeginInvoke(Handle, dialog);
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
