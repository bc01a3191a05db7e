namespace WindowsApplication3
{
    partial class チョー適当な最大5択出題プログラム
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sentakusi1 = new System.Windows.Forms.RadioButton();
            this.sentakusi2 = new System.Windows.Forms.RadioButton();
            this.sentakusi3 = new System.Windows.Forms.RadioButton();
            this.sentakusi4 = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.seikailabel = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.メニューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.スタートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.問題の読み込みToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.問題を保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.syutsudaisutextbox = new System.Windows.Forms.ToolStripTextBox();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.正解の場合はボタン入力をスキップするToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ボタン有効化までの待ち時間を0にするToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.sentakusi5 = new System.Windows.Forms.RadioButton();
            this.zannenlabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.seikaihyouji = new System.Windows.Forms.TextBox();
            this.BMPnotLoad = new System.Windows.Forms.Label();
            this.jishinganaicheck = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.間違えた問題を2巡目以降の出題に反映するCheckBox = new System.Windows.Forms.CheckBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sentakusi1
            // 
            this.sentakusi1.AutoEllipsis = true;
            this.sentakusi1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.sentakusi1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sentakusi1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sentakusi1.Location = new System.Drawing.Point(10, 257);
            this.sentakusi1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sentakusi1.Name = "sentakusi1";
            this.sentakusi1.Size = new System.Drawing.Size(773, 19);
            this.sentakusi1.TabIndex = 0;
            this.sentakusi1.TabStop = true;
            this.sentakusi1.UseVisualStyleBackColor = false;
            this.sentakusi1.Click += new System.EventHandler(this.sentakusi1_Click);
            // 
            // sentakusi2
            // 
            this.sentakusi2.AutoEllipsis = true;
            this.sentakusi2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.sentakusi2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sentakusi2.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sentakusi2.Location = new System.Drawing.Point(10, 291);
            this.sentakusi2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sentakusi2.Name = "sentakusi2";
            this.sentakusi2.Size = new System.Drawing.Size(773, 19);
            this.sentakusi2.TabIndex = 1;
            this.sentakusi2.TabStop = true;
            this.sentakusi2.UseVisualStyleBackColor = false;
            this.sentakusi2.Click += new System.EventHandler(this.sentakusi2_Click);
            // 
            // sentakusi3
            // 
            this.sentakusi3.AutoEllipsis = true;
            this.sentakusi3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.sentakusi3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sentakusi3.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sentakusi3.Location = new System.Drawing.Point(10, 325);
            this.sentakusi3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sentakusi3.Name = "sentakusi3";
            this.sentakusi3.Size = new System.Drawing.Size(773, 19);
            this.sentakusi3.TabIndex = 2;
            this.sentakusi3.TabStop = true;
            this.sentakusi3.UseVisualStyleBackColor = false;
            this.sentakusi3.Click += new System.EventHandler(this.sentakusi3_Click);
            // 
            // sentakusi4
            // 
            this.sentakusi4.AutoEllipsis = true;
            this.sentakusi4.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.sentakusi4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sentakusi4.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sentakusi4.Location = new System.Drawing.Point(10, 359);
            this.sentakusi4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sentakusi4.Name = "sentakusi4";
            this.sentakusi4.Size = new System.Drawing.Size(773, 19);
            this.sentakusi4.TabIndex = 3;
            this.sentakusi4.TabStop = true;
            this.sentakusi4.UseVisualStyleBackColor = false;
            this.sentakusi4.Click += new System.EventHandler(this.sentakusi4_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(376, 200);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox1.Location = new System.Drawing.Point(10, 37);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(380, 203);
            this.textBox1.TabIndex = 7;
            this.textBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.Location = new System.Drawing.Point(10, 458);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(773, 35);
            this.button1.TabIndex = 5;
            this.button1.Text = "次  の  問  題  へ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.スタートToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 2500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // seikailabel
            // 
            this.seikailabel.AutoSize = true;
            this.seikailabel.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.seikailabel.Location = new System.Drawing.Point(117, 65);
            this.seikailabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.seikailabel.Name = "seikailabel";
            this.seikailabel.Size = new System.Drawing.Size(170, 64);
            this.seikailabel.TabIndex = 1;
            this.seikailabel.Text = "正解!";
            this.seikailabel.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.メニューToolStripMenuItem,
            this.syutsudaisutextbox,
            this.設定ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(794, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // メニューToolStripMenuItem
            // 
            this.メニューToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.スタートToolStripMenuItem,
            this.問題の読み込みToolStripMenuItem,
            this.問題を保存ToolStripMenuItem,
            this.toolStripSeparator1,
            this.aboutToolStripMenuItem});
            this.メニューToolStripMenuItem.Name = "メニューToolStripMenuItem";
            this.メニューToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.メニューToolStripMenuItem.Text = "メニュー";
            // 
            // スタートToolStripMenuItem
            // 
            this.スタートToolStripMenuItem.Enabled = false;
            this.スタートToolStripMenuItem.Name = "スタートToolStripMenuItem";
            this.スタートToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.スタートToolStripMenuItem.Text = "スタート";
            this.スタートToolStripMenuItem.Click += new System.EventHandler(this.スタートToolStripMenuItem_Click);
            // 
            // 問題の読み込みToolStripMenuItem
            // 
            this.問題の読み込みToolStripMenuItem.Name = "問題の読み込みToolStripMenuItem";
            this.問題の読み込みToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.問題の読み込みToolStripMenuItem.Text = "問題の読み込み";
            this.問題の読み込みToolStripMenuItem.Click += new System.EventHandler(this.問題の読み込みToolStripMenuItem_Click);
            // 
            // 問題を保存ToolStripMenuItem
            // 
            this.問題を保存ToolStripMenuItem.Enabled = false;
            this.問題を保存ToolStripMenuItem.Name = "問題を保存ToolStripMenuItem";
            this.問題を保存ToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.問題を保存ToolStripMenuItem.Text = "2巡目以降の問題を保存";
            this.問題を保存ToolStripMenuItem.Click += new System.EventHandler(this.問題を保存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(188, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.aboutToolStripMenuItem.Text = "About..";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // syutsudaisutextbox
            // 
            this.syutsudaisutextbox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.syutsudaisutextbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.syutsudaisutextbox.Name = "syutsudaisutextbox";
            this.syutsudaisutextbox.ReadOnly = true;
            this.syutsudaisutextbox.Size = new System.Drawing.Size(133, 20);
            this.syutsudaisutextbox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.正解の場合はボタン入力をスキップするToolStripMenuItem,
            this.ボタン有効化までの待ち時間を0にするToolStripMenuItem});
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.設定ToolStripMenuItem.Text = "設定";
            // 
            // 正解の場合はボタン入力をスキップするToolStripMenuItem
            // 
            this.正解の場合はボタン入力をスキップするToolStripMenuItem.CheckOnClick = true;
            this.正解の場合はボタン入力をスキップするToolStripMenuItem.Name = "正解の場合はボタン入力をスキップするToolStripMenuItem";
            this.正解の場合はボタン入力をスキップするToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.正解の場合はボタン入力をスキップするToolStripMenuItem.Text = "正解の場合はボタン入力をスキップする";
            // 
            // ボタン有効化までの待ち時間を0にするToolStripMenuItem
            // 
            this.ボタン有効化までの待ち時間を0にするToolStripMenuItem.CheckOnClick = true;
            this.ボタン有効化までの待ち時間を0にするToolStripMenuItem.Name = "ボタン有効化までの待ち時間を0にするToolStripMenuItem";
            this.ボタン有効化までの待ち時間を0にするToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.ボタン有効化までの待ち時間を0にするToolStripMenuItem.Text = "ボタン有効化までの待ち時間を0にする";
            this.ボタン有効化までの待ち時間を0にするToolStripMenuItem.Click += new System.EventHandler(this.ボタン有効化までの待ち時間を0にするToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "mnd";
            this.openFileDialog1.FileName = "*.mnd";
            this.openFileDialog1.Filter = "問題ファイル(*.mnd)|*.mnd";
            // 
            // sentakusi5
            // 
            this.sentakusi5.AutoEllipsis = true;
            this.sentakusi5.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.sentakusi5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sentakusi5.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sentakusi5.Location = new System.Drawing.Point(10, 393);
            this.sentakusi5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sentakusi5.Name = "sentakusi5";
            this.sentakusi5.Size = new System.Drawing.Size(773, 19);
            this.sentakusi5.TabIndex = 4;
            this.sentakusi5.TabStop = true;
            this.sentakusi5.UseVisualStyleBackColor = false;
            this.sentakusi5.Click += new System.EventHandler(this.sentakusi5_Click);
            // 
            // zannenlabel
            // 
            this.zannenlabel.AutoSize = true;
            this.zannenlabel.Font = new System.Drawing.Font("MS UI Gothic", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.zannenlabel.Location = new System.Drawing.Point(117, 28);
            this.zannenlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zannenlabel.Name = "zannenlabel";
            this.zannenlabel.Size = new System.Drawing.Size(170, 64);
            this.zannenlabel.TabIndex = 0;
            this.zannenlabel.Text = "残念!";
            this.zannenlabel.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.seikaihyouji);
            this.panel1.Controls.Add(this.BMPnotLoad);
            this.panel1.Controls.Add(this.zannenlabel);
            this.panel1.Controls.Add(this.seikailabel);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(403, 37);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 203);
            this.panel1.TabIndex = 8;
            // 
            // seikaihyouji
            // 
            this.seikaihyouji.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.seikaihyouji.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.seikaihyouji.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.seikaihyouji.Location = new System.Drawing.Point(4, 105);
            this.seikaihyouji.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seikaihyouji.Multiline = true;
            this.seikaihyouji.Name = "seikaihyouji";
            this.seikaihyouji.ReadOnly = true;
            this.seikaihyouji.Size = new System.Drawing.Size(368, 91);
            this.seikaihyouji.TabIndex = 2;
            this.seikaihyouji.TabStop = false;
            this.seikaihyouji.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.seikaihyouji.Visible = false;
            // 
            // BMPnotLoad
            // 
            this.BMPnotLoad.AutoSize = true;
            this.BMPnotLoad.BackColor = System.Drawing.Color.White;
            this.BMPnotLoad.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BMPnotLoad.Location = new System.Drawing.Point(83, 114);
            this.BMPnotLoad.Name = "BMPnotLoad";
            this.BMPnotLoad.Size = new System.Drawing.Size(222, 15);
            this.BMPnotLoad.TabIndex = 11;
            this.BMPnotLoad.Text = "画像が読み込まれていません。。。";
            this.BMPnotLoad.Visible = false;
            // 
            // jishinganaicheck
            // 
            this.jishinganaicheck.AutoSize = true;
            this.jishinganaicheck.Enabled = false;
            this.jishinganaicheck.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jishinganaicheck.Location = new System.Drawing.Point(10, 427);
            this.jishinganaicheck.Name = "jishinganaicheck";
            this.jishinganaicheck.Size = new System.Drawing.Size(280, 17);
            this.jishinganaicheck.TabIndex = 9;
            this.jishinganaicheck.Text = "この回答にちょっと自信がない… ( ´･ω･) -3";
            this.toolTip1.SetToolTip(this.jishinganaicheck, "自信がない問題にチェックしてから回答すると、2巡目以降の出題に反映する事ができます。");
            this.jishinganaicheck.UseVisualStyleBackColor = true;
            // 
            // 間違えた問題を2巡目以降の出題に反映するCheckBox
            // 
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.AutoSize = true;
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.Checked = true;
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.Enabled = false;
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.Location = new System.Drawing.Point(502, 427);
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.Name = "間違えた問題を2巡目以降の出題に反映するCheckBox";
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.Size = new System.Drawing.Size(281, 17);
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.TabIndex = 10;
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.Text = "間違えた問題を2巡目以降の出題に反映する";
            this.toolTip1.SetToolTip(this.間違えた問題を2巡目以降の出題に反映するCheckBox, "間違えた問題を2巡目以降の出題に反映する事ができます。");
            this.間違えた問題を2巡目以降の出題に反映するCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "mnd";
            this.saveFileDialog1.FileName = "*.mnd";
            this.saveFileDialog1.Filter = "問題ファイル(*.mnd)|*.mnd";
            // 
            // チョー適当な最大5択出題プログラム
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 505);
            this.Controls.Add(this.間違えた問題を2巡目以降の出題に反映するCheckBox);
            this.Controls.Add(this.jishinganaicheck);
            this.Controls.Add(this.sentakusi5);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.sentakusi4);
            this.Controls.Add(this.sentakusi3);
            this.Controls.Add(this.sentakusi2);
            this.Controls.Add(this.sentakusi1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "チョー適当な最大5択出題プログラム";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "チョー適当な最大5択出題プログラム";
            this.Shown += new System.EventHandler(this.チョー適当な最大5択出題プログラム_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.チョー適当な最大5択出題プログラム_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton sentakusi1;
        private System.Windows.Forms.RadioButton sentakusi2;
        private System.Windows.Forms.RadioButton sentakusi3;
        private System.Windows.Forms.RadioButton sentakusi4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label seikailabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem メニューToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem スタートToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 問題の読み込みToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.RadioButton sentakusi5;
        private System.Windows.Forms.Label zannenlabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox seikaihyouji;
        private System.Windows.Forms.ToolStripTextBox syutsudaisutextbox;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 正解の場合はボタン入力をスキップするToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ボタン有効化までの待ち時間を0にするToolStripMenuItem;
        private System.Windows.Forms.CheckBox jishinganaicheck;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox 間違えた問題を2巡目以降の出題に反映するCheckBox;
        private System.Windows.Forms.Label BMPnotLoad;
        private System.Windows.Forms.ToolStripMenuItem 問題を保存ToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
