namespace Kyoutsuu.UserControls
{
    partial class UcKobetsuSyoureiHoukoku
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Kyoutsuu.Model.Fuguai fuguai1 = new Kyoutsuu.Model.Fuguai();
            Kyoutsuu.Model.Yugaizisyo yugaizisyo1 = new Kyoutsuu.Model.Yugaizisyo();
            Kyoutsuu.Model.TikenKeikakuTodokedebi tikenKeikakuTodokedebi1 = new Kyoutsuu.Model.TikenKeikakuTodokedebi();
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
            this.chkHoukokuBetsuYugaiZisyo = new System.Windows.Forms.CheckBox();
            this.chkHoukokuBetsuFuguai = new System.Windows.Forms.CheckBox();
            this.pnlHasseibasyo = new System.Windows.Forms.Panel();
            this.btnClearFuguaiHassei = new System.Windows.Forms.Button();
            this.txtGaikokuMei = new System.Windows.Forms.TextBox();
            this.rbtHasseibasyoGaikoku = new System.Windows.Forms.RadioButton();
            this.rbtHasseibasyoKokunai = new System.Windows.Forms.RadioButton();
            this.pnlHoukokuKubun = new System.Windows.Forms.Panel();
            this.btnClearHoukokuKubun = new System.Windows.Forms.Button();
            this.rbtHoukokuKubun30niti = new System.Windows.Forms.RadioButton();
            this.rbtHoukokuKubun15niti = new System.Windows.Forms.RadioButton();
            this.rbtHoukokuKubun7niti = new System.Windows.Forms.RadioButton();
            this.lblHasseibasyo = new System.Windows.Forms.Label();
            this.lblHoukokuBetsu = new System.Windows.Forms.Label();
            this.lblHoukokuKubun = new System.Windows.Forms.Label();
            this.label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.flpHikensyaZyoho = new System.Windows.Forms.FlowLayoutPanel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.lblTaizyu = new System.Windows.Forms.Label();
            this.txtTaizyu = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.lblSincho = new System.Windows.Forms.Label();
            this.txtSincho = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.pnlSeibetsu = new System.Windows.Forms.Panel();
            this.cmbSeibetsu = new System.Windows.Forms.ComboBox();
            this.lblSeibetsu = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.txtNenrei = new System.Windows.Forms.TextBox();
            this.lblNenrei = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.lblHikensyaRyakumei = new System.Windows.Forms.Label();
            this.txtHikensyaRyakumei = new System.Windows.Forms.TextBox();
            this.FlowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.flpHikensyaZyokyoPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.label49 = new System.Windows.Forms.Label();
            this.flpFuguai = new System.Windows.Forms.FlowLayoutPanel();
            this.ucFuguai1 = new Kyoutsuu.UserControls.UcFuguai();
            this.label50 = new System.Windows.Forms.Label();
            this.flpYugaiZisyo = new System.Windows.Forms.FlowLayoutPanel();
            this.ucYugaiZisyo1 = new Kyoutsuu.UserControls.UcYugaiZisyo();
            this.panel15 = new System.Windows.Forms.Panel();
            this.cmbHikensyaZyokyoSentaku = new System.Windows.Forms.ComboBox();
            this.btnUpwardHikensyaZyokyo = new System.Windows.Forms.Button();
            this.btnAddHikensyaZyokyo = new System.Windows.Forms.Button();
            this.btnDownwardHikensyaZyokyo = new System.Windows.Forms.Button();
            this.btnDeleteHikensyaZyokyo = new System.Windows.Forms.Button();
            this.panel16 = new System.Windows.Forms.Panel();
            this.txtHatsugenZyokyoKeika = new System.Windows.Forms.TextBox();
            this.lblHatsugenZyokyoKeika = new System.Windows.Forms.Label();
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
            this.btnClearBunrui3 = new System.Windows.Forms.Button();
            this.rbtBunrui3Hanpuku = new System.Windows.Forms.RadioButton();
            this.rbtBunrui3Tankai = new System.Windows.Forms.RadioButton();
            this.pnlBunrui2 = new System.Windows.Forms.Panel();
            this.btnClearBunrui2 = new System.Windows.Forms.Button();
            this.rbtBunrui2Sonota = new System.Windows.Forms.RadioButton();
            this.rbtBunrui2Tokutei = new System.Windows.Forms.RadioButton();
            this.rbtBunrui2SeibutuYurai = new System.Windows.Forms.RadioButton();
            this.pnlBunrui1 = new System.Windows.Forms.Panel();
            this.btnClearBunrui1 = new System.Windows.Forms.Button();
            this.rbtBunrui1Ippan = new System.Windows.Forms.RadioButton();
            this.rbtBunrui1Kanri = new System.Windows.Forms.RadioButton();
            this.rbtBunrui1Koudo = new System.Windows.Forms.RadioButton();
            this.lblBunrui = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.pnlKikiSiyouZyokyo = new System.Windows.Forms.Panel();
            this.btnClearSiyouZyokyo = new System.Windows.Forms.Button();
            this.lblSiyou_Kaisuu2 = new System.Windows.Forms.Label();
            this.lblSiyou_Kaisuu = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblSiyouKaisigo_Jikan = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSiyouKaisigo_Nichi = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSiyouKaisigo_Tsuki = new System.Windows.Forms.Label();
            this.lblSiyouKaisigo = new System.Windows.Forms.Label();
            this.rbtKikiSiyouZyokyoFumei = new System.Windows.Forms.RadioButton();
            this.txtSiyouKaisigoJikan = new System.Windows.Forms.TextBox();
            this.txtSiyouKaisigoNichi = new System.Windows.Forms.TextBox();
            this.txtSiyouKaisigoTsuki = new System.Windows.Forms.TextBox();
            this.txtSiyouKaisu = new System.Windows.Forms.TextBox();
            this.rbtKikiSiyouZyokyoSyokai = new System.Windows.Forms.RadioButton();
            this.rbtKikiSiyouZyokyoMisiyou = new System.Windows.Forms.RadioButton();
            this.rbtKikiSiyouZyokyoKaisu = new System.Windows.Forms.RadioButton();
            this.label61 = new System.Windows.Forms.Label();
            this.lblKikiSiyouZyokyo = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.pnlTikenKikiGenzyo = new System.Windows.Forms.Panel();
            this.btnClearGenzyo = new System.Windows.Forms.Button();
            this.lblGenpinKubun_KaisyuuHunou = new System.Windows.Forms.Label();
            this.lblGenpinKubun_KaisyuuYotei = new System.Windows.Forms.Label();
            this.lblGenpinKubun_Izan = new System.Windows.Forms.Label();
            this.lblGenpinKubun_Haiki = new System.Windows.Forms.Label();
            this.chkGenpinKubunKaisyuuHunou = new System.Windows.Forms.CheckBox();
            this.label64 = new System.Windows.Forms.Label();
            this.chkGenpinKubunKaisyuuYotei = new System.Windows.Forms.CheckBox();
            this.chkGenpinKubunIzan = new System.Windows.Forms.CheckBox();
            this.chkGenpinKubunHaiki = new System.Windows.Forms.CheckBox();
            this.rbtKikiGenzyoMikaisyu = new System.Windows.Forms.RadioButton();
            this.rbtKikiGenzyoKaisyu = new System.Windows.Forms.RadioButton();
            this.label63 = new System.Windows.Forms.Label();
            this.lblTikenKikiGenzyo = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.txtHeiyoRyohou = new System.Windows.Forms.TextBox();
            this.lblHeiyoRyohou = new System.Windows.Forms.Label();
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
            this.panel43 = new System.Windows.Forms.Panel();
            this.lblKoremadenoTaiou = new System.Windows.Forms.Label();
            this.txtKoremadenoTaiou = new System.Windows.Forms.TextBox();
            this.panel44 = new System.Windows.Forms.Panel();
            this.lblHoukokuSyaIken = new System.Windows.Forms.Label();
            this.txtHoukokuSyaIken = new System.Windows.Forms.TextBox();
            this.panel42 = new System.Windows.Forms.Panel();
            this.lblKongonoTaiou = new System.Windows.Forms.Label();
            this.txtKongonoTaiou = new System.Windows.Forms.TextBox();
            this.panel41 = new System.Windows.Forms.Panel();
            this.lblTantoDocIken = new System.Windows.Forms.Label();
            this.txtTantoDocIken = new System.Windows.Forms.TextBox();
            this.panel40 = new System.Windows.Forms.Panel();
            this.lblChosaKekka = new System.Windows.Forms.Label();
            this.txtChosaKekka = new System.Windows.Forms.TextBox();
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
            this.pnlHasseibasyo.SuspendLayout();
            this.pnlHoukokuKubun.SuspendLayout();
            this.flpHikensyaZyoho.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            this.pnlSeibetsu.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            this.FlowLayoutPanel5.SuspendLayout();
            this.panel23.SuspendLayout();
            this.flpHikensyaZyokyoPanel.SuspendLayout();
            this.flpFuguai.SuspendLayout();
            this.flpYugaiZisyo.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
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
            this.panel33.SuspendLayout();
            this.pnlKikiSiyouZyokyo.SuspendLayout();
            this.panel35.SuspendLayout();
            this.pnlTikenKikiGenzyo.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel38.SuspendLayout();
            this.pnlTikensyaKubun.SuspendLayout();
            this.pnlHoukokusyoKubun.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel41.SuspendLayout();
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
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.label54);
            this.flowLayoutPanel1.Controls.Add(this.KanriZyoho);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.flpHikensyaZyoho);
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
            this.flowLayoutPanel1.Size = new System.Drawing.Size(943, 2562);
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
            this.KanriZyoho.Size = new System.Drawing.Size(934, 275);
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
            this.panel12.Location = new System.Drawing.Point(6, 167);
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
            this.panel11.Location = new System.Drawing.Point(482, 131);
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
            this.pnlYugaiZisyoZyokyo.Size = new System.Drawing.Size(208, 24);
            this.pnlYugaiZisyoZyokyo.TabIndex = 1;
            // 
            // btnClearYugai
            // 
            this.btnClearYugai.Location = new System.Drawing.Point(161, 0);
            this.btnClearYugai.Name = "btnClearYugai";
            this.btnClearYugai.Size = new System.Drawing.Size(44, 23);
            this.btnClearYugai.TabIndex = 5;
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
            this.panel5.Location = new System.Drawing.Point(6, 132);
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
            this.pnlKikiFuguaiZyokyo.Size = new System.Drawing.Size(200, 23);
            this.pnlKikiFuguaiZyokyo.TabIndex = 1;
            // 
            // btnClearFuguai
            // 
            this.btnClearFuguai.Location = new System.Drawing.Point(156, -1);
            this.btnClearFuguai.Name = "btnClearFuguai";
            this.btnClearFuguai.Size = new System.Drawing.Size(44, 23);
            this.btnClearFuguai.TabIndex = 4;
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
            this.panel4.Location = new System.Drawing.Point(6, 98);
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
            this.panel3.Location = new System.Drawing.Point(482, 65);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(442, 27);
            this.panel3.TabIndex = 2;
            // 
            // uclSaishinNyusyuBi
            // 
            this.uclSaishinNyusyuBi.DateButtons.Add(dateButton2);
            this.uclSaishinNyusyuBi.Location = new System.Drawing.Point(199, 2);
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
            this.lblSaishinNyusyuBi.Location = new System.Drawing.Point(3, 3);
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
            this.panel2.Location = new System.Drawing.Point(6, 65);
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
            this.panel1.Controls.Add(this.pnlHasseibasyo);
            this.panel1.Controls.Add(this.pnlHoukokuKubun);
            this.panel1.Controls.Add(this.lblHasseibasyo);
            this.panel1.Controls.Add(this.lblHoukokuBetsu);
            this.panel1.Controls.Add(this.lblHoukokuKubun);
            this.panel1.Controls.Add(this.label);
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(918, 53);
            this.panel1.TabIndex = 0;
            // 
            // pnlHoukokuBetsu
            // 
            this.pnlHoukokuBetsu.Controls.Add(this.chkHoukokuBetsuYugaiZisyo);
            this.pnlHoukokuBetsu.Controls.Add(this.chkHoukokuBetsuFuguai);
            this.pnlHoukokuBetsu.Location = new System.Drawing.Point(199, 26);
            this.pnlHoukokuBetsu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pnlHoukokuBetsu.Name = "pnlHoukokuBetsu";
            this.pnlHoukokuBetsu.Size = new System.Drawing.Size(183, 21);
            this.pnlHoukokuBetsu.TabIndex = 3;
            // 
            // chkHoukokuBetsuYugaiZisyo
            // 
            this.chkHoukokuBetsuYugaiZisyo.AutoSize = true;
            this.chkHoukokuBetsuYugaiZisyo.Location = new System.Drawing.Point(99, 4);
            this.chkHoukokuBetsuYugaiZisyo.Name = "chkHoukokuBetsuYugaiZisyo";
            this.chkHoukokuBetsuYugaiZisyo.Size = new System.Drawing.Size(72, 16);
            this.chkHoukokuBetsuYugaiZisyo.TabIndex = 1;
            this.chkHoukokuBetsuYugaiZisyo.Text = "有害事象";
            this.chkHoukokuBetsuYugaiZisyo.UseVisualStyleBackColor = true;
            // 
            // chkHoukokuBetsuFuguai
            // 
            this.chkHoukokuBetsuFuguai.AutoSize = true;
            this.chkHoukokuBetsuFuguai.Location = new System.Drawing.Point(3, 4);
            this.chkHoukokuBetsuFuguai.Name = "chkHoukokuBetsuFuguai";
            this.chkHoukokuBetsuFuguai.Size = new System.Drawing.Size(60, 16);
            this.chkHoukokuBetsuFuguai.TabIndex = 0;
            this.chkHoukokuBetsuFuguai.Text = "不具合";
            this.chkHoukokuBetsuFuguai.UseVisualStyleBackColor = true;
            // 
            // pnlHasseibasyo
            // 
            this.pnlHasseibasyo.Controls.Add(this.btnClearFuguaiHassei);
            this.pnlHasseibasyo.Controls.Add(this.txtGaikokuMei);
            this.pnlHasseibasyo.Controls.Add(this.rbtHasseibasyoGaikoku);
            this.pnlHasseibasyo.Controls.Add(this.rbtHasseibasyoKokunai);
            this.pnlHasseibasyo.Location = new System.Drawing.Point(595, 26);
            this.pnlHasseibasyo.Name = "pnlHasseibasyo";
            this.pnlHasseibasyo.Size = new System.Drawing.Size(313, 24);
            this.pnlHasseibasyo.TabIndex = 5;
            // 
            // btnClearFuguaiHassei
            // 
            this.btnClearFuguaiHassei.Location = new System.Drawing.Point(252, 1);
            this.btnClearFuguaiHassei.Name = "btnClearFuguaiHassei";
            this.btnClearFuguaiHassei.Size = new System.Drawing.Size(44, 23);
            this.btnClearFuguaiHassei.TabIndex = 4;
            this.btnClearFuguaiHassei.Text = "クリア";
            this.btnClearFuguaiHassei.UseVisualStyleBackColor = true;
            this.btnClearFuguaiHassei.Click += new System.EventHandler(this.btnClearFuguaiHassei_Click);
            // 
            // txtGaikokuMei
            // 
            this.txtGaikokuMei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtGaikokuMei.Location = new System.Drawing.Point(107, 2);
            this.txtGaikokuMei.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.txtGaikokuMei.MaxLength = 141;
            this.txtGaikokuMei.Name = "txtGaikokuMei";
            this.txtGaikokuMei.Size = new System.Drawing.Size(138, 19);
            this.txtGaikokuMei.TabIndex = 2;
            // 
            // rbtHasseibasyoGaikoku
            // 
            this.rbtHasseibasyoGaikoku.AutoSize = true;
            this.rbtHasseibasyoGaikoku.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtHasseibasyoGaikoku.Location = new System.Drawing.Point(54, 3);
            this.rbtHasseibasyoGaikoku.Name = "rbtHasseibasyoGaikoku";
            this.rbtHasseibasyoGaikoku.Size = new System.Drawing.Size(199, 16);
            this.rbtHasseibasyoGaikoku.TabIndex = 1;
            this.rbtHasseibasyoGaikoku.TabStop = true;
            this.rbtHasseibasyoGaikoku.Text = "外国(\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000    )";
            this.rbtHasseibasyoGaikoku.UseVisualStyleBackColor = true;
            // 
            // rbtHasseibasyoKokunai
            // 
            this.rbtHasseibasyoKokunai.AutoSize = true;
            this.rbtHasseibasyoKokunai.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtHasseibasyoKokunai.Location = new System.Drawing.Point(6, 3);
            this.rbtHasseibasyoKokunai.Name = "rbtHasseibasyoKokunai";
            this.rbtHasseibasyoKokunai.Size = new System.Drawing.Size(47, 16);
            this.rbtHasseibasyoKokunai.TabIndex = 0;
            this.rbtHasseibasyoKokunai.TabStop = true;
            this.rbtHasseibasyoKokunai.Text = "国内";
            this.rbtHasseibasyoKokunai.UseVisualStyleBackColor = true;
            // 
            // pnlHoukokuKubun
            // 
            this.pnlHoukokuKubun.Controls.Add(this.btnClearHoukokuKubun);
            this.pnlHoukokuKubun.Controls.Add(this.rbtHoukokuKubun30niti);
            this.pnlHoukokuKubun.Controls.Add(this.rbtHoukokuKubun15niti);
            this.pnlHoukokuKubun.Controls.Add(this.rbtHoukokuKubun7niti);
            this.pnlHoukokuKubun.Location = new System.Drawing.Point(199, 1);
            this.pnlHoukokuKubun.Name = "pnlHoukokuKubun";
            this.pnlHoukokuKubun.Size = new System.Drawing.Size(229, 21);
            this.pnlHoukokuKubun.TabIndex = 2;
            // 
            // btnClearHoukokuKubun
            // 
            this.btnClearHoukokuKubun.Location = new System.Drawing.Point(181, -1);
            this.btnClearHoukokuKubun.Name = "btnClearHoukokuKubun";
            this.btnClearHoukokuKubun.Size = new System.Drawing.Size(44, 23);
            this.btnClearHoukokuKubun.TabIndex = 4;
            this.btnClearHoukokuKubun.Text = "クリア";
            this.btnClearHoukokuKubun.UseVisualStyleBackColor = true;
            this.btnClearHoukokuKubun.Click += new System.EventHandler(this.btnClearHoukokuKubun_Click);
            // 
            // rbtHoukokuKubun30niti
            // 
            this.rbtHoukokuKubun30niti.AutoSize = true;
            this.rbtHoukokuKubun30niti.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtHoukokuKubun30niti.Location = new System.Drawing.Point(126, 3);
            this.rbtHoukokuKubun30niti.Name = "rbtHoukokuKubun30niti";
            this.rbtHoukokuKubun30niti.Size = new System.Drawing.Size(47, 16);
            this.rbtHoukokuKubun30niti.TabIndex = 2;
            this.rbtHoukokuKubun30niti.TabStop = true;
            this.rbtHoukokuKubun30niti.Text = "30日";
            this.rbtHoukokuKubun30niti.UseVisualStyleBackColor = true;
            // 
            // rbtHoukokuKubun15niti
            // 
            this.rbtHoukokuKubun15niti.AutoSize = true;
            this.rbtHoukokuKubun15niti.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtHoukokuKubun15niti.Location = new System.Drawing.Point(59, 3);
            this.rbtHoukokuKubun15niti.Name = "rbtHoukokuKubun15niti";
            this.rbtHoukokuKubun15niti.Size = new System.Drawing.Size(47, 16);
            this.rbtHoukokuKubun15niti.TabIndex = 1;
            this.rbtHoukokuKubun15niti.TabStop = true;
            this.rbtHoukokuKubun15niti.Text = "15日";
            this.rbtHoukokuKubun15niti.UseVisualStyleBackColor = true;
            // 
            // rbtHoukokuKubun7niti
            // 
            this.rbtHoukokuKubun7niti.AutoSize = true;
            this.rbtHoukokuKubun7niti.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtHoukokuKubun7niti.Location = new System.Drawing.Point(3, 3);
            this.rbtHoukokuKubun7niti.Name = "rbtHoukokuKubun7niti";
            this.rbtHoukokuKubun7niti.Size = new System.Drawing.Size(41, 16);
            this.rbtHoukokuKubun7niti.TabIndex = 0;
            this.rbtHoukokuKubun7niti.TabStop = true;
            this.rbtHoukokuKubun7niti.Text = "7日";
            this.rbtHoukokuKubun7niti.UseVisualStyleBackColor = true;
            // 
            // lblHasseibasyo
            // 
            this.lblHasseibasyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHasseibasyo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHasseibasyo.Location = new System.Drawing.Point(486, 29);
            this.lblHasseibasyo.Margin = new System.Windows.Forms.Padding(2);
            this.lblHasseibasyo.Name = "lblHasseibasyo";
            this.lblHasseibasyo.Size = new System.Drawing.Size(106, 19);
            this.lblHasseibasyo.TabIndex = 4;
            this.lblHasseibasyo.Text = "不具合等発生場所";
            this.lblHasseibasyo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHoukokuBetsu
            // 
            this.lblHoukokuBetsu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHoukokuBetsu.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHoukokuBetsu.Location = new System.Drawing.Point(124, 28);
            this.lblHoukokuBetsu.Margin = new System.Windows.Forms.Padding(2);
            this.lblHoukokuBetsu.Name = "lblHoukokuBetsu";
            this.lblHoukokuBetsu.Size = new System.Drawing.Size(70, 19);
            this.lblHoukokuBetsu.TabIndex = 2;
            this.lblHoukokuBetsu.Text = "報告の別";
            this.lblHoukokuBetsu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHoukokuKubun
            // 
            this.lblHoukokuKubun.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHoukokuKubun.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHoukokuKubun.Location = new System.Drawing.Point(126, 3);
            this.lblHoukokuKubun.Margin = new System.Windows.Forms.Padding(3);
            this.lblHoukokuKubun.Name = "lblHoukokuKubun";
            this.lblHoukokuKubun.Size = new System.Drawing.Size(70, 19);
            this.lblHoukokuKubun.TabIndex = 1;
            this.lblHoukokuKubun.Text = "報告区分";
            this.lblHoukokuKubun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 303);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "2.被験者等に関する情報";
            // 
            // flpHikensyaZyoho
            // 
            this.flpHikensyaZyoho.AutoSize = true;
            this.flpHikensyaZyoho.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpHikensyaZyoho.Controls.Add(this.panel13);
            this.flpHikensyaZyoho.Controls.Add(this.FlowLayoutPanel5);
            this.flpHikensyaZyoho.Controls.Add(this.panel16);
            this.flpHikensyaZyoho.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHikensyaZyoho.Location = new System.Drawing.Point(3, 324);
            this.flpHikensyaZyoho.Name = "flpHikensyaZyoho";
            this.flpHikensyaZyoho.Size = new System.Drawing.Size(934, 583);
            this.flpHikensyaZyoho.TabIndex = 3;
            this.flpHikensyaZyoho.WrapContents = false;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.panel21);
            this.panel13.Controls.Add(this.panel20);
            this.panel13.Controls.Add(this.panel19);
            this.panel13.Controls.Add(this.panel18);
            this.panel13.Controls.Add(this.panel17);
            this.panel13.Location = new System.Drawing.Point(3, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(924, 27);
            this.panel13.TabIndex = 0;
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.lblTaizyu);
            this.panel21.Controls.Add(this.txtTaizyu);
            this.panel21.Controls.Add(this.label11);
            this.panel21.Location = new System.Drawing.Point(627, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(146, 27);
            this.panel21.TabIndex = 3;
            // 
            // lblTaizyu
            // 
            this.lblTaizyu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTaizyu.Location = new System.Drawing.Point(3, 3);
            this.lblTaizyu.Margin = new System.Windows.Forms.Padding(3);
            this.lblTaizyu.Name = "lblTaizyu";
            this.lblTaizyu.Size = new System.Drawing.Size(47, 19);
            this.lblTaizyu.TabIndex = 0;
            this.lblTaizyu.Text = "4)体重";
            this.lblTaizyu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTaizyu
            // 
            this.txtTaizyu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTaizyu.Location = new System.Drawing.Point(55, 2);
            this.txtTaizyu.Margin = new System.Windows.Forms.Padding(2);
            this.txtTaizyu.MaxLength = 10;
            this.txtTaizyu.Name = "txtTaizyu";
            this.txtTaizyu.Size = new System.Drawing.Size(65, 19);
            this.txtTaizyu.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(124, 2);
            this.label11.Margin = new System.Windows.Forms.Padding(2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 19);
            this.label11.TabIndex = 2;
            this.label11.Text = "kg";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.lblSincho);
            this.panel20.Controls.Add(this.txtSincho);
            this.panel20.Controls.Add(this.label38);
            this.panel20.Location = new System.Drawing.Point(779, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(145, 27);
            this.panel20.TabIndex = 4;
            // 
            // lblSincho
            // 
            this.lblSincho.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSincho.Location = new System.Drawing.Point(3, 3);
            this.lblSincho.Margin = new System.Windows.Forms.Padding(3);
            this.lblSincho.Name = "lblSincho";
            this.lblSincho.Size = new System.Drawing.Size(45, 19);
            this.lblSincho.TabIndex = 0;
            this.lblSincho.Text = "5)身長";
            this.lblSincho.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSincho
            // 
            this.txtSincho.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSincho.Location = new System.Drawing.Point(53, 2);
            this.txtSincho.Margin = new System.Windows.Forms.Padding(2);
            this.txtSincho.MaxLength = 10;
            this.txtSincho.Name = "txtSincho";
            this.txtSincho.Size = new System.Drawing.Size(65, 19);
            this.txtSincho.TabIndex = 1;
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label38.Location = new System.Drawing.Point(122, 2);
            this.label38.Margin = new System.Windows.Forms.Padding(2);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(21, 19);
            this.label38.TabIndex = 2;
            this.label38.Text = "cm";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.pnlSeibetsu);
            this.panel19.Controls.Add(this.lblSeibetsu);
            this.panel19.Location = new System.Drawing.Point(437, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(184, 27);
            this.panel19.TabIndex = 2;
            // 
            // pnlSeibetsu
            // 
            this.pnlSeibetsu.Controls.Add(this.cmbSeibetsu);
            this.pnlSeibetsu.Location = new System.Drawing.Point(52, -1);
            this.pnlSeibetsu.Name = "pnlSeibetsu";
            this.pnlSeibetsu.Size = new System.Drawing.Size(128, 27);
            this.pnlSeibetsu.TabIndex = 2;
            // 
            // cmbSeibetsu
            // 
            this.cmbSeibetsu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeibetsu.FormattingEnabled = true;
            this.cmbSeibetsu.Location = new System.Drawing.Point(5, 3);
            this.cmbSeibetsu.Name = "cmbSeibetsu";
            this.cmbSeibetsu.Size = new System.Drawing.Size(118, 20);
            this.cmbSeibetsu.TabIndex = 1;
            // 
            // lblSeibetsu
            // 
            this.lblSeibetsu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSeibetsu.Location = new System.Drawing.Point(3, 3);
            this.lblSeibetsu.Margin = new System.Windows.Forms.Padding(3);
            this.lblSeibetsu.Name = "lblSeibetsu";
            this.lblSeibetsu.Size = new System.Drawing.Size(48, 19);
            this.lblSeibetsu.TabIndex = 0;
            this.lblSeibetsu.Text = "3)性別";
            this.lblSeibetsu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.txtNenrei);
            this.panel18.Controls.Add(this.lblNenrei);
            this.panel18.Location = new System.Drawing.Point(287, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(144, 27);
            this.panel18.TabIndex = 1;
            // 
            // txtNenrei
            // 
            this.txtNenrei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtNenrei.Location = new System.Drawing.Point(56, 3);
            this.txtNenrei.Margin = new System.Windows.Forms.Padding(2);
            this.txtNenrei.MaxLength = 10;
            this.txtNenrei.Name = "txtNenrei";
            this.txtNenrei.Size = new System.Drawing.Size(84, 19);
            this.txtNenrei.TabIndex = 1;
            // 
            // lblNenrei
            // 
            this.lblNenrei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNenrei.Location = new System.Drawing.Point(3, 3);
            this.lblNenrei.Margin = new System.Windows.Forms.Padding(3);
            this.lblNenrei.Name = "lblNenrei";
            this.lblNenrei.Size = new System.Drawing.Size(48, 19);
            this.lblNenrei.TabIndex = 0;
            this.lblNenrei.Text = "2)年齢";
            this.lblNenrei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.lblHikensyaRyakumei);
            this.panel17.Controls.Add(this.txtHikensyaRyakumei);
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(281, 27);
            this.panel17.TabIndex = 0;
            // 
            // lblHikensyaRyakumei
            // 
            this.lblHikensyaRyakumei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHikensyaRyakumei.Location = new System.Drawing.Point(3, 3);
            this.lblHikensyaRyakumei.Margin = new System.Windows.Forms.Padding(3);
            this.lblHikensyaRyakumei.Name = "lblHikensyaRyakumei";
            this.lblHikensyaRyakumei.Size = new System.Drawing.Size(95, 19);
            this.lblHikensyaRyakumei.TabIndex = 0;
            this.lblHikensyaRyakumei.Text = "1)被験者等略名";
            this.lblHikensyaRyakumei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHikensyaRyakumei
            // 
            this.txtHikensyaRyakumei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHikensyaRyakumei.Location = new System.Drawing.Point(103, 2);
            this.txtHikensyaRyakumei.Margin = new System.Windows.Forms.Padding(2);
            this.txtHikensyaRyakumei.MaxLength = 30;
            this.txtHikensyaRyakumei.Name = "txtHikensyaRyakumei";
            this.txtHikensyaRyakumei.Size = new System.Drawing.Size(174, 19);
            this.txtHikensyaRyakumei.TabIndex = 1;
            // 
            // FlowLayoutPanel5
            // 
            this.FlowLayoutPanel5.AutoSize = true;
            this.FlowLayoutPanel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FlowLayoutPanel5.Controls.Add(this.panel23);
            this.FlowLayoutPanel5.Controls.Add(this.flpHikensyaZyokyoPanel);
            this.FlowLayoutPanel5.Controls.Add(this.panel15);
            this.FlowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel5.Location = new System.Drawing.Point(3, 36);
            this.FlowLayoutPanel5.Name = "FlowLayoutPanel5";
            this.FlowLayoutPanel5.Size = new System.Drawing.Size(924, 447);
            this.FlowLayoutPanel5.TabIndex = 1;
            this.FlowLayoutPanel5.WrapContents = false;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.label20);
            this.panel23.Location = new System.Drawing.Point(3, 3);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(261, 15);
            this.panel23.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.Location = new System.Drawing.Point(-1, 0);
            this.label20.Margin = new System.Windows.Forms.Padding(3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(250, 18);
            this.label20.TabIndex = 0;
            this.label20.Text = "6)不具合等発生時の被験者等の状況";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flpHikensyaZyokyoPanel
            // 
            this.flpHikensyaZyokyoPanel.AutoSize = true;
            this.flpHikensyaZyokyoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpHikensyaZyokyoPanel.Controls.Add(this.label49);
            this.flpHikensyaZyokyoPanel.Controls.Add(this.flpFuguai);
            this.flpHikensyaZyokyoPanel.Controls.Add(this.label50);
            this.flpHikensyaZyokyoPanel.Controls.Add(this.flpYugaiZisyo);
            this.flpHikensyaZyokyoPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpHikensyaZyokyoPanel.Location = new System.Drawing.Point(10, 24);
            this.flpHikensyaZyokyoPanel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.flpHikensyaZyokyoPanel.Name = "flpHikensyaZyokyoPanel";
            this.flpHikensyaZyokyoPanel.Size = new System.Drawing.Size(904, 386);
            this.flpHikensyaZyokyoPanel.TabIndex = 1;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label49.Location = new System.Drawing.Point(3, 3);
            this.label49.Margin = new System.Windows.Forms.Padding(3);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(44, 12);
            this.label49.TabIndex = 0;
            this.label49.Text = "不具合";
            // 
            // flpFuguai
            // 
            this.flpFuguai.AutoSize = true;
            this.flpFuguai.Controls.Add(this.ucFuguai1);
            this.flpFuguai.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpFuguai.Location = new System.Drawing.Point(3, 21);
            this.flpFuguai.Name = "flpFuguai";
            this.flpFuguai.Size = new System.Drawing.Size(896, 60);
            this.flpFuguai.TabIndex = 0;
            this.flpFuguai.WrapContents = false;
            // 
            // ucFuguai1
            // 
            fuguai1.Fuguai_Kitimiti = -1;
            fuguai1.Fuguaimei = "";
            fuguai1.HasseiBi = new System.DateTime(((long)(0)));
            fuguai1.KanriID = ((long)(-1));
            fuguai1.LastUpdateUserID = null;
            fuguai1.Tuban = -1;
            this.ucFuguai1.Fuguai = fuguai1;
            this.ucFuguai1.Location = new System.Drawing.Point(3, 3);
            this.ucFuguai1.Name = "ucFuguai1";
            this.ucFuguai1.Size = new System.Drawing.Size(890, 54);
            this.ucFuguai1.TabIndex = 0;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label50.Location = new System.Drawing.Point(3, 87);
            this.label50.Margin = new System.Windows.Forms.Padding(3);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(57, 12);
            this.label50.TabIndex = 0;
            this.label50.Text = "有害事象";
            // 
            // flpYugaiZisyo
            // 
            this.flpYugaiZisyo.AutoSize = true;
            this.flpYugaiZisyo.Controls.Add(this.ucYugaiZisyo1);
            this.flpYugaiZisyo.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpYugaiZisyo.Location = new System.Drawing.Point(3, 105);
            this.flpYugaiZisyo.Name = "flpYugaiZisyo";
            this.flpYugaiZisyo.Size = new System.Drawing.Size(896, 276);
            this.flpYugaiZisyo.TabIndex = 1;
            this.flpYugaiZisyo.WrapContents = false;
            // 
            // ucYugaiZisyo1
            // 
            this.ucYugaiZisyo1.Location = new System.Drawing.Point(3, 3);
            this.ucYugaiZisyo1.Name = "ucYugaiZisyo1";
            this.ucYugaiZisyo1.Size = new System.Drawing.Size(890, 270);
            this.ucYugaiZisyo1.TabIndex = 0;
            yugaizisyo1.HatsugenBi = new System.DateTime(((long)(0)));
            yugaizisyo1.HoukokusyaHyoka = "";
            yugaizisyo1.HoukokusyaSelect = -1;
            yugaizisyo1.KanriID = ((long)(-1));
            yugaizisyo1.LastUpdateUserID = null;
            yugaizisyo1.SyuryoBi = new System.DateTime(((long)(0)));
            yugaizisyo1.TantouDocHyoka = "";
            yugaizisyo1.TantouDocSelect = -1;
            yugaizisyo1.Tenki = -1;
            yugaizisyo1.Tuban = -1;
            yugaizisyo1.Yugai_kitimiti = -1;
            yugaizisyo1.YugaiZisyoMei = "";
            yugaizisyo1.Zyutokusei = -1;
            this.ucYugaiZisyo1.YugaiZisyo = yugaizisyo1;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.cmbHikensyaZyokyoSentaku);
            this.panel15.Controls.Add(this.btnUpwardHikensyaZyokyo);
            this.panel15.Controls.Add(this.btnAddHikensyaZyokyo);
            this.panel15.Controls.Add(this.btnDownwardHikensyaZyokyo);
            this.panel15.Controls.Add(this.btnDeleteHikensyaZyokyo);
            this.panel15.Location = new System.Drawing.Point(3, 416);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(916, 26);
            this.panel15.TabIndex = 2;
            // 
            // cmbHikensyaZyokyoSentaku
            // 
            this.cmbHikensyaZyokyoSentaku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHikensyaZyokyoSentaku.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbHikensyaZyokyoSentaku.FormattingEnabled = true;
            this.cmbHikensyaZyokyoSentaku.Location = new System.Drawing.Point(542, 3);
            this.cmbHikensyaZyokyoSentaku.Margin = new System.Windows.Forms.Padding(2);
            this.cmbHikensyaZyokyoSentaku.Name = "cmbHikensyaZyokyoSentaku";
            this.cmbHikensyaZyokyoSentaku.Size = new System.Drawing.Size(99, 20);
            this.cmbHikensyaZyokyoSentaku.TabIndex = 0;
            // 
            // btnUpwardHikensyaZyokyo
            // 
            this.btnUpwardHikensyaZyokyo.Enabled = false;
            this.btnUpwardHikensyaZyokyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnUpwardHikensyaZyokyo.Location = new System.Drawing.Point(783, 0);
            this.btnUpwardHikensyaZyokyo.Name = "btnUpwardHikensyaZyokyo";
            this.btnUpwardHikensyaZyokyo.Size = new System.Drawing.Size(62, 25);
            this.btnUpwardHikensyaZyokyo.TabIndex = 3;
            this.btnUpwardHikensyaZyokyo.Text = "上へ";
            this.btnUpwardHikensyaZyokyo.UseVisualStyleBackColor = true;
            this.btnUpwardHikensyaZyokyo.Click += new System.EventHandler(this.UpwardHikensyaZyokyo_Click);
            // 
            // btnAddHikensyaZyokyo
            // 
            this.btnAddHikensyaZyokyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddHikensyaZyokyo.Location = new System.Drawing.Point(647, 0);
            this.btnAddHikensyaZyokyo.Name = "btnAddHikensyaZyokyo";
            this.btnAddHikensyaZyokyo.Size = new System.Drawing.Size(62, 25);
            this.btnAddHikensyaZyokyo.TabIndex = 1;
            this.btnAddHikensyaZyokyo.Text = "追加";
            this.btnAddHikensyaZyokyo.UseVisualStyleBackColor = true;
            this.btnAddHikensyaZyokyo.Click += new System.EventHandler(this.AddHikensyaZyokyo_Click);
            // 
            // btnDownwardHikensyaZyokyo
            // 
            this.btnDownwardHikensyaZyokyo.Enabled = false;
            this.btnDownwardHikensyaZyokyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDownwardHikensyaZyokyo.Location = new System.Drawing.Point(851, 0);
            this.btnDownwardHikensyaZyokyo.Name = "btnDownwardHikensyaZyokyo";
            this.btnDownwardHikensyaZyokyo.Size = new System.Drawing.Size(62, 25);
            this.btnDownwardHikensyaZyokyo.TabIndex = 4;
            this.btnDownwardHikensyaZyokyo.Text = "下へ";
            this.btnDownwardHikensyaZyokyo.UseVisualStyleBackColor = true;
            this.btnDownwardHikensyaZyokyo.Click += new System.EventHandler(this.DownwardHikensyaZyokyo_Click);
            // 
            // btnDeleteHikensyaZyokyo
            // 
            this.btnDeleteHikensyaZyokyo.Enabled = false;
            this.btnDeleteHikensyaZyokyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDeleteHikensyaZyokyo.Location = new System.Drawing.Point(715, 0);
            this.btnDeleteHikensyaZyokyo.Name = "btnDeleteHikensyaZyokyo";
            this.btnDeleteHikensyaZyokyo.Size = new System.Drawing.Size(62, 25);
            this.btnDeleteHikensyaZyokyo.TabIndex = 2;
            this.btnDeleteHikensyaZyokyo.Text = "削除";
            this.btnDeleteHikensyaZyokyo.UseVisualStyleBackColor = true;
            this.btnDeleteHikensyaZyokyo.Click += new System.EventHandler(this.DeleteHikensyaZyokyo_Click);
            // 
            // panel16
            // 
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.txtHatsugenZyokyoKeika);
            this.panel16.Controls.Add(this.lblHatsugenZyokyoKeika);
            this.panel16.Location = new System.Drawing.Point(3, 489);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(924, 87);
            this.panel16.TabIndex = 2;
            // 
            // txtHatsugenZyokyoKeika
            // 
            this.txtHatsugenZyokyoKeika.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHatsugenZyokyoKeika.Location = new System.Drawing.Point(199, 3);
            this.txtHatsugenZyokyoKeika.Margin = new System.Windows.Forms.Padding(2);
            this.txtHatsugenZyokyoKeika.MaxLength = 0;
            this.txtHatsugenZyokyoKeika.Multiline = true;
            this.txtHatsugenZyokyoKeika.Name = "txtHatsugenZyokyoKeika";
            this.txtHatsugenZyokyoKeika.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHatsugenZyokyoKeika.Size = new System.Drawing.Size(720, 78);
            this.txtHatsugenZyokyoKeika.TabIndex = 1;
            // 
            // lblHatsugenZyokyoKeika
            // 
            this.lblHatsugenZyokyoKeika.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHatsugenZyokyoKeika.Location = new System.Drawing.Point(3, 3);
            this.lblHatsugenZyokyoKeika.Margin = new System.Windows.Forms.Padding(3);
            this.lblHatsugenZyokyoKeika.Name = "lblHatsugenZyokyoKeika";
            this.lblHatsugenZyokyoKeika.Size = new System.Drawing.Size(187, 19);
            this.lblHatsugenZyokyoKeika.TabIndex = 0;
            this.lblHatsugenZyokyoKeika.Text = "7)不具合等の発現状況の経過";
            this.lblHatsugenZyokyoKeika.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(3, 913);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(129, 15);
            this.label7.TabIndex = 4;
            this.label7.Text = "3.治験機器の情報";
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
            this.FlowLayoutPanel2.Controls.Add(this.panel33);
            this.FlowLayoutPanel2.Controls.Add(this.panel35);
            this.FlowLayoutPanel2.Controls.Add(this.panel37);
            this.FlowLayoutPanel2.Controls.Add(this.panel38);
            this.FlowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel2.Location = new System.Drawing.Point(3, 934);
            this.FlowLayoutPanel2.Name = "FlowLayoutPanel2";
            this.FlowLayoutPanel2.Size = new System.Drawing.Size(937, 939);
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
            this.btnDeleteKeikakuTodokedeBi.Click += new System.EventHandler(this.DeleteKeikakuTodokedeBi_Click);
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
            this.btnAddKeikakuTodokedeBi.Click += new System.EventHandler(this.AddKeikakuTodokedeBi_Click);
            // 
            // panel27
            // 
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel27.Controls.Add(this.txtTikenGaiyo);
            this.panel27.Controls.Add(this.lblTikenGaiyo);
            this.panel27.Location = new System.Drawing.Point(3, 223);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(924, 86);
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
            this.panel28.Location = new System.Drawing.Point(3, 315);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(924, 88);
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
            this.panel29.Location = new System.Drawing.Point(3, 409);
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
            this.pnlBunrui3.Controls.Add(this.btnClearBunrui3);
            this.pnlBunrui3.Controls.Add(this.rbtBunrui3Hanpuku);
            this.pnlBunrui3.Controls.Add(this.rbtBunrui3Tankai);
            this.pnlBunrui3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlBunrui3.Location = new System.Drawing.Point(198, 45);
            this.pnlBunrui3.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBunrui3.Name = "pnlBunrui3";
            this.pnlBunrui3.Size = new System.Drawing.Size(570, 21);
            this.pnlBunrui3.TabIndex = 3;
            // 
            // btnClearBunrui3
            // 
            this.btnClearBunrui3.Location = new System.Drawing.Point(518, -1);
            this.btnClearBunrui3.Name = "btnClearBunrui3";
            this.btnClearBunrui3.Size = new System.Drawing.Size(44, 19);
            this.btnClearBunrui3.TabIndex = 6;
            this.btnClearBunrui3.Text = "クリア";
            this.btnClearBunrui3.UseVisualStyleBackColor = true;
            this.btnClearBunrui3.Click += new System.EventHandler(this.btnClearBunrui3_Click);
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
            // pnlBunrui2
            // 
            this.pnlBunrui2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBunrui2.Controls.Add(this.btnClearBunrui2);
            this.pnlBunrui2.Controls.Add(this.rbtBunrui2Sonota);
            this.pnlBunrui2.Controls.Add(this.rbtBunrui2Tokutei);
            this.pnlBunrui2.Controls.Add(this.rbtBunrui2SeibutuYurai);
            this.pnlBunrui2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlBunrui2.Location = new System.Drawing.Point(198, 23);
            this.pnlBunrui2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBunrui2.Name = "pnlBunrui2";
            this.pnlBunrui2.Size = new System.Drawing.Size(570, 21);
            this.pnlBunrui2.TabIndex = 2;
            // 
            // btnClearBunrui2
            // 
            this.btnClearBunrui2.Location = new System.Drawing.Point(518, -1);
            this.btnClearBunrui2.Name = "btnClearBunrui2";
            this.btnClearBunrui2.Size = new System.Drawing.Size(44, 19);
            this.btnClearBunrui2.TabIndex = 6;
            this.btnClearBunrui2.Text = "クリア";
            this.btnClearBunrui2.UseVisualStyleBackColor = true;
            this.btnClearBunrui2.Click += new System.EventHandler(this.btnClearBunrui2_Click);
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
            this.pnlBunrui1.Controls.Add(this.btnClearBunrui1);
            this.pnlBunrui1.Controls.Add(this.rbtBunrui1Ippan);
            this.pnlBunrui1.Controls.Add(this.rbtBunrui1Kanri);
            this.pnlBunrui1.Controls.Add(this.rbtBunrui1Koudo);
            this.pnlBunrui1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlBunrui1.Location = new System.Drawing.Point(198, 1);
            this.pnlBunrui1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pnlBunrui1.Name = "pnlBunrui1";
            this.pnlBunrui1.Size = new System.Drawing.Size(570, 21);
            this.pnlBunrui1.TabIndex = 1;
            // 
            // btnClearBunrui1
            // 
            this.btnClearBunrui1.Location = new System.Drawing.Point(518, -1);
            this.btnClearBunrui1.Name = "btnClearBunrui1";
            this.btnClearBunrui1.Size = new System.Drawing.Size(44, 19);
            this.btnClearBunrui1.TabIndex = 6;
            this.btnClearBunrui1.Text = "クリア";
            this.btnClearBunrui1.UseVisualStyleBackColor = true;
            this.btnClearBunrui1.Click += new System.EventHandler(this.btnClearBunrui1_Click);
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
            // panel33
            // 
            this.panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel33.Controls.Add(this.pnlKikiSiyouZyokyo);
            this.panel33.Controls.Add(this.lblKikiSiyouZyokyo);
            this.panel33.Location = new System.Drawing.Point(3, 490);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(924, 54);
            this.panel33.TabIndex = 7;
            // 
            // pnlKikiSiyouZyokyo
            // 
            this.pnlKikiSiyouZyokyo.Controls.Add(this.btnClearSiyouZyokyo);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.lblSiyou_Kaisuu2);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.lblSiyou_Kaisuu);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.label5);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.lblSiyouKaisigo_Jikan);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.label3);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.lblSiyouKaisigo_Nichi);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.label4);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.lblSiyouKaisigo_Tsuki);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.lblSiyouKaisigo);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.rbtKikiSiyouZyokyoFumei);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.txtSiyouKaisigoJikan);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.txtSiyouKaisigoNichi);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.txtSiyouKaisigoTsuki);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.txtSiyouKaisu);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.rbtKikiSiyouZyokyoSyokai);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.rbtKikiSiyouZyokyoMisiyou);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.rbtKikiSiyouZyokyoKaisu);
            this.pnlKikiSiyouZyokyo.Controls.Add(this.label61);
            this.pnlKikiSiyouZyokyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlKikiSiyouZyokyo.Location = new System.Drawing.Point(198, 1);
            this.pnlKikiSiyouZyokyo.Name = "pnlKikiSiyouZyokyo";
            this.pnlKikiSiyouZyokyo.Size = new System.Drawing.Size(687, 45);
            this.pnlKikiSiyouZyokyo.TabIndex = 80;
            // 
            // btnClearSiyouZyokyo
            // 
            this.btnClearSiyouZyokyo.Location = new System.Drawing.Point(640, 0);
            this.btnClearSiyouZyokyo.Name = "btnClearSiyouZyokyo";
            this.btnClearSiyouZyokyo.Size = new System.Drawing.Size(44, 23);
            this.btnClearSiyouZyokyo.TabIndex = 18;
            this.btnClearSiyouZyokyo.Text = "クリア";
            this.btnClearSiyouZyokyo.UseVisualStyleBackColor = true;
            this.btnClearSiyouZyokyo.Click += new System.EventHandler(this.btnClearSiyouZyokyo_Click);
            // 
            // lblSiyou_Kaisuu2
            // 
            this.lblSiyou_Kaisuu2.AutoSize = true;
            this.lblSiyou_Kaisuu2.Location = new System.Drawing.Point(397, 5);
            this.lblSiyou_Kaisuu2.Name = "lblSiyou_Kaisuu2";
            this.lblSiyou_Kaisuu2.Size = new System.Drawing.Size(29, 12);
            this.lblSiyou_Kaisuu2.TabIndex = 17;
            this.lblSiyou_Kaisuu2.Text = "回目";
            // 
            // lblSiyou_Kaisuu
            // 
            this.lblSiyou_Kaisuu.AutoSize = true;
            this.lblSiyou_Kaisuu.Location = new System.Drawing.Point(255, 5);
            this.lblSiyou_Kaisuu.Name = "lblSiyou_Kaisuu";
            this.lblSiyou_Kaisuu.Size = new System.Drawing.Size(53, 12);
            this.lblSiyou_Kaisuu.TabIndex = 16;
            this.lblSiyou_Kaisuu.Text = "使用回数";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(655, 27);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(9, 12);
            this.label5.TabIndex = 15;
            this.label5.Text = ")";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSiyouKaisigo_Jikan
            // 
            this.lblSiyouKaisigo_Jikan.AutoSize = true;
            this.lblSiyouKaisigo_Jikan.Location = new System.Drawing.Point(621, 27);
            this.lblSiyouKaisigo_Jikan.Name = "lblSiyouKaisigo_Jikan";
            this.lblSiyouKaisigo_Jikan.Size = new System.Drawing.Size(29, 12);
            this.lblSiyouKaisigo_Jikan.TabIndex = 14;
            this.lblSiyouKaisigo_Jikan.Text = "時間";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(546, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "or";
            // 
            // lblSiyouKaisigo_Nichi
            // 
            this.lblSiyouKaisigo_Nichi.AutoSize = true;
            this.lblSiyouKaisigo_Nichi.Location = new System.Drawing.Point(523, 27);
            this.lblSiyouKaisigo_Nichi.Name = "lblSiyouKaisigo_Nichi";
            this.lblSiyouKaisigo_Nichi.Size = new System.Drawing.Size(17, 12);
            this.lblSiyouKaisigo_Nichi.TabIndex = 12;
            this.lblSiyouKaisigo_Nichi.Text = "日";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(456, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "or";
            // 
            // lblSiyouKaisigo_Tsuki
            // 
            this.lblSiyouKaisigo_Tsuki.AutoSize = true;
            this.lblSiyouKaisigo_Tsuki.Location = new System.Drawing.Point(433, 27);
            this.lblSiyouKaisigo_Tsuki.Name = "lblSiyouKaisigo_Tsuki";
            this.lblSiyouKaisigo_Tsuki.Size = new System.Drawing.Size(17, 12);
            this.lblSiyouKaisigo_Tsuki.TabIndex = 10;
            this.lblSiyouKaisigo_Tsuki.Text = "月";
            // 
            // lblSiyouKaisigo
            // 
            this.lblSiyouKaisigo.AutoSize = true;
            this.lblSiyouKaisigo.Location = new System.Drawing.Point(320, 27);
            this.lblSiyouKaisigo.Name = "lblSiyouKaisigo";
            this.lblSiyouKaisigo.Size = new System.Drawing.Size(65, 12);
            this.lblSiyouKaisigo.TabIndex = 9;
            this.lblSiyouKaisigo.Text = "使用開始後";
            // 
            // rbtKikiSiyouZyokyoFumei
            // 
            this.rbtKikiSiyouZyokyoFumei.AutoSize = true;
            this.rbtKikiSiyouZyokyoFumei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtKikiSiyouZyokyoFumei.Location = new System.Drawing.Point(5, 25);
            this.rbtKikiSiyouZyokyoFumei.Name = "rbtKikiSiyouZyokyoFumei";
            this.rbtKikiSiyouZyokyoFumei.Size = new System.Drawing.Size(47, 16);
            this.rbtKikiSiyouZyokyoFumei.TabIndex = 4;
            this.rbtKikiSiyouZyokyoFumei.TabStop = true;
            this.rbtKikiSiyouZyokyoFumei.Text = "不明";
            this.rbtKikiSiyouZyokyoFumei.UseVisualStyleBackColor = true;
            // 
            // txtSiyouKaisigoJikan
            // 
            this.txtSiyouKaisigoJikan.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSiyouKaisigoJikan.Location = new System.Drawing.Point(566, 24);
            this.txtSiyouKaisigoJikan.Margin = new System.Windows.Forms.Padding(2);
            this.txtSiyouKaisigoJikan.MaxLength = 10;
            this.txtSiyouKaisigoJikan.Name = "txtSiyouKaisigoJikan";
            this.txtSiyouKaisigoJikan.Size = new System.Drawing.Size(50, 19);
            this.txtSiyouKaisigoJikan.TabIndex = 8;
            // 
            // txtSiyouKaisigoNichi
            // 
            this.txtSiyouKaisigoNichi.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSiyouKaisigoNichi.Location = new System.Drawing.Point(476, 24);
            this.txtSiyouKaisigoNichi.Margin = new System.Windows.Forms.Padding(2);
            this.txtSiyouKaisigoNichi.MaxLength = 10;
            this.txtSiyouKaisigoNichi.Name = "txtSiyouKaisigoNichi";
            this.txtSiyouKaisigoNichi.Size = new System.Drawing.Size(42, 19);
            this.txtSiyouKaisigoNichi.TabIndex = 7;
            // 
            // txtSiyouKaisigoTsuki
            // 
            this.txtSiyouKaisigoTsuki.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSiyouKaisigoTsuki.Location = new System.Drawing.Point(388, 24);
            this.txtSiyouKaisigoTsuki.Margin = new System.Windows.Forms.Padding(2);
            this.txtSiyouKaisigoTsuki.MaxLength = 10;
            this.txtSiyouKaisigoTsuki.Name = "txtSiyouKaisigoTsuki";
            this.txtSiyouKaisigoTsuki.Size = new System.Drawing.Size(40, 19);
            this.txtSiyouKaisigoTsuki.TabIndex = 6;
            // 
            // txtSiyouKaisu
            // 
            this.txtSiyouKaisu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtSiyouKaisu.Location = new System.Drawing.Point(331, 2);
            this.txtSiyouKaisu.Margin = new System.Windows.Forms.Padding(2);
            this.txtSiyouKaisu.MaxLength = 10;
            this.txtSiyouKaisu.Name = "txtSiyouKaisu";
            this.txtSiyouKaisu.Size = new System.Drawing.Size(61, 19);
            this.txtSiyouKaisu.TabIndex = 3;
            // 
            // rbtKikiSiyouZyokyoSyokai
            // 
            this.rbtKikiSiyouZyokyoSyokai.AutoSize = true;
            this.rbtKikiSiyouZyokyoSyokai.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtKikiSiyouZyokyoSyokai.Location = new System.Drawing.Point(104, 3);
            this.rbtKikiSiyouZyokyoSyokai.Name = "rbtKikiSiyouZyokyoSyokai";
            this.rbtKikiSiyouZyokyoSyokai.Size = new System.Drawing.Size(71, 16);
            this.rbtKikiSiyouZyokyoSyokai.TabIndex = 1;
            this.rbtKikiSiyouZyokyoSyokai.TabStop = true;
            this.rbtKikiSiyouZyokyoSyokai.Text = "初回使用";
            this.rbtKikiSiyouZyokyoSyokai.UseVisualStyleBackColor = true;
            // 
            // rbtKikiSiyouZyokyoMisiyou
            // 
            this.rbtKikiSiyouZyokyoMisiyou.AutoSize = true;
            this.rbtKikiSiyouZyokyoMisiyou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtKikiSiyouZyokyoMisiyou.Location = new System.Drawing.Point(5, 3);
            this.rbtKikiSiyouZyokyoMisiyou.Name = "rbtKikiSiyouZyokyoMisiyou";
            this.rbtKikiSiyouZyokyoMisiyou.Size = new System.Drawing.Size(59, 16);
            this.rbtKikiSiyouZyokyoMisiyou.TabIndex = 0;
            this.rbtKikiSiyouZyokyoMisiyou.TabStop = true;
            this.rbtKikiSiyouZyokyoMisiyou.Text = "未使用";
            this.rbtKikiSiyouZyokyoMisiyou.UseVisualStyleBackColor = true;
            // 
            // rbtKikiSiyouZyokyoKaisu
            // 
            this.rbtKikiSiyouZyokyoKaisu.AutoSize = true;
            this.rbtKikiSiyouZyokyoKaisu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtKikiSiyouZyokyoKaisu.Location = new System.Drawing.Point(238, 3);
            this.rbtKikiSiyouZyokyoKaisu.Name = "rbtKikiSiyouZyokyoKaisu";
            this.rbtKikiSiyouZyokyoKaisu.Size = new System.Drawing.Size(213, 16);
            this.rbtKikiSiyouZyokyoKaisu.TabIndex = 2;
            this.rbtKikiSiyouZyokyoKaisu.TabStop = true;
            this.rbtKikiSiyouZyokyoKaisu.Text = "              (\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000) or";
            this.rbtKikiSiyouZyokyoKaisu.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label61.Location = new System.Drawing.Point(310, 27);
            this.label61.Margin = new System.Windows.Forms.Padding(2);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(9, 12);
            this.label61.TabIndex = 5;
            this.label61.Text = "(";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKikiSiyouZyokyo
            // 
            this.lblKikiSiyouZyokyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKikiSiyouZyokyo.Location = new System.Drawing.Point(3, 3);
            this.lblKikiSiyouZyokyo.Margin = new System.Windows.Forms.Padding(3);
            this.lblKikiSiyouZyokyo.Name = "lblKikiSiyouZyokyo";
            this.lblKikiSiyouZyokyo.Size = new System.Drawing.Size(150, 19);
            this.lblKikiSiyouZyokyo.TabIndex = 0;
            this.lblKikiSiyouZyokyo.Text = "9)治験機器の使用状況";
            this.lblKikiSiyouZyokyo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel35
            // 
            this.panel35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel35.Controls.Add(this.pnlTikenKikiGenzyo);
            this.panel35.Controls.Add(this.lblTikenKikiGenzyo);
            this.panel35.Location = new System.Drawing.Point(3, 550);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(924, 28);
            this.panel35.TabIndex = 8;
            // 
            // pnlTikenKikiGenzyo
            // 
            this.pnlTikenKikiGenzyo.Controls.Add(this.btnClearGenzyo);
            this.pnlTikenKikiGenzyo.Controls.Add(this.lblGenpinKubun_KaisyuuHunou);
            this.pnlTikenKikiGenzyo.Controls.Add(this.lblGenpinKubun_KaisyuuYotei);
            this.pnlTikenKikiGenzyo.Controls.Add(this.lblGenpinKubun_Izan);
            this.pnlTikenKikiGenzyo.Controls.Add(this.lblGenpinKubun_Haiki);
            this.pnlTikenKikiGenzyo.Controls.Add(this.chkGenpinKubunKaisyuuHunou);
            this.pnlTikenKikiGenzyo.Controls.Add(this.label64);
            this.pnlTikenKikiGenzyo.Controls.Add(this.chkGenpinKubunKaisyuuYotei);
            this.pnlTikenKikiGenzyo.Controls.Add(this.chkGenpinKubunIzan);
            this.pnlTikenKikiGenzyo.Controls.Add(this.chkGenpinKubunHaiki);
            this.pnlTikenKikiGenzyo.Controls.Add(this.rbtKikiGenzyoMikaisyu);
            this.pnlTikenKikiGenzyo.Controls.Add(this.rbtKikiGenzyoKaisyu);
            this.pnlTikenKikiGenzyo.Controls.Add(this.label63);
            this.pnlTikenKikiGenzyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlTikenKikiGenzyo.Location = new System.Drawing.Point(198, 1);
            this.pnlTikenKikiGenzyo.Name = "pnlTikenKikiGenzyo";
            this.pnlTikenKikiGenzyo.Size = new System.Drawing.Size(687, 21);
            this.pnlTikenKikiGenzyo.TabIndex = 1;
            // 
            // btnClearGenzyo
            // 
            this.btnClearGenzyo.Location = new System.Drawing.Point(640, -1);
            this.btnClearGenzyo.Name = "btnClearGenzyo";
            this.btnClearGenzyo.Size = new System.Drawing.Size(44, 23);
            this.btnClearGenzyo.TabIndex = 18;
            this.btnClearGenzyo.Text = "クリア";
            this.btnClearGenzyo.UseVisualStyleBackColor = true;
            this.btnClearGenzyo.Click += new System.EventHandler(this.btnClearGenzyo_Click);
            // 
            // lblGenpinKubun_KaisyuuHunou
            // 
            this.lblGenpinKubun_KaisyuuHunou.AutoSize = true;
            this.lblGenpinKubun_KaisyuuHunou.Location = new System.Drawing.Point(472, 5);
            this.lblGenpinKubun_KaisyuuHunou.Name = "lblGenpinKubun_KaisyuuHunou";
            this.lblGenpinKubun_KaisyuuHunou.Size = new System.Drawing.Size(53, 12);
            this.lblGenpinKubun_KaisyuuHunou.TabIndex = 21;
            this.lblGenpinKubun_KaisyuuHunou.Text = "回収不能";
            this.lblGenpinKubun_KaisyuuHunou.Click += new System.EventHandler(this.lblGenpinKubun_KaisyuuHunou_Click);
            // 
            // lblGenpinKubun_KaisyuuYotei
            // 
            this.lblGenpinKubun_KaisyuuYotei.AutoSize = true;
            this.lblGenpinKubun_KaisyuuYotei.Location = new System.Drawing.Point(382, 5);
            this.lblGenpinKubun_KaisyuuYotei.Name = "lblGenpinKubun_KaisyuuYotei";
            this.lblGenpinKubun_KaisyuuYotei.Size = new System.Drawing.Size(53, 12);
            this.lblGenpinKubun_KaisyuuYotei.TabIndex = 20;
            this.lblGenpinKubun_KaisyuuYotei.Text = "回収予定";
            this.lblGenpinKubun_KaisyuuYotei.Click += new System.EventHandler(this.lblGenpinKubun_KaisyuuYotei_Click);
            // 
            // lblGenpinKubun_Izan
            // 
            this.lblGenpinKubun_Izan.AutoSize = true;
            this.lblGenpinKubun_Izan.Location = new System.Drawing.Point(297, 5);
            this.lblGenpinKubun_Izan.Name = "lblGenpinKubun_Izan";
            this.lblGenpinKubun_Izan.Size = new System.Drawing.Size(53, 12);
            this.lblGenpinKubun_Izan.TabIndex = 19;
            this.lblGenpinKubun_Izan.Text = "体内遺残";
            this.lblGenpinKubun_Izan.Click += new System.EventHandler(this.lblGenpinKubun_Izan_Click);
            // 
            // lblGenpinKubun_Haiki
            // 
            this.lblGenpinKubun_Haiki.AutoSize = true;
            this.lblGenpinKubun_Haiki.Location = new System.Drawing.Point(235, 5);
            this.lblGenpinKubun_Haiki.Name = "lblGenpinKubun_Haiki";
            this.lblGenpinKubun_Haiki.Size = new System.Drawing.Size(29, 12);
            this.lblGenpinKubun_Haiki.TabIndex = 18;
            this.lblGenpinKubun_Haiki.Text = "廃棄";
            this.lblGenpinKubun_Haiki.Click += new System.EventHandler(this.lblGenpinKubun_Haiki_Click);
            // 
            // chkGenpinKubunKaisyuuHunou
            // 
            this.chkGenpinKubunKaisyuuHunou.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkGenpinKubunKaisyuuHunou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkGenpinKubunKaisyuuHunou.Location = new System.Drawing.Point(446, 2);
            this.chkGenpinKubunKaisyuuHunou.Name = "chkGenpinKubunKaisyuuHunou";
            this.chkGenpinKubunKaisyuuHunou.Size = new System.Drawing.Size(20, 20);
            this.chkGenpinKubunKaisyuuHunou.TabIndex = 6;
            this.chkGenpinKubunKaisyuuHunou.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label64.Location = new System.Drawing.Point(522, 2);
            this.label64.Margin = new System.Windows.Forms.Padding(2);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(18, 19);
            this.label64.TabIndex = 7;
            this.label64.Text = ")";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkGenpinKubunKaisyuuYotei
            // 
            this.chkGenpinKubunKaisyuuYotei.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkGenpinKubunKaisyuuYotei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkGenpinKubunKaisyuuYotei.Location = new System.Drawing.Point(356, 2);
            this.chkGenpinKubunKaisyuuYotei.Name = "chkGenpinKubunKaisyuuYotei";
            this.chkGenpinKubunKaisyuuYotei.Size = new System.Drawing.Size(20, 20);
            this.chkGenpinKubunKaisyuuYotei.TabIndex = 5;
            this.chkGenpinKubunKaisyuuYotei.UseVisualStyleBackColor = true;
            // 
            // chkGenpinKubunIzan
            // 
            this.chkGenpinKubunIzan.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkGenpinKubunIzan.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkGenpinKubunIzan.Location = new System.Drawing.Point(271, 2);
            this.chkGenpinKubunIzan.Name = "chkGenpinKubunIzan";
            this.chkGenpinKubunIzan.Size = new System.Drawing.Size(20, 20);
            this.chkGenpinKubunIzan.TabIndex = 4;
            this.chkGenpinKubunIzan.UseVisualStyleBackColor = true;
            // 
            // chkGenpinKubunHaiki
            // 
            this.chkGenpinKubunHaiki.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkGenpinKubunHaiki.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkGenpinKubunHaiki.Location = new System.Drawing.Point(209, 2);
            this.chkGenpinKubunHaiki.Name = "chkGenpinKubunHaiki";
            this.chkGenpinKubunHaiki.Size = new System.Drawing.Size(20, 20);
            this.chkGenpinKubunHaiki.TabIndex = 3;
            this.chkGenpinKubunHaiki.UseVisualStyleBackColor = true;
            // 
            // rbtKikiGenzyoMikaisyu
            // 
            this.rbtKikiGenzyoMikaisyu.AutoSize = true;
            this.rbtKikiGenzyoMikaisyu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtKikiGenzyoMikaisyu.Location = new System.Drawing.Point(103, 3);
            this.rbtKikiGenzyoMikaisyu.Name = "rbtKikiGenzyoMikaisyu";
            this.rbtKikiGenzyoMikaisyu.Size = new System.Drawing.Size(83, 16);
            this.rbtKikiGenzyoMikaisyu.TabIndex = 1;
            this.rbtKikiGenzyoMikaisyu.TabStop = true;
            this.rbtKikiGenzyoMikaisyu.Text = "現品未回収";
            this.rbtKikiGenzyoMikaisyu.UseVisualStyleBackColor = true;
            // 
            // rbtKikiGenzyoKaisyu
            // 
            this.rbtKikiGenzyoKaisyu.AutoSize = true;
            this.rbtKikiGenzyoKaisyu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rbtKikiGenzyoKaisyu.Location = new System.Drawing.Point(5, 3);
            this.rbtKikiGenzyoKaisyu.Name = "rbtKikiGenzyoKaisyu";
            this.rbtKikiGenzyoKaisyu.Size = new System.Drawing.Size(71, 16);
            this.rbtKikiGenzyoKaisyu.TabIndex = 0;
            this.rbtKikiGenzyoKaisyu.TabStop = true;
            this.rbtKikiGenzyoKaisyu.Text = "現品回収";
            this.rbtKikiGenzyoKaisyu.UseVisualStyleBackColor = true;
            // 
            // label63
            // 
            this.label63.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label63.Location = new System.Drawing.Point(183, 2);
            this.label63.Margin = new System.Windows.Forms.Padding(2);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(21, 19);
            this.label63.TabIndex = 2;
            this.label63.Text = "(";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTikenKikiGenzyo
            // 
            this.lblTikenKikiGenzyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTikenKikiGenzyo.Location = new System.Drawing.Point(3, 3);
            this.lblTikenKikiGenzyo.Margin = new System.Windows.Forms.Padding(3);
            this.lblTikenKikiGenzyo.Name = "lblTikenKikiGenzyo";
            this.lblTikenKikiGenzyo.Size = new System.Drawing.Size(150, 19);
            this.lblTikenKikiGenzyo.TabIndex = 0;
            this.lblTikenKikiGenzyo.Text = "10)治験機器の現状";
            this.lblTikenKikiGenzyo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel37
            // 
            this.panel37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel37.Controls.Add(this.txtHeiyoRyohou);
            this.panel37.Controls.Add(this.lblHeiyoRyohou);
            this.panel37.Location = new System.Drawing.Point(3, 584);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(924, 86);
            this.panel37.TabIndex = 9;
            // 
            // txtHeiyoRyohou
            // 
            this.txtHeiyoRyohou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHeiyoRyohou.Location = new System.Drawing.Point(199, 3);
            this.txtHeiyoRyohou.Margin = new System.Windows.Forms.Padding(2);
            this.txtHeiyoRyohou.MaxLength = 0;
            this.txtHeiyoRyohou.Multiline = true;
            this.txtHeiyoRyohou.Name = "txtHeiyoRyohou";
            this.txtHeiyoRyohou.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHeiyoRyohou.Size = new System.Drawing.Size(720, 78);
            this.txtHeiyoRyohou.TabIndex = 1;
            // 
            // lblHeiyoRyohou
            // 
            this.lblHeiyoRyohou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHeiyoRyohou.Location = new System.Drawing.Point(3, 3);
            this.lblHeiyoRyohou.Margin = new System.Windows.Forms.Padding(3);
            this.lblHeiyoRyohou.Name = "lblHeiyoRyohou";
            this.lblHeiyoRyohou.Size = new System.Drawing.Size(116, 19);
            this.lblHeiyoRyohou.TabIndex = 0;
            this.lblHeiyoRyohou.Text = "11)併用療法";
            this.lblHeiyoRyohou.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.panel38.Location = new System.Drawing.Point(3, 676);
            this.panel38.Name = "panel38";
            this.panel38.Size = new System.Drawing.Size(924, 256);
            this.panel38.TabIndex = 10;
            // 
            // pnlTikensyaKubun
            // 
            this.pnlTikensyaKubun.Controls.Add(this.cmbTikensyaKubun);
            this.pnlTikensyaKubun.Location = new System.Drawing.Point(198, 197);
            this.pnlTikensyaKubun.Name = "pnlTikensyaKubun";
            this.pnlTikensyaKubun.Size = new System.Drawing.Size(165, 27);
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
            this.pnlHoukokusyoKubun.Location = new System.Drawing.Point(198, 84);
            this.pnlHoukokusyoKubun.Name = "pnlHoukokusyoKubun";
            this.pnlHoukokusyoKubun.Size = new System.Drawing.Size(165, 25);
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
            this.txtKikiTeikyousya.Location = new System.Drawing.Point(198, 229);
            this.txtKikiTeikyousya.Margin = new System.Windows.Forms.Padding(2);
            this.txtKikiTeikyousya.MaxLength = 300;
            this.txtKikiTeikyousya.Name = "txtKikiTeikyousya";
            this.txtKikiTeikyousya.Size = new System.Drawing.Size(239, 19);
            this.txtKikiTeikyousya.TabIndex = 9;
            // 
            // lblKikiTeikyousya
            // 
            this.lblKikiTeikyousya.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKikiTeikyousya.Location = new System.Drawing.Point(13, 229);
            this.lblKikiTeikyousya.Margin = new System.Windows.Forms.Padding(2);
            this.lblKikiTeikyousya.Name = "lblKikiTeikyousya";
            this.lblKikiTeikyousya.Size = new System.Drawing.Size(181, 19);
            this.lblKikiTeikyousya.TabIndex = 8;
            this.lblKikiTeikyousya.Text = "機器提供者の氏名";
            this.lblKikiTeikyousya.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTikensyaKubun
            // 
            this.lblTikensyaKubun.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTikensyaKubun.Location = new System.Drawing.Point(116, 199);
            this.lblTikensyaKubun.Margin = new System.Windows.Forms.Padding(2);
            this.lblTikensyaKubun.Name = "lblTikensyaKubun";
            this.lblTikensyaKubun.Size = new System.Drawing.Size(78, 19);
            this.lblTikensyaKubun.TabIndex = 6;
            this.lblTikensyaKubun.Text = "治験者区分";
            this.lblTikensyaKubun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoukokusyoKubunRiyu
            // 
            this.txtHoukokusyoKubunRiyu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHoukokusyoKubunRiyu.Location = new System.Drawing.Point(199, 114);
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
            this.lblHoukokusyoKubunRiyu.Location = new System.Drawing.Point(13, 114);
            this.lblHoukokusyoKubunRiyu.Margin = new System.Windows.Forms.Padding(2);
            this.lblHoukokusyoKubunRiyu.Name = "lblHoukokusyoKubunRiyu";
            this.lblHoukokusyoKubunRiyu.Size = new System.Drawing.Size(181, 19);
            this.lblHoukokusyoKubunRiyu.TabIndex = 4;
            this.lblHoukokusyoKubunRiyu.Text = "報告対象外もしくは取り下げの理由";
            this.lblHoukokusyoKubunRiyu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHoukokusyoKubun
            // 
            this.lblHoukokusyoKubun.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHoukokusyoKubun.Location = new System.Drawing.Point(116, 86);
            this.lblHoukokusyoKubun.Margin = new System.Windows.Forms.Padding(2);
            this.lblHoukokusyoKubun.Name = "lblHoukokusyoKubun";
            this.lblHoukokusyoKubun.Size = new System.Drawing.Size(78, 19);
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
            this.lblBikou.Text = "12)備考";
            this.lblBikou.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label40.Location = new System.Drawing.Point(3, 1879);
            this.label40.Margin = new System.Windows.Forms.Padding(3);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(142, 15);
            this.label40.TabIndex = 6;
            this.label40.Text = "4.調査結果と対応等";
            // 
            // panel39
            // 
            this.panel39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel39.Controls.Add(this.panel43);
            this.panel39.Controls.Add(this.panel44);
            this.panel39.Controls.Add(this.panel42);
            this.panel39.Controls.Add(this.panel41);
            this.panel39.Controls.Add(this.panel40);
            this.panel39.Location = new System.Drawing.Point(2, 1899);
            this.panel39.Margin = new System.Windows.Forms.Padding(2);
            this.panel39.Name = "panel39";
            this.panel39.Padding = new System.Windows.Forms.Padding(3);
            this.panel39.Size = new System.Drawing.Size(934, 445);
            this.panel39.TabIndex = 7;
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.lblKoremadenoTaiou);
            this.panel43.Controls.Add(this.txtKoremadenoTaiou);
            this.panel43.Location = new System.Drawing.Point(4, 264);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(924, 84);
            this.panel43.TabIndex = 3;
            // 
            // lblKoremadenoTaiou
            // 
            this.lblKoremadenoTaiou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKoremadenoTaiou.Location = new System.Drawing.Point(0, 3);
            this.lblKoremadenoTaiou.Margin = new System.Windows.Forms.Padding(3);
            this.lblKoremadenoTaiou.Name = "lblKoremadenoTaiou";
            this.lblKoremadenoTaiou.Size = new System.Drawing.Size(120, 19);
            this.lblKoremadenoTaiou.TabIndex = 0;
            this.lblKoremadenoTaiou.Text = "4)これまでの対応";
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
            // panel44
            // 
            this.panel44.Controls.Add(this.lblHoukokuSyaIken);
            this.panel44.Controls.Add(this.txtHoukokuSyaIken);
            this.panel44.Location = new System.Drawing.Point(4, 174);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(924, 85);
            this.panel44.TabIndex = 2;
            // 
            // lblHoukokuSyaIken
            // 
            this.lblHoukokuSyaIken.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHoukokuSyaIken.Location = new System.Drawing.Point(0, 3);
            this.lblHoukokuSyaIken.Margin = new System.Windows.Forms.Padding(3);
            this.lblHoukokuSyaIken.Name = "lblHoukokuSyaIken";
            this.lblHoukokuSyaIken.Size = new System.Drawing.Size(120, 19);
            this.lblHoukokuSyaIken.TabIndex = 0;
            this.lblHoukokuSyaIken.Text = "3)報告者の意見";
            this.lblHoukokuSyaIken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHoukokuSyaIken
            // 
            this.txtHoukokuSyaIken.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHoukokuSyaIken.Location = new System.Drawing.Point(130, 3);
            this.txtHoukokuSyaIken.Margin = new System.Windows.Forms.Padding(2);
            this.txtHoukokuSyaIken.MaxLength = 0;
            this.txtHoukokuSyaIken.Multiline = true;
            this.txtHoukokuSyaIken.Name = "txtHoukokuSyaIken";
            this.txtHoukokuSyaIken.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHoukokuSyaIken.Size = new System.Drawing.Size(786, 78);
            this.txtHoukokuSyaIken.TabIndex = 1;
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.lblKongonoTaiou);
            this.panel42.Controls.Add(this.txtKongonoTaiou);
            this.panel42.Location = new System.Drawing.Point(4, 351);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(924, 84);
            this.panel42.TabIndex = 4;
            // 
            // lblKongonoTaiou
            // 
            this.lblKongonoTaiou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblKongonoTaiou.Location = new System.Drawing.Point(0, 3);
            this.lblKongonoTaiou.Margin = new System.Windows.Forms.Padding(3);
            this.lblKongonoTaiou.Name = "lblKongonoTaiou";
            this.lblKongonoTaiou.Size = new System.Drawing.Size(120, 19);
            this.lblKongonoTaiou.TabIndex = 0;
            this.lblKongonoTaiou.Text = "5)今後の対応";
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
            // panel41
            // 
            this.panel41.Controls.Add(this.lblTantoDocIken);
            this.panel41.Controls.Add(this.txtTantoDocIken);
            this.panel41.Location = new System.Drawing.Point(4, 97);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(924, 71);
            this.panel41.TabIndex = 1;
            // 
            // lblTantoDocIken
            // 
            this.lblTantoDocIken.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTantoDocIken.Location = new System.Drawing.Point(0, 3);
            this.lblTantoDocIken.Margin = new System.Windows.Forms.Padding(3);
            this.lblTantoDocIken.Name = "lblTantoDocIken";
            this.lblTantoDocIken.Size = new System.Drawing.Size(120, 19);
            this.lblTantoDocIken.TabIndex = 0;
            this.lblTantoDocIken.Text = "2)担当医等の意見";
            this.lblTantoDocIken.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTantoDocIken
            // 
            this.txtTantoDocIken.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTantoDocIken.Location = new System.Drawing.Point(130, 3);
            this.txtTantoDocIken.Margin = new System.Windows.Forms.Padding(2);
            this.txtTantoDocIken.MaxLength = 0;
            this.txtTantoDocIken.Multiline = true;
            this.txtTantoDocIken.Name = "txtTantoDocIken";
            this.txtTantoDocIken.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTantoDocIken.Size = new System.Drawing.Size(787, 65);
            this.txtTantoDocIken.TabIndex = 1;
            // 
            // panel40
            // 
            this.panel40.Controls.Add(this.lblChosaKekka);
            this.panel40.Controls.Add(this.txtChosaKekka);
            this.panel40.Location = new System.Drawing.Point(4, 6);
            this.panel40.Name = "panel40";
            this.panel40.Size = new System.Drawing.Size(924, 85);
            this.panel40.TabIndex = 0;
            // 
            // lblChosaKekka
            // 
            this.lblChosaKekka.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChosaKekka.Location = new System.Drawing.Point(0, 3);
            this.lblChosaKekka.Margin = new System.Windows.Forms.Padding(3);
            this.lblChosaKekka.Name = "lblChosaKekka";
            this.lblChosaKekka.Size = new System.Drawing.Size(120, 19);
            this.lblChosaKekka.TabIndex = 0;
            this.lblChosaKekka.Text = "1)調査結果";
            this.lblChosaKekka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtChosaKekka
            // 
            this.txtChosaKekka.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtChosaKekka.Location = new System.Drawing.Point(131, 3);
            this.txtChosaKekka.Margin = new System.Windows.Forms.Padding(2);
            this.txtChosaKekka.MaxLength = 0;
            this.txtChosaKekka.Multiline = true;
            this.txtChosaKekka.Name = "txtChosaKekka";
            this.txtChosaKekka.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtChosaKekka.Size = new System.Drawing.Size(786, 78);
            this.txtChosaKekka.TabIndex = 1;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label46.Location = new System.Drawing.Point(3, 2349);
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
            this.FlowLayoutPanel3.Location = new System.Drawing.Point(20, 2370);
            this.FlowLayoutPanel3.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.FlowLayoutPanel3.Name = "FlowLayoutPanel3";
            this.FlowLayoutPanel3.Size = new System.Drawing.Size(915, 189);
            this.FlowLayoutPanel3.TabIndex = 9;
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
            this.panel14.Size = new System.Drawing.Size(907, 119);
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
            this.flpHoukokusyaZyoho.Size = new System.Drawing.Size(901, 89);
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
            this.ucHoukokusya.Size = new System.Drawing.Size(895, 83);
            this.ucHoukokusya.TabIndex = 0;
            // 
            // panel46
            // 
            this.panel46.Controls.Add(this.btnDeleteHoukokusya);
            this.panel46.Controls.Add(this.btnAddHoukokusya);
            this.panel46.Location = new System.Drawing.Point(3, 153);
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
            // UcKobetsuSyoureiHoukoku
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UcKobetsuSyoureiHoukoku";
            this.Size = new System.Drawing.Size(943, 2562);
            this.Load += new System.EventHandler(this.UcKobetsuSyoureiHoukoku_Load);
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
            this.pnlHasseibasyo.ResumeLayout(false);
            this.pnlHasseibasyo.PerformLayout();
            this.pnlHoukokuKubun.ResumeLayout(false);
            this.pnlHoukokuKubun.PerformLayout();
            this.flpHikensyaZyoho.ResumeLayout(false);
            this.flpHikensyaZyoho.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.pnlSeibetsu.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.FlowLayoutPanel5.ResumeLayout(false);
            this.FlowLayoutPanel5.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.flpHikensyaZyokyoPanel.ResumeLayout(false);
            this.flpHikensyaZyokyoPanel.PerformLayout();
            this.flpFuguai.ResumeLayout(false);
            this.flpYugaiZisyo.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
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
            this.panel33.ResumeLayout(false);
            this.pnlKikiSiyouZyokyo.ResumeLayout(false);
            this.pnlKikiSiyouZyokyo.PerformLayout();
            this.panel35.ResumeLayout(false);
            this.pnlTikenKikiGenzyo.ResumeLayout(false);
            this.pnlTikenKikiGenzyo.PerformLayout();
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            this.panel38.ResumeLayout(false);
            this.panel38.PerformLayout();
            this.pnlTikensyaKubun.ResumeLayout(false);
            this.pnlHoukokusyoKubun.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel43.PerformLayout();
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            this.panel41.ResumeLayout(false);
            this.panel41.PerformLayout();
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
        private System.Windows.Forms.Button btnClearYugai;
        private System.Windows.Forms.RadioButton rbtYugaiZisyoZyokyoFumei;
        private System.Windows.Forms.RadioButton rbtYugaiZisyoZyokyoNasi;
        private System.Windows.Forms.RadioButton rbtYugaiZisyoZyokyoAri;
        private System.Windows.Forms.Label lblYugaiZisyoZyokyo;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlKikiFuguaiZyokyo;
        private System.Windows.Forms.Button btnClearFuguai;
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
        private System.Windows.Forms.CheckBox chkHoukokuBetsuYugaiZisyo;
        private System.Windows.Forms.CheckBox chkHoukokuBetsuFuguai;
        private System.Windows.Forms.Panel pnlHasseibasyo;
        private System.Windows.Forms.Button btnClearFuguaiHassei;
        private System.Windows.Forms.TextBox txtGaikokuMei;
        private System.Windows.Forms.RadioButton rbtHasseibasyoGaikoku;
        private System.Windows.Forms.RadioButton rbtHasseibasyoKokunai;
        private System.Windows.Forms.Panel pnlHoukokuKubun;
        private System.Windows.Forms.Button btnClearHoukokuKubun;
        private System.Windows.Forms.RadioButton rbtHoukokuKubun30niti;
        private System.Windows.Forms.RadioButton rbtHoukokuKubun15niti;
        private System.Windows.Forms.RadioButton rbtHoukokuKubun7niti;
        private System.Windows.Forms.Label lblHasseibasyo;
        private System.Windows.Forms.Label lblHoukokuBetsu;
        private System.Windows.Forms.Label lblHoukokuKubun;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flpHikensyaZyoho;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label lblTaizyu;
        private System.Windows.Forms.TextBox txtTaizyu;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label lblSincho;
        private System.Windows.Forms.TextBox txtSincho;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel pnlSeibetsu;
        private System.Windows.Forms.ComboBox cmbSeibetsu;
        private System.Windows.Forms.Label lblSeibetsu;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.TextBox txtNenrei;
        private System.Windows.Forms.Label lblNenrei;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label lblHikensyaRyakumei;
        private System.Windows.Forms.TextBox txtHikensyaRyakumei;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel5;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.FlowLayoutPanel flpHikensyaZyokyoPanel;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.FlowLayoutPanel flpFuguai;
        private UcFuguai ucFuguai1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.FlowLayoutPanel flpYugaiZisyo;
        private UcYugaiZisyo ucYugaiZisyo1;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.ComboBox cmbHikensyaZyokyoSentaku;
        private System.Windows.Forms.Button btnUpwardHikensyaZyokyo;
        private System.Windows.Forms.Button btnAddHikensyaZyokyo;
        private System.Windows.Forms.Button btnDownwardHikensyaZyokyo;
        private System.Windows.Forms.Button btnDeleteHikensyaZyokyo;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.TextBox txtHatsugenZyokyoKeika;
        private System.Windows.Forms.Label lblHatsugenZyokyoKeika;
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
        private System.Windows.Forms.Button btnClearBunrui3;
        private System.Windows.Forms.RadioButton rbtBunrui3Hanpuku;
        private System.Windows.Forms.RadioButton rbtBunrui3Tankai;
        private System.Windows.Forms.Panel pnlBunrui2;
        private System.Windows.Forms.Button btnClearBunrui2;
        private System.Windows.Forms.RadioButton rbtBunrui2Sonota;
        private System.Windows.Forms.RadioButton rbtBunrui2Tokutei;
        private System.Windows.Forms.RadioButton rbtBunrui2SeibutuYurai;
        private System.Windows.Forms.Panel pnlBunrui1;
        private System.Windows.Forms.Button btnClearBunrui1;
        private System.Windows.Forms.RadioButton rbtBunrui1Ippan;
        private System.Windows.Forms.RadioButton rbtBunrui1Kanri;
        private System.Windows.Forms.RadioButton rbtBunrui1Koudo;
        private System.Windows.Forms.Label lblBunrui;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel pnlKikiSiyouZyokyo;
        private System.Windows.Forms.Button btnClearSiyouZyokyo;
        private System.Windows.Forms.Label lblSiyou_Kaisuu2;
        private System.Windows.Forms.Label lblSiyou_Kaisuu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblSiyouKaisigo_Jikan;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblSiyouKaisigo_Nichi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSiyouKaisigo_Tsuki;
        private System.Windows.Forms.Label lblSiyouKaisigo;
        private System.Windows.Forms.RadioButton rbtKikiSiyouZyokyoFumei;
        private System.Windows.Forms.TextBox txtSiyouKaisigoJikan;
        private System.Windows.Forms.TextBox txtSiyouKaisigoNichi;
        private System.Windows.Forms.TextBox txtSiyouKaisigoTsuki;
        private System.Windows.Forms.TextBox txtSiyouKaisu;
        private System.Windows.Forms.RadioButton rbtKikiSiyouZyokyoSyokai;
        private System.Windows.Forms.RadioButton rbtKikiSiyouZyokyoMisiyou;
        private System.Windows.Forms.RadioButton rbtKikiSiyouZyokyoKaisu;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label lblKikiSiyouZyokyo;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Panel pnlTikenKikiGenzyo;
        private System.Windows.Forms.Button btnClearGenzyo;
        private System.Windows.Forms.Label lblGenpinKubun_KaisyuuHunou;
        private System.Windows.Forms.Label lblGenpinKubun_KaisyuuYotei;
        private System.Windows.Forms.Label lblGenpinKubun_Izan;
        private System.Windows.Forms.Label lblGenpinKubun_Haiki;
        private System.Windows.Forms.CheckBox chkGenpinKubunKaisyuuHunou;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.CheckBox chkGenpinKubunKaisyuuYotei;
        private System.Windows.Forms.CheckBox chkGenpinKubunIzan;
        private System.Windows.Forms.CheckBox chkGenpinKubunHaiki;
        private System.Windows.Forms.RadioButton rbtKikiGenzyoMikaisyu;
        private System.Windows.Forms.RadioButton rbtKikiGenzyoKaisyu;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label lblTikenKikiGenzyo;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.TextBox txtHeiyoRyohou;
        private System.Windows.Forms.Label lblHeiyoRyohou;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel pnlTikensyaKubun;
        private System.Windows.Forms.ComboBox cmbTikensyaKubun;
        private System.Windows.Forms.Panel pnlHoukokusyoKubun;
        private System.Windows.Forms.ComboBox cmbHoukokusyoKubun;
        private System.Windows.Forms.TextBox txtKikiTeikyousya;
        private System.Windows.Forms.Label lblKikiTeikyousya;
        private System.Windows.Forms.Label lblTikensyaKubun;
        private System.Windows.Forms.TextBox txtHoukokusyoKubunRiyu;
        private System.Windows.Forms.Label lblHoukokusyoKubunRiyu;
        private System.Windows.Forms.Label lblHoukokusyoKubun;
        private System.Windows.Forms.TextBox txtBikou;
        private System.Windows.Forms.Label lblBikou;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Label lblKoremadenoTaiou;
        private System.Windows.Forms.TextBox txtKoremadenoTaiou;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Label lblHoukokuSyaIken;
        private System.Windows.Forms.TextBox txtHoukokuSyaIken;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Label lblKongonoTaiou;
        private System.Windows.Forms.TextBox txtKongonoTaiou;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Label lblTantoDocIken;
        private System.Windows.Forms.TextBox txtTantoDocIken;
        private System.Windows.Forms.Panel panel40;
        private System.Windows.Forms.Label lblChosaKekka;
        private System.Windows.Forms.TextBox txtChosaKekka;
        private System.Windows.Forms.Label label46;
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
    }
}
