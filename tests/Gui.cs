using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConfigWizard.Tests
{
    /// <summary>
    /// Drives the wizard's forms as a user would: finds controls by name, clicks them, and acts
    /// on the modal dialogs and message boxes that the code under test opens.
    /// </summary>
    static class Gui
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        public static bool NextEnabled(Control form)
        {
            return Find<Button>(form, "next_btn").Enabled;
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Each step runs on the next modal form that opens (a dialog or a message box) while the
        /// code under test runs; steps must not assert. Returns, for each form, the message of a
        /// message box or the form's type.
        /// </summary>
        public static List<string> WithDialogs(Action run, params Action<Form>[] steps)
        {
            List<string> seen = new List<string>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            Form last = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form top = null;
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && f.Modal)
                        top = f;
                if (top == null || top == last)
                    return;
                last = top;
                FieldInfo message = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                seen.Add(message != null ? (string)message.GetValue(top) : top.GetType().Name);
                // A form that no step expects is closed, so the test fails instead of waiting.
                if (queue.Count == 0)
                    top.Close();
                else
                    queue.Dequeue()(top);
            };
            timer.Start();
            try
            {
                run();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Empty(queue);
            return seen;
        }
    }
}
