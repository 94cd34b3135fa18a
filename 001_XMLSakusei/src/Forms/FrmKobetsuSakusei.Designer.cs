namespace XMLSakusei.Forms
{
    partial class FrmKobetsuSakusei
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWarning = new System.Windows.Forms.Label();
            this.txtHoukokuKaisu = new System.Windows.Forms.MaskedTextBox();
            this.lblHoukokuKaisu = new System.Windows.Forms.Label();
            this.txtShikibetsuBango = new System.Windows.Forms.MaskedTextBox();
            this.lblShikibetsuBangou = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucKobetsuSyoureiHoukoku = new Kyoutsuu.UserControls.UcKobetsuSyoureiHoukoku();
            this.btnXMLSakusei = new System.Windows.Forms.Button();
            this.btnTojiru = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblWarning);
            this.panel1.Controls.Add(this.txtHoukokuKaisu);
            this.panel1.Controls.Add(this.lblHoukokuKaisu);
            this.panel1.Controls.Add(this.txtShikibetsuBango);
            this.panel1.Controls.Add(this.lblShikibetsuBangou);
            this.panel1.Location = new System.Drawing.Point(2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 28);
            this.panel1.TabIndex = 1;
            // 
            // lblWarning
            // 
            this.lblWarning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(109)))), ((int)(((byte)(68)))));
            this.lblWarning.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblWarning.Location = new System.Drawing.Point(432, 2);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(100, 23);
            this.lblWarning.TabIndex = 5;
            this.lblWarning.Text = "警告有り";
            this.lblWarning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHoukokuKaisu
            // 
            this.txtHoukokuKaisu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtHoukokuKaisu.Location = new System.Drawing.Point(314, 5);
            this.txtHoukokuKaisu.Mask = "999";
            this.txtHoukokuKaisu.Name = "txtHoukokuKaisu";
            this.txtHoukokuKaisu.Size = new System.Drawing.Size(100, 19);
            this.txtHoukokuKaisu.TabIndex = 3;
            // 
            // lblHoukokuKaisu
            // 
            this.lblHoukokuKaisu.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHoukokuKaisu.Location = new System.Drawing.Point(233, 3);
            this.lblHoukokuKaisu.Margin = new System.Windows.Forms.Padding(3);
            this.lblHoukokuKaisu.Name = "lblHoukokuKaisu";
            this.lblHoukokuKaisu.Size = new System.Drawing.Size(75, 21);
            this.lblHoukokuKaisu.TabIndex = 2;
            this.lblHoukokuKaisu.Text = "報告回数：";
            this.lblHoukokuKaisu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtShikibetsuBango
            // 
            this.txtShikibetsuBango.Location = new System.Drawing.Point(91, 5);
            this.txtShikibetsuBango.Mask = "0000-0000";
            this.txtShikibetsuBango.Name = "txtShikibetsuBango";
            this.txtShikibetsuBango.Size = new System.Drawing.Size(111, 19);
            this.txtShikibetsuBango.TabIndex = 1;
            // 
            // lblShikibetsuBangou
            // 
            this.lblShikibetsuBangou.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblShikibetsuBangou.Location = new System.Drawing.Point(10, 3);
            this.lblShikibetsuBangou.Margin = new System.Windows.Forms.Padding(3);
            this.lblShikibetsuBangou.Name = "lblShikibetsuBangou";
            this.lblShikibetsuBangou.Size = new System.Drawing.Size(75, 21);
            this.lblShikibetsuBangou.TabIndex = 0;
            this.lblShikibetsuBangou.Text = "識別番号：";
            this.lblShikibetsuBangou.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel2.AutoScroll = true;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.flowLayoutPanel2);
            this.panel2.Location = new System.Drawing.Point(2, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 635);
            this.panel2.TabIndex = 3;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel2.Controls.Add(this.ucKobetsuSyoureiHoukoku);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(9, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(951, 2541);
            this.flowLayoutPanel2.TabIndex = 4;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // ucKobetsuSyoureiHoukoku
            // 
            this.ucKobetsuSyoureiHoukoku.AutoSize = true;
            this.ucKobetsuSyoureiHoukoku.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucKobetsuSyoureiHoukoku.Bikou = "";
            this.ucKobetsuSyoureiHoukoku.Busyo = "";
            this.ucKobetsuSyoureiHoukoku.ChosaKekka = "";
            this.ucKobetsuSyoureiHoukoku.Denwa = "";
            this.ucKobetsuSyoureiHoukoku.Email = "";
            this.ucKobetsuSyoureiHoukoku.Fax = "";
            this.ucKobetsuSyoureiHoukoku.GaikokuMei = "";
            this.ucKobetsuSyoureiHoukoku.GenpinKubunHaiki = false;
            this.ucKobetsuSyoureiHoukoku.GenpinKubunIzan = false;
            this.ucKobetsuSyoureiHoukoku.GenpinKubunKaisyuuHunou = false;
            this.ucKobetsuSyoureiHoukoku.GenpinKubunKaisyuuYotei = false;
            this.ucKobetsuSyoureiHoukoku.Hasseibasyo = -1;
            this.ucKobetsuSyoureiHoukoku.HatsugenZyokyoKeika = "";
            this.ucKobetsuSyoureiHoukoku.HeiyoRyohou = "";
            this.ucKobetsuSyoureiHoukoku.HikensyaRyakumei = "";
            this.ucKobetsuSyoureiHoukoku.HoukokuBetsu = -1;
            this.ucKobetsuSyoureiHoukoku.HoukokuBi = new System.DateTime(((long)(0)));
            this.ucKobetsuSyoureiHoukoku.HoukokuKubun = -1;
            this.ucKobetsuSyoureiHoukoku.HoukokuSyaIken = "";
            this.ucKobetsuSyoureiHoukoku.HoukokusyoKubun = -1;
            this.ucKobetsuSyoureiHoukoku.HoukokusyoKubunRiyu = "";
            this.ucKobetsuSyoureiHoukoku.Houzin = "";
            this.ucKobetsuSyoureiHoukoku.IppouNyusyuBi = new System.DateTime(((long)(0)));
            this.ucKobetsuSyoureiHoukoku.KikiFuguaiZyokyo = -1;
            this.ucKobetsuSyoureiHoukoku.KikiSyosai = "";
            this.ucKobetsuSyoureiHoukoku.KikiTeikyousya = "";
            this.ucKobetsuSyoureiHoukoku.KongonoTaiou = "";
            this.ucKobetsuSyoureiHoukoku.KoremadenoTaiou = "";
            this.ucKobetsuSyoureiHoukoku.Location = new System.Drawing.Point(3, 3);
            this.ucKobetsuSyoureiHoukoku.Name = "ucKobetsuSyoureiHoukoku";
            this.ucKobetsuSyoureiHoukoku.Nenrei = "";
            this.ucKobetsuSyoureiHoukoku.SaishinNyusyuBi = new System.DateTime(((long)(0)));
            this.ucKobetsuSyoureiHoukoku.Seibetsu = -1;
            this.ucKobetsuSyoureiHoukoku.SentakuVisible = false;
            this.ucKobetsuSyoureiHoukoku.Sincho = "";
            this.ucKobetsuSyoureiHoukoku.SiyouKaisigoJikan = "";
            this.ucKobetsuSyoureiHoukoku.SiyouKaisigoNichi = "";
            this.ucKobetsuSyoureiHoukoku.SiyouKaisigoTsuki = "";
            this.ucKobetsuSyoureiHoukoku.Size = new System.Drawing.Size(943, 2533);
            this.ucKobetsuSyoureiHoukoku.TabIndex = 0;
            this.ucKobetsuSyoureiHoukoku.Taizyu = "";
            this.ucKobetsuSyoureiHoukoku.TantoDocIken = "";
            this.ucKobetsuSyoureiHoukoku.Tantousya = "";
            this.ucKobetsuSyoureiHoukoku.TikenGaiyo = "";
            this.ucKobetsuSyoureiHoukoku.TikenKikiGenzyo = -1;
            this.ucKobetsuSyoureiHoukoku.TikenShikibetsuKigou = "";
            this.ucKobetsuSyoureiHoukoku.TikensyaKubun = -1;
            this.ucKobetsuSyoureiHoukoku.YugaiZisyoZyokyo = -1;
            this.ucKobetsuSyoureiHoukoku.ZikaiYoteiBi = new System.DateTime(((long)(0)));
            this.ucKobetsuSyoureiHoukoku.Zyusyo = "";
            // 
            // btnXMLSakusei
            // 
            this.btnXMLSakusei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnXMLSakusei.Location = new System.Drawing.Point(3, 3);
            this.btnXMLSakusei.Name = "btnXMLSakusei";
            this.btnXMLSakusei.Size = new System.Drawing.Size(120, 40);
            this.btnXMLSakusei.TabIndex = 0;
            this.btnXMLSakusei.Text = "XML作成";
            this.btnXMLSakusei.UseVisualStyleBackColor = true;
            this.btnXMLSakusei.Click += new System.EventHandler(this.btnXMLSakusei_Click);
            // 
            // btnTojiru
            // 
            this.btnTojiru.Location = new System.Drawing.Point(876, 3);
            this.btnTojiru.Name = "btnTojiru";
            this.btnTojiru.Size = new System.Drawing.Size(120, 40);
            this.btnTojiru.TabIndex = 3;
            this.btnTojiru.Text = "閉じる";
            this.btnTojiru.UseVisualStyleBackColor = true;
            this.btnTojiru.Click += new System.EventHandler(this.btnTojiru_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.Location = new System.Drawing.Point(129, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(120, 40);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "印刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(750, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(120, 40);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnXMLSakusei);
            this.panel3.Controls.Add(this.btnTojiru);
            this.panel3.Controls.Add(this.btnClear);
            this.panel3.Controls.Add(this.btnPrint);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 678);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 52);
            this.panel3.TabIndex = 8;
            // 
            // FrmKobetsuSakusei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1024, 60000);
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "FrmKobetsuSakusei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmKobetsuTouroku";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmKobetsuTouroku_FormClosing);
            this.Load += new System.EventHandler(this.FrmKobetsuTouroku_Load);
            this.Shown += new System.EventHandler(this.FrmKobetsuTouroku_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MaskedTextBox txtShikibetsuBango;
        private System.Windows.Forms.Label lblShikibetsuBangou;
        private System.Windows.Forms.MaskedTextBox txtHoukokuKaisu;
        private System.Windows.Forms.Label lblHoukokuKaisu;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Kyoutsuu.UserControls.UcKobetsuSyoureiHoukoku ucKobetsuSyoureiHoukoku;
        private System.Windows.Forms.Button btnXMLSakusei;
        private System.Windows.Forms.Button btnTojiru;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label lblWarning;
        private System.Windows.Forms.Panel panel3;
    }
}
