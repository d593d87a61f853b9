using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Sudoku_Dorrevio.Tests
{
    /// <summary>
    /// A MainForm started as Main starts it, with the test's own settings, and the means to
    /// click, type and answer its dialogs.
    /// </summary>
    public class App : IDisposable
    {
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        // The test host is Mono's process: its first argument becomes the program's exe, so
        // that Application.ExecutablePath points beside it as when Main runs.
        static App()
        {
            mono_runtime_set_main_args(1, new[] { new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath });
        }

        public const string Puzzle =   "530070000600195000098000060800060003400803001700020006060000280000419005000080079";
        public const string Solution = "534678912672195348198342567859761423426853791713924856961537284287419635345286179";
        public static string Dir { get { return Path.GetDirectoryName(Application.ExecutablePath); } }
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public MainForm Form;

        /// <summary>
        /// Writes the settings (messages boxes off unless set otherwise), then starts with file,
        /// or with LastPuzzle.sdk beside the exe when file is null.
        /// </summary>
        public App(string file, params object[] settings)
        {
            if (settings != null)
            {
                object[] all = { "EditModus", "False", "HelpModus", "False", "UserNrOfGivens", 35, "GenerationSeed", 0,
                    "NrOfTries", 0, "Level", 0, "Stringent1Legals", "False", "ShowScratch", "True",
                    "MarkIllegalFields", "True", "Mark1DigFields", "True", "Mark2DigFields", "True",
                    "Mark3DigFields", "False", "ShowValids", "True", "HighlightSurrounding", "False",
                    "ConfirmMsgBoxes", "False" };
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Sudoku Dorrevio"))
                {
                    for (int i = 0; i < all.Length; i += 2)
                    {
                        key.SetValue((string)all[i], all[i + 1]);
                    }
                    for (int i = 0; i < settings.Length; i += 2)
                    {
                        key.SetValue((string)settings[i], settings[i + 1]);
                    }
                }
            }
            typeof(MainForm).GetField("fname", Any).SetValue(null, file ?? Dir + "\\" + MainForm.LastPuzzle);
            Form = new MainForm();
            Form.Show();
            Form.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// A puzzle file of 9 lines of 9 digits in a temporary folder.
        /// </summary>
        public static string File(string digits, string name = "test.sdk")
        {
            string dir = Path.Combine(Path.GetTempPath(), "sudoku-tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            string text = "";
            for (int r = 0; r < 9; r++)
            {
                text += digits.Substring(r * 9, 9) + "\n";
            }
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        public Board B { get { return (Board)Get("MainB"); } }
        public object Get(string field) { return typeof(MainForm).GetField(field, Any).GetValue(Form); }
        public MenuItem Menu(string field) { return (MenuItem)Get(field); }
        public void Click(string menu) { Menu(menu).PerformClick(); }
        public string Status { get { return ((StatusBarPanel)Get("MPanel")).Text; } }
        public string Digits { get { return string.Concat(B.b); } }

        public void Call(string method, params object[] args)
        {
            typeof(MainForm).GetMethod(method, Any | BindingFlags.DeclaredOnly).Invoke(Form, args);
        }

        public void Key(Keys key)
        {
            Call("MainForm_KeyUp", Form, new KeyEventArgs(key));
        }

        /// <summary>
        /// A mouse press and release on a field of the board.
        /// </summary>
        public void Mouse(MouseButtons button, int field)
        {
            int fsize = Form.fsize;
            MouseEventArgs e = new MouseEventArgs(button, 1, field % 9 * fsize + fsize / 2, field / 9 * fsize + fsize / 2, 0);
            Call("OnMouseDown", Get("BPanel"), e);
            Call("OnMouseUp", Get("BPanel"), e);
        }

        public void Tool(string button)
        {
            Call("toolBar1_ButtonClick", Get("MToolBar"), new ToolBarButtonClickEventArgs((ToolBarButton)Get(button)));
        }

        /// <summary>
        /// Runs action; each modal dialog it opens is handed to answer (closed when answer is
        /// null or returns false) and its text (a message box's message) is returned in order.
        /// tick, if given, runs on every timer tick, also inside Application.DoEvents.
        /// </summary>
        public static List<string> Modal(Action action, Func<Form, bool> answer = null, Action tick = null)
        {
            List<string> texts = new List<string>();
            Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 1;
            timer.Tick += delegate
            {
                if (tick != null)
                {
                    tick();
                }
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Modal || !f.Visible)
                    {
                        continue;
                    }
                    // a dialog is answered once, after it has settled (a file dialog reads
                    // its folder in the background first)
                    if (!seen.ContainsKey(f))
                    {
                        seen[f] = DateTime.Now;
                    }
                    if (seen[f] == DateTime.MaxValue || (DateTime.Now - seen[f]).TotalMilliseconds < 500)
                    {
                        continue;
                    }
                    seen[f] = DateTime.MaxValue;
                    FieldInfo message = f.GetType().GetField("msgbox_text", Any);
                    texts.Add(message != null ? (string)message.GetValue(f) : f.Text);
                    if (answer == null || !answer(f))
                    {
                        f.Close();
                    }
                }
            };
            timer.Start();
            Thread.Sleep(20);
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// A control of a dialog by its field name.
        /// </summary>
        public static T Part<T>(Form dialog, string field)
        {
            return (T)dialog.GetType().GetField(field, Any).GetValue(dialog);
        }

        /// <summary>
        /// Answers a file dialog with path.
        /// </summary>
        public static bool ChooseFile(Form dialog, string path)
        {
            ComboBox name = null;
            foreach (Control c in dialog.Controls)
            {
                if (c.GetType() == typeof(ComboBox) && (name == null || c.Top < name.Top))
                {
                    name = (ComboBox)c;
                }
            }
            name.Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
            return true;
        }

        /// <summary>
        /// The board as PaintPanel draws it.
        /// </summary>
        public Bitmap Paint()
        {
            Panel panel = (Panel)Get("BPanel");
            Bitmap bmp = new Bitmap(panel.Width, panel.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(panel.BackColor);
                Call("PaintPanel", panel, new PaintEventArgs(g, panel.ClientRectangle));
            }
            return bmp;
        }

        /// <summary>
        /// How many pixels of field are within a small distance of color.
        /// </summary>
        public int Pixels(Bitmap bmp, int field, Color color)
        {
            int fsize = Form.fsize;
            int n = 0;
            for (int x = field % 9 * fsize; x < (field % 9 + 1) * fsize; x++)
            {
                for (int y = field / 9 * fsize; y < (field / 9 + 1) * fsize; y++)
                {
                    Color c = bmp.GetPixel(x, y);
                    if (Math.Abs(c.R - color.R) + Math.Abs(c.G - color.G) + Math.Abs(c.B - color.B) < 40)
                    {
                        n++;
                    }
                }
            }
            return n;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
