/*
 * Lets tests start Form_main and reach its private controls and handlers through reflection, and
 * dismisses the modal boxes it shows. Get, Call and Click look members up by exact name with the
 * Any flags, so public, private, instance and static members are all found. Answering runs an
 * action while a UI timer closes every modal form that opens and collects its text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PQA_content.Tests
{
    /// <summary>
    /// Starts Form_main as Program does and reaches its private controls and handlers by name.
    /// </summary>
    static class FormHost
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static Form_main Start()
        {
            Form_main form = new Form_main();
            form.Show();
            // Show raises Load, and DoEvents handles the queued messages so the form is settled
            // before tests touch its controls.
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, so a misspelt name ends in a
            // NullReferenceException, and a wrong T gives an InvalidCastException.
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, Any).Invoke(owner, args);
        }

        public static void Click(Form_main form, string handler)
        {
            // Handlers receive the form as sender and EventArgs.Empty, which suits handlers
            // declared with plain EventArgs.
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action, answers OK to every message box it shows and returns their texts.
        /// </summary>
        public static List<string> Answering(Action action)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped, including
            // inside a modal box's own loop. This is how the tick can close the box that keeps
            // action from returning; it checks every 100 ms.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the list first, because closing a box changes OpenForms during
                    // the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // For a MessageBoxForm the text comes from its private msgbox_text field;
                        // any other modal form contributes its title.
                        texts.Add(box.GetType().Name == "MessageBoxForm" ? (string)box.GetType().GetField("msgbox_text", Any).GetValue(box) : box.Text);
                        box.DialogResult = DialogResult.OK;
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}
