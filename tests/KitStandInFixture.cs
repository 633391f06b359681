using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KitStandIn;
using MAX30134EVKitGui.Presenter;
using Xunit;

// One process-wide port directory (COMPORT_DIR) and one WinForms thread: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MAX30134EVKitGui.Tests
{
    /// <summary>
    /// Runs the kit stand-in in-process on a pseudo-terminal published as COM7 in a fresh port
    /// directory, which COMPORT_DIR names while it lives; the program's own code finds and opens it.
    /// </summary>
    public sealed class KitStandInFixture : IDisposable
    {
        public const string Port = "COM7";

        public KitStandInFixture()
        {
            Directory = Path.Combine(Path.GetTempPath(), "kit-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(Directory);
            Environment.SetEnvironmentVariable("COMPORT_DIR", Directory);
            Kit = new Kit(MapFile);
            Kit.Start(Port);
        }

        /// <summary>
        /// The shipped register map, as the program loads it.
        /// </summary>
        public static string MapFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RegisterData", "max30134_reg_p2.csv");

        public string Directory { get; private set; }

        /// <summary>
        /// The board: Registers, Field(name), SensorMissing, ReplyDelay, FirmwareVersion.
        /// </summary>
        public Kit Kit { get; private set; }

        /// <summary>
        /// Pulls the cable: the port goes away.
        /// </summary>
        public void Unplug()
        {
            Kit.Dispose();
        }

        /// <summary>
        /// Plugs the cable in again; the board powers up with its registers reset.
        /// </summary>
        public void Plug()
        {
            Kit.Start(Port);
        }

        /// <summary>
        /// The 12-bit code of DAC A, B, C or D as the kit holds it.
        /// </summary>
        public int DacCode(char dac) => Kit.Field("DAC" + dac + "_CODE_MSB") << 4 | Kit.Field("DAC" + dac + "_CODE_LSB");

        public void Dispose()
        {
            Kit.Dispose();
            Environment.SetEnvironmentVariable("COMPORT_DIR", null);
            System.IO.Directory.Delete(Directory, true);
        }

        /// <summary>
        /// Runs the WinForms message loop until the condition holds or the timeout passes; presenters
        /// reach the UI thread with Control.Invoke from worker threads. Returns the condition.
        /// </summary>
        public static bool PumpUntil(Func<bool> condition, int timeoutMs = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }
    }

    /// <summary>
    /// While it lives, closes every message box the program shows and records it as "title: text".
    /// </summary>
    public sealed class MessageBoxCatcher : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxCatcher()
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    Messages.Add(box.Text + ": " + text?.GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
        }

        public List<string> Messages { get; } = new List<string>();

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// Drives the whole program as a user does: starts it, finds its controls and menu items by
    /// name, selects its tabs and answers its file dialogs.
    /// </summary>
    public static class Gui
    {
        /// <summary>
        /// Starts the program and shows its window; it connects to the kit, if there is one, as it
        /// starts. Close or dispose it before the test returns (see StopDisplayTimer).
        /// </summary>
        public static Form1 Open()
        {
            var form = new Form1();
            form.Disposed += (s, e) => StopDisplayTimer(form);
            form.Show();
            return form;
        }

        /// <summary>
        /// Starts the program and waits until the device is set up (DeviceInit written and read back).
        /// </summary>
        public static Form1 Start()
        {
            var form = Open();
            var state = Private<ConnectionState>(form, "connectState");
            var status = form.Controls.OfType<StatusStrip>().Single().Items;
            Assert.True(KitStandInFixture.PumpUntil(() => state.ConnectState == ConnectState.Device && status[2].Text == "Connected (" + KitStandInFixture.Port + ")", 8000),
                state.ConnectState + " " + status[2].Text);
            return form;
        }

        /// <summary>
        /// Plugs the cable in again and waits until the program, on the WMI thread, has connected
        /// and done all of it (DeviceInit, then Device and the tab read), so none of it runs on
        /// into what follows.
        /// </summary>
        public static void Plug(KitStandInFixture kit, Form1 form)
        {
            var state = Private<ConnectionState>(form, "connectState");
            bool settled = false;
            EventHandler<EventArgs> onChanged = (s, e) => settled = state.ConnectState == ConnectState.Device;
            state.ConnectStateChanged += onChanged;
            kit.Plug();
            Assert.True(KitStandInFixture.PumpUntil(() => settled, 8000));
            state.ConnectStateChanged -= onChanged;
        }

        /// <summary>
        /// One of the objects the program joins in Form1 (connectState, max30134Repo).
        /// </summary>
        public static T Private<T>(Form1 form, string field) => (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        /// <summary>
        /// A menu item of the program by name, in any menu.
        /// </summary>
        public static ToolStripMenuItem Menu(Form1 form, string name)
        {
            return form.Controls.OfType<MenuStrip>().Single().Items.OfType<ToolStripMenuItem>()
                .Select(menu => menu.DropDownItems[name]).OfType<ToolStripMenuItem>().Single();
        }

        public static void Select(Form1 form, string tab) => Find<TabControl>(form, "welrevexTabControl1").SelectedTab = Find<TabPage>(form, tab);

        /// <summary>
        /// Types the text in the box and presses Enter (the view's KeyDown handler of the box).
        /// </summary>
        public static void Enter(Control view, string box, string keyDownHandler, string text)
        {
            var txt = Find<TextBox>(view, box);
            txt.Text = text;
            view.GetType().GetMethod(keyDownHandler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { txt, new KeyEventArgs(Keys.Return) });
        }

        /// <summary>
        /// The cells of each row of the grid, as it shows them.
        /// </summary>
        public static List<string[]> Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToList();
        }

        /// <summary>
        /// Runs the message loop a while, for the timer ticks and Invokes still to come.
        /// </summary>
        public static void Pump(int milliseconds) => KitStandInFixture.PumpUntil(() => false, milliseconds);

        /// <summary>
        /// Types the path into the next file dialog and presses its Save or Open button; cancels
        /// the dialog, rather than hang, if it is still open on the next tick.
        /// </summary>
        public static void AnswerFileDialog(string path)
        {
            var timer = new Timer { Interval = 50 };
            Form answered = null;
            timer.Tick += (s, e) =>
            {
                // The file dialog, not any other modal window (a message box) that may be open.
                List<Form> modal = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Controls.OfType<Button>().Any(b => b.Text == "Save" || b.Text == "Open")).ToList();
                if (answered != null)
                {
                    timer.Dispose();
                    if (modal.Contains(answered))
                    {
                        answered.Close();
                    }
                }
                else if (modal.Count > 0)
                {
                    answered = modal[0];
                    answered.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
                    answered.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// DataPresenter's 100 ms display timer runs for the life of the process and Sends each tick
        /// to the thread that made the window, holding a pool thread until that thread pumps. The
        /// program ends with its window; here other tests run on, and once the test's thread stops
        /// pumping the ticks would take the whole pool. So the timer stops with the window, and the
        /// ticks already waiting are run.
        /// </summary>
        private static void StopDisplayTimer(Form1 form)
        {
            const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            var changed = (Delegate)typeof(ConnectionState).GetField("ConnectStateChanged", Hidden).GetValue(Private<ConnectionState>(form, "connectState"));
            var presenter = changed.GetInvocationList().Select(d => d.Target).OfType<DataPresenter>().Single();
            var uiTimer = typeof(DataPresenter).GetField("uiTimer", Hidden).GetValue(presenter);
            ((System.Timers.Timer)typeof(UITimer).GetField("timer", Hidden).GetValue(uiTimer)).Dispose();
            typeof(UITimer).GetField("Elapsed", Hidden).SetValue(uiTimer, null);
            Application.DoEvents();
        }
    }
}
