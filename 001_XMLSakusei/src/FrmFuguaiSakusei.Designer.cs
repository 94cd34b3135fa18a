namespace XMLSakusei
{
    partial class FrmFuguaiSakusei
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.KobetsuYobidashi = new System.Windows.Forms.Button();
            this.KobetsuTsuikaHoukoku = new System.Windows.Forms.Button();
            this.KobetsuShinki = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.KenkyuuYobidashi = new System.Windows.Forms.Button();
            this.KenkyuuTsuikaHoukoku = new System.Windows.Forms.Button();
            this.KenkyuuShinki = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.KobetsuYobidashi);
            this.groupBox1.Controls.Add(this.KobetsuTsuikaHoukoku);
            this.groupBox1.Controls.Add(this.KobetsuShinki);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox1.Location = new System.Drawing.Point(25, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(223, 220);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "個別症例報告";
            // 
            // KobetsuYobidashi
            // 
            this.KobetsuYobidashi.Location = new System.Drawing.Point(6, 160);
            this.KobetsuYobidashi.Name = "KobetsuYobidashi";
            this.KobetsuYobidashi.Size = new System.Drawing.Size(211, 40);
            this.KobetsuYobidashi.TabIndex = 2;
            this.KobetsuYobidashi.Text = "一時保存呼び出し";
            this.KobetsuYobidashi.UseVisualStyleBackColor = true;
            this.KobetsuYobidashi.Click += new System.EventHandler(this.KobetsuYobidashi_Click);
            // 
            // KobetsuTsuikaHoukoku
            // 
            this.KobetsuTsuikaHoukoku.Location = new System.Drawing.Point(6, 91);
            this.KobetsuTsuikaHoukoku.Name = "KobetsuTsuikaHoukoku";
            this.KobetsuTsuikaHoukoku.Size = new System.Drawing.Size(211, 40);
            this.KobetsuTsuikaHoukoku.TabIndex = 1;
            this.KobetsuTsuikaHoukoku.Text = "追加報告作成";
            this.KobetsuTsuikaHoukoku.UseVisualStyleBackColor = true;
            this.KobetsuTsuikaHoukoku.Click += new System.EventHandler(this.KobetsuTsuikaHoukoku_Click);
            // 
            // KobetsuShinki
            // 
            this.KobetsuShinki.Location = new System.Drawing.Point(6, 25);
            this.KobetsuShinki.Name = "KobetsuShinki";
            this.KobetsuShinki.Size = new System.Drawing.Size(211, 40);
            this.KobetsuShinki.TabIndex = 0;
            this.KobetsuShinki.Text = "新規作成";
            this.KobetsuShinki.UseVisualStyleBackColor = true;
            this.KobetsuShinki.Click += new System.EventHandler(this.KobetsuShinki_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(398, 306);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(120, 40);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "閉じる";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.KenkyuuYobidashi);
            this.groupBox2.Controls.Add(this.KenkyuuTsuikaHoukoku);
            this.groupBox2.Controls.Add(this.KenkyuuShinki);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox2.Location = new System.Drawing.Point(283, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(223, 220);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "研究措置報告";
            // 
            // KenkyuuYobidashi
            // 
            this.KenkyuuYobidashi.Location = new System.Drawing.Point(6, 160);
            this.KenkyuuYobidashi.Name = "KenkyuuYobidashi";
            this.KenkyuuYobidashi.Size = new System.Drawing.Size(211, 40);
            this.KenkyuuYobidashi.TabIndex = 2;
            this.KenkyuuYobidashi.Text = "一時保存呼び出し";
            this.KenkyuuYobidashi.UseVisualStyleBackColor = true;
            this.KenkyuuYobidashi.Click += new System.EventHandler(this.KenkyuuYobidashi_Click);
            // 
            // KenkyuuTsuikaHoukoku
            // 
            this.KenkyuuTsuikaHoukoku.Location = new System.Drawing.Point(6, 91);
            this.KenkyuuTsuikaHoukoku.Name = "KenkyuuTsuikaHoukoku";
            this.KenkyuuTsuikaHoukoku.Size = new System.Drawing.Size(211, 40);
            this.KenkyuuTsuikaHoukoku.TabIndex = 1;
            this.KenkyuuTsuikaHoukoku.Text = "追加報告作成";
            this.KenkyuuTsuikaHoukoku.UseVisualStyleBackColor = true;
            this.KenkyuuTsuikaHoukoku.Click += new System.EventHandler(this.KenkyuuTsuikaHoukoku_Click);
            // 
            // KenkyuuShinki
            // 
            this.KenkyuuShinki.Location = new System.Drawing.Point(6, 25);
            this.KenkyuuShinki.Name = "KenkyuuShinki";
            this.KenkyuuShinki.Size = new System.Drawing.Size(211, 40);
            this.KenkyuuShinki.TabIndex = 0;
            this.KenkyuuShinki.Text = "新規作成";
            this.KenkyuuShinki.UseVisualStyleBackColor = true;
            this.KenkyuuShinki.Click += new System.EventHandler(this.KenkyuuShinki_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 257);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(421, 36);
            this.label1.TabIndex = 10;
            this.label1.Text = "1. 第1報を作成する場合には「新規作成」ボタンを押して下さい。\r\n2. 追加報告を作成する場合には「追加報告作成」ボタンを押して下さい。\r\n3. 一時保存した報告書を編集する場合には「一時保存呼び出し」ボタンを押して下さい。\r\n";
            // 
            // FrmFuguaiSakusei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 358);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmFuguaiSakusei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "不具合報告作成メニュー";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHuguaiSakusei_FormClosing);
            this.Load += new System.EventHandler(this.FrmFuguaiSakusei_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button KobetsuYobidashi;
        private System.Windows.Forms.Button KobetsuTsuikaHoukoku;
        private System.Windows.Forms.Button KobetsuShinki;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button KenkyuuYobidashi;
        private System.Windows.Forms.Button KenkyuuTsuikaHoukoku;
        private System.Windows.Forms.Button KenkyuuShinki;
        private System.Windows.Forms.Label label1;
    }
}
