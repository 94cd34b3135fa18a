namespace Kyoutsuu.UserControls
{
    partial class UcHyoukakoumoku
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Button btnViewKaitouFax;
        private System.Windows.Forms.Button btnDeleteKaitouFax;
        private System.Windows.Forms.Button btnAddKaitouFax;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.CheckBox chkFaxJyunbiKanryo;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label lblFaxJyunbiKanryo;
        private System.Windows.Forms.Label lblSyoukaiJikouGaiyou;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkTaiousyaCheck;
        private System.Windows.Forms.Label lblTaiousyaCheck;
        private System.Windows.Forms.Label lblTaiousya;
        private System.Windows.Forms.Label lblTantouBumonHyoka;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.ComboBox cmbTaisyouHoukokuKaisuu;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.CheckBox chkTsuikaHoukokuMati;
        private System.Windows.Forms.Label lblTsuikaHoukokuMati;
        private System.Windows.Forms.TextBox txtSyoukaiJikouGaiyou;
        private System.Windows.Forms.TextBox txtTantouBumonHyoka;
        private System.Windows.Forms.CheckBox chkSyoukaiHuyou;
        private System.Windows.Forms.Label lblSyoukaiHuyou;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uclKaitouUketoriBi;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uclSyoukaiJissiBi;
        private System.Windows.Forms.TextBox txtTaiousya;
        private System.Windows.Forms.ListBox lstSyoukaiFax;
        private System.Windows.Forms.ComboBox cmbTantoBunya2;
        private System.Windows.Forms.ComboBox cmbTantoBunya1;
        private System.Windows.Forms.Label lblTantoBunya2;
        private System.Windows.Forms.Label lblTantoBunya1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListBox lstSyokaiNaiyou;
        private System.Windows.Forms.Button btnViewSyokaiNaiyou;
        private System.Windows.Forms.Button btnDeleteSyokaiNaiyou;
        private System.Windows.Forms.Button btnAddSyokaiNaiyou;

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.uclKaitouUketoriBi = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label86 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.lstSyoukaiFax = new System.Windows.Forms.ListBox();
            this.btnViewKaitouFax = new System.Windows.Forms.Button();
            this.btnDeleteKaitouFax = new System.Windows.Forms.Button();
            this.btnAddKaitouFax = new System.Windows.Forms.Button();
            this.label85 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.panel31 = new System.Windows.Forms.Panel();
            this.uclSyoukaiJissiBi = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.chkSyoukaiHuyou = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lstSyokaiNaiyou = new System.Windows.Forms.ListBox();
            this.btnViewSyokaiNaiyou = new System.Windows.Forms.Button();
            this.btnDeleteSyokaiNaiyou = new System.Windows.Forms.Button();
            this.btnAddSyokaiNaiyou = new System.Windows.Forms.Button();
            this.lblSyoukaiHuyou = new System.Windows.Forms.Label();
            this.txtSyoukaiJikouGaiyou = new System.Windows.Forms.TextBox();
            this.chkFaxJyunbiKanryo = new System.Windows.Forms.CheckBox();
            this.label82 = new System.Windows.Forms.Label();
            this.lblFaxJyunbiKanryo = new System.Windows.Forms.Label();
            this.lblSyoukaiJikouGaiyou = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbTantoBunya2 = new System.Windows.Forms.ComboBox();
            this.cmbTantoBunya1 = new System.Windows.Forms.ComboBox();
            this.txtTaiousya = new System.Windows.Forms.TextBox();
            this.txtTantouBumonHyoka = new System.Windows.Forms.TextBox();
            this.chkTsuikaHoukokuMati = new System.Windows.Forms.CheckBox();
            this.lblTsuikaHoukokuMati = new System.Windows.Forms.Label();
            this.chkTaiousyaCheck = new System.Windows.Forms.CheckBox();
            this.lblTaiousyaCheck = new System.Windows.Forms.Label();
            this.lblTantoBunya2 = new System.Windows.Forms.Label();
            this.lblTantoBunya1 = new System.Windows.Forms.Label();
            this.lblTaiousya = new System.Windows.Forms.Label();
            this.lblTantouBumonHyoka = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.cmbTaisyouHoukokuKaisuu = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclKaitouUketoriBi)).BeginInit();
            this.panel33.SuspendLayout();
            this.panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclSyoukaiJissiBi)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel32);
            this.panel1.Controls.Add(this.label88);
            this.panel1.Controls.Add(this.panel31);
            this.panel1.Controls.Add(this.label81);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label77);
            this.panel1.Controls.Add(this.cmbTaisyouHoukokuKaisuu);
            this.panel1.Controls.Add(this.label75);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(934, 808);
            this.panel1.TabIndex = 0;
            // 
            // panel32
            // 
            this.panel32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel32.Controls.Add(this.uclKaitouUketoriBi);
            this.panel32.Controls.Add(this.label86);
            this.panel32.Controls.Add(this.panel33);
            this.panel32.Controls.Add(this.label85);
            this.panel32.Location = new System.Drawing.Point(118, 662);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(813, 140);
            this.panel32.TabIndex = 7;
            // 
            // uclKaitouUketoriBi
            // 
            this.uclKaitouUketoriBi.DateButtons.Add(dateButton1);
            this.uclKaitouUketoriBi.Location = new System.Drawing.Point(131, 3);
            this.uclKaitouUketoriBi.Name = "uclKaitouUketoriBi";
            this.uclKaitouUketoriBi.NonAutoSizeHeight = 21;
            this.uclKaitouUketoriBi.NullDateLabel = "";
            this.uclKaitouUketoriBi.Size = new System.Drawing.Size(90, 21);
            this.uclKaitouUketoriBi.TabIndex = 1;
            this.uclKaitouUketoriBi.Value = "";
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(3, 38);
            this.label86.Margin = new System.Windows.Forms.Padding(3);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(123, 20);
            this.label86.TabIndex = 2;
            this.label86.Text = "回答FAX";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.lstSyoukaiFax);
            this.panel33.Controls.Add(this.btnViewKaitouFax);
            this.panel33.Controls.Add(this.btnDeleteKaitouFax);
            this.panel33.Controls.Add(this.btnAddKaitouFax);
            this.panel33.Location = new System.Drawing.Point(131, 29);
            this.panel33.Margin = new System.Windows.Forms.Padding(2);
            this.panel33.Name = "panel33";
            this.panel33.Padding = new System.Windows.Forms.Padding(3);
            this.panel33.Size = new System.Drawing.Size(679, 102);
            this.panel33.TabIndex = 3;
            // 
            // lstSyoukaiFax
            // 
            this.lstSyoukaiFax.FormattingEnabled = true;
            this.lstSyoukaiFax.ItemHeight = 12;
            this.lstSyoukaiFax.Location = new System.Drawing.Point(0, 6);
            this.lstSyoukaiFax.Name = "lstSyoukaiFax";
            this.lstSyoukaiFax.Size = new System.Drawing.Size(605, 88);
            this.lstSyoukaiFax.TabIndex = 3;
            // 
            // btnViewKaitouFax
            // 
            this.btnViewKaitouFax.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnViewKaitouFax.Location = new System.Drawing.Point(611, 68);
            this.btnViewKaitouFax.Name = "btnViewKaitouFax";
            this.btnViewKaitouFax.Size = new System.Drawing.Size(62, 25);
            this.btnViewKaitouFax.TabIndex = 2;
            this.btnViewKaitouFax.Text = "表示";
            this.btnViewKaitouFax.UseVisualStyleBackColor = true;
            this.btnViewKaitouFax.Click += new System.EventHandler(this.btnViewKaitouFax_Click);
            // 
            // btnDeleteKaitouFax
            // 
            this.btnDeleteKaitouFax.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDeleteKaitouFax.Location = new System.Drawing.Point(611, 37);
            this.btnDeleteKaitouFax.Name = "btnDeleteKaitouFax";
            this.btnDeleteKaitouFax.Size = new System.Drawing.Size(62, 25);
            this.btnDeleteKaitouFax.TabIndex = 1;
            this.btnDeleteKaitouFax.Text = "削除";
            this.btnDeleteKaitouFax.UseVisualStyleBackColor = true;
            this.btnDeleteKaitouFax.Click += new System.EventHandler(this.btnDeleteKaitouFax_Click);
            // 
            // btnAddKaitouFax
            // 
            this.btnAddKaitouFax.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddKaitouFax.Location = new System.Drawing.Point(611, 6);
            this.btnAddKaitouFax.Name = "btnAddKaitouFax";
            this.btnAddKaitouFax.Size = new System.Drawing.Size(62, 25);
            this.btnAddKaitouFax.TabIndex = 0;
            this.btnAddKaitouFax.Text = "追加";
            this.btnAddKaitouFax.UseVisualStyleBackColor = true;
            this.btnAddKaitouFax.Click += new System.EventHandler(this.btnAddKaitouFax_Click);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(3, 3);
            this.label85.Margin = new System.Windows.Forms.Padding(3);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(123, 21);
            this.label85.TabIndex = 0;
            this.label85.Text = "回答受取日";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label88.Location = new System.Drawing.Point(3, 670);
            this.label88.Margin = new System.Windows.Forms.Padding(3);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(57, 12);
            this.label88.TabIndex = 6;
            this.label88.Text = "回答情報";
            // 
            // panel31
            // 
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Controls.Add(this.uclSyoukaiJissiBi);
            this.panel31.Controls.Add(this.label1);
            this.panel31.Controls.Add(this.chkSyoukaiHuyou);
            this.panel31.Controls.Add(this.panel2);
            this.panel31.Controls.Add(this.lblSyoukaiHuyou);
            this.panel31.Controls.Add(this.txtSyoukaiJikouGaiyou);
            this.panel31.Controls.Add(this.chkFaxJyunbiKanryo);
            this.panel31.Controls.Add(this.label82);
            this.panel31.Controls.Add(this.lblFaxJyunbiKanryo);
            this.panel31.Controls.Add(this.lblSyoukaiJikouGaiyou);
            this.panel31.Location = new System.Drawing.Point(118, 317);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(813, 339);
            this.panel31.TabIndex = 5;
            // 
            // uclSyoukaiJissiBi
            // 
            this.uclSyoukaiJissiBi.DateButtons.Add(dateButton2);
            this.uclSyoukaiJissiBi.Location = new System.Drawing.Point(131, 203);
            this.uclSyoukaiJissiBi.Name = "uclSyoukaiJissiBi";
            this.uclSyoukaiJissiBi.NonAutoSizeHeight = 21;
            this.uclSyoukaiJissiBi.NullDateLabel = "";
            this.uclSyoukaiJissiBi.Size = new System.Drawing.Size(90, 21);
            this.uclSyoukaiJissiBi.TabIndex = 7;
            this.uclSyoukaiJissiBi.Value = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 240);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "照会FAX";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkSyoukaiHuyou
            // 
            this.chkSyoukaiHuyou.AutoSize = true;
            this.chkSyoukaiHuyou.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSyoukaiHuyou.Location = new System.Drawing.Point(131, 183);
            this.chkSyoukaiHuyou.Name = "chkSyoukaiHuyou";
            this.chkSyoukaiHuyou.Size = new System.Drawing.Size(15, 14);
            this.chkSyoukaiHuyou.TabIndex = 5;
            this.chkSyoukaiHuyou.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lstSyokaiNaiyou);
            this.panel2.Controls.Add(this.btnViewSyokaiNaiyou);
            this.panel2.Controls.Add(this.btnDeleteSyokaiNaiyou);
            this.panel2.Controls.Add(this.btnAddSyokaiNaiyou);
            this.panel2.Location = new System.Drawing.Point(130, 229);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(679, 102);
            this.panel2.TabIndex = 3;
            // 
            // lstSyokaiNaiyou
            // 
            this.lstSyokaiNaiyou.FormattingEnabled = true;
            this.lstSyokaiNaiyou.ItemHeight = 12;
            this.lstSyokaiNaiyou.Location = new System.Drawing.Point(0, 6);
            this.lstSyokaiNaiyou.Name = "lstSyokaiNaiyou";
            this.lstSyokaiNaiyou.Size = new System.Drawing.Size(605, 88);
            this.lstSyokaiNaiyou.TabIndex = 3;
            // 
            // btnViewSyokaiNaiyou
            // 
            this.btnViewSyokaiNaiyou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnViewSyokaiNaiyou.Location = new System.Drawing.Point(611, 68);
            this.btnViewSyokaiNaiyou.Name = "btnViewSyokaiNaiyou";
            this.btnViewSyokaiNaiyou.Size = new System.Drawing.Size(62, 25);
            this.btnViewSyokaiNaiyou.TabIndex = 2;
            this.btnViewSyokaiNaiyou.Text = "表示";
            this.btnViewSyokaiNaiyou.UseVisualStyleBackColor = true;
            this.btnViewSyokaiNaiyou.Click += new System.EventHandler(this.btnViewSyokaiNaiyou_Click);
            // 
            // btnDeleteSyokaiNaiyou
            // 
            this.btnDeleteSyokaiNaiyou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDeleteSyokaiNaiyou.Location = new System.Drawing.Point(611, 37);
            this.btnDeleteSyokaiNaiyou.Name = "btnDeleteSyokaiNaiyou";
            this.btnDeleteSyokaiNaiyou.Size = new System.Drawing.Size(62, 25);
            this.btnDeleteSyokaiNaiyou.TabIndex = 1;
            this.btnDeleteSyokaiNaiyou.Text = "削除";
            this.btnDeleteSyokaiNaiyou.UseVisualStyleBackColor = true;
            this.btnDeleteSyokaiNaiyou.Click += new System.EventHandler(this.btnDeleteSyokaiNaiyou_Click);
            // 
            // btnAddSyokaiNaiyou
            // 
            this.btnAddSyokaiNaiyou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddSyokaiNaiyou.Location = new System.Drawing.Point(611, 6);
            this.btnAddSyokaiNaiyou.Name = "btnAddSyokaiNaiyou";
            this.btnAddSyokaiNaiyou.Size = new System.Drawing.Size(62, 25);
            this.btnAddSyokaiNaiyou.TabIndex = 0;
            this.btnAddSyokaiNaiyou.Text = "追加";
            this.btnAddSyokaiNaiyou.UseVisualStyleBackColor = true;
            this.btnAddSyokaiNaiyou.Click += new System.EventHandler(this.btnAddSyokaiNaiyou_Click);
            // 
            // lblSyoukaiHuyou
            // 
            this.lblSyoukaiHuyou.Location = new System.Drawing.Point(3, 179);
            this.lblSyoukaiHuyou.Margin = new System.Windows.Forms.Padding(3);
            this.lblSyoukaiHuyou.Name = "lblSyoukaiHuyou";
            this.lblSyoukaiHuyou.Size = new System.Drawing.Size(123, 20);
            this.lblSyoukaiHuyou.TabIndex = 4;
            this.lblSyoukaiHuyou.Text = "照会不要";
            this.lblSyoukaiHuyou.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSyoukaiJikouGaiyou
            // 
            this.txtSyoukaiJikouGaiyou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSyoukaiJikouGaiyou.Location = new System.Drawing.Point(131, 2);
            this.txtSyoukaiJikouGaiyou.Margin = new System.Windows.Forms.Padding(2);
            this.txtSyoukaiJikouGaiyou.MaxLength = 0;
            this.txtSyoukaiJikouGaiyou.Multiline = true;
            this.txtSyoukaiJikouGaiyou.Name = "txtSyoukaiJikouGaiyou";
            this.txtSyoukaiJikouGaiyou.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSyoukaiJikouGaiyou.Size = new System.Drawing.Size(678, 156);
            this.txtSyoukaiJikouGaiyou.TabIndex = 1;
            // 
            // chkFaxJyunbiKanryo
            // 
            this.chkFaxJyunbiKanryo.AutoSize = true;
            this.chkFaxJyunbiKanryo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkFaxJyunbiKanryo.Location = new System.Drawing.Point(131, 163);
            this.chkFaxJyunbiKanryo.Name = "chkFaxJyunbiKanryo";
            this.chkFaxJyunbiKanryo.Size = new System.Drawing.Size(15, 14);
            this.chkFaxJyunbiKanryo.TabIndex = 3;
            this.chkFaxJyunbiKanryo.UseVisualStyleBackColor = true;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(3, 203);
            this.label82.Margin = new System.Windows.Forms.Padding(3);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(123, 21);
            this.label82.TabIndex = 6;
            this.label82.Text = "照会実施日";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFaxJyunbiKanryo
            // 
            this.lblFaxJyunbiKanryo.Location = new System.Drawing.Point(3, 159);
            this.lblFaxJyunbiKanryo.Margin = new System.Windows.Forms.Padding(3);
            this.lblFaxJyunbiKanryo.Name = "lblFaxJyunbiKanryo";
            this.lblFaxJyunbiKanryo.Size = new System.Drawing.Size(123, 20);
            this.lblFaxJyunbiKanryo.TabIndex = 2;
            this.lblFaxJyunbiKanryo.Text = "FAX送信準備完了";
            this.lblFaxJyunbiKanryo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSyoukaiJikouGaiyou
            // 
            this.lblSyoukaiJikouGaiyou.Location = new System.Drawing.Point(3, 1);
            this.lblSyoukaiJikouGaiyou.Margin = new System.Windows.Forms.Padding(3);
            this.lblSyoukaiJikouGaiyou.Name = "lblSyoukaiJikouGaiyou";
            this.lblSyoukaiJikouGaiyou.Size = new System.Drawing.Size(123, 20);
            this.lblSyoukaiJikouGaiyou.TabIndex = 0;
            this.lblSyoukaiJikouGaiyou.Text = "照会事項(FAXの文面)";
            this.lblSyoukaiJikouGaiyou.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label81.Location = new System.Drawing.Point(3, 323);
            this.label81.Margin = new System.Windows.Forms.Padding(3);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(57, 12);
            this.label81.TabIndex = 4;
            this.label81.Text = "照会情報";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.cmbTantoBunya2);
            this.panel3.Controls.Add(this.cmbTantoBunya1);
            this.panel3.Controls.Add(this.txtTaiousya);
            this.panel3.Controls.Add(this.txtTantouBumonHyoka);
            this.panel3.Controls.Add(this.chkTsuikaHoukokuMati);
            this.panel3.Controls.Add(this.lblTsuikaHoukokuMati);
            this.panel3.Controls.Add(this.chkTaiousyaCheck);
            this.panel3.Controls.Add(this.lblTaiousyaCheck);
            this.panel3.Controls.Add(this.lblTantoBunya2);
            this.panel3.Controls.Add(this.lblTantoBunya1);
            this.panel3.Controls.Add(this.lblTaiousya);
            this.panel3.Controls.Add(this.lblTantouBumonHyoka);
            this.panel3.Location = new System.Drawing.Point(118, 29);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(813, 282);
            this.panel3.TabIndex = 3;
            // 
            // cmbTantoBunya2
            // 
            this.cmbTantoBunya2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTantoBunya2.FormattingEnabled = true;
            this.cmbTantoBunya2.Location = new System.Drawing.Point(131, 189);
            this.cmbTantoBunya2.Name = "cmbTantoBunya2";
            this.cmbTantoBunya2.Size = new System.Drawing.Size(339, 20);
            this.cmbTantoBunya2.TabIndex = 5;
            // 
            // cmbTantoBunya1
            // 
            this.cmbTantoBunya1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTantoBunya1.FormattingEnabled = true;
            this.cmbTantoBunya1.Location = new System.Drawing.Point(131, 163);
            this.cmbTantoBunya1.Name = "cmbTantoBunya1";
            this.cmbTantoBunya1.Size = new System.Drawing.Size(338, 20);
            this.cmbTantoBunya1.TabIndex = 3;
            // 
            // txtTaiousya
            // 
            this.txtTaiousya.Location = new System.Drawing.Point(131, 215);
            this.txtTaiousya.MaxLength = 50;
            this.txtTaiousya.Name = "txtTaiousya";
            this.txtTaiousya.Size = new System.Drawing.Size(150, 19);
            this.txtTaiousya.TabIndex = 7;
            // 
            // txtTantouBumonHyoka
            // 
            this.txtTantouBumonHyoka.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTantouBumonHyoka.Location = new System.Drawing.Point(131, 2);
            this.txtTantouBumonHyoka.Margin = new System.Windows.Forms.Padding(2);
            this.txtTantouBumonHyoka.MaxLength = 0;
            this.txtTantouBumonHyoka.Multiline = true;
            this.txtTantouBumonHyoka.Name = "txtTantouBumonHyoka";
            this.txtTantouBumonHyoka.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTantouBumonHyoka.Size = new System.Drawing.Size(678, 156);
            this.txtTantouBumonHyoka.TabIndex = 1;
            // 
            // chkTsuikaHoukokuMati
            // 
            this.chkTsuikaHoukokuMati.AutoSize = true;
            this.chkTsuikaHoukokuMati.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTsuikaHoukokuMati.Location = new System.Drawing.Point(131, 260);
            this.chkTsuikaHoukokuMati.Name = "chkTsuikaHoukokuMati";
            this.chkTsuikaHoukokuMati.Size = new System.Drawing.Size(15, 14);
            this.chkTsuikaHoukokuMati.TabIndex = 11;
            this.chkTsuikaHoukokuMati.UseVisualStyleBackColor = true;
            // 
            // lblTsuikaHoukokuMati
            // 
            this.lblTsuikaHoukokuMati.Location = new System.Drawing.Point(3, 256);
            this.lblTsuikaHoukokuMati.Margin = new System.Windows.Forms.Padding(3);
            this.lblTsuikaHoukokuMati.Name = "lblTsuikaHoukokuMati";
            this.lblTsuikaHoukokuMati.Size = new System.Drawing.Size(123, 20);
            this.lblTsuikaHoukokuMati.TabIndex = 10;
            this.lblTsuikaHoukokuMati.Text = "追加報告待ち";
            this.lblTsuikaHoukokuMati.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkTaiousyaCheck
            // 
            this.chkTaiousyaCheck.AutoSize = true;
            this.chkTaiousyaCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTaiousyaCheck.Location = new System.Drawing.Point(131, 240);
            this.chkTaiousyaCheck.Name = "chkTaiousyaCheck";
            this.chkTaiousyaCheck.Size = new System.Drawing.Size(15, 14);
            this.chkTaiousyaCheck.TabIndex = 9;
            this.chkTaiousyaCheck.UseVisualStyleBackColor = true;
            // 
            // lblTaiousyaCheck
            // 
            this.lblTaiousyaCheck.Location = new System.Drawing.Point(3, 236);
            this.lblTaiousyaCheck.Margin = new System.Windows.Forms.Padding(3);
            this.lblTaiousyaCheck.Name = "lblTaiousyaCheck";
            this.lblTaiousyaCheck.Size = new System.Drawing.Size(123, 20);
            this.lblTaiousyaCheck.TabIndex = 8;
            this.lblTaiousyaCheck.Text = "機器部確認済";
            this.lblTaiousyaCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTantoBunya2
            // 
            this.lblTantoBunya2.Location = new System.Drawing.Point(3, 188);
            this.lblTantoBunya2.Margin = new System.Windows.Forms.Padding(3);
            this.lblTantoBunya2.Name = "lblTantoBunya2";
            this.lblTantoBunya2.Size = new System.Drawing.Size(123, 20);
            this.lblTantoBunya2.TabIndex = 4;
            this.lblTantoBunya2.Text = "担当分野2";
            this.lblTantoBunya2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTantoBunya1
            // 
            this.lblTantoBunya1.Location = new System.Drawing.Point(3, 162);
            this.lblTantoBunya1.Margin = new System.Windows.Forms.Padding(3);
            this.lblTantoBunya1.Name = "lblTantoBunya1";
            this.lblTantoBunya1.Size = new System.Drawing.Size(123, 20);
            this.lblTantoBunya1.TabIndex = 2;
            this.lblTantoBunya1.Text = "担当分野1";
            this.lblTantoBunya1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTaiousya
            // 
            this.lblTaiousya.Location = new System.Drawing.Point(3, 214);
            this.lblTaiousya.Margin = new System.Windows.Forms.Padding(3);
            this.lblTaiousya.Name = "lblTaiousya";
            this.lblTaiousya.Size = new System.Drawing.Size(123, 20);
            this.lblTaiousya.TabIndex = 6;
            this.lblTaiousya.Text = "機器部担当者";
            this.lblTaiousya.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTantouBumonHyoka
            // 
            this.lblTantouBumonHyoka.Location = new System.Drawing.Point(3, 1);
            this.lblTantouBumonHyoka.Margin = new System.Windows.Forms.Padding(3);
            this.lblTantouBumonHyoka.Name = "lblTantouBumonHyoka";
            this.lblTantouBumonHyoka.Size = new System.Drawing.Size(123, 20);
            this.lblTantouBumonHyoka.TabIndex = 0;
            this.lblTantouBumonHyoka.Text = "機器部メモ";
            this.lblTantouBumonHyoka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label77.Location = new System.Drawing.Point(3, 35);
            this.label77.Margin = new System.Windows.Forms.Padding(3);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(57, 12);
            this.label77.TabIndex = 2;
            this.label77.Text = "評価情報";
            // 
            // cmbTaisyouHoukokuKaisuu
            // 
            this.cmbTaisyouHoukokuKaisuu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaisyouHoukokuKaisuu.FormattingEnabled = true;
            this.cmbTaisyouHoukokuKaisuu.Location = new System.Drawing.Point(118, 3);
            this.cmbTaisyouHoukokuKaisuu.Name = "cmbTaisyouHoukokuKaisuu";
            this.cmbTaisyouHoukokuKaisuu.Size = new System.Drawing.Size(61, 20);
            this.cmbTaisyouHoukokuKaisuu.TabIndex = 1;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label75.Location = new System.Drawing.Point(3, 6);
            this.label75.Margin = new System.Windows.Forms.Padding(3);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(109, 12);
            this.label75.TabIndex = 0;
            this.label75.Text = "評価対象報告回数";
            // 
            // UcHyoukakoumoku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcHyoukakoumoku";
            this.Size = new System.Drawing.Size(934, 810);
            this.Load += new System.EventHandler(this.UcHyoukakoumoku_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclKaitouUketoriBi)).EndInit();
            this.panel33.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclSyoukaiJissiBi)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
