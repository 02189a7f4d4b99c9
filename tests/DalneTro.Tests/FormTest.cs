using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// One window at a time, as a person has it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalneTro.Tests
{
    /// <summary>
    /// The form as Program makes it, shown, with its controls found by Name.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly MBLink form = new MBLink();

        protected FormTest()
        {
            form.Show();
            Application.DoEvents();
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        protected string Text(string name)
        {
            return Find<Control>(name).Text;
        }

        /// <summary>
        /// Brings the control's page to the front, as a person would, and clicks it.
        /// </summary>
        protected void Click(string name)
        {
            Button button = Find<Button>(name);
            for (Control parent = button.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage)
                    ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
            }
            button.PerformClick();
        }

        protected void Hover(string name)
        {
            typeof(Control).GetMethod("OnMouseHover", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<Control>(name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Pumps the message loop, and with it the form's timers, until the condition holds.
        /// </summary>
        protected void WaitFor(Func<bool> condition, int seconds = 5)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.Elapsed.TotalSeconds < seconds, "timed out; notice " + Text("tbNoticeCode") + " " + Text("tbNoticeDescription"));
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        public virtual void Dispose()
        {
            form.Close();
            form.Dispose();
        }
    }
}
