using System;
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
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, Any).Invoke(owner, args);
        }

        public static void Click(Form_main form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }
    }
}
