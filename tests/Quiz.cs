/*
 * Drives the form from tests by reflection. Get reads any private field of the form by name, and
 * Click presses the menu item or button stored there. The constructor sets the current directory
 * and settings file before creating the form. It also starts the dialog timer, which runs whenever
 * Pump or a modal loop processes messages. Load, Pick and Answer build on Get, Click and Pump, and
 * Dispose closes the form while that timer still runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace WindowsApplication3.Tests
{
    // The real form, shown in a working folder of its own. A timer answers its modal dialogs as a
    // user would and keeps the text of every MessageBox.
    sealed class Quiz : IDisposable
    {
        /// <summary>
        /// Default settings for most tests: WaitTime=True makes timer1 run at 1 ms instead of 2500.
        /// </summary>
        public const string Fast = "【設定ファイル】\r\nButtonSkip=False\r\nWaitTime=True\r\n";
        public readonly string Dir;
        public readonly List<string> Messages = new List<string>();
        public bool Cancel;
        public readonly チョー適当な最大5択出題プログラム Form;
        readonly System.Windows.Forms.Timer dialogs = new System.Windows.Forms.Timer { Interval = 20 };

        public Quiz(string ini = Fast, string dir = null)
        {
            Dir = dir ?? Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Dir);
            // The form reads and writes Max5taku.ini by relative path, so the folder becomes the
            // process's current directory.
            Environment.CurrentDirectory = Dir;
            if (ini != null)
                File.WriteAllText("Max5taku.ini", ini);
            dialogs.Tick += delegate
            {
                // ToList takes a snapshot because closing a form removes it from OpenForms while
                // the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                        Messages.Add((string)text.GetValue(f));
                    // Forms without msgbox_text are answered with their accept button unless
                    // Cancel is set. Message forms and cancelled ones are closed.
                    if (text == null && !Cancel)
                        f.AcceptButton.PerformClick();
                    else
                        f.Close();
                }
            };
            dialogs.Start();
            Form = new チョー適当な最大5択出題プログラム();
            Form.Show();
            Pump();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(チョー適当な最大5択出題プログラム).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Click(string name)
        {
            object item = Get<object>(name);
            (item as ToolStripItem)?.PerformClick();
            (item as Button)?.PerformClick();
        }

        // Without a condition it only lets pending messages and timers run for a moment.
        public void Pump(Func<bool> until = null)
        {
            // Returns after 0.2 s without a condition, or after at most 5 s with one even if it
            // never becomes true. Callers then assert on the state.
            DateTime end = DateTime.Now.AddSeconds(until == null ? 0.2 : 5);
            while (DateTime.Now < end && (until == null || !until()))
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        // Chooses the file in 問題の読み込み; text null keeps the file as it is.
        public void Load(string path, string text)
        {
            path = Path.Combine(Dir, path);
            if (text != null)
                File.WriteAllText(path, text);
            Get<OpenFileDialog>("openFileDialog1").FileName = path;
            Click("問題の読み込みToolStripMenuItem");
        }

        public string Question
        {
            get { return Get<TextBox>("textBox1").Text; }
        }

        public RadioButton[] Rows
        {
            // Hidden rows are left out, so a question with three answers gives three rows.
            get { return new[] { 1, 2, 3, 4, 5 }.Select(i => Get<RadioButton>("sentakusi" + i)).Where(r => r.Visible).ToArray(); }
        }

        // Questions are written as Qn,An,Bn...: An is right and Bn wrong.
        public void Pick(bool right)
        {
            // Single throws if no row, or more than one, carries the text. For question Q3, right
            // picks A3 and wrong picks B3.
            Rows.Single(r => r.Text == (right ? "A" : "B") + Question[1]).PerformClick();
        }

        public void Answer(bool right)
        {
            Pick(right);
            // Waits up to 5 s for button1 to unlock so the caller can click it next.
            Pump(() => Get<Button>("button1").Enabled);
        }

        public void Dispose()
        {
            // The form closes before the timer is disposed, so a message raised while closing is
            // still recorded and dismissed, as the settings test relies on.
            Form.Close();
            dialogs.Dispose();
        }
    }
}
