namespace Kyoutsuu.UserControls
{
    partial class UcKenkyuuSoti
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Kyoutsuu.Model.TikenKeikakuTodokedebi tikenKeikakuTodokedebi1 = new Kyoutsuu.Model.TikenKeikakuTodokedebi();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Kyoutsuu.Model.Houkokusya houkokusya1 = new Kyoutsuu.Model.Houkokusya();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label54 = new System.Windows.Forms.Label();
            this.KanriZyoho = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.ucHouzin = new Kyoutsuu.UserControls.UcHouzin();
            this.txtTantousya = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTantousya = new System.Windows.Forms.Label();
            this.lblZyusyo = new System.Windows.Forms.Label();
            this.lblDenwa = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblBusyo = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtDenwa = new System.Windows.Forms.TextBox();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.txtZyusyo = new System.Windows.Forms.TextBox();
            this.txtBusyo = new System.Windows.Forms.TextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pnlYugaiZisyoZyokyo = new System.Windows.Forms.Panel();
            this.btnClearYugai = new System.Windows.Forms.Button();
            this.rbtYugaiZisyoZyokyoFumei = new System.Windows.Forms.RadioButton();
            this.rbtYugaiZisyoZyokyoNasi = new System.Windows.Forms.RadioButton();
            this.rbtYugaiZisyoZyokyoAri = new System.Windows.Forms.RadioButton();
            this.lblYugaiZisyoZyokyo = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlKikiFuguaiZyokyo = new System.Windows.Forms.Panel();
            this.btnClearFuguai = new System.Windows.Forms.Button();
            this.rbtKikiFuguaiZyokyoFumei = new System.Windows.Forms.RadioButton();
            this.rbtKikiFuguaiZyokyoNasi = new System.Windows.Forms.RadioButton();
            this.rbtKikiFuguaiZyokyoAri = new System.Windows.Forms.RadioButton();
            this.lblKikiFuguaiZyokyo = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.uclZikaiYoteiBi = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblZikaiYoteiBi = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.uclSaishinNyusyuBi = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblSaishinNyusyuBi = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uclIppouNyusyuBi = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblIppouNyusyuBi = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlHoukokuBetsu = new System.Windows.Forms.Panel();
            this.btnClearHoukokuBetu = new System.Windows.Forms.Button();
            this.rbtHoukokuBetsuSoti = new System.Windows.Forms.RadioButton();
            this.rbtHoukokuBetsuKenkyu = new System.Windows.Forms.RadioButton();
            this.lblHoukokuBetsu = new System.Windows.Forms.Label();
            this.label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.FlowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpKakukikiZyoho = new System.Windows.Forms.FlowLayoutPanel();
            this.ucTikenKikiZyoho1 = new Kyoutsuu.UserControls.UcTikenKikiZyoho();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.lblKeikakuTodokedeBi = new System.Windows.Forms.Label();
            this.flpKeikakuTodokedeBi = new System.Windows.Forms.FlowLayoutPanel();
            this.ucKeikakuTodokedeBi = new Kyoutsuu.UserControls.UcKeikakuTodokedeBi();
            this.panel26 = new System.Windows.Forms.Panel();
            this.btnDeleteKeikakuTodokedeBi = new System.Windows.Forms.Button();
            this.btnAddKeikakuTodokedeBi = new System.Windows.Forms.Button();
            this.panel27 = new System.Windows.Forms.Panel();
            this.txtTikenGaiyo = new System.Windows.Forms.TextBox();
            this.lblTikenGaiyo = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.txtKikiSyosai = new System.Windows.Forms.TextBox();
            this.lblKikiSyosai = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.lblBunrui3 = new System.Windows.Forms.Label();
            this.lblBunrui2 = new System.Windows.Forms.Label();
            this.lblBunrui1 = new System.Windows.Forms.Label();
            this.pnlBunrui3 = new System.Windows.Forms.Panel();
            this.rbtBunrui3Hanpuku = new System.Windows.Forms.RadioButton();
            this.rbtBunrui3Tankai = new System.Windows.Forms.RadioButton();
            this.btnClearBunrui3 = new System.Windows.Forms.Button();
            this.pnlBunrui2 = new System.Windows.Forms.Panel();
            this.rbtBunrui2Sonota = new System.Windows.Forms.RadioButton();
            this.rbtBunrui2Tokutei = new System.Windows.Forms.RadioButton();
            this.btnClearBunrui2 = new System.Windows.Forms.Button();
            this.rbtBunrui2SeibutuYurai = new System.Windows.Forms.RadioButton();
            this.pnlBunrui1 = new System.Windows.Forms.Panel();
            this.rbtBunrui1Ippan = new System.Windows.Forms.RadioButton();
            this.rbtBunrui1Kanri = new System.Windows.Forms.RadioButton();
            this.btnClearBunrui1 = new System.Windows.Forms.Button();
            this.rbtBunrui1Koudo = new System.Windows.Forms.RadioButton();
            this.lblBunrui = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.pnlTikensyaKubun = new System.Windows.Forms.Panel();
            this.cmbTikensyaKubun = new System.Windows.Forms.ComboBox();
            this.pnlHoukokusyoKubun = new System.Windows.Forms.Panel();
            this.cmbHoukokusyoKubun = new System.Windows.Forms.ComboBox();
            this.txtKikiTeikyousya = new System.Windows.Forms.TextBox();
            this.lblKikiTeikyousya = new System.Windows.Forms.Label();
            this.lblTikensyaKubun = new System.Windows.Forms.Label();
            this.txtHoukokusyoKubunRiyu = new System.Windows.Forms.TextBox();
            this.lblHoukokusyoKubunRiyu = new System.Windows.Forms.Label();
            this.lblHoukokusyoKubun = new System.Windows.Forms.Label();
            this.txtBikou = new System.Windows.Forms.TextBox();
            this.lblBikou = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.lblKoremadenoTaiou = new System.Windows.Forms.Label();
            this.txtKoremadenoTaiou = new System.Windows.Forms.TextBox();
            this.panel42 = new System.Windows.Forms.Panel();
            this.lblKongonoTaiou = new System.Windows.Forms.Label();
            this.txtKongonoTaiou = new System.Windows.Forms.TextBox();
            this.panel40 = new System.Windows.Forms.Panel();
            this.txtSotiKubun = new System.Windows.Forms.TextBox();
            this.lblSotiKubun = new System.Windows.Forms.Label();
            this.txtSotizissiKoku = new System.Windows.Forms.TextBox();
            this.lblSotizissiKoku = new System.Windows.Forms.Label();
            this.txtSyutten = new System.Windows.Forms.TextBox();
            this.lblKenkyuuHoukoku = new System.Windows.Forms.Label();
            this.lblSyutten = new System.Windows.Forms.Label();
            this.txtZiyuNyuryoku = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.FlowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.lblHoukokuBi = new System.Windows.Forms.Label();
            this.uclHoukokuBi = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.flpHoukokusyaZyoho = new System.Windows.Forms.FlowLayoutPanel();
            this.ucHoukokusya = new Kyoutsuu.UserControls.UcHoukokusya();
            this.panel46 = new System.Windows.Forms.Panel();
            this.btnDeleteHoukokusya = new System.Windows.Forms.Button();
            this.btnAddHoukokusya = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.KanriZyoho.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.pnlYugaiZisyoZyokyo.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlKikiFuguaiZyokyo.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclZikaiYoteiBi)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclSaishinNyusyuBi)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclIppouNyusyuBi)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlHoukokuBetsu.SuspendLayout();
            this.FlowLayoutPanel2.SuspendLayout();
            this.flpKakukikiZyoho.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.panel25.SuspendLayout();
            this.flpKeikakuTodokedeBi.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.pnlBunrui3.SuspendLayout();
            this.pnlBunrui2.SuspendLayout();
            this.pnlBunrui1.SuspendLayout();
            this.panel38.SuspendLayout();
            this.pnlTikensyaKubun.SuspendLayout();
            this.pnlHoukokusyoKubun.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel40.SuspendLayout();
            this.FlowLayoutPanel3.SuspendLayout();
            this.panel45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclHoukokuBi)).BeginInit();
            this.panel14.SuspendLayout();
            this.panel22.SuspendLayout();
            this.flpHoukokusyaZyoho.SuspendLayout();
            this.panel46.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.label54);
            this.flowLayoutPanel1.Controls.Add(this.KanriZyoho);
            this.flowLayoutPanel1.Controls.Add(this.label7);
            this.flowLayoutPanel1.Controls.Add(this.FlowLayoutPanel2);
            this.flowLayoutPanel1.Controls.Add(this.label40);
            this.flowLayoutPanel1.Controls.Add(this.panel39);
            this.flowLayoutPanel1.Controls.Add(this.label46);
            this.flowLayoutPanel1.Controls.Add(this.FlowLayoutPanel3);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(943, 1646);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label54.Location = new System.Drawing.Point(3, 3);
            this.label54.Margin = new System.Windows.Forms.Padding(3);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(84, 15);
            this.label54.TabIndex = 0;
            this.label54.Text = "1.管理情報";
            // 
            // KanriZyoho
            // 
            this.KanriZyoho.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KanriZyoho.Controls.Add(this.panel12);
            this.KanriZyoho.Controls.Add(this.panel11);
            this.KanriZyoho.Controls.Add(this.panel5);
            this.KanriZyoho.Controls.Add(this.panel4);
            this.KanriZyoho.Controls.Add(this.panel3);
            this.KanriZyoho.Controls.Add(this.panel2);
            this.KanriZyoho.Controls.Add(this.panel1);
            this.KanriZyoho.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KanriZyoho.Location = new System.Drawing.Point(2, 23);
            this.KanriZyoho.Margin = new System.Windows.Forms.Padding(2);
            this.KanriZyoho.Name = "KanriZyoho";
            this.KanriZyoho.Padding = new System.Windows.Forms.Padding(3);
            this.KanriZyoho.Size = new System.Drawing.Size(934, 248);
            this.KanriZyoho.TabIndex = 0;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.ucHouzin);
            this.panel12.Controls.Add(this.txtTantousya);
            this.panel12.Controls.Add(this.label2);
            this.panel12.Controls.Add(this.lblTantousya);
            this.panel12.Controls.Add(this.lblZyusyo);
            this.panel12.Controls.Add(this.lblDenwa);
            this.panel12.Controls.Add(this.lblEmail);
            this.panel12.Controls.Add(this.lblBusyo);
            this.panel12.Controls.Add(this.lblFax);
            this.panel12.Controls.Add(this.txtEmail);
            this.panel12.Controls.Add(this.txtDenwa);
            this.panel12.Controls.Add(this.txtFax);
            this.panel12.Controls.Add(this.txtZyusyo);
            this.panel12.Controls.Add(this.txtBusyo);
            this.panel12.Location = new System.Drawing.Point(6, 140);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(918, 100);
            this.panel12.TabIndex = 6;
            // 
            // ucHouzin
            // 
            this.ucHouzin.Houzin = "";
            this.ucHouzin.Location = new System.Drawing.Point(521, 3);
            this.ucHouzin.Margin = new System.Windows.Forms.Padding(2);
            this.ucHouzin.Name = "ucHouzin";
            this.ucHouzin.SentakuVisible = true;
            this.ucHouzin.Size = new System.Drawing.Size(374, 24);
            this.ucHouzin.TabIndex = 3;
            // 
            // txtTantousya
            // 
            this.txtTantousya.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTantousya.Location = new System.Drawing.Point(199, 3);
            this.txtTantousya.Margin = new System.Windows.Forms.Padding(2);
            this.txtTantousya.MaxLength = 50;
            this.txtTantousya.Name = "txtTantousya";
            this.txtTantousya.Size = new System.Drawing.Size(249, 19);
            this.txtTantousya.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 19);
            this.label2.TabIndex = 0;
            this.label2.Text = "7)担当者連絡先";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTantousya
            // 
            this.lblTantousya.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTantousya.Location = new System.Drawing.Point(120, 3);
            this.lblTantousya.Margin = new System.Windows.Forms.Padding(2);
            this.lblTantousya.Name = "lblTantousya";
            this.lblTantousya.Size = new System.Drawing.Size(75, 19);
            this.lblTantousya.TabIndex = 1;
            this.lblTantousya.Text = "担当者氏名";
            this.lblTantousya.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZyusyo
            // 
            this.lblZyusyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZyusyo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblZyusyo.Location = new System.Drawing.Point(120, 52);
            this.lblZyusyo.Margin = new System.Windows.Forms.Padding(2);
            this.lblZyusyo.Name = "lblZyusyo";
            this.lblZyusyo.Size = new System.Drawing.Size(75, 19);
            this.lblZyusyo.TabIndex = 6;
            this.lblZyusyo.Text = "住所";
            this.lblZyusyo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDenwa
            // 
            this.lblDenwa.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDenwa.Location = new System.Drawing.Point(120, 75);
            this.lblDenwa.Margin = new System.Windows.Forms.Padding(2);
            this.lblDenwa.Name = "lblDenwa";
            this.lblDenwa.Size = new System.Drawing.Size(75, 19);
            this.lblDenwa.TabIndex = 8;
            this.lblDenwa.Text = "Tel";
            this.lblDenwa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEmail
            // 
            this.lblEmail.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEmail.Location = new System.Drawing.Point(502, 75);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(2);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(57, 19);
            this.lblEmail.TabIndex = 12;
            this.lblEmail.Text = "E-mail";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBusyo
            // 
            this.lblBusyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBusyo.Location = new System.Drawing.Point(517, 29);
            this.lblBusyo.Margin = new System.Windows.Forms.Padding(2);
            this.lblBusyo.Name = "lblBusyo";
            this.lblBusyo.Size = new System.Drawing.Size(42, 19);
            this.lblBusyo.TabIndex = 4;
            this.lblBusyo.Text = "部署";
            this.lblBusyo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFax
            // 
            this.lblFax.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblFax.Location = new System.Drawing.Point(339, 75);
            this.lblFax.Margin = new System.Windows.Forms.Padding(2);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(34, 19);
            this.lblFax.TabIndex = 10;
            this.lblFax.Text = "Fax";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtEmail.Location = new System.Drawing.Point(563, 75);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(2);
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(261, 19);
            this.txtEmail.TabIndex = 13;
            // 
            // txtDenwa
            // 
            this.txtDenwa.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtDenwa.Location = new System.Drawing.Point(199, 75);
            this.txtDenwa.Margin = new System.Windows.Forms.Padding(2);
            this.txtDenwa.MaxLength = 50;
            this.txtDenwa.Name = "txtDenwa";
            this.txtDenwa.Size = new System.Drawing.Size(120, 19);
            this.txtDenwa.TabIndex = 9;
            // 
            // txtFax
            // 
            this.txtFax.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtFax.Location = new System.Drawing.Point(377, 75);
            this.txtFax.Margin = new System.Windows.Forms.Padding(2);
            this.txtFax.MaxLength = 50;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(120, 19);
            this.txtFax.TabIndex = 11;
            // 
            // txtZyusyo
            // 
            this.txtZyusyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtZyusyo.Location = new System.Drawing.Point(199, 52);
            this.txtZyusyo.Margin = new System.Windows.Forms.Padding(2);
            this.txtZyusyo.MaxLength = 60;
            this.txtZyusyo.Name = "txtZyusyo";
            this.txtZyusyo.Size = new System.Drawing.Size(625, 19);
            this.txtZyusyo.TabIndex = 7;
            // 
            // txtBusyo
            // 
            this.txtBusyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBusyo.Location = new System.Drawing.Point(563, 29);
            this.txtBusyo.Margin = new System.Windows.Forms.Padding(2);
            this.txtBusyo.MaxLength = 100;
            this.txtBusyo.Name = "txtBusyo";
            this.txtBusyo.Size = new System.Drawing.Size(261, 19);
            this.txtBusyo.TabIndex = 5;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.pnlYugaiZisyoZyokyo);
            this.panel11.Controls.Add(this.lblYugaiZisyoZyokyo);
            this.panel11.Location = new System.Drawing.Point(482, 105);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(442, 30);
            this.panel11.TabIndex = 5;
            // 
            // pnlYugaiZisyoZyokyo
            // 
            this.pnlYugaiZisyoZyokyo.Controls.Add(this.btnClearYugai);
            this.pnlYugaiZisyoZyokyo.Controls.Add(this.rbtYugaiZisyoZyokyoFumei);
            this.pnlYugaiZisyoZyokyo.Controls.Add(this.rbtYugaiZisyoZyokyoNasi);
            this.pnlYugaiZisyoZyokyo.Controls.Add(this.rbtYugaiZisyoZyokyoAri);
            this.pnlYugaiZisyoZyokyo.Location = new System.Drawing.Point(199, 1);
            this.pnlYugaiZisyoZyokyo.Name = "pnlYugaiZisyoZyokyo";
            this.pnlYugaiZisyoZyokyo.Size = new System.Drawing.Size(201, 24);
            this.pnlYugaiZisyoZyokyo.TabIndex = 1;
            // 
            // btnClearYugai
            // 
            this.btnClearYugai.Location = new System.Drawing.Point(154, -1);
            this.btnClearYugai.Name = "btnClearYugai";
            this.btnClearYugai.Size = new System.Drawing.Size(44, 23);
            this.btnClearYugai.TabIndex = 3;
            this.btnClearYugai.Text = "クリア";
            this.btnClearYugai.UseVisualStyleBackColor = true;
            this.btnClearYugai.Click += new System.EventHandler(this.btnClearYugai_Click);
            // 
            // rbtYugaiZisyoZyokyoFumei
            // 
            this.rbtYugaiZisyoZyokyoFumei.AutoSize = true;
            this.rbtYugaiZisyoZyokyoFumei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtYugaiZisyoZyokyoFumei.Location = new System.Drawing.Point(101, 3);
            this.rbtYugaiZisyoZyokyoFumei.Name = "rbtYugaiZisyoZyokyoFumei";
            this.rbtYugaiZisyoZyokyoFumei.Size = new System.Drawing.Size(47, 16);
            this.rbtYugaiZisyoZyokyoFumei.TabIndex = 2;
            this.rbtYugaiZisyoZyokyoFumei.TabStop = true;
            this.rbtYugaiZisyoZyokyoFumei.Text = "不明";
            this.rbtYugaiZisyoZyokyoFumei.UseVisualStyleBackColor = true;
            // 
            // rbtYugaiZisyoZyokyoNasi
            // 
            this.rbtYugaiZisyoZyokyoNasi.AutoSize = true;
            this.rbtYugaiZisyoZyokyoNasi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtYugaiZisyoZyokyoNasi.Location = new System.Drawing.Point(49, 3);
            this.rbtYugaiZisyoZyokyoNasi.Name = "rbtYugaiZisyoZyokyoNasi";
            this.rbtYugaiZisyoZyokyoNasi.Size = new System.Drawing.Size(42, 16);
            this.rbtYugaiZisyoZyokyoNasi.TabIndex = 1;
            this.rbtYugaiZisyoZyokyoNasi.TabStop = true;
            this.rbtYugaiZisyoZyokyoNasi.Text = "なし";
            this.rbtYugaiZisyoZyokyoNasi.UseVisualStyleBackColor = true;
            // 
            // rbtYugaiZisyoZyokyoAri
            // 
            this.rbtYugaiZisyoZyokyoAri.AutoSize = true;
            this.rbtYugaiZisyoZyokyoAri.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtYugaiZisyoZyokyoAri.Location = new System.Drawing.Point(3, 3);
            this.rbtYugaiZisyoZyokyoAri.Name = "rbtYugaiZisyoZyokyoAri";
            this.rbtYugaiZisyoZyokyoAri.Size = new System.Drawing.Size(41, 16);
            this.rbtYugaiZisyoZyokyoAri.TabIndex = 0;
            this.rbtYugaiZisyoZyokyoAri.TabStop = true;
            this.rbtYugaiZisyoZyokyoAri.Text = "あり";
            this.rbtYugaiZisyoZyokyoAri.UseVisualStyleBackColor = true;
            // 
            // lblYugaiZisyoZyokyo
            // 
            this.lblYugaiZisyoZyokyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblYugaiZisyoZyokyo.Location = new System.Drawing.Point(3, 3);
            this.lblYugaiZisyoZyokyo.Margin = new System.Windows.Forms.Padding(3);
            this.lblYugaiZisyoZyokyo.Name = "lblYugaiZisyoZyokyo";
            this.lblYugaiZisyoZyokyo.Size = new System.Drawing.Size(197, 19);
            this.lblYugaiZisyoZyokyo.TabIndex = 0;
            this.lblYugaiZisyoZyokyo.Text = "6)被験者等の有害事象発現状況";
            this.lblYugaiZisyoZyokyo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.pnlKikiFuguaiZyokyo);
            this.panel5.Controls.Add(this.lblKikiFuguaiZyokyo);
            this.panel5.Location = new System.Drawing.Point(6, 105);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(459, 29);
            this.panel5.TabIndex = 4;
            // 
            // pnlKikiFuguaiZyokyo
            // 
            this.pnlKikiFuguaiZyokyo.Controls.Add(this.btnClearFuguai);
            this.pnlKikiFuguaiZyokyo.Controls.Add(this.rbtKikiFuguaiZyokyoFumei);
            this.pnlKikiFuguaiZyokyo.Controls.Add(this.rbtKikiFuguaiZyokyoNasi);
            this.pnlKikiFuguaiZyokyo.Controls.Add(this.rbtKikiFuguaiZyokyoAri);
            this.pnlKikiFuguaiZyokyo.Location = new System.Drawing.Point(200, 1);
            this.pnlKikiFuguaiZyokyo.Name = "pnlKikiFuguaiZyokyo";
            this.pnlKikiFuguaiZyokyo.Size = new System.Drawing.Size(201, 23);
            this.pnlKikiFuguaiZyokyo.TabIndex = 1;
            // 
            // btnClearFuguai
            // 
            this.btnClearFuguai.Location = new System.Drawing.Point(154, 0);
            this.btnClearFuguai.Name = "btnClearFuguai";
            this.btnClearFuguai.Size = new System.Drawing.Size(44, 23);
            this.btnClearFuguai.TabIndex = 3;
            this.btnClearFuguai.Text = "クリア";
            this.btnClearFuguai.UseVisualStyleBackColor = true;
            this.btnClearFuguai.Click += new System.EventHandler(this.btnClearFuguai_Click);
            // 
            // rbtKikiFuguaiZyokyoFumei
            // 
            this.rbtKikiFuguaiZyokyoFumei.AutoSize = true;
            this.rbtKikiFuguaiZyokyoFumei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtKikiFuguaiZyokyoFumei.Location = new System.Drawing.Point(101, 3);
            this.rbtKikiFuguaiZyokyoFumei.Name = "rbtKikiFuguaiZyokyoFumei";
            this.rbtKikiFuguaiZyokyoFumei.Size = new System.Drawing.Size(47, 16);
            this.rbtKikiFuguaiZyokyoFumei.TabIndex = 2;
            this.rbtKikiFuguaiZyokyoFumei.TabStop = true;
            this.rbtKikiFuguaiZyokyoFumei.Text = "不明";
            this.rbtKikiFuguaiZyokyoFumei.UseVisualStyleBackColor = true;
            // 
            // rbtKikiFuguaiZyokyoNasi
            // 
            this.rbtKikiFuguaiZyokyoNasi.AutoSize = true;
            this.rbtKikiFuguaiZyokyoNasi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtKikiFuguaiZyokyoNasi.Location = new System.Drawing.Point(50, 3);
            this.rbtKikiFuguaiZyokyoNasi.Name = "rbtKikiFuguaiZyokyoNasi";
            this.rbtKikiFuguaiZyokyoNasi.Size = new System.Drawing.Size(42, 16);
            this.rbtKikiFuguaiZyokyoNasi.TabIndex = 1;
            this.rbtKikiFuguaiZyokyoNasi.TabStop = true;
            this.rbtKikiFuguaiZyokyoNasi.Text = "なし";
            this.rbtKikiFuguaiZyokyoNasi.UseVisualStyleBackColor = true;
            // 
            // rbtKikiFuguaiZyokyoAri
            // 
            this.rbtKikiFuguaiZyokyoAri.AutoSize = true;
            this.rbtKikiFuguaiZyokyoAri.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtKikiFuguaiZyokyoAri.Location = new System.Drawing.Point(3, 3);
            this.rbtKikiFuguaiZyokyoAri.Name = "rbtKikiFuguaiZyokyoAri";
            this.rbtKikiFuguaiZyokyoAri.Size = new System.Drawing.Size(41, 16);
            this.rbtKikiFuguaiZyokyoAri.TabIndex = 0;
            this.rbtKikiFuguaiZyokyoAri.TabStop = true;
            this.rbtKikiFuguaiZyokyoAri.Text = "あり";
            this.rbtKikiFuguaiZyokyoAri.UseVisualStyleBackColor = true;
            // 
            // lblKikiFuguaiZyokyo
            // 
            this.lblKikiFuguaiZyokyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKikiFuguaiZyokyo.Location = new System.Drawing.Point(3, 3);
            this.lblKikiFuguaiZyokyo.Margin = new System.Windows.Forms.Padding(3);
            this.lblKikiFuguaiZyokyo.Name = "lblKikiFuguaiZyokyo";
            this.lblKikiFuguaiZyokyo.Size = new System.Drawing.Size(174, 19);
            this.lblKikiFuguaiZyokyo.TabIndex = 0;
            this.lblKikiFuguaiZyokyo.Text = "5)治験機器の不具合状況";
            this.lblKikiFuguaiZyokyo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.uclZikaiYoteiBi);
            this.panel4.Controls.Add(this.lblZikaiYoteiBi);
            this.panel4.Location = new System.Drawing.Point(6, 71);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(458, 28);
            this.panel4.TabIndex = 3;
            // 
            // uclZikaiYoteiBi
            // 
            this.uclZikaiYoteiBi.DateButtons.Add(dateButton1);
            this.uclZikaiYoteiBi.Location = new System.Drawing.Point(199, 2);
            this.uclZikaiYoteiBi.Name = "uclZikaiYoteiBi";
            this.uclZikaiYoteiBi.NonAutoSizeHeight = 21;
            this.uclZikaiYoteiBi.NullDateLabel = "";
            this.uclZikaiYoteiBi.Size = new System.Drawing.Size(90, 21);
            this.uclZikaiYoteiBi.TabIndex = 1;
            this.uclZikaiYoteiBi.Value = "";
            // 
            // lblZikaiYoteiBi
            // 
            this.lblZikaiYoteiBi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblZikaiYoteiBi.Location = new System.Drawing.Point(3, 3);
            this.lblZikaiYoteiBi.Margin = new System.Windows.Forms.Padding(3);
            this.lblZikaiYoteiBi.Name = "lblZikaiYoteiBi";
            this.lblZikaiYoteiBi.Size = new System.Drawing.Size(120, 19);
            this.lblZikaiYoteiBi.TabIndex = 0;
            this.lblZikaiYoteiBi.Text = "4)次回報告予定日";
            this.lblZikaiYoteiBi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.uclSaishinNyusyuBi);
            this.panel3.Controls.Add(this.lblSaishinNyusyuBi);
            this.panel3.Location = new System.Drawing.Point(482, 38);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(442, 27);
            this.panel3.TabIndex = 2;
            // 
            // uclSaishinNyusyuBi
            // 
            this.uclSaishinNyusyuBi.DateButtons.Add(dateButton2);
            this.uclSaishinNyusyuBi.Location = new System.Drawing.Point(199, 3);
            this.uclSaishinNyusyuBi.Name = "uclSaishinNyusyuBi";
            this.uclSaishinNyusyuBi.NonAutoSizeHeight = 21;
            this.uclSaishinNyusyuBi.NullDateLabel = "";
            this.uclSaishinNyusyuBi.Size = new System.Drawing.Size(90, 21);
            this.uclSaishinNyusyuBi.TabIndex = 1;
            this.uclSaishinNyusyuBi.Value = "";
            // 
            // lblSaishinNyusyuBi
            // 
            this.lblSaishinNyusyuBi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSaishinNyusyuBi.Location = new System.Drawing.Point(2, 2);
            this.lblSaishinNyusyuBi.Margin = new System.Windows.Forms.Padding(3);
            this.lblSaishinNyusyuBi.Name = "lblSaishinNyusyuBi";
            this.lblSaishinNyusyuBi.Size = new System.Drawing.Size(120, 19);
            this.lblSaishinNyusyuBi.TabIndex = 0;
            this.lblSaishinNyusyuBi.Text = "3)最新情報入手日";
            this.lblSaishinNyusyuBi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.uclIppouNyusyuBi);
            this.panel2.Controls.Add(this.lblIppouNyusyuBi);
            this.panel2.Location = new System.Drawing.Point(6, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(458, 27);
            this.panel2.TabIndex = 1;
            // 
            // uclIppouNyusyuBi
            // 
            this.uclIppouNyusyuBi.DateButtons.Add(dateButton3);
            this.uclIppouNyusyuBi.Location = new System.Drawing.Point(199, 2);
            this.uclIppouNyusyuBi.Name = "uclIppouNyusyuBi";
            this.uclIppouNyusyuBi.NonAutoSizeHeight = 21;
            this.uclIppouNyusyuBi.NullDateLabel = "";
            this.uclIppouNyusyuBi.Size = new System.Drawing.Size(90, 21);
            this.uclIppouNyusyuBi.TabIndex = 1;
            this.uclIppouNyusyuBi.Value = "";
            // 
            // lblIppouNyusyuBi
            // 
            this.lblIppouNyusyuBi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblIppouNyusyuBi.Location = new System.Drawing.Point(3, 3);
            this.lblIppouNyusyuBi.Margin = new System.Windows.Forms.Padding(3);
            this.lblIppouNyusyuBi.Name = "lblIppouNyusyuBi";
            this.lblIppouNyusyuBi.Size = new System.Drawing.Size(102, 19);
            this.lblIppouNyusyuBi.TabIndex = 0;
            this.lblIppouNyusyuBi.Text = "2)第一報入手日";
            this.lblIppouNyusyuBi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pnlHoukokuBetsu);
            this.panel1.Controls.Add(this.lblHoukokuBetsu);
            this.panel1.Controls.Add(this.label);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(459, 26);
            this.panel1.TabIndex = 0;
            // 
            // pnlHoukokuBetsu
            // 
            this.pnlHoukokuBetsu.Controls.Add(this.btnClearHoukokuBetu);
            this.pnlHoukokuBetsu.Controls.Add(this.rbtHoukokuBetsuSoti);
            this.pnlHoukokuBetsu.Controls.Add(this.rbtHoukokuBetsuKenkyu);
            this.pnlHoukokuBetsu.Location = new System.Drawing.Point(199, 1);
            this.pnlHoukokuBetsu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pnlHoukokuBetsu.Name = "pnlHoukokuBetsu";
            this.pnlHoukokuBetsu.Size = new System.Drawing.Size(212, 21);
            this.pnlHoukokuBetsu.TabIndex = 3;
            // 
            // btnClearHoukokuBetu
            // 
            this.btnClearHoukokuBetu.Location = new System.Drawing.Point(161, -1);
            this.btnClearHoukokuBetu.Name = "btnClearHoukokuBetu";
            this.btnClearHoukokuBetu.Size = new System.Drawing.Size(44, 23);
            this.btnClearHoukokuBetu.TabIndex = 3;
            this.btnClearHoukokuBetu.Text = "クリア";
            this.btnClearHoukokuBetu.UseVisualStyleBackColor = true;
            this.btnClearHoukokuBetu.Click += new System.EventHandler(this.btnClearHoukokuBetu_Click);
            // 
            // rbtHoukokuBetsuSoti
            // 
            this.rbtHoukokuBetsuSoti.AutoSize = true;
            this.rbtHoukokuBetsuSoti.Location = new System.Drawing.Point(85, 3);
            this.rbtHoukokuBetsuSoti.Name = "rbtHoukokuBetsuSoti";
            this.rbtHoukokuBetsuSoti.Size = new System.Drawing.Size(71, 16);
            this.rbtHoukokuBetsuSoti.TabIndex = 5;
            this.rbtHoukokuBetsuSoti.TabStop = true;
            this.rbtHoukokuBetsuSoti.Text = "措置報告";
            this.rbtHoukokuBetsuSoti.UseVisualStyleBackColor = true;
            // 
            // rbtHoukokuBetsuKenkyu
            // 
            this.rbtHoukokuBetsuKenkyu.AutoSize = true;
            this.rbtHoukokuBetsuKenkyu.Location = new System.Drawing.Point(4, 3);
            this.rbtHoukokuBetsuKenkyu.Name = "rbtHoukokuBetsuKenkyu";
            this.rbtHoukokuBetsuKenkyu.Size = new System.Drawing.Size(71, 16);
            this.rbtHoukokuBetsuKenkyu.TabIndex = 4;
            this.rbtHoukokuBetsuKenkyu.TabStop = true;
            this.rbtHoukokuBetsuKenkyu.Text = "研究報告";
            this.rbtHoukokuBetsuKenkyu.UseVisualStyleBackColor = true;
            // 
            // lblHoukokuBetsu
            // 
            this.lblHoukokuBetsu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHoukokuBetsu.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHoukokuBetsu.Location = new System.Drawing.Point(115, 3);
            this.lblHoukokuBetsu.Margin = new System.Windows.Forms.Padding(2);
            this.lblHoukokuBetsu.Name = "lblHoukokuBetsu";
            this.lblHoukokuBetsu.Size = new System.Drawing.Size(70, 19);
            this.lblHoukokuBetsu.TabIndex = 2;
            this.lblHoukokuBetsu.Text = "報告の別";
            this.lblHoukokuBetsu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label
            // 
            this.label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label.Location = new System.Drawing.Point(3, 3);
            this.label.Margin = new System.Windows.Forms.Padding(3);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(84, 19);
            this.label.TabIndex = 0;
            this.label.Text = "1)管理番号";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(3, 276);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 15);
            this.label7.TabIndex = 4;
            this.label7.Text = "2.治験機器の情報";
            // 
            // FlowLayoutPanel2
            // 
            this.FlowLayoutPanel2.AutoSize = true;
            this.FlowLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FlowLayoutPanel2.Controls.Add(this.flpKakukikiZyoho);
            this.FlowLayoutPanel2.Controls.Add(this.flowLayoutPanel4);
            this.FlowLayoutPanel2.Controls.Add(this.panel27);
            this.FlowLayoutPanel2.Controls.Add(this.panel28);
            this.FlowLayoutPanel2.Controls.Add(this.panel29);
            this.FlowLayoutPanel2.Controls.Add(this.panel38);
            this.FlowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel2.Location = new System.Drawing.Point(3, 297);
            this.FlowLayoutPanel2.Name = "FlowLayoutPanel2";
            this.FlowLayoutPanel2.Size = new System.Drawing.Size(937, 757);
            this.FlowLayoutPanel2.TabIndex = 5;
            // 
            // flpKakukikiZyoho
            // 
            this.flpKakukikiZyoho.AutoSize = true;
            this.flpKakukikiZyoho.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpKakukikiZyoho.Controls.Add(this.ucTikenKikiZyoho1);
            this.flpKakukikiZyoho.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpKakukikiZyoho.Location = new System.Drawing.Point(3, 3);
            this.flpKakukikiZyoho.Name = "flpKakukikiZyoho";
            this.flpKakukikiZyoho.Size = new System.Drawing.Size(927, 125);
            this.flpKakukikiZyoho.TabIndex = 0;
            this.flpKakukikiZyoho.WrapContents = false;
            // 
            // ucTikenKikiZyoho1
            // 
            this.ucTikenKikiZyoho1.AutoSize = true;
            this.ucTikenKikiZyoho1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucTikenKikiZyoho1.CheckState = false;
            this.ucTikenKikiZyoho1.Location = new System.Drawing.Point(3, 3);
            this.ucTikenKikiZyoho1.Name = "ucTikenKikiZyoho1";
            this.ucTikenKikiZyoho1.Size = new System.Drawing.Size(921, 119);
            this.ucTikenKikiZyoho1.TabIndex = 0;
            this.ucTikenKikiZyoho1.TikenShikibetsuKigou = "";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel4.Controls.Add(this.panel25);
            this.flowLayoutPanel4.Controls.Add(this.flpKeikakuTodokedeBi);
            this.flowLayoutPanel4.Controls.Add(this.panel26);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 134);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(924, 83);
            this.flowLayoutPanel4.TabIndex = 2;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.lblKeikakuTodokedeBi);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel25.Location = new System.Drawing.Point(3, 3);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(916, 26);
            this.panel25.TabIndex = 0;
            // 
            // lblKeikakuTodokedeBi
            // 
            this.lblKeikakuTodokedeBi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKeikakuTodokedeBi.Location = new System.Drawing.Point(3, 3);
            this.lblKeikakuTodokedeBi.Margin = new System.Windows.Forms.Padding(3);
            this.lblKeikakuTodokedeBi.Name = "lblKeikakuTodokedeBi";
            this.lblKeikakuTodokedeBi.Size = new System.Drawing.Size(116, 19);
            this.lblKeikakuTodokedeBi.TabIndex = 0;
            this.lblKeikakuTodokedeBi.Text = "5)治験計画届出日";
            this.lblKeikakuTodokedeBi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flpKeikakuTodokedeBi
            // 
            this.flpKeikakuTodokedeBi.AutoSize = true;
            this.flpKeikakuTodokedeBi.Controls.Add(this.ucKeikakuTodokedeBi);
            this.flpKeikakuTodokedeBi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpKeikakuTodokedeBi.Location = new System.Drawing.Point(3, 32);
            this.flpKeikakuTodokedeBi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.flpKeikakuTodokedeBi.MaximumSize = new System.Drawing.Size(930, 0);
            this.flpKeikakuTodokedeBi.MinimumSize = new System.Drawing.Size(160, 24);
            this.flpKeikakuTodokedeBi.Name = "flpKeikakuTodokedeBi";
            this.flpKeikakuTodokedeBi.Size = new System.Drawing.Size(916, 24);
            this.flpKeikakuTodokedeBi.TabIndex = 1;
            // 
            // ucKeikakuTodokedeBi
            // 
            this.ucKeikakuTodokedeBi.Location = new System.Drawing.Point(15, 0);
            this.ucKeikakuTodokedeBi.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.ucKeikakuTodokedeBi.Name = "ucKeikakuTodokedeBi";
            this.ucKeikakuTodokedeBi.Size = new System.Drawing.Size(137, 23);
            this.ucKeikakuTodokedeBi.TabIndex = 0;
            tikenKeikakuTodokedebi1.KanriID = ((long)(-1));
            tikenKeikakuTodokedebi1.KeikakuTodokedeBi = new System.DateTime(((long)(0)));
            tikenKeikakuTodokedebi1.LastUpdateUserID = null;
            tikenKeikakuTodokedebi1.Tuban = -1;
            this.ucKeikakuTodokedeBi.TikenKeikakuTodokedebi = tikenKeikakuTodokedebi1;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.btnDeleteKeikakuTodokedeBi);
            this.panel26.Controls.Add(this.btnAddKeikakuTodokedeBi);
            this.panel26.Location = new System.Drawing.Point(3, 56);
            this.panel26.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(916, 25);
            this.panel26.TabIndex = 2;
            // 
            // btnDeleteKeikakuTodokedeBi
            // 
            this.btnDeleteKeikakuTodokedeBi.Enabled = false;
            this.btnDeleteKeikakuTodokedeBi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDeleteKeikakuTodokedeBi.Location = new System.Drawing.Point(855, 0);
            this.btnDeleteKeikakuTodokedeBi.Name = "btnDeleteKeikakuTodokedeBi";
            this.btnDeleteKeikakuTodokedeBi.Size = new System.Drawing.Size(62, 25);
            this.btnDeleteKeikakuTodokedeBi.TabIndex = 1;
            this.btnDeleteKeikakuTodokedeBi.Text = "削除";
            this.btnDeleteKeikakuTodokedeBi.UseVisualStyleBackColor = true;
            this.btnDeleteKeikakuTodokedeBi.Click += new System.EventHandler(this.btnDeleteKeikakuTodokedeBi_Click);
            // 
            // btnAddKeikakuTodokedeBi
            // 
            this.btnAddKeikakuTodokedeBi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddKeikakuTodokedeBi.Location = new System.Drawing.Point(787, 0);
            this.btnAddKeikakuTodokedeBi.Name = "btnAddKeikakuTodokedeBi";
            this.btnAddKeikakuTodokedeBi.Size = new System.Drawing.Size(62, 25);
            this.btnAddKeikakuTodokedeBi.TabIndex = 0;
            this.btnAddKeikakuTodokedeBi.Text = "追加";
            this.btnAddKeikakuTodokedeBi.UseVisualStyleBackColor = true;
            this.btnAddKeikakuTodokedeBi.Click += new System.EventHandler(this.btnAddKeikakuTodokedeBi_Click);
            // 
            // panel27
            // 
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.txtTikenGaiyo);
            this.panel27.Controls.Add(this.lblTikenGaiyo);
            this.panel27.Location = new System.Drawing.Point(3, 223);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(924, 88);
            this.panel27.TabIndex = 4;
            // 
            // txtTikenGaiyo
            // 
            this.txtTikenGaiyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTikenGaiyo.Location = new System.Drawing.Point(199, 3);
            this.txtTikenGaiyo.Margin = new System.Windows.Forms.Padding(2);
            this.txtTikenGaiyo.MaxLength = 0;
            this.txtTikenGaiyo.Multiline = true;
            this.txtTikenGaiyo.Name = "txtTikenGaiyo";
            this.txtTikenGaiyo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTikenGaiyo.Size = new System.Drawing.Size(720, 78);
            this.txtTikenGaiyo.TabIndex = 1;
            // 
            // lblTikenGaiyo
            // 
            this.lblTikenGaiyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTikenGaiyo.Location = new System.Drawing.Point(3, 3);
            this.lblTikenGaiyo.Margin = new System.Windows.Forms.Padding(3);
            this.lblTikenGaiyo.Name = "lblTikenGaiyo";
            this.lblTikenGaiyo.Size = new System.Drawing.Size(150, 19);
            this.lblTikenGaiyo.TabIndex = 0;
            this.lblTikenGaiyo.Text = "6)治験の概要";
            this.lblTikenGaiyo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel28
            // 
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel28.Controls.Add(this.txtKikiSyosai);
            this.panel28.Controls.Add(this.lblKikiSyosai);
            this.panel28.Location = new System.Drawing.Point(3, 317);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(924, 87);
            this.panel28.TabIndex = 5;
            // 
            // txtKikiSyosai
            // 
            this.txtKikiSyosai.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtKikiSyosai.Location = new System.Drawing.Point(199, 3);
            this.txtKikiSyosai.Margin = new System.Windows.Forms.Padding(2);
            this.txtKikiSyosai.MaxLength = 0;
            this.txtKikiSyosai.Multiline = true;
            this.txtKikiSyosai.Name = "txtKikiSyosai";
            this.txtKikiSyosai.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKikiSyosai.Size = new System.Drawing.Size(721, 78);
            this.txtKikiSyosai.TabIndex = 1;
            // 
            // lblKikiSyosai
            // 
            this.lblKikiSyosai.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKikiSyosai.Location = new System.Drawing.Point(3, 3);
            this.lblKikiSyosai.Margin = new System.Windows.Forms.Padding(3);
            this.lblKikiSyosai.Name = "lblKikiSyosai";
            this.lblKikiSyosai.Size = new System.Drawing.Size(150, 19);
            this.lblKikiSyosai.TabIndex = 0;
            this.lblKikiSyosai.Text = "7)治験機器の詳細";
            this.lblKikiSyosai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel29
            // 
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel29.Controls.Add(this.lblBunrui3);
            this.panel29.Controls.Add(this.lblBunrui2);
            this.panel29.Controls.Add(this.lblBunrui1);
            this.panel29.Controls.Add(this.pnlBunrui3);
            this.panel29.Controls.Add(this.pnlBunrui2);
            this.panel29.Controls.Add(this.pnlBunrui1);
            this.panel29.Controls.Add(this.lblBunrui);
            this.panel29.Location = new System.Drawing.Point(3, 410);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(924, 75);
            this.panel29.TabIndex = 6;
            // 
            // lblBunrui3
            // 
            this.lblBunrui3.Location = new System.Drawing.Point(185, 52);
            this.lblBunrui3.Name = "lblBunrui3";
            this.lblBunrui3.Size = new System.Drawing.Size(10, 14);
            this.lblBunrui3.TabIndex = 20;
            // 
            // lblBunrui2
            // 
            this.lblBunrui2.Location = new System.Drawing.Point(185, 30);
            this.lblBunrui2.Name = "lblBunrui2";
            this.lblBunrui2.Size = new System.Drawing.Size(10, 14);
            this.lblBunrui2.TabIndex = 19;
            // 
            // lblBunrui1
            // 
            this.lblBunrui1.Location = new System.Drawing.Point(185, 6);
            this.lblBunrui1.Name = "lblBunrui1";
            this.lblBunrui1.Size = new System.Drawing.Size(10, 14);
            this.lblBunrui1.TabIndex = 18;
            // 
            // pnlBunrui3
            // 
            this.pnlBunrui3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBunrui3.Controls.Add(this.rbtBunrui3Hanpuku);
            this.pnlBunrui3.Controls.Add(this.rbtBunrui3Tankai);
            this.pnlBunrui3.Controls.Add(this.btnClearBunrui3);
            this.pnlBunrui3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlBunrui3.Location = new System.Drawing.Point(198, 45);
            this.pnlBunrui3.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBunrui3.Name = "pnlBunrui3";
            this.pnlBunrui3.Size = new System.Drawing.Size(570, 21);
            this.pnlBunrui3.TabIndex = 3;
            // 
            // rbtBunrui3Hanpuku
            // 
            this.rbtBunrui3Hanpuku.AutoSize = true;
            this.rbtBunrui3Hanpuku.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtBunrui3Hanpuku.Location = new System.Drawing.Point(170, 3);
            this.rbtBunrui3Hanpuku.Name = "rbtBunrui3Hanpuku";
            this.rbtBunrui3Hanpuku.Size = new System.Drawing.Size(119, 16);
            this.rbtBunrui3Hanpuku.TabIndex = 1;
            this.rbtBunrui3Hanpuku.TabStop = true;
            this.rbtBunrui3Hanpuku.Text = "反復使用医療機器";
            this.rbtBunrui3Hanpuku.UseVisualStyleBackColor = true;
            // 
            // rbtBunrui3Tankai
            // 
            this.rbtBunrui3Tankai.AutoSize = true;
            this.rbtBunrui3Tankai.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtBunrui3Tankai.Location = new System.Drawing.Point(3, 3);
            this.rbtBunrui3Tankai.Name = "rbtBunrui3Tankai";
            this.rbtBunrui3Tankai.Size = new System.Drawing.Size(119, 16);
            this.rbtBunrui3Tankai.TabIndex = 0;
            this.rbtBunrui3Tankai.TabStop = true;
            this.rbtBunrui3Tankai.Text = "単回使用医療機器";
            this.rbtBunrui3Tankai.UseVisualStyleBackColor = true;
            // 
            // btnClearBunrui3
            // 
            this.btnClearBunrui3.Location = new System.Drawing.Point(519, -1);
            this.btnClearBunrui3.Name = "btnClearBunrui3";
            this.btnClearBunrui3.Size = new System.Drawing.Size(44, 19);
            this.btnClearBunrui3.TabIndex = 3;
            this.btnClearBunrui3.Text = "クリア";
            this.btnClearBunrui3.UseVisualStyleBackColor = true;
            this.btnClearBunrui3.Click += new System.EventHandler(this.btnClearBunrui3_Click);
            // 
            // pnlBunrui2
            // 
            this.pnlBunrui2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBunrui2.Controls.Add(this.rbtBunrui2Sonota);
            this.pnlBunrui2.Controls.Add(this.rbtBunrui2Tokutei);
            this.pnlBunrui2.Controls.Add(this.btnClearBunrui2);
            this.pnlBunrui2.Controls.Add(this.rbtBunrui2SeibutuYurai);
            this.pnlBunrui2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlBunrui2.Location = new System.Drawing.Point(198, 23);
            this.pnlBunrui2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBunrui2.Name = "pnlBunrui2";
            this.pnlBunrui2.Size = new System.Drawing.Size(570, 21);
            this.pnlBunrui2.TabIndex = 2;
            // 
            // rbtBunrui2Sonota
            // 
            this.rbtBunrui2Sonota.AutoSize = true;
            this.rbtBunrui2Sonota.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtBunrui2Sonota.Location = new System.Drawing.Point(347, 3);
            this.rbtBunrui2Sonota.Name = "rbtBunrui2Sonota";
            this.rbtBunrui2Sonota.Size = new System.Drawing.Size(54, 16);
            this.rbtBunrui2Sonota.TabIndex = 2;
            this.rbtBunrui2Sonota.TabStop = true;
            this.rbtBunrui2Sonota.Text = "その他";
            this.rbtBunrui2Sonota.UseVisualStyleBackColor = true;
            // 
            // rbtBunrui2Tokutei
            // 
            this.rbtBunrui2Tokutei.AutoSize = true;
            this.rbtBunrui2Tokutei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtBunrui2Tokutei.Location = new System.Drawing.Point(170, 3);
            this.rbtBunrui2Tokutei.Name = "rbtBunrui2Tokutei";
            this.rbtBunrui2Tokutei.Size = new System.Drawing.Size(143, 16);
            this.rbtBunrui2Tokutei.TabIndex = 1;
            this.rbtBunrui2Tokutei.TabStop = true;
            this.rbtBunrui2Tokutei.Text = "特定生物由来医療機器";
            this.rbtBunrui2Tokutei.UseVisualStyleBackColor = true;
            // 
            // btnClearBunrui2
            // 
            this.btnClearBunrui2.Location = new System.Drawing.Point(519, -1);
            this.btnClearBunrui2.Name = "btnClearBunrui2";
            this.btnClearBunrui2.Size = new System.Drawing.Size(44, 19);
            this.btnClearBunrui2.TabIndex = 3;
            this.btnClearBunrui2.Text = "クリア";
            this.btnClearBunrui2.UseVisualStyleBackColor = true;
            this.btnClearBunrui2.Click += new System.EventHandler(this.btnClearBunrui2_Click);
            // 
            // rbtBunrui2SeibutuYurai
            // 
            this.rbtBunrui2SeibutuYurai.AutoSize = true;
            this.rbtBunrui2SeibutuYurai.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtBunrui2SeibutuYurai.Location = new System.Drawing.Point(3, 3);
            this.rbtBunrui2SeibutuYurai.Name = "rbtBunrui2SeibutuYurai";
            this.rbtBunrui2SeibutuYurai.Size = new System.Drawing.Size(119, 16);
            this.rbtBunrui2SeibutuYurai.TabIndex = 0;
            this.rbtBunrui2SeibutuYurai.TabStop = true;
            this.rbtBunrui2SeibutuYurai.Text = "生物由来医療機器";
            this.rbtBunrui2SeibutuYurai.UseVisualStyleBackColor = true;
            // 
            // pnlBunrui1
            // 
            this.pnlBunrui1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBunrui1.Controls.Add(this.rbtBunrui1Ippan);
            this.pnlBunrui1.Controls.Add(this.rbtBunrui1Kanri);
            this.pnlBunrui1.Controls.Add(this.btnClearBunrui1);
            this.pnlBunrui1.Controls.Add(this.rbtBunrui1Koudo);
            this.pnlBunrui1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlBunrui1.Location = new System.Drawing.Point(198, 1);
            this.pnlBunrui1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pnlBunrui1.Name = "pnlBunrui1";
            this.pnlBunrui1.Size = new System.Drawing.Size(570, 21);
            this.pnlBunrui1.TabIndex = 1;
            // 
            // rbtBunrui1Ippan
            // 
            this.rbtBunrui1Ippan.AutoSize = true;
            this.rbtBunrui1Ippan.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtBunrui1Ippan.Location = new System.Drawing.Point(347, 3);
            this.rbtBunrui1Ippan.Name = "rbtBunrui1Ippan";
            this.rbtBunrui1Ippan.Size = new System.Drawing.Size(95, 16);
            this.rbtBunrui1Ippan.TabIndex = 2;
            this.rbtBunrui1Ippan.TabStop = true;
            this.rbtBunrui1Ippan.Text = "一般医療機器";
            this.rbtBunrui1Ippan.UseVisualStyleBackColor = true;
            // 
            // rbtBunrui1Kanri
            // 
            this.rbtBunrui1Kanri.AutoSize = true;
            this.rbtBunrui1Kanri.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtBunrui1Kanri.Location = new System.Drawing.Point(170, 3);
            this.rbtBunrui1Kanri.Name = "rbtBunrui1Kanri";
            this.rbtBunrui1Kanri.Size = new System.Drawing.Size(95, 16);
            this.rbtBunrui1Kanri.TabIndex = 1;
            this.rbtBunrui1Kanri.TabStop = true;
            this.rbtBunrui1Kanri.Text = "管理医療機器";
            this.rbtBunrui1Kanri.UseVisualStyleBackColor = true;
            // 
            // btnClearBunrui1
            // 
            this.btnClearBunrui1.Location = new System.Drawing.Point(519, -1);
            this.btnClearBunrui1.Name = "btnClearBunrui1";
            this.btnClearBunrui1.Size = new System.Drawing.Size(44, 19);
            this.btnClearBunrui1.TabIndex = 3;
            this.btnClearBunrui1.Text = "クリア";
            this.btnClearBunrui1.UseVisualStyleBackColor = true;
            this.btnClearBunrui1.Click += new System.EventHandler(this.btnClearBunrui1_Click);
            // 
            // rbtBunrui1Koudo
            // 
            this.rbtBunrui1Koudo.AutoSize = true;
            this.rbtBunrui1Koudo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtBunrui1Koudo.Location = new System.Drawing.Point(3, 3);
            this.rbtBunrui1Koudo.Name = "rbtBunrui1Koudo";
            this.rbtBunrui1Koudo.Size = new System.Drawing.Size(119, 16);
            this.rbtBunrui1Koudo.TabIndex = 0;
            this.rbtBunrui1Koudo.TabStop = true;
            this.rbtBunrui1Koudo.Text = "高度管理医療機器";
            this.rbtBunrui1Koudo.UseVisualStyleBackColor = true;
            // 
            // lblBunrui
            // 
            this.lblBunrui.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBunrui.Location = new System.Drawing.Point(3, 3);
            this.lblBunrui.Margin = new System.Windows.Forms.Padding(3);
            this.lblBunrui.Name = "lblBunrui";
            this.lblBunrui.Size = new System.Drawing.Size(150, 19);
            this.lblBunrui.TabIndex = 0;
            this.lblBunrui.Text = "8)治験機器の分類";
            this.lblBunrui.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel38
            // 
            this.panel38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel38.Controls.Add(this.pnlTikensyaKubun);
            this.panel38.Controls.Add(this.pnlHoukokusyoKubun);
            this.panel38.Controls.Add(this.txtKikiTeikyousya);
            this.panel38.Controls.Add(this.lblKikiTeikyousya);
            this.panel38.Controls.Add(this.lblTikensyaKubun);
            this.panel38.Controls.Add(this.txtHoukokusyoKubunRiyu);
            this.panel38.Controls.Add(this.lblHoukokusyoKubunRiyu);
            this.panel38.Controls.Add(this.lblHoukokusyoKubun);
            this.panel38.Controls.Add(this.txtBikou);
            this.panel38.Controls.Add(this.lblBikou);
            this.panel38.Location = new System.Drawing.Point(3, 491);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(924, 259);
            this.panel38.TabIndex = 10;
            // 
            // pnlTikensyaKubun
            // 
            this.pnlTikensyaKubun.Controls.Add(this.cmbTikensyaKubun);
            this.pnlTikensyaKubun.Location = new System.Drawing.Point(196, 200);
            this.pnlTikensyaKubun.Name = "pnlTikensyaKubun";
            this.pnlTikensyaKubun.Size = new System.Drawing.Size(164, 25);
            this.pnlTikensyaKubun.TabIndex = 7;
            // 
            // cmbTikensyaKubun
            // 
            this.cmbTikensyaKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTikensyaKubun.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbTikensyaKubun.FormattingEnabled = true;
            this.cmbTikensyaKubun.Location = new System.Drawing.Point(2, 2);
            this.cmbTikensyaKubun.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTikensyaKubun.Name = "cmbTikensyaKubun";
            this.cmbTikensyaKubun.Size = new System.Drawing.Size(158, 20);
            this.cmbTikensyaKubun.TabIndex = 0;
            // 
            // pnlHoukokusyoKubun
            // 
            this.pnlHoukokusyoKubun.Controls.Add(this.cmbHoukokusyoKubun);
            this.pnlHoukokusyoKubun.Location = new System.Drawing.Point(196, 87);
            this.pnlHoukokusyoKubun.Name = "pnlHoukokusyoKubun";
            this.pnlHoukokusyoKubun.Size = new System.Drawing.Size(162, 25);
            this.pnlHoukokusyoKubun.TabIndex = 3;
            // 
            // cmbHoukokusyoKubun
            // 
            this.cmbHoukokusyoKubun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHoukokusyoKubun.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbHoukokusyoKubun.FormattingEnabled = true;
            this.cmbHoukokusyoKubun.Location = new System.Drawing.Point(2, 2);
            this.cmbHoukokusyoKubun.Margin = new System.Windows.Forms.Padding(2);
            this.cmbHoukokusyoKubun.Name = "cmbHoukokusyoKubun";
            this.cmbHoukokusyoKubun.Size = new System.Drawing.Size(158, 20);
            this.cmbHoukokusyoKubun.TabIndex = 0;
            // 
            // txtKikiTeikyousya
            // 
            this.txtKikiTeikyousya.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtKikiTeikyousya.Location = new System.Drawing.Point(198, 230);
            this.txtKikiTeikyousya.Margin = new System.Windows.Forms.Padding(2);
            this.txtKikiTeikyousya.MaxLength = 300;
            this.txtKikiTeikyousya.Name = "txtKikiTeikyousya";
            this.txtKikiTeikyousya.Size = new System.Drawing.Size(239, 19);
            this.txtKikiTeikyousya.TabIndex = 9;
            // 
            // lblKikiTeikyousya
            // 
            this.lblKikiTeikyousya.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKikiTeikyousya.Location = new System.Drawing.Point(14, 230);
            this.lblKikiTeikyousya.Margin = new System.Windows.Forms.Padding(2);
            this.lblKikiTeikyousya.Name = "lblKikiTeikyousya";
            this.lblKikiTeikyousya.Size = new System.Drawing.Size(180, 19);
            this.lblKikiTeikyousya.TabIndex = 8;
            this.lblKikiTeikyousya.Text = "機器提供者の氏名";
            this.lblKikiTeikyousya.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTikensyaKubun
            // 
            this.lblTikensyaKubun.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTikensyaKubun.Location = new System.Drawing.Point(14, 202);
            this.lblTikensyaKubun.Margin = new System.Windows.Forms.Padding(2);
            this.lblTikensyaKubun.Name = "lblTikensyaKubun";
            this.lblTikensyaKubun.Size = new System.Drawing.Size(180, 19);
            this.lblTikensyaKubun.TabIndex = 6;
            this.lblTikensyaKubun.Text = "治験者区分";
            this.lblTikensyaKubun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoukokusyoKubunRiyu
            // 
            this.txtHoukokusyoKubunRiyu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHoukokusyoKubunRiyu.Location = new System.Drawing.Point(198, 117);
            this.txtHoukokusyoKubunRiyu.Margin = new System.Windows.Forms.Padding(2);
            this.txtHoukokusyoKubunRiyu.MaxLength = 0;
            this.txtHoukokusyoKubunRiyu.Multiline = true;
            this.txtHoukokusyoKubunRiyu.Name = "txtHoukokusyoKubunRiyu";
            this.txtHoukokusyoKubunRiyu.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHoukokusyoKubunRiyu.Size = new System.Drawing.Size(716, 78);
            this.txtHoukokusyoKubunRiyu.TabIndex = 5;
            // 
            // lblHoukokusyoKubunRiyu
            // 
            this.lblHoukokusyoKubunRiyu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHoukokusyoKubunRiyu.Location = new System.Drawing.Point(14, 117);
            this.lblHoukokusyoKubunRiyu.Margin = new System.Windows.Forms.Padding(2);
            this.lblHoukokusyoKubunRiyu.Name = "lblHoukokusyoKubunRiyu";
            this.lblHoukokusyoKubunRiyu.Size = new System.Drawing.Size(180, 19);
            this.lblHoukokusyoKubunRiyu.TabIndex = 4;
            this.lblHoukokusyoKubunRiyu.Text = "報告対象外もしくは取り下げの理由";
            this.lblHoukokusyoKubunRiyu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHoukokusyoKubun
            // 
            this.lblHoukokusyoKubun.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHoukokusyoKubun.Location = new System.Drawing.Point(14, 90);
            this.lblHoukokusyoKubun.Margin = new System.Windows.Forms.Padding(2);
            this.lblHoukokusyoKubun.Name = "lblHoukokusyoKubun";
            this.lblHoukokusyoKubun.Size = new System.Drawing.Size(180, 19);
            this.lblHoukokusyoKubun.TabIndex = 2;
            this.lblHoukokusyoKubun.Text = "報告書区分";
            this.lblHoukokusyoKubun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBikou
            // 
            this.txtBikou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtBikou.Location = new System.Drawing.Point(199, 3);
            this.txtBikou.Margin = new System.Windows.Forms.Padding(2);
            this.txtBikou.MaxLength = 0;
            this.txtBikou.Multiline = true;
            this.txtBikou.Name = "txtBikou";
            this.txtBikou.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBikou.Size = new System.Drawing.Size(721, 78);
            this.txtBikou.TabIndex = 1;
            // 
            // lblBikou
            // 
            this.lblBikou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBikou.Location = new System.Drawing.Point(3, 3);
            this.lblBikou.Margin = new System.Windows.Forms.Padding(3);
            this.lblBikou.Name = "lblBikou";
            this.lblBikou.Size = new System.Drawing.Size(116, 19);
            this.lblBikou.TabIndex = 0;
            this.lblBikou.Text = "9)備考";
            this.lblBikou.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label40.Location = new System.Drawing.Point(3, 1060);
            this.label40.Margin = new System.Windows.Forms.Padding(3);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(142, 15);
            this.label40.TabIndex = 6;
            this.label40.Text = "3.報告内容と対応等";
            // 
            // panel39
            // 
            this.panel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel39.Controls.Add(this.panel44);
            this.panel39.Controls.Add(this.panel42);
            this.panel39.Controls.Add(this.panel40);
            this.panel39.Location = new System.Drawing.Point(2, 1080);
            this.panel39.Margin = new System.Windows.Forms.Padding(2);
            this.panel39.Name = "panel39";
            this.panel39.Padding = new System.Windows.Forms.Padding(3);
            this.panel39.Size = new System.Drawing.Size(934, 352);
            this.panel39.TabIndex = 7;
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.lblKoremadenoTaiou);
            this.panel44.Controls.Add(this.txtKoremadenoTaiou);
            this.panel44.Location = new System.Drawing.Point(4, 166);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(924, 85);
            this.panel44.TabIndex = 2;
            // 
            // lblKoremadenoTaiou
            // 
            this.lblKoremadenoTaiou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKoremadenoTaiou.Location = new System.Drawing.Point(3, 0);
            this.lblKoremadenoTaiou.Margin = new System.Windows.Forms.Padding(3);
            this.lblKoremadenoTaiou.Name = "lblKoremadenoTaiou";
            this.lblKoremadenoTaiou.Size = new System.Drawing.Size(110, 19);
            this.lblKoremadenoTaiou.TabIndex = 0;
            this.lblKoremadenoTaiou.Text = "2)これまでの対応";
            this.lblKoremadenoTaiou.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKoremadenoTaiou
            // 
            this.txtKoremadenoTaiou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtKoremadenoTaiou.Location = new System.Drawing.Point(130, 3);
            this.txtKoremadenoTaiou.Margin = new System.Windows.Forms.Padding(2);
            this.txtKoremadenoTaiou.MaxLength = 0;
            this.txtKoremadenoTaiou.Multiline = true;
            this.txtKoremadenoTaiou.Name = "txtKoremadenoTaiou";
            this.txtKoremadenoTaiou.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKoremadenoTaiou.Size = new System.Drawing.Size(786, 78);
            this.txtKoremadenoTaiou.TabIndex = 1;
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.lblKongonoTaiou);
            this.panel42.Controls.Add(this.txtKongonoTaiou);
            this.panel42.Location = new System.Drawing.Point(4, 254);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(924, 88);
            this.panel42.TabIndex = 4;
            // 
            // lblKongonoTaiou
            // 
            this.lblKongonoTaiou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKongonoTaiou.Location = new System.Drawing.Point(3, 3);
            this.lblKongonoTaiou.Margin = new System.Windows.Forms.Padding(3);
            this.lblKongonoTaiou.Name = "lblKongonoTaiou";
            this.lblKongonoTaiou.Size = new System.Drawing.Size(110, 19);
            this.lblKongonoTaiou.TabIndex = 0;
            this.lblKongonoTaiou.Text = "3)今後の対応";
            this.lblKongonoTaiou.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKongonoTaiou
            // 
            this.txtKongonoTaiou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtKongonoTaiou.Location = new System.Drawing.Point(130, 3);
            this.txtKongonoTaiou.Margin = new System.Windows.Forms.Padding(2);
            this.txtKongonoTaiou.MaxLength = 0;
            this.txtKongonoTaiou.Multiline = true;
            this.txtKongonoTaiou.Name = "txtKongonoTaiou";
            this.txtKongonoTaiou.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKongonoTaiou.Size = new System.Drawing.Size(786, 78);
            this.txtKongonoTaiou.TabIndex = 1;
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.txtSotiKubun);
            this.panel40.Controls.Add(this.lblSotiKubun);
            this.panel40.Controls.Add(this.txtSotizissiKoku);
            this.panel40.Controls.Add(this.lblSotizissiKoku);
            this.panel40.Controls.Add(this.txtSyutten);
            this.panel40.Controls.Add(this.lblKenkyuuHoukoku);
            this.panel40.Controls.Add(this.lblSyutten);
            this.panel40.Controls.Add(this.txtZiyuNyuryoku);
            this.panel40.Location = new System.Drawing.Point(4, 6);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(924, 154);
            this.panel40.TabIndex = 0;
            // 
            // txtSotiKubun
            // 
            this.txtSotiKubun.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSotiKubun.Location = new System.Drawing.Point(221, 49);
            this.txtSotiKubun.Margin = new System.Windows.Forms.Padding(2);
            this.txtSotiKubun.MaxLength = 500;
            this.txtSotiKubun.Name = "txtSotiKubun";
            this.txtSotiKubun.Size = new System.Drawing.Size(696, 19);
            this.txtSotiKubun.TabIndex = 6;
            // 
            // lblSotiKubun
            // 
            this.lblSotiKubun.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSotiKubun.Location = new System.Drawing.Point(117, 49);
            this.lblSotiKubun.Margin = new System.Windows.Forms.Padding(2);
            this.lblSotiKubun.Name = "lblSotiKubun";
            this.lblSotiKubun.Size = new System.Drawing.Size(100, 19);
            this.lblSotiKubun.TabIndex = 5;
            this.lblSotiKubun.Text = "措置区分";
            this.lblSotiKubun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSotizissiKoku
            // 
            this.txtSotizissiKoku.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSotizissiKoku.Location = new System.Drawing.Point(221, 26);
            this.txtSotizissiKoku.Margin = new System.Windows.Forms.Padding(2);
            this.txtSotizissiKoku.MaxLength = 500;
            this.txtSotizissiKoku.Name = "txtSotizissiKoku";
            this.txtSotizissiKoku.Size = new System.Drawing.Size(696, 19);
            this.txtSotizissiKoku.TabIndex = 4;
            // 
            // lblSotizissiKoku
            // 
            this.lblSotizissiKoku.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSotizissiKoku.Location = new System.Drawing.Point(117, 26);
            this.lblSotizissiKoku.Margin = new System.Windows.Forms.Padding(2);
            this.lblSotizissiKoku.Name = "lblSotizissiKoku";
            this.lblSotizissiKoku.Size = new System.Drawing.Size(100, 19);
            this.lblSotizissiKoku.TabIndex = 3;
            this.lblSotizissiKoku.Text = "措置実施国";
            this.lblSotizissiKoku.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSyutten
            // 
            this.txtSyutten.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSyutten.Location = new System.Drawing.Point(221, 3);
            this.txtSyutten.Margin = new System.Windows.Forms.Padding(2);
            this.txtSyutten.MaxLength = 116;
            this.txtSyutten.Name = "txtSyutten";
            this.txtSyutten.Size = new System.Drawing.Size(696, 19);
            this.txtSyutten.TabIndex = 2;
            // 
            // lblKenkyuuHoukoku
            // 
            this.lblKenkyuuHoukoku.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKenkyuuHoukoku.Location = new System.Drawing.Point(3, 6);
            this.lblKenkyuuHoukoku.Margin = new System.Windows.Forms.Padding(3);
            this.lblKenkyuuHoukoku.Name = "lblKenkyuuHoukoku";
            this.lblKenkyuuHoukoku.Size = new System.Drawing.Size(110, 28);
            this.lblKenkyuuHoukoku.TabIndex = 0;
            this.lblKenkyuuHoukoku.Text = "1)研究報告\r\n\u3000\u3000又は措置内容";
            // 
            // lblSyutten
            // 
            this.lblSyutten.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSyutten.Location = new System.Drawing.Point(117, 3);
            this.lblSyutten.Margin = new System.Windows.Forms.Padding(2);
            this.lblSyutten.Name = "lblSyutten";
            this.lblSyutten.Size = new System.Drawing.Size(100, 19);
            this.lblSyutten.TabIndex = 1;
            this.lblSyutten.Text = "研究報告の出典";
            this.lblSyutten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtZiyuNyuryoku
            // 
            this.txtZiyuNyuryoku.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtZiyuNyuryoku.Location = new System.Drawing.Point(131, 72);
            this.txtZiyuNyuryoku.Margin = new System.Windows.Forms.Padding(2);
            this.txtZiyuNyuryoku.MaxLength = 0;
            this.txtZiyuNyuryoku.Multiline = true;
            this.txtZiyuNyuryoku.Name = "txtZiyuNyuryoku";
            this.txtZiyuNyuryoku.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZiyuNyuryoku.Size = new System.Drawing.Size(786, 78);
            this.txtZiyuNyuryoku.TabIndex = 7;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label46.Location = new System.Drawing.Point(3, 1437);
            this.label46.Margin = new System.Windows.Forms.Padding(3);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(96, 15);
            this.label46.TabIndex = 8;
            this.label46.Text = "・報告者情報";
            // 
            // FlowLayoutPanel3
            // 
            this.FlowLayoutPanel3.AutoSize = true;
            this.FlowLayoutPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FlowLayoutPanel3.Controls.Add(this.panel45);
            this.FlowLayoutPanel3.Controls.Add(this.panel14);
            this.FlowLayoutPanel3.Controls.Add(this.panel46);
            this.FlowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel3.Location = new System.Drawing.Point(20, 1458);
            this.FlowLayoutPanel3.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.FlowLayoutPanel3.Name = "FlowLayoutPanel3";
            this.FlowLayoutPanel3.Size = new System.Drawing.Size(915, 185);
            this.FlowLayoutPanel3.TabIndex = 10;
            this.FlowLayoutPanel3.WrapContents = false;
            // 
            // panel45
            // 
            this.panel45.Controls.Add(this.lblHoukokuBi);
            this.panel45.Controls.Add(this.uclHoukokuBi);
            this.panel45.Location = new System.Drawing.Point(3, 3);
            this.panel45.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(893, 28);
            this.panel45.TabIndex = 0;
            // 
            // lblHoukokuBi
            // 
            this.lblHoukokuBi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHoukokuBi.Location = new System.Drawing.Point(6, 3);
            this.lblHoukokuBi.Margin = new System.Windows.Forms.Padding(3);
            this.lblHoukokuBi.Name = "lblHoukokuBi";
            this.lblHoukokuBi.Size = new System.Drawing.Size(73, 19);
            this.lblHoukokuBi.TabIndex = 0;
            this.lblHoukokuBi.Text = "報告日";
            this.lblHoukokuBi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uclHoukokuBi
            // 
            this.uclHoukokuBi.DateButtons.Add(dateButton4);
            this.uclHoukokuBi.Location = new System.Drawing.Point(115, 3);
            this.uclHoukokuBi.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.uclHoukokuBi.Name = "uclHoukokuBi";
            this.uclHoukokuBi.NonAutoSizeHeight = 21;
            this.uclHoukokuBi.NullDateLabel = "";
            this.uclHoukokuBi.Size = new System.Drawing.Size(90, 21);
            this.uclHoukokuBi.TabIndex = 1;
            this.uclHoukokuBi.Value = "";
            // 
            // panel14
            // 
            this.panel14.AutoSize = true;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.panel22);
            this.panel14.Controls.Add(this.flpHoukokusyaZyoho);
            this.panel14.Location = new System.Drawing.Point(3, 34);
            this.panel14.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(907, 115);
            this.panel14.TabIndex = 1;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.label48);
            this.panel22.Location = new System.Drawing.Point(0, 0);
            this.panel22.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(897, 24);
            this.panel22.TabIndex = 0;
            // 
            // label48
            // 
            this.label48.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label48.Location = new System.Drawing.Point(3, 3);
            this.label48.Margin = new System.Windows.Forms.Padding(3);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(73, 19);
            this.label48.TabIndex = 3;
            this.label48.Text = "報告者";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flpHoukokusyaZyoho
            // 
            this.flpHoukokusyaZyoho.AutoSize = true;
            this.flpHoukokusyaZyoho.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpHoukokusyaZyoho.Controls.Add(this.ucHoukokusya);
            this.flpHoukokusyaZyoho.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHoukokusyaZyoho.Location = new System.Drawing.Point(1, 25);
            this.flpHoukokusyaZyoho.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.flpHoukokusyaZyoho.Name = "flpHoukokusyaZyoho";
            this.flpHoukokusyaZyoho.Size = new System.Drawing.Size(901, 85);
            this.flpHoukokusyaZyoho.TabIndex = 2;
            this.flpHoukokusyaZyoho.WrapContents = false;
            // 
            // ucHoukokusya
            // 
            this.ucHoukokusya.CheckedState = false;
            houkokusya1.Houkokusya_Houjinmei = "";
            houkokusya1.Houkokusya_Shimei = "";
            houkokusya1.Houkokusya_Zyusyo = "";
            houkokusya1.KanriID = ((long)(-1));
            houkokusya1.LastUpdateUserID = null;
            houkokusya1.Tuban = -1;
            this.ucHoukokusya.Houkokusya = houkokusya1;
            this.ucHoukokusya.HoukokusyaHoujinmei = "";
            this.ucHoukokusya.HoukokusyaShimei = "";
            this.ucHoukokusya.HoukokusyaZyusyo = "";
            this.ucHoukokusya.Location = new System.Drawing.Point(3, 3);
            this.ucHoukokusya.Name = "ucHoukokusya";
            this.ucHoukokusya.Size = new System.Drawing.Size(895, 79);
            this.ucHoukokusya.TabIndex = 0;
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.btnDeleteHoukokusya);
            this.panel46.Controls.Add(this.btnAddHoukokusya);
            this.panel46.Location = new System.Drawing.Point(3, 149);
            this.panel46.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(907, 31);
            this.panel46.TabIndex = 2;
            // 
            // btnDeleteHoukokusya
            // 
            this.btnDeleteHoukokusya.Enabled = false;
            this.btnDeleteHoukokusya.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDeleteHoukokusya.Location = new System.Drawing.Point(842, 3);
            this.btnDeleteHoukokusya.Name = "btnDeleteHoukokusya";
            this.btnDeleteHoukokusya.Size = new System.Drawing.Size(62, 25);
            this.btnDeleteHoukokusya.TabIndex = 1;
            this.btnDeleteHoukokusya.Text = "削除";
            this.btnDeleteHoukokusya.UseVisualStyleBackColor = true;
            this.btnDeleteHoukokusya.Click += new System.EventHandler(this.btnDeleteHoukokusya_Click);
            // 
            // btnAddHoukokusya
            // 
            this.btnAddHoukokusya.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddHoukokusya.Location = new System.Drawing.Point(774, 3);
            this.btnAddHoukokusya.Name = "btnAddHoukokusya";
            this.btnAddHoukokusya.Size = new System.Drawing.Size(62, 25);
            this.btnAddHoukokusya.TabIndex = 0;
            this.btnAddHoukokusya.Text = "追加";
            this.btnAddHoukokusya.UseVisualStyleBackColor = true;
            this.btnAddHoukokusya.Click += new System.EventHandler(this.btnAddHoukokusya_Click);
            // 
            // UcKenkyuuSoti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UcKenkyuuSoti";
            this.Size = new System.Drawing.Size(943, 1646);
            this.Load += new System.EventHandler(this.UcKenkyuuSoti_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.KanriZyoho.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.pnlYugaiZisyoZyokyo.ResumeLayout(false);
            this.pnlYugaiZisyoZyokyo.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.pnlKikiFuguaiZyokyo.ResumeLayout(false);
            this.pnlKikiFuguaiZyokyo.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclZikaiYoteiBi)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclSaishinNyusyuBi)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclIppouNyusyuBi)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlHoukokuBetsu.ResumeLayout(false);
            this.pnlHoukokuBetsu.PerformLayout();
            this.FlowLayoutPanel2.ResumeLayout(false);
            this.FlowLayoutPanel2.PerformLayout();
            this.flpKakukikiZyoho.ResumeLayout(false);
            this.flpKakukikiZyoho.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.flpKeikakuTodokedeBi.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.pnlBunrui3.ResumeLayout(false);
            this.pnlBunrui3.PerformLayout();
            this.pnlBunrui2.ResumeLayout(false);
            this.pnlBunrui2.PerformLayout();
            this.pnlBunrui1.ResumeLayout(false);
            this.pnlBunrui1.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.pnlTikensyaKubun.ResumeLayout(false);
            this.pnlHoukokusyoKubun.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.panel40.ResumeLayout(false);
            this.panel40.PerformLayout();
            this.FlowLayoutPanel3.ResumeLayout(false);
            this.FlowLayoutPanel3.PerformLayout();
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclHoukokuBi)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.flpHoukokusyaZyoho.ResumeLayout(false);
            this.panel46.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Panel KanriZyoho;
        private System.Windows.Forms.Panel panel12;
        private UcHouzin ucHouzin;
        private System.Windows.Forms.TextBox txtTantousya;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTantousya;
        private System.Windows.Forms.Label lblZyusyo;
        private System.Windows.Forms.Label lblDenwa;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblBusyo;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtDenwa;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.TextBox txtZyusyo;
        private System.Windows.Forms.TextBox txtBusyo;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel pnlYugaiZisyoZyokyo;
        private System.Windows.Forms.RadioButton rbtYugaiZisyoZyokyoFumei;
        private System.Windows.Forms.RadioButton rbtYugaiZisyoZyokyoNasi;
        private System.Windows.Forms.RadioButton rbtYugaiZisyoZyokyoAri;
        private System.Windows.Forms.Label lblYugaiZisyoZyokyo;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlKikiFuguaiZyokyo;
        private System.Windows.Forms.RadioButton rbtKikiFuguaiZyokyoFumei;
        private System.Windows.Forms.RadioButton rbtKikiFuguaiZyokyoNasi;
        private System.Windows.Forms.RadioButton rbtKikiFuguaiZyokyoAri;
        private System.Windows.Forms.Label lblKikiFuguaiZyokyo;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uclZikaiYoteiBi;
        private System.Windows.Forms.Label lblZikaiYoteiBi;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uclSaishinNyusyuBi;
        private System.Windows.Forms.Label lblSaishinNyusyuBi;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uclIppouNyusyuBi;
        private System.Windows.Forms.Label lblIppouNyusyuBi;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlHoukokuBetsu;
        private System.Windows.Forms.Label lblHoukokuBetsu;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flpKakukikiZyoho;
        private UcTikenKikiZyoho ucTikenKikiZyoho1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label lblKeikakuTodokedeBi;
        private System.Windows.Forms.FlowLayoutPanel flpKeikakuTodokedeBi;
        private UcKeikakuTodokedeBi ucKeikakuTodokedeBi;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Button btnDeleteKeikakuTodokedeBi;
        private System.Windows.Forms.Button btnAddKeikakuTodokedeBi;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.TextBox txtTikenGaiyo;
        private System.Windows.Forms.Label lblTikenGaiyo;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.TextBox txtKikiSyosai;
        private System.Windows.Forms.Label lblKikiSyosai;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label lblBunrui3;
        private System.Windows.Forms.Label lblBunrui2;
        private System.Windows.Forms.Label lblBunrui1;
        private System.Windows.Forms.Panel pnlBunrui3;
        private System.Windows.Forms.RadioButton rbtBunrui3Hanpuku;
        private System.Windows.Forms.RadioButton rbtBunrui3Tankai;
        private System.Windows.Forms.Panel pnlBunrui2;
        private System.Windows.Forms.RadioButton rbtBunrui2Sonota;
        private System.Windows.Forms.RadioButton rbtBunrui2Tokutei;
        private System.Windows.Forms.RadioButton rbtBunrui2SeibutuYurai;
        private System.Windows.Forms.Panel pnlBunrui1;
        private System.Windows.Forms.RadioButton rbtBunrui1Ippan;
        private System.Windows.Forms.RadioButton rbtBunrui1Kanri;
        private System.Windows.Forms.RadioButton rbtBunrui1Koudo;
        private System.Windows.Forms.Label lblBunrui;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.TextBox txtSyutten;
        private System.Windows.Forms.Label lblSyutten;
        private System.Windows.Forms.Label lblTikensyaKubun;
        private System.Windows.Forms.ComboBox cmbTikensyaKubun;
        private System.Windows.Forms.TextBox txtHoukokusyoKubunRiyu;
        private System.Windows.Forms.Label lblHoukokusyoKubunRiyu;
        private System.Windows.Forms.Label lblHoukokusyoKubun;
        private System.Windows.Forms.ComboBox cmbHoukokusyoKubun;
        private System.Windows.Forms.TextBox txtBikou;
        private System.Windows.Forms.Label lblBikou;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Label lblKoremadenoTaiou;
        private System.Windows.Forms.TextBox txtKoremadenoTaiou;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Label lblKongonoTaiou;
        private System.Windows.Forms.TextBox txtKongonoTaiou;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Label lblKenkyuuHoukoku;
        private System.Windows.Forms.TextBox txtZiyuNyuryoku;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtSotiKubun;
        private System.Windows.Forms.Label lblSotiKubun;
        private System.Windows.Forms.TextBox txtSotizissiKoku;
        private System.Windows.Forms.Label lblSotizissiKoku;
        private System.Windows.Forms.RadioButton rbtHoukokuBetsuSoti;
        private System.Windows.Forms.RadioButton rbtHoukokuBetsuKenkyu;
        private System.Windows.Forms.TextBox txtKikiTeikyousya;
        private System.Windows.Forms.Label lblKikiTeikyousya;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel3;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Label lblHoukokuBi;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uclHoukokuBi;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.FlowLayoutPanel flpHoukokusyaZyoho;
        private UcHoukokusya ucHoukokusya;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Button btnDeleteHoukokusya;
        private System.Windows.Forms.Button btnAddHoukokusya;
        private System.Windows.Forms.Panel pnlTikensyaKubun;
        private System.Windows.Forms.Panel pnlHoukokusyoKubun;
        private System.Windows.Forms.Button btnClearYugai;
        private System.Windows.Forms.Button btnClearFuguai;
        private System.Windows.Forms.Button btnClearHoukokuBetu;
        private System.Windows.Forms.Button btnClearBunrui3;
        private System.Windows.Forms.Button btnClearBunrui2;
        private System.Windows.Forms.Button btnClearBunrui1;
    }
}
