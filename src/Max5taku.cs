/*
 * Runs a multiple-choice quiz with up to five choices per question, read from a text file of
 * comma-separated lines. Loading reads the non-empty lines into mondaidata and shuffles them. The
 * start handler, which is also wired to the next-question button, parses the line at setsumon and
 * shows its text, an optional picture and the shuffled choices. An answer click scores against
 * seikai and starts timer1, whose tick advances setsumon, records doubtful or missed questions
 * into savemondaidata, and at the end of a round makes those records the next round's set. Two
 * menu options are read from Max5taku.ini when the form is shown and written back on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WindowsApplication3
{
    public partial class チョー適当な最大5択出題プログラム : Form
    {
        /// <summary>
        /// Number of questions in the current round; zero means nothing usable is loaded, and the
        /// start handler then refuses to run.
        /// </summary>
        private int mondaisu = 0;
        /// <summary>
        /// Question lines for the current round, each ending in "\r\n". After a successful load or
        /// a round end, its length equals mondaisu.
        /// </summary>
        private string[] mondaidata = new string[2000];
        /// <summary>
        /// Lines recorded during a round for the next one; savemondaiindex is both the next free
        /// slot and the count recorded so far.
        /// </summary>
        private string[] savemondaidata = new string[2000];
        /// <summary>
        /// Zero-based index into mondaidata of the question on screen; only the timer tick advances
        /// it.
        /// </summary>
        private int setsumon = 0;
        /// <summary>
        /// Correct answers in the current round; reset by each successful load and each round end.
        /// </summary>
        private int seitousu = 0;
        private string mondai;
        /// <summary>
        /// Text of the correct choice, taken before the choices are shuffled. Answer handlers
        /// compare by text, so another choice with identical text also counts as correct.
        /// </summary>
        private string seikai;
        private string fullpath;
        private int savemondaiindex = 0;
        /// <summary>
        /// Taken once when the form is built, with a trailing separator; the settings file is read
        /// and written here, whatever folder the program was started from.
        /// </summary>
        private string stCurrentDir = System.IO.Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;

        public チョー適当な最大5択出題プログラム()
        {
            InitializeComponent();
        }

        private void 問題の読み込みToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int 添え字 = 0;
            Random Rnd = new Random();

            // The answers stay disabled while the dialog is open, so none can be clicked during
            // the pick.
            this.sentakusi1.Enabled = false;
            this.sentakusi2.Enabled = false;
            this.sentakusi3.Enabled = false;
            this.sentakusi4.Enabled = false;
            this.sentakusi5.Enabled = false;

            DialogResult result = this.openFileDialog1.ShowDialog();

            // A cancelled dialog re-enables the answers only when a question is on screen and not
            // yet answered. Otherwise they stay disabled.
            if (result == DialogResult.Cancel && this.sentakusi1.Text != "" && this.jishinganaicheck.Enabled)
            {
                this.sentakusi1.Enabled = true;
                this.sentakusi2.Enabled = true;
                this.sentakusi3.Enabled = true;
                this.sentakusi4.Enabled = true;
                this.sentakusi5.Enabled = true;
            }

            if (result == DialogResult.OK)
            {
                // The previous load shrank this array to its line count, so it is grown back to 2000
                // slots before refilling. A file with more than 2000 non-empty lines throws inside the
                // try below and is not loaded.
                Array.Resize(ref this.mondaidata, 2000);
                this.textBox1.Text = "";
                this.sentakusi1.Text = "";
                this.sentakusi2.Text = "";
                this.sentakusi3.Text = "";
                this.sentakusi4.Text = "";
                this.sentakusi5.Text = "";
                this.sentakusi1.Visible = true;
                this.sentakusi2.Visible = true;
                this.sentakusi3.Visible = true;
                this.sentakusi4.Visible = true;
                this.sentakusi5.Visible = true;
                this.mondaisu = 0;
                FileStream file = null;
                try
                {
                    file = new FileStream(this.openFileDialog1.FileName, FileMode.Open, FileAccess.Read);
                    // The reader detects a byte-order mark, so the UTF-16 files written by the
                    // save command load back.
                    StreamReader sr = new StreamReader(file);
                    // This is the folder of the question file, with a trailing directory separator.
                    // Picture names in the file are resolved against it.
                    fullpath = openFileDialog1.FileName.Substring(0, openFileDialog1.FileName.LastIndexOf(Path.DirectorySeparatorChar)) + Path.DirectorySeparatorChar;
                    while (sr.Peek() != -1)
                    {
                        string str = sr.ReadLine();

                        // Blank lines are skipped and are not counted as questions.
                        if (str != "")
                        {
                            // The appended "\r\n" marks the end of the picture field, which the
                            // start handler finds with IndexOf("\r\n").
                            mondaidata[添え字] = str + "\r\n";
                            添え字++;
                            this.mondaisu++;
                        }
                    }
                    // Trimming to the count keeps Length equal to mondaisu, which the shuffle
                    // below and the round-end code rely on.
                    Array.Resize(ref this.mondaidata, this.mondaisu);
                    sr.Close();
                    file.Close();
                    this.setsumon = 0;
                    this.seitousu = 0;
                }
                catch
                {
                    // With zero questions the start handler refuses to run, although the screen
                    // reset below still happens.
                    this.mondaisu = 0;
                    MessageBox.Show("読み込めませんでしたorz");
                }
                finally
                {
                    if (file != null)
                        file.Close();
                }

                // 問題文シャッフル
                int n = this.mondaidata.Length;
                // Fisher-Yates shuffle: for each n from the last index down to 1, it swaps slot n
                // with a random slot from 0 to n. With 3 lines, n=2 swaps with one of 0..2, then
                // n=1 swaps with one of 0..1.
                while (n > 1)
                {
                    n--;
                    int k = Rnd.Next(n + 1);
                    string temp = this.mondaidata[k];
                    this.mondaidata[k] = this.mondaidata[n];
                    this.mondaidata[n] = temp;
                }


                // Whether or not the read worked, the screen returns to its idle state: start is
                // enabled, while saving, the answer feedback and the checkboxes are off.
                this.問題を保存ToolStripMenuItem.Enabled = false;
                this.スタートToolStripMenuItem.Enabled = true;
                this.間違えた問題を2巡目以降の出題に反映するCheckBox.Checked = true;
                this.button1.Enabled = false;
                this.seikailabel.Visible = false;
                this.zannenlabel.Visible = false;
                this.seikaihyouji.Visible = false;
                this.BMPnotLoad.Visible = false;
                this.pictureBox1.Visible = false;
                this.jishinganaicheck.Enabled = false;
                this.間違えた問題を2巡目以降の出題に反映するCheckBox.Enabled = false;
                this.syutsudaisutextbox.Text = "";
                this.pictureBox1.BackColor = Color.FromArgb(212, 208, 200);
                String ファイル名;
                ファイル名 = this.openFileDialog1.FileName;
                // Keeps only the file name for the title. "C:\q\test.mnd" loses everything before
                // the last separator, leaving "\test.mnd", and the separator is then removed.
                ファイル名 = ファイル名.Remove(0, ファイル名.LastIndexOf(Path.DirectorySeparatorChar));
                ファイル名 = ファイル名.Replace(Path.DirectorySeparatorChar.ToString(), "");
                this.Text = "チョー適当な最大5択出題プログラム - " + ファイル名;
            }
        }

        /// <summary>
        /// The line format is question,correct,choice,choice,choice,choice,picture. The correct
        /// answer is always the second field, and the choices are shuffled before display.
        /// </summary>
        private void スタートToolStripMenuItem_Click(object sender, EventArgs e)
        {
           if (mondaisu == 0)
           {
               MessageBox.Show("問題が読み込まれていません。。。");
           }
           else
           {
               this.問題を保存ToolStripMenuItem.Enabled = false;
               this.スタートToolStripMenuItem.Enabled = false;
               Random Rnd = new Random();
               String[] 選択肢;
               選択肢 = new String[5];
               this.BMPnotLoad.Visible = false;
               this.pictureBox1.BackColor = Color.FromArgb(212, 208, 200);
               this.button1.Enabled = false;
               this.sentakusi1.Checked = false;
               this.sentakusi2.Checked = false;
               this.sentakusi3.Checked = false;
               this.sentakusi4.Checked = false;
               this.sentakusi5.Checked = false;
               this.button1.Focus();
               this.button1.Text = "次  の  問  題  へ";
               try
               {
                   this.zannenlabel.Visible = false;
                   this.seikailabel.Visible = false;
                   this.seikaihyouji.Visible = false;
                   // One-based number for the counter display: setsumon 0 shows 第1問.
                   Int32 試験スタートからの問題数 = setsumon + 1;
                   mondai = mondaidata[setsumon];
                   // kotae gets everything after the first comma and mondai keeps what precedes
                   // it, so question text cannot contain a comma. A line with no comma throws on
                   // the next line, and the catch skips it.
                   string kotae = mondai.Remove(0, (mondai.IndexOf(",") + 1));
                   mondai = mondai.Remove(mondai.IndexOf(","));
                   // Literal backslash sequences in the file become line breaks: \n, \N, \1n and
                   // \1N give one break, and \2n and \2N give two.
                   mondai = mondai.Replace("\\n", "\r\n");
                   mondai = mondai.Replace("\\N", "\r\n");
                   mondai = mondai.Replace("\\1n", "\r\n");
                   mondai = mondai.Replace("\\1N", "\r\n");
                   mondai = mondai.Replace("\\2n", "\r\n\r\n");
                   mondai = mondai.Replace("\\2N", "\r\n\r\n");
                   syutsudaisutextbox.Text = "【" + mondaisu.ToString() + "問中 第" + 試験スタートからの問題数.ToString() + "問】\r\n";
                   textBox1.Text = mondai;
                   // Each of the five choice fields is cut at the next comma, so every line needs
                   // all six commas even when it has fewer choices. A missing comma makes
                   // Remove(-1) throw, and the catch skips the line.
                   選択肢[0] = kotae.Remove(kotae.IndexOf(","));
                   kotae = kotae.Remove(0, (kotae.IndexOf(",") + 1));
                   // num ends as the position of the last non-empty choice. For "Q,A,B,,,,x" the
                   // choices are A, B and three empty ones, and num is 2. For "Q,A,,C,,,x" num is
                   // 3, and the empty second slot stays as a blank choice.
                   Int32 num = 1;
                   seikai = 選択肢[0];
                   選択肢[1] = kotae.Remove(kotae.IndexOf(","));
                   kotae = kotae.Remove(0, (kotae.IndexOf(",") + 1));
                   if (選択肢[1] != "")
                       num = 2;
                   選択肢[2] = kotae.Remove(kotae.IndexOf(","));
                   kotae = kotae.Remove(0, (kotae.IndexOf(",") + 1));
                   if (選択肢[2] != "")
                       num = 3;
                   選択肢[3] = kotae.Remove(kotae.IndexOf(","));
                   kotae = kotae.Remove(0, (kotae.IndexOf(",") + 1));
                   if (選択肢[3] != "")
                       num = 4;
                   選択肢[4] = kotae.Remove(kotae.IndexOf(","));
                   kotae = kotae.Remove(0, (kotae.IndexOf(",") + 1));
                   if (選択肢[4] != "")
                       num = 5;
                   string img;
                   // The picture name runs up to the "\r\n" added at load, and it is joined to the
                   // question file's folder.
                   img = kotae.Remove(kotae.IndexOf("\r\n"));
                   if (img != "")
                   {
                       try
                       {
                           // The old image is disposed only after the new one is assigned. If the
                           // Bitmap constructor throws, the old image stays in place and the
                           // not-loaded label is shown.
                           Image old = pictureBox1.Image;
                           pictureBox1.Image = new Bitmap(fullpath + img);
                           if (old != null)
                               old.Dispose();
                       }
                       catch
                       {
                           this.BMPnotLoad.Visible = true;
                       }
                       finally
                       {
                           this.pictureBox1.BackColor = Color.White;
                           this.pictureBox1.Visible = true;
                       }
                   }
                   else
                   {
                       this.pictureBox1.Visible = false;
                   }

                   // Drops the empty trailing slots, so only real choices are shuffled and shown.
                   Array.Resize(ref 選択肢, num);


                   int n = 選択肢.Length;
                   // Same Fisher-Yates shuffle as at load, here applied to the choices, so the
                   // correct answer lands on a random button.
                   while (n > 1)
                   {
                       n--;
                       int k = Rnd.Next(n + 1);
                       string temp = 選択肢[k];
                       選択肢[k] = 選択肢[n];
                       選択肢[n] = temp;
                   }


                    this.sentakusi1.Text = 選択肢[0];

                    // Each later block overrides the visibility set by the earlier ones, so in the
                    // end exactly the first num buttons show. With one choice its button still
                    // works, and clicking it is always correct.
                    if (num == 1)
                    {
                        this.sentakusi2.Visible = false;
                        this.sentakusi3.Visible = false;
                        this.sentakusi4.Visible = false;
                        this.sentakusi5.Visible = false;

                        MessageBox.Show("1択では問題になりませんがな。。。( ´･ω･) -3");
                    }
                    if (num >= 2)
                    {
                        this.sentakusi2.Text = 選択肢[1];
                        this.sentakusi2.Visible = true;
                        this.sentakusi3.Visible = false;
                        this.sentakusi4.Visible = false;
                        this.sentakusi5.Visible = false;
                    }
                    if (num >= 3)
                    {
                        this.sentakusi3.Text = 選択肢[2];
                        this.sentakusi2.Visible = true;
                        this.sentakusi3.Visible = true;
                        this.sentakusi4.Visible = false;
                        this.sentakusi5.Visible = false;
                    }
                    if (num >= 4)
                    {
                        this.sentakusi4.Text = 選択肢[3];
                        this.sentakusi2.Visible = true;
                        this.sentakusi3.Visible = true;
                        this.sentakusi4.Visible = true;
                        this.sentakusi5.Visible = false;
                    }
                    if (num == 5)
                    {
                        this.sentakusi5.Text = 選択肢[4];
                        this.sentakusi2.Visible = true;
                        this.sentakusi3.Visible = true;
                        this.sentakusi4.Visible = true;
                        this.sentakusi5.Visible = true;
                    }
                    // All five buttons are enabled; the hidden ones cannot be clicked anyway.
                    this.sentakusi1.Enabled = true;
                    this.sentakusi2.Enabled = true;
                    this.sentakusi3.Enabled = true;
                    this.sentakusi4.Enabled = true;
                    this.sentakusi5.Enabled = true;
               }
               catch
               {
                   // A bad line is skipped by starting the timer as if it had been answered. The
                   // tick then advances setsumon and enables the next button.
                   MessageBox.Show("問題データ(" + mondai + ")にエラーがあるみたいなので、この出題をスキップします。");
                   this.pictureBox1.Visible = false;
                   this.sentakusi1.Enabled = false;
                   this.sentakusi2.Enabled = false;
                   this.sentakusi3.Enabled = false;
                   this.sentakusi4.Enabled = false;
                   this.sentakusi5.Enabled = false;
                   this.スタートToolStripMenuItem.Enabled = false;
                   this.timer1.Enabled = true;
                   return;
               }
               // The doubt checkbox is cleared, and both checkboxes become usable only once the
               // question is fully shown. The answer handlers disable them again, and the load
               // handler's cancel path reads this enabled state to tell that a question is
               // unanswered.
               this.jishinganaicheck.Checked = false;
               this.jishinganaicheck.Enabled = true;
               this.間違えた問題を2巡目以降の出題に反映するCheckBox.Enabled = true;
           }
        }

        /// <summary>
        /// A correct answer raises seitousu, and a wrong one shows the correct text. All answer
        /// controls and both checkboxes are then disabled, so each question takes one answer, and
        /// timer1 starts the delay before the next button is usable.
        /// </summary>
        private void sentakusi1_Click(object sender, EventArgs e)
        {
            if (seikai == sentakusi1.Text)
            {
                this.seikailabel.Visible = true;
                this.zannenlabel.Visible = false;
                this.seitousu++;
            }
            else
            {
                this.zannenlabel.Visible = true;
                this.seikailabel.Visible = false;
                this.seikaihyouji.Text = "正解は…\r\n【 " + seikai + " 】\r\nでした。";
                this.seikaihyouji.Visible = true;
            }
            this.sentakusi1.Enabled = false;
            this.sentakusi2.Enabled = false;
            this.sentakusi3.Enabled = false;
            this.sentakusi4.Enabled = false;
            this.sentakusi5.Enabled = false;
            this.jishinganaicheck.Enabled = false;
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.Enabled = false;
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// Same as the first choice handler, for the second button.
        /// </summary>
        private void sentakusi2_Click(object sender, EventArgs e)
        {
            if (seikai == sentakusi2.Text)
            {
                this.seikailabel.Visible = true;
                this.zannenlabel.Visible = false;
                this.seitousu++;
            }
            else
            {
                this.zannenlabel.Visible = true;
                this.seikailabel.Visible = false;

                this.seikaihyouji.Text = "正解は…\r\n【 " + seikai + " 】\r\nでした。";
                this.seikaihyouji.Visible = true;
            }
            this.sentakusi1.Enabled = false;
            this.sentakusi2.Enabled = false;
            this.sentakusi3.Enabled = false;
            this.sentakusi4.Enabled = false;
            this.sentakusi5.Enabled = false;
            this.jishinganaicheck.Enabled = false;
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.Enabled = false;
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// Same as the first choice handler, for the third button.
        /// </summary>
        private void sentakusi3_Click(object sender, EventArgs e)
        {
            if (seikai == sentakusi3.Text)
            {
                this.seikailabel.Visible = true;
                this.zannenlabel.Visible = false;
                this.seitousu++;

            }
            else
            {
                this.zannenlabel.Visible = true;
                this.seikailabel.Visible = false;

                this.seikaihyouji.Text = "正解は…\r\n【 " + seikai + " 】\r\nでした。";
                this.seikaihyouji.Visible = true;
            }
            this.sentakusi1.Enabled = false;
            this.sentakusi2.Enabled = false;
            this.sentakusi3.Enabled = false;
            this.sentakusi4.Enabled = false;
            this.sentakusi5.Enabled = false;
            this.jishinganaicheck.Enabled = false;
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.Enabled = false;
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// Same as the first choice handler, for the fourth button.
        /// </summary>
        private void sentakusi4_Click(object sender, EventArgs e)
        {
            if (seikai == sentakusi4.Text)
            {
                this.seikailabel.Visible = true;
                this.zannenlabel.Visible = false;
                this.seitousu++;
            }
            else
            {
                this.zannenlabel.Visible = true;
                this.seikailabel.Visible = false;

                this.seikaihyouji.Text = "正解は…\r\n【 " + seikai + " 】\r\nでした。";
                this.seikaihyouji.Visible = true;
            }
            this.sentakusi1.Enabled = false;
            this.sentakusi2.Enabled = false;
            this.sentakusi3.Enabled = false;
            this.sentakusi4.Enabled = false;
            this.sentakusi5.Enabled = false;
            this.jishinganaicheck.Enabled = false;
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.Enabled = false;
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// Same as the first choice handler, for the fifth button.
        /// </summary>
        private void sentakusi5_Click(object sender, EventArgs e)
        {
            if (seikai == sentakusi5.Text)
            {
                this.seikailabel.Visible = true;
                this.zannenlabel.Visible = false;
                this.seitousu++;
            }
            else
            {
                this.zannenlabel.Visible = true;
                this.seikailabel.Visible = false;
                this.seikaihyouji.Text = "正解は…\r\n【 " + seikai + " 】\r\nでした。";
                this.seikaihyouji.Visible = true;
            }
            this.sentakusi1.Enabled = false;
            this.sentakusi2.Enabled = false;
            this.sentakusi3.Enabled = false;
            this.sentakusi4.Enabled = false;
            this.sentakusi5.Enabled = false;
            this.jishinganaicheck.Enabled = false;
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.Enabled = false;
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// Fires once per answered or skipped question, because it disables the timer on its first
        /// tick. The delay is Interval: 2500 ms, or 1 ms with the no-wait option.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Random Rnd = new Random();
            this.button1.Enabled = true;
            this.button1.Focus();
            this.timer1.Enabled = false;

            // A question is kept for the next round when it is marked as doubtful, or when it was
            // missed (the miss label is showing) and the carry-over checkbox is on.
            if ((jishinganaicheck.Checked == true) || ((間違えた問題を2巡目以降の出題に反映するCheckBox.Checked == true) && zannenlabel.Visible == true))
            {
                savemondaidata[savemondaiindex] = mondaidata[setsumon];
                savemondaiindex++;
            }
            setsumon++;
            // setsumon reaching mondaisu ends the round.
            if (setsumon == mondaisu)
            {
                this.button1.Text = "再度チャレンジする";
                // Rounded to a whole percent by the "0" format: 7 of 10 gives 70, and 2 of 3 gives
                // 66.67, shown as 67.
                double 正解率 = (double)seitousu / mondaisu * 100;
                MessageBox.Show("回答終了! 正答数は" + mondaisu.ToString() + "問中" + seitousu.ToString() + "問でした。" + "\n　　　　 正答率は" + 正解率.ToString("0") + "%でした。");

                if (savemondaiindex != 0)
                {
                    // The kept lines become the next round. With 10 questions and 3 kept, they are
                    // copied into the first 3 slots and mondaidata is cut to 3. savemondaidata is
                    // then grown back to 2000 with those 3 still at the front, which is what the
                    // save command writes.
                    Array.Resize(ref savemondaidata, savemondaiindex);
                    savemondaidata.CopyTo(mondaidata, 0);
                    mondaisu = savemondaiindex;
                    savemondaiindex = 0;
                    Array.Resize(ref this.mondaidata, this.mondaisu);
                    Array.Resize(ref savemondaidata, 2000);
                    問題を保存ToolStripMenuItem.Enabled = true;
                }

                // 問題文シャッフル
                int n = this.mondaidata.Length;
                // The new set is reshuffled; when nothing was kept, this is the same full set
                // again.
                while (n > 1)
                {
                    n--;
                    int k = Rnd.Next(n + 1);
                    string temp = this.mondaidata[k];
                    this.mondaidata[k] = this.mondaidata[n];
                    this.mondaidata[n] = temp;
                }

                seitousu = 0;
                setsumon = 0;
            }
            else
            {
                // The skip option clicks the next button automatically after a correct answer. The
                // button was enabled above, so PerformClick reaches the start handler.
                if (this.seikailabel.Visible == true && this.正解の場合はボタン入力をスキップするToolStripMenuItem.Checked == true)
                {
                    button1.PerformClick();
                }
            }
        }

        /// <summary>
        /// Resets the answer display, reads Max5taku.ini to apply its two options, then sets the
        /// timer delay to match.
        /// </summary>
        private void チョー適当な最大5択出題プログラム_Shown(object sender, EventArgs e)
        {
            this.timer1.Enabled  = false;
            this.seikailabel.Visible = false;
            this.zannenlabel.Visible = false;
            this.button1.Enabled = false;
            this.pictureBox1.Visible = false;
            this.seikaihyouji.Visible = false;
            string[] Settei;
            Settei = new string[5];
            // Repaints the form in its reset state before the file is read.
            this.Refresh();
            FileStream fs = null;
            StreamReader file = null;

            try
            {
                fs = new FileStream(stCurrentDir + "Max5taku.ini", FileMode.Open, FileAccess.Read);
                file = new StreamReader(fs);
                    // Settei has five slots. A file with more lines throws on the sixth, and the
                    // silent catch keeps the first five. A missing file leaves every slot null.
                    int num = 0;
                    while (file.Peek() != -1)
                    {
                        Settei[num] = file.ReadLine();
                        num++;
                    }
                file.Close();
                fs.Close();
            }
            catch
            {
            }
            try{
                try
                {
                    正解の場合はボタン入力をスキップするToolStripMenuItem.Checked = Settei[1].EndsWith("True");
                    ボタン有効化までの待ち時間を0にするToolStripMenuItem.Checked = Settei[2].EndsWith("True");
                }
                catch{}
            }
            finally{
                if(file!=null)
                    file.Close();
                if(fs!=null)
                    fs.Close();
            }

            // 1 ms stands for no wait; 2500 ms matches the designer's default.
            if (this.ボタン有効化までの待ち時間を0にするToolStripMenuItem.Checked == true)
            {
                this.timer1.Interval = 1;
            }
            else
            {
                this.timer1.Interval = 2500;
            }
        }

        /// <summary>
        /// Applies the option at once. CheckOnClick has already flipped Checked by the time this
        /// Click handler runs.
        /// </summary>
        private void ボタン有効化までの待ち時間を0にするToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ボタン有効化までの待ち時間を0にするToolStripMenuItem.Checked == true)
            {
                this.timer1.Interval = 1;
            }
            else
            {
                this.timer1.Interval = 2500;
            }
        }

        private void チョー適当な最大5択出題プログラム_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This always rewrites the file, in the same three-line layout that the Shown handler
            // parses back. A file that cannot be written is reported, and the close goes on.
            try
            {
                // FileMode.Create truncates an existing file, so the old settings are replaced
                // entirely.
                FileStream fs = new FileStream(stCurrentDir + "Max5taku.ini", FileMode.Create);
                StreamWriter file = new StreamWriter(fs);
                file.WriteLine("【設定ファイルなので触らないでください(´・ω・｀)】");
                file.WriteLine("ButtonSkip=" + this.正解の場合はボタン入力をスキップするToolStripMenuItem.Checked);
                file.WriteLine("WaitTime=" + this.ボタン有効化までの待ち時間を0にするToolStripMenuItem.Checked);
                file.Close();
                fs.Close();
            }
            catch
            {
                MessageBox.Show("設定を保存できませんでしたorz");
            }
        }

        /// <summary>
        /// Writes the question lines kept at the last round end to a file in UTF-16, so they can be
        /// loaded again as a new set. Each stored line already ends in "\r\n", so writing them back
        /// to back gives one question per line, and null slots write nothing.
        /// </summary>
        private void 問題を保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                FileStream file = new FileStream(saveFileDialog1.FileName, FileMode.Create);
                StreamWriter streamWriter1 = new StreamWriter(file, System.Text.Encoding.GetEncoding("utf-16"));
                try
                {
                    // Here mondaisu equals the kept count, because this item is enabled only right
                    // after a round end that kept lines, and both start and load disable it again.
                    for (int i = 0; i <= this.mondaisu; i++)
                    {
                        streamWriter1.Write(savemondaidata[i]);
                    }
                }
                catch
                {
                    MessageBox.Show("保存できませんでしたorz");
                }
                finally
                {
                    streamWriter1.Close();
                    file.Close();
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("　　　　　　　　　" + "チョー適当な最大5択出題プログラム Ver 0.1.0.2" + "\n\n" + "(c)1986-2012 Programmed by ( ´･ω･)◆AltaRa with TORROLIN soft.");
        }

   }
}
