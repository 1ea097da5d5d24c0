using System.Reflection;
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

        static void Raise(Control control, string method, object args)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new[] { args });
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
            Raise(control, "OnLeave", System.EventArgs.Empty);
        }
    }
}
