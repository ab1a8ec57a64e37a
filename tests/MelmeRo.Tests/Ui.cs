using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MelmeRo.Tests
{
    /// <summary>
    /// Drives forms as a user would, under Mono on a virtual display: finds controls by name, types,
    /// clicks, and answers the message boxes that open (under Mono a MessageBox is an ordinary Form).
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Finds the control of that name anywhere inside the form or control.
        /// </summary>
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Shows the form without blocking and lets it settle.
        /// </summary>
        internal static T Open<T>(T form) where T : Form
        {
            form.Show();
            Pump(400);
            return form;
        }

        /// <summary>
        /// Handles the window messages for a while.
        /// </summary>
        internal static void Pump(int milliseconds)
        {
            for (int waited = 0; waited < milliseconds; waited += 20)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Focuses the field, types the text and leaves it, so the bindings take the value.
        /// </summary>
        internal static void Type(Control parent, string name, string text)
        {
            var control = Find<Control>(parent, name);
            control.Focus();
            control.Text = text;
            Application.DoEvents();
            parent.SelectNextControl(control, true, true, true, true);
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action; every message box that opens meanwhile (or within the wait) is read,
        /// answered and closed. Gives the texts of the message boxes seen.
        /// </summary>
        internal static List<string> Answering(DialogResult answer, Action action, int wait = 300)
        {
            var seen = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form.GetType().FullName.Contains("MessageBox"))
                    {
                        seen.Add(MessageText(form));
                        form.DialogResult = answer;
                        form.Close();
                    }
                }
            };
            timer.Start();
            action();
            Pump(wait);
            timer.Stop();
            timer.Dispose();
            return seen;
        }

        /// <summary>
        /// Clicks the button as a user would, answering the message boxes that open.
        /// </summary>
        internal static List<string> Click(Control parent, string name, DialogResult answer = DialogResult.OK)
        {
            var button = Find<Button>(parent, name);
            button.Focus();
            Application.DoEvents();
            return Answering(answer, button.PerformClick);
        }

        /// <summary>
        /// Waits until the condition holds, handling the window messages meanwhile.
        /// </summary>
        internal static bool WaitFor(Func<bool> condition, int milliseconds = 20000)
        {
            for (int waited = 0; waited < milliseconds && !condition(); waited += 50)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        private static string MessageText(Form box)
        {
            foreach (FieldInfo field in box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (field.FieldType == typeof(string) && field.Name.Contains("text"))
                {
                    return (string)field.GetValue(box);
                }
            }
            return box.Text;
        }
    }
}
