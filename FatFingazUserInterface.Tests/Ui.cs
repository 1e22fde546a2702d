using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TestHelpers
{
    /// <summary>
    /// Drives windows as a user would: clicks controls and answers modal dialogs from a timer
    /// that runs inside their message loop.
    /// </summary>
    internal static class Ui
    {
        private static readonly MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);

        public static void Click(Control control)
        {
            onClick.Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Clicks the visible control showing that text.
        /// </summary>
        public static void Press(Control parent, string text)
        {
            Click(Find(parent, c => c.Text == text && c.Visible));
        }

        public static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control child in parent.Controls)
            {
                if (match(child))
                    return child;
                Control inner = Find(child, match);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>
        /// A private field of the object or of one of its base classes, such as a designer's control.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            WhenShown(f => f is T, f => action((T)f));
        }

        /// <summary>
        /// Runs the action on the first visible open form that matches, once it shows.
        /// </summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> action)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        /// <summary>
        /// The text of a message box shown by MessageBox.Show, or null for any other form.
        /// </summary>
        public static string MessageText(Form form)
        {
            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? null : (string)text.GetValue(form);
        }
    }
}
