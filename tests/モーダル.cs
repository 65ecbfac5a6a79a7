using System;
using System.Linq;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Acts on a modal form (検索Form or a message box) while the code under test waits in its
    /// modal loop: a timer on the test's thread looks for a matching open form until disposed.
    /// </summary>
    static class モーダル
    {
        public static IDisposable 操作(Func<Form, bool> 条件, Action<Form> 操作)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && 条件(f));
                if (form != null) 操作(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers every message box with the given result.</summary>
        public static IDisposable 答える(DialogResult result)
        {
            return 操作(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = result);
        }

        public static Control 部品(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }
    }
}
