/*
 * Runs the main window inside the test process. Each test gets a fresh application-data folder
 * through XDG_CONFIG_HOME, and the static grid size is reset to 20 by 15. Start builds and shows
 * Form1, and Get and Handle reach its private fields and event handlers by reflection. Mouse and
 * Cell turn grid columns and rows into pixel centres of 19-pixel cells. Answer and AnswerFile
 * reply to modal dialogs from a timer on the UI message loop, so they must be set up before the
 * handler that opens the dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorviNo.Tests
{
    /// The main window as Program.Main starts it, behind the trial: each test has a fresh application-data folder.
    public abstract class WindowTest : IDisposable
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected Form1 Form;

        protected WindowTest()
        {
            Directory.CreateDirectory(Folder);
            // Set before Start, since the window reads its use count when it starts.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
            // The static sizes outlive each window and FrmSize changes them, so every test resets
            // them.
            Form1.TotalSquareforRow = 20;
            Form1.TotalSquareforCol = 15;
        }

        protected void Start()
        {
            Form = new Form1();
            Form.Show();
            // Handles the messages queued by showing the window before the test goes on.
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form?.Dispose();
        }

        protected T Get<T>(string field)
        {
            // A wrong field name makes GetField return null, and this line then throws.
            return (T)typeof(Form1).GetField(field, Members).GetValue(Form);
        }

        /// Calls the window's own handler with the event that a user makes.
        protected void Handle(string handler, EventArgs e = null)
        {
            try
            {
                // The window itself is the sender, and a missing e becomes EventArgs.Empty.
                typeof(Form1).GetMethod(handler, Members).Invoke(Form, new object[] { Form, e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the handler's own exception with its stack, so Assert.Throws sees a
                // Win32Exception instead of a TargetInvocationException.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        protected void Mouse(string handler, MouseButtons button, int col, int row)
        {
            // Column 2, row 1 becomes (47, 28), the centre of that cell.
            Handle(handler, new MouseEventArgs(button, 1, col * 19 + 9, row * 19 + 9, 0));
        }

        protected static Color Emoticon(int n)
        {
            var rm = new ResourceManager("NorviNo.Properties.Resources", typeof(Form1).Assembly);
            // Emoticon n is the resource "_" followed by n+100, so emoticon 0 is "_100".
            return ((Bitmap)rm.GetObject("_" + (n + 100))).GetPixel(0, 0);
        }

        protected Color Cell(int col, int row)
        {
            return Get<Bitmap>("picImg").GetPixel(col * 19 + 9, row * 19 + 9);
        }

        /// Answers the next modal dialog on the window's own message loop, as the user would.
        protected static void Answer(Action<Form> answer)
        {
            // A Windows Forms timer ticks on the UI thread, including while a modal dialog runs
            // its own message loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // Disposed before answering, so it answers just once, even if the answer opens
                // another dialog.
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        /// Answers a file dialog with a path and a file type, or cancels it where path is null; then the next dialog, if given.
        protected static void AnswerFile(string path, int type = 0, Action<Form> next = null)
        {
            Answer(dialog =>
            {
                var buttons = dialog.Controls.OfType<Button>();
                if (path == null)
                {
                    buttons.First(b => b.Text == "Cancel").PerformClick();
                    return;
                }
                // Only plain ComboBoxes count: the editable one takes the file name and the
                // DropDownList one the file type.
                var boxes = dialog.Controls.OfType<ComboBox>().Where(b => b.GetType() == typeof(ComboBox));
                boxes.First(b => b.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                boxes.First(b => b.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = type;
                buttons.First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                // Started while the file dialog is still open, so it is already ticking when the
                // handler shows the following box.
                if (next != null) Answer(next);
            });
        }
    }
}
