/*
 * Exercises the quiz form end to end through the Quiz helper. Each test gets a fresh form in its
 * own working folder and writes question files of comma-separated lines. It then clicks menu items
 * and buttons by their private field names and asserts on private fields, control states and the
 * captured message texts. The character after Q in each question gives its number, which lets a
 * test find its answer whatever order the form shows. Tests run one at a time because each Quiz
 * changes the process-wide current directory.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication3.Tests
{
    public class Max5takuTests
    {
        [Fact]
        public void StartReadsTheSettingsOrKeepsTheDefaults()
        {
            // With both flags True in the settings text, both menu items start checked and timer1
            // drops to a 1 ms interval.
            using (var quiz = new Quiz("【設定ファイル】\r\nButtonSkip=True\r\nWaitTime=True\r\n"))
            {
                Assert.True(quiz.Get<ToolStripMenuItem>("正解の場合はボタン入力をスキップするToolStripMenuItem").Checked);
                Assert.True(quiz.Get<ToolStripMenuItem>("ボタン有効化までの待ち時間を0にするToolStripMenuItem").Checked);
                Assert.Equal(1, quiz.Get<Timer>("timer1").Interval);
            }
            // A null settings text writes no file into the fresh folder, so the wait option stays
            // unchecked and timer1 keeps 2500 ms.
            using (var quiz = new Quiz(null))
            {
                Assert.False(quiz.Get<ToolStripMenuItem>("ボタン有効化までの待ち時間を0にするToolStripMenuItem").Checked);
                Assert.Equal(2500, quiz.Get<Timer>("timer1").Interval);
            }
        }

        [Fact]
        public void LoadCountsTheQuestionsAndNamesTheFile()
        {
            using (var quiz = new Quiz())
            {
                // The blank lines between questions are not counted, so two questions give
                // mondaisu 2. The title carries only the file name, not the full path that Load
                // passes in.
                quiz.Load("a.mnd", "Q1,A1,B1,,,,\n\nQ2,A2,B2,,,,\n\n");
                Assert.Equal(2, quiz.Get<int>("mondaisu"));
                Assert.Equal("チョー適当な最大5択出題プログラム - a.mnd", quiz.Form.Text);
                Assert.True(quiz.Get<ToolStripMenuItem>("スタートToolStripMenuItem").Enabled);
                // Another program holding the file for reading only leaves it readable here too.
                using (File.Open(Path.Combine(quiz.Dir, "a.mnd"), FileMode.Open, FileAccess.Read, FileShare.Read))
                    quiz.Load("a.mnd", null);
                // The count staying at 2 shows the reload succeeded despite the other read-only
                // handle.
                Assert.Equal(2, quiz.Get<int>("mondaisu"));
            }
        }

        [Fact]
        public void AQuestionShowsItsTextAnswersAndPicture()
        {
            using (var quiz = new Quiz())
            {
                Directory.CreateDirectory(Path.Combine(quiz.Dir, "q"));
                // The picture sits next to the question file in q while the working folder is Dir,
                // so p.png can only be found relative to the question file's folder.
                new Bitmap(4, 4).Save(Path.Combine(quiz.Dir, "q", "p.png"), ImageFormat.Png);
                // Question texts hold literal backslash sequences. Per the check below, \n and \1n
                // each become one line break and \2n becomes two, so Q1\nx\1ny\2nz shows as Q1, x,
                // y, a blank line, z.
                quiz.Load(Path.Combine("q", "a.mnd"), "Q1\\nx\\1ny\\2nz,A1,B1,C1,,,p.png\nQ2\\nx\\1ny\\2nz,A2,B2,C2,,,p.png\n");
                quiz.Click("スタートToolStripMenuItem");
                for (int k = 1; k <= 2; k++)
                {
                    // The test does not fix the order questions come in, so the number is read
                    // from the shown text, e.g. Q2 gives n = "2".
                    string n = quiz.Question.Substring(1, 1);
                    Assert.StartsWith("【2問中 第" + k + "問】", quiz.Get<ToolStripTextBox>("syutsudaisutextbox").Text);
                    Assert.Equal("Q" + n + "\r\nx\r\ny\r\n\r\nz", quiz.Question);
                    // Only the three non-empty answer fields show as rows, and both sides are
                    // sorted so the check ignores row order.
                    Assert.Equal(new[] { "A", "B", "C" }.Select(a => a + n), quiz.Rows.Select(r => r.Text).OrderBy(t => t));
                    Assert.NotNull(quiz.Get<PictureBox>("pictureBox1").Image);
                    Assert.False(quiz.Get<Label>("BMPnotLoad").Visible);
                    // Answering and then clicking button1 moves on, so the header must count from
                    // question 1 to question 2.
                    quiz.Answer(true);
                    quiz.Click("button1");
                }
            }
        }

        [Fact]
        public void AnAnswerIsMarkedAndLocksTheRows()
        {
            using (var quiz = new Quiz())
            {
                quiz.Load("a.mnd", "Q1,A1,B1,,,,\nQ2,A2,B2,,,,\n");
                quiz.Click("スタートToolStripMenuItem");
                quiz.Pick(true);
                // A right pick shows seikailabel, raises seitousu to 1 and disables every row so
                // the answer cannot be changed.
                Assert.True(quiz.Get<Label>("seikailabel").Visible);
                Assert.Equal(1, quiz.Get<int>("seitousu"));
                Assert.All(quiz.Rows, r => Assert.False(r.Enabled));
                // button1 unlocks only after a wait, so the test waits for it before moving on.
                quiz.Pump(() => quiz.Get<Button>("button1").Enabled);
                quiz.Click("button1");
                // The right answer is captured before the wrong pick because seikaihyouji must
                // name it, e.g. A2 for question Q2.
                string right = "A" + quiz.Question[1];
                quiz.Pick(false);
                Assert.True(quiz.Get<Label>("zannenlabel").Visible);
                Assert.Equal("正解は…\r\n【 " + right + " 】\r\nでした。", quiz.Get<TextBox>("seikaihyouji").Text);
                // A wrong answer leaves seitousu at 1 and locks the rows just as a right one does.
                Assert.Equal(1, quiz.Get<int>("seitousu"));
                Assert.All(quiz.Rows, r => Assert.False(r.Enabled));
            }
        }

        [Fact]
        public void ARoundEndsWithTheScoreAndKeepsMissedAndUnsureQuestions()
        {
            using (var quiz = new Quiz())
            {
                quiz.Load("a.mnd", "Q1,A1,B1,,,,\nQ2,A2,B2,,,,\nQ3,A3,B3,,,,\nQ4,A4,B4,,,,\n");
                quiz.Click("スタートToolStripMenuItem");
                // Four answers: 1 right and sure, 2 wrong, 3 right but unsure, 4 wrong with replay
                // off.
                for (int k = 0; k < 4; k++)
                {
                    char n = quiz.Question[1];
                    // 3 is right but unsure; 4 is missed with the replay box cleared.
                    quiz.Get<CheckBox>("jishinganaicheck").Checked = n == '3';
                    quiz.Get<CheckBox>("間違えた問題を2巡目以降の出題に反映するCheckBox").Checked = n != '4';
                    quiz.Answer(n == '1' || n == '3');
                    quiz.Click("button1");
                }
                // Two right of four gives 50%. The kept list then holds only Q2 (missed with
                // replay on) and Q3 (unsure), each ending in \r\n although the file used \n. Q1
                // and Q4 are dropped.
                Assert.Equal("回答終了! 正答数は4問中2問でした。\n　　　　 正答率は50%でした。", quiz.Messages.Last());
                Assert.Equal(new[] { "Q2,A2,B2,,,,\r\n", "Q3,A3,B3,,,,\r\n" }, quiz.Get<string[]>("mondaidata").OrderBy(q => q));
                // The next round runs over just the two kept questions.
                Assert.StartsWith("【2問中 第1問】", quiz.Get<ToolStripTextBox>("syutsudaisutextbox").Text);
                for (int k = 0; k < 2; k++)
                {
                    quiz.Answer(true);
                    quiz.Click("button1");
                }
                // After a perfect second round, mondaidata still holds the same two questions.
                Assert.Contains("2問中2問", quiz.Messages.Last());
                Assert.Equal(new[] { "Q2,A2,B2,,,,\r\n", "Q3,A3,B3,,,,\r\n" }, quiz.Get<string[]>("mondaidata").OrderBy(q => q));
            }
        }

        [Fact]
        public void TheKeptQuestionsAreSavedAndLoadBack()
        {
            using (var quiz = new Quiz())
            {
                quiz.Load("a.mnd", "Q1,A1,B1,,,,\nQ2,A2,B2,,,,\nQ3,A3,B3,,,,\n");
                quiz.Click("スタートToolStripMenuItem");
                for (int k = 0; k < 3; k++)
                {
                    // Only Q1 is answered right. button1 is not clicked after the third answer, so
                    // the round is still open when the save runs.
                    quiz.Answer(quiz.Question[1] == '1');
                    if (k < 2)
                        quiz.Click("button1");
                }
                quiz.Get<SaveFileDialog>("saveFileDialog1").FileName = Path.Combine(quiz.Dir, "kept.mnd");
                quiz.Click("問題を保存ToolStripMenuItem");
                // The saved file starts with the bytes FF FE, the UTF-16 little-endian byte order
                // mark.
                Assert.Equal(new byte[] { 0xFF, 0xFE }, File.ReadAllBytes(Path.Combine(quiz.Dir, "kept.mnd")).Take(2));
                quiz.Load("kept.mnd", null);
                // Reading it back gives both missed questions, so the save writes the kept list
                // even before the round has finished.
                Assert.Equal(new[] { "Q2,A2,B2,,,,\r\n", "Q3,A3,B3,,,,\r\n" }, quiz.Get<string[]>("mondaidata").OrderBy(q => q));
            }
        }

        [Fact]
        public void SettingsAreWrittenOnCloseAndSkipARightAnswer()
        {
            string dir;
            // Without a settings file both options start off. Clicking each turns it on, and the
            // wait option at once sets timer1 to 1 ms.
            using (var quiz = new Quiz(null))
            {
                quiz.Click("正解の場合はボタン入力をスキップするToolStripMenuItem");
                quiz.Click("ボタン有効化までの待ち時間を0にするToolStripMenuItem");
                Assert.Equal(1, quiz.Get<Timer>("timer1").Interval);
                dir = quiz.Dir;
            }
            // Closing the form writes Max5taku.ini into the working folder. Its first line is
            // skipped, and the two option lines must follow it.
            Assert.Equal(new[] { "ButtonSkip=True", "WaitTime=True" }, File.ReadAllLines(Path.Combine(dir, "Max5taku.ini")).Skip(1));
            // The second form reuses the folder and keeps that file, so the options come back
            // checked.
            using (var quiz = new Quiz(null, dir))
            {
                Assert.True(quiz.Get<ToolStripMenuItem>("正解の場合はボタン入力をスキップするToolStripMenuItem").Checked);
                quiz.Load("a.mnd", "Q1,A1,B1,,,,\nQ2,A2,B2,,,,\n");
                quiz.Click("スタートToolStripMenuItem");
                quiz.Pick(true);
                // With ButtonSkip on, a right pick moves on to question 2 by itself, without
                // button1 being clicked.
                quiz.Pump(() => quiz.Get<ToolStripTextBox>("syutsudaisutextbox").Text.StartsWith("【2問中 第2問】"));
                Assert.StartsWith("【2問中 第2問】", quiz.Get<ToolStripTextBox>("syutsudaisutextbox").Text);
                // A settings file that cannot be written is reported on close instead of crashing.
                using (File.Open(Path.Combine(dir, "Max5taku.ini"), FileMode.Open, FileAccess.Read, FileShare.None))
                    quiz.Form.Close();
                Assert.Equal("設定を保存できませんでしたorz", quiz.Messages.Last());
            }
        }

        [Fact]
        public void AboutNamesTheProgramAndVersion()
        {
            using (var quiz = new Quiz())
            {
                quiz.Click("aboutToolStripMenuItem");
                // The About box must be the only message shown and must carry the program name and
                // version.
                Assert.Contains("チョー適当な最大5択出題プログラム Ver 0.1.0.2", Assert.Single(quiz.Messages));
            }
        }

        [Fact]
        public void FaultyQuestionFilesAreReported()
        {
            using (var quiz = new Quiz())
            {
                // A line with fewer than seven comma-separated fields is reported by its question
                // text and skipped. The round then ends with 0 of 1 right.
                quiz.Load("commas.mnd", "Q1,A1,B1\n");
                quiz.Click("スタートToolStripMenuItem");
                Assert.Equal("問題データ(Q1)にエラーがあるみたいなので、この出題をスキップします。", quiz.Messages.Last());
                quiz.Pump(() => quiz.Messages.Count == 2);
                Assert.Contains("1問中0問", quiz.Messages.Last());

                // A picture name that does not exist shows BMPnotLoad instead of failing.
                quiz.Load("picture.mnd", "Q1,A1,B1,,,,none.png\n");
                quiz.Click("スタートToolStripMenuItem");
                Assert.True(quiz.Get<Label>("BMPnotLoad").Visible);

                // A question with only one answer is refused with a message of its own.
                quiz.Load("one.mnd", "Q1,A1,,,,,\n");
                quiz.Click("スタートToolStripMenuItem");
                Assert.Equal("1択では問題になりませんがな。。。( ´･ω･) -3", quiz.Messages.Last());

                // An empty file gives no questions, so starting shows the message checked below
                // instead of a question.
                quiz.Load("empty.mnd", "");
                quiz.Click("スタートToolStripMenuItem");
                Assert.Equal("問題が読み込まれていません。。。", quiz.Messages.Last());
            }
        }

        [Fact]
        public void ACancelledLoadLeavesTheNextRoundIntact()
        {
            using (var quiz = new Quiz())
            {
                quiz.Load("a.mnd", "Q1,A1,B1,,,,\nQ2,A2,B2,,,,\n");
                quiz.Click("スタートToolStripMenuItem");
                // With Cancel set, the helper closes the load's dialog instead of accepting it, so
                // the running round must carry on untouched.
                quiz.Cancel = true;
                quiz.Click("問題の読み込みToolStripMenuItem");
                quiz.Cancel = false;
                // Three answers run past the end of the two-question round into the next one.
                for (int k = 0; k < 3; k++)
                {
                    quiz.Answer(true);
                    quiz.Click("button1");
                }
                // No message may contain the word used in the skip message for faulty files, and
                // both questions must still be kept.
                Assert.DoesNotContain(quiz.Messages, m => m.Contains("エラー"));
                Assert.Equal(new[] { "Q1,A1,B1,,,,\r\n", "Q2,A2,B2,,,,\r\n" }, quiz.Get<string[]>("mondaidata").OrderBy(q => q));
            }
        }
    }
}
