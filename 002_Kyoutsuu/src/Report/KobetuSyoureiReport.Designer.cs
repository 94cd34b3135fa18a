using GrapeCity.ActiveReports.SectionReportModel;

namespace Kyoutsuu.Report
{
    public partial class KobetuSyoureiReport
    {
        /// <summary>
        /// Creates the three sections and their controls. Positions and sizes are in inches; each
        /// control's X is its place in its row, and detail_BeforePrint sets the rows' Y.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader { Name = "pageHeader", Height = 0.4F };
            this.detail = new Detail { Name = "detail" };
            this.pageFooter = new PageFooter { Name = "pageFooter", Height = 0.2F };
            this.label11 = new Label { Name = "label11", Location = new System.Drawing.PointF(1.1F, 0.2F), Width = 0.9F, Height = 0.2F, Text = "①不具合" };
            this.label7 = new Label { Name = "label7", Location = new System.Drawing.PointF(5.3F, 0F), Width = 0.3F, Height = 0.2F };
            this.shapeYugaijisho = new Shape { Name = "shapeYugaijisho", Location = new System.Drawing.PointF(1.98F, 0.2F), Width = 0.665F, Height = 0.2F };
            this.shapeHokokuKubun30 = new Shape { Name = "shapeHokokuKubun30", Location = new System.Drawing.PointF(2.305F, 0.1F), Width = 0.415F, Height = 0.2F };
            this.shapeHokokuKubun15 = new Shape { Name = "shapeHokokuKubun15", Location = new System.Drawing.PointF(1.68F, 0.1F), Width = 0.415F, Height = 0.2F };
            this.shapeHokokuKubun7 = new Shape { Name = "shapeHokokuKubun7", Location = new System.Drawing.PointF(1.18F, 0.1F), Width = 0.29F, Height = 0.2F };
            this.label12 = new Label { Name = "label12", Location = new System.Drawing.PointF(2F, 0.2F), Width = 1F, Height = 0.2F, Text = "②有害事象" };
            this.shapeOtoko = new Shape { Name = "shapeOtoko", Location = new System.Drawing.PointF(3.68F, 2.2F), Width = 0.165F, Height = 0.2F };
            this.shapeOnna = new Shape { Name = "shapeOnna", Location = new System.Drawing.PointF(4.08F, 2.2F), Width = 0.165F, Height = 0.2F };
            this.shapeKokunai = new Shape { Name = "shapeKokunai", Location = new System.Drawing.PointF(3.88F, 0.2F), Width = 0.415F, Height = 0.2F };
            this.shapeGaikoku = new Shape { Name = "shapeGaikoku", Location = new System.Drawing.PointF(4.68F, 0.2F), Width = 0.415F, Height = 0.2F };
            this.shapeFuguai = new Shape { Name = "shapeFuguai", Location = new System.Drawing.PointF(1.08F, 0.2F), Width = 0.54F, Height = 0.2F };
            this.label9 = new Label { Name = "label9", Location = new System.Drawing.PointF(6.4F, 0F), Width = 1.1F, Height = 0.2F };
            this.label8 = new Label { Name = "label8", Location = new System.Drawing.PointF(5.6F, 0F), Width = 0.8F, Height = 0.2F };
            this.label1 = new Label { Name = "label1", Location = new System.Drawing.PointF(0.2F, 0.1F), Width = 1F, Height = 0.2F, Text = "報告区分" };
            this.label2 = new Label { Name = "label2", Location = new System.Drawing.PointF(1.2F, 0.1F), Width = 2.5F, Height = 0.2F, Text = "７日　　１５日　　３０日" };
            this.label24 = new Label { Name = "label24", Location = new System.Drawing.PointF(0.2F, 1F), Width = 2F, Height = 0.2F, Text = "有害事象に係る状況" };
            this.label27 = new Label { Name = "label27", Location = new System.Drawing.PointF(3.8F, 1F), Width = 0.8F, Height = 0.2F, Text = "③不明" };
            this.label26 = new Label { Name = "label26", Location = new System.Drawing.PointF(3F, 1F), Width = 0.8F, Height = 0.2F, Text = "②なし" };
            this.txtHoukokuKaisu = new TextBox { Name = "txtHoukokuKaisu", Location = new System.Drawing.PointF(4.7F, 0F), Width = 0.6F, Height = 0.2F };
            this.label4 = new Label { Name = "label4", Location = new System.Drawing.PointF(0.8F, 0F), Width = 0.9F, Height = 0.2F, Text = "識別番号" };
            this.label3 = new Label { Name = "label3", Location = new System.Drawing.PointF(0.2F, 0F), Width = 0.6F, Height = 0.2F };
            this.txtShikibetsuBango = new TextBox { Name = "txtShikibetsuBango", Location = new System.Drawing.PointF(1.7F, 0F), Width = 1.8F, Height = 0.2F };
            this.label5 = new Label { Name = "label5", Location = new System.Drawing.PointF(3.5F, 0F), Width = 0.9F, Height = 0.2F, Text = "報告回数" };
            this.label6 = new Label { Name = "label6", Location = new System.Drawing.PointF(4.4F, 0F), Width = 0.3F, Height = 0.2F };
            this.label10 = new Label { Name = "label10", Location = new System.Drawing.PointF(0.2F, 0.2F), Width = 0.9F, Height = 0.2F, Text = "個別報告別" };
            this.label13 = new Label { Name = "label13", Location = new System.Drawing.PointF(3F, 0.2F), Width = 0.9F, Height = 0.2F, Text = "発生場所" };
            this.label14 = new Label { Name = "label14", Location = new System.Drawing.PointF(3.9F, 0.2F), Width = 0.8F, Height = 0.2F, Text = "①国内" };
            this.label15 = new Label { Name = "label15", Location = new System.Drawing.PointF(4.7F, 0.2F), Width = 2.2F, Height = 0.2F, Text = "②外国(　　　)" };
            this.label16 = new Label { Name = "label16", Location = new System.Drawing.PointF(0.2F, 0.4F), Width = 1.5F, Height = 0.2F, Text = "一報入手日" };
            this.txtIppouNyusyuBi = new TextBox { Name = "txtIppouNyusyuBi", Location = new System.Drawing.PointF(1.7F, 0.4F), Width = 2.2F, Height = 0.2F };
            this.label17 = new Label { Name = "label17", Location = new System.Drawing.PointF(3.9F, 0.4F), Width = 1.5F, Height = 0.2F, Text = "最新情報入手日" };
            this.txtSaishinNyusyuBi = new TextBox { Name = "txtSaishinNyusyuBi", Location = new System.Drawing.PointF(5.4F, 0.4F), Width = 2.2F, Height = 0.2F };
            this.label18 = new Label { Name = "label18", Location = new System.Drawing.PointF(0.2F, 0.6F), Width = 1.5F, Height = 0.2F, Text = "次回予定日" };
            this.txtZikaiYoteiBi = new TextBox { Name = "txtZikaiYoteiBi", Location = new System.Drawing.PointF(1.7F, 0.6F), Width = 2.2F, Height = 0.2F };
            this.label19 = new Label { Name = "label19", Location = new System.Drawing.PointF(3.9F, 0.6F), Width = 3.7F, Height = 0.2F };
            this.line2 = new Line { Name = "line2", X1 = 0.2F, Y1 = 0.6F, X2 = 7.5F, Y2 = 0.6F };
            this.label20 = new Label { Name = "label20", Location = new System.Drawing.PointF(0.2F, 0.8F), Width = 2F, Height = 0.2F, Text = "機器不具合状況" };
            this.label21 = new Label { Name = "label21", Location = new System.Drawing.PointF(2.2F, 0.8F), Width = 0.8F, Height = 0.2F, Text = "①あり" };
            this.label22 = new Label { Name = "label22", Location = new System.Drawing.PointF(3F, 0.8F), Width = 0.8F, Height = 0.2F, Text = "②なし" };
            this.label23 = new Label { Name = "label23", Location = new System.Drawing.PointF(3.8F, 0.8F), Width = 0.8F, Height = 0.2F, Text = "③不明" };
            this.shapeFuguaiJyokyoAri = new Shape { Name = "shapeFuguaiJyokyoAri", Location = new System.Drawing.PointF(2.18F, 0.8F), Width = 0.415F, Height = 0.2F };
            this.shapeFuguaiJyokyoNasi = new Shape { Name = "shapeFuguaiJyokyoNasi", Location = new System.Drawing.PointF(2.98F, 0.8F), Width = 0.415F, Height = 0.2F };
            this.shapeFuguaiJyokyoFumei = new Shape { Name = "shapeFuguaiJyokyoFumei", Location = new System.Drawing.PointF(3.78F, 0.8F), Width = 0.415F, Height = 0.2F };
            this.label25 = new Label { Name = "label25", Location = new System.Drawing.PointF(2.2F, 1F), Width = 0.8F, Height = 0.2F, Text = "①あり" };
            this.shapeYugaiHatugenAri = new Shape { Name = "shapeYugaiHatugenAri", Location = new System.Drawing.PointF(2.18F, 1F), Width = 0.415F, Height = 0.2F };
            this.shapeYugaiHatugenNasi = new Shape { Name = "shapeYugaiHatugenNasi", Location = new System.Drawing.PointF(2.98F, 1F), Width = 0.415F, Height = 0.2F };
            this.shapeYugaiHatugenFumei = new Shape { Name = "shapeYugaiHatugenFumei", Location = new System.Drawing.PointF(3.78F, 1F), Width = 0.415F, Height = 0.2F };
            this.label28 = new Label { Name = "label28", Location = new System.Drawing.PointF(0.2F, 1.2F), Width = 0.6F, Height = 0.2F, Text = "報告者" };
            this.txtTantousya = new TextBox { Name = "txtTantousya", Location = new System.Drawing.PointF(1.8F, 1.2F), Width = 1.6F, Height = 0.2F };
            this.label29 = new Label { Name = "label29", Location = new System.Drawing.PointF(0.8F, 1.2F), Width = 1F, Height = 0.2F, Text = "担当者氏名" };
            this.label30 = new Label { Name = "label30", Location = new System.Drawing.PointF(3.4F, 1.2F), Width = 1.6F, Height = 0.2F, Text = "報告者の氏名（法人名）" };
            this.label31 = new Label { Name = "label31", Location = new System.Drawing.PointF(3.4F, 1.4F), Width = 1.6F, Height = 0.2F, Text = "所属部署" };
            this.txtHouzin = new TextBox { Name = "txtHouzin", Location = new System.Drawing.PointF(5F, 1.2F), Width = 2.5F, Height = 0.2F };
            this.txtBusyo = new TextBox { Name = "txtBusyo", Location = new System.Drawing.PointF(5F, 1.4F), Width = 2.5F, Height = 0.2F };
            this.label32 = new Label { Name = "label32", Location = new System.Drawing.PointF(1F, 1.6F), Width = 1F, Height = 0.2F, Text = "所在地" };
            this.txtZyusyo = new TextBox { Name = "txtZyusyo", Location = new System.Drawing.PointF(2F, 1.6F), Width = 5.7F, Height = 0.2F };
            this.txtDenwa = new TextBox { Name = "txtDenwa", Location = new System.Drawing.PointF(1.7F, 1.8F), Width = 1.3F, Height = 0.2F };
            this.label33 = new Label { Name = "label33", Location = new System.Drawing.PointF(1F, 1.8F), Width = 0.7F, Height = 0.2F, Text = "電話番号" };
            this.txtFax = new TextBox { Name = "txtFax", Location = new System.Drawing.PointF(3.7F, 1.8F), Width = 1.3F, Height = 0.2F };
            this.label34 = new Label { Name = "label34", Location = new System.Drawing.PointF(3F, 1.8F), Width = 0.7F, Height = 0.2F, Text = "FAX番号" };
            this.label35 = new Label { Name = "label35", Location = new System.Drawing.PointF(5F, 1.8F), Width = 0.7F, Height = 0.2F, Text = "E-mail" };
            this.txtEmail = new TextBox { Name = "txtEmail", Location = new System.Drawing.PointF(5.7F, 1.8F), Width = 1.9F, Height = 0.2F };
            this.label36 = new Label { Name = "label36", Location = new System.Drawing.PointF(0.2F, 2F), Width = 7.3F, Height = 0.2F };
            this.label37 = new Label { Name = "label37", Location = new System.Drawing.PointF(0.2F, 2.2F), Width = 1F, Height = 0.2F, Text = "被験者の略名" };
            this.txtHikensyaRyakumei = new TextBox { Name = "txtHikensyaRyakumei", Location = new System.Drawing.PointF(1.2F, 2.2F), Width = 1F, Height = 0.2F };
            this.label38 = new Label { Name = "label38", Location = new System.Drawing.PointF(2.2F, 2.2F), Width = 0.5F, Height = 0.2F, Text = "年齢" };
            this.txtNenrei = new TextBox { Name = "txtNenrei", Location = new System.Drawing.PointF(2.7F, 2.2F), Width = 0.5F, Height = 0.2F };
            this.label39 = new Label { Name = "label39", Location = new System.Drawing.PointF(3.2F, 2.2F), Width = 0.5F, Height = 0.2F, Text = "性別" };
            this.label40 = new Label { Name = "label40", Location = new System.Drawing.PointF(3.7F, 2.2F), Width = 0.4F, Height = 0.2F, Text = "男" };
            this.label41 = new Label { Name = "label41", Location = new System.Drawing.PointF(4.1F, 2.2F), Width = 0.4F, Height = 0.2F, Text = "女" };
            this.txtTaizyu = new TextBox { Name = "txtTaizyu", Location = new System.Drawing.PointF(5.5F, 2.2F), Width = 0.8F, Height = 0.2F };
            this.label42 = new Label { Name = "label42", Location = new System.Drawing.PointF(4.5F, 2.2F), Width = 1F, Height = 0.2F, Text = "体重・身長" };
            this.txtSincho = new TextBox { Name = "txtSincho", Location = new System.Drawing.PointF(6.3F, 2.2F), Width = 0.8F, Height = 0.2F };
            this.label43 = new Label { Name = "label43", Location = new System.Drawing.PointF(0.2F, 2.4F), Width = 2F, Height = 0.2F, Text = "機器不具合" };
            this.label44 = new Label { Name = "label44", Location = new System.Drawing.PointF(2.2F, 2.4F), Width = 5.3F, Height = 0.2F };
            this.subReport1 = new SubReport { Name = "subReport1", Location = new System.Drawing.PointF(0.2F, 2.6F), Width = 7.3F, Height = 0.2F };
            this.label45 = new Label { Name = "label45", Location = new System.Drawing.PointF(0.2F, 2.8F), Width = 2F, Height = 0.2F, Text = "有害事象" };
            this.label69 = new Label { Name = "label69", Location = new System.Drawing.PointF(2.2F, 2.8F), Width = 5.3F, Height = 0.2F };
            this.subReport2 = new SubReport { Name = "subReport2", Location = new System.Drawing.PointF(0.2F, 3F), Width = 7.3F, Height = 0.2F };
            this.label47 = new Label { Name = "label47", Location = new System.Drawing.PointF(7.5F, 3.2F), Width = 0F, Height = 0.2F };
            this.label46 = new Label { Name = "label46", Location = new System.Drawing.PointF(0.2F, 3.2F), Width = 7.3F, Height = 0.2F, Text = "発現状況経過及びその後の処置" };
            this.txtHatsugenZyokyoKeika = new TextBox { Name = "txtHatsugenZyokyoKeika", Location = new System.Drawing.PointF(0.2F, 3.4F), Width = 7.3F, Height = 0.2F };
            this.txtTikenShikibetsuKigou = new TextBox { Name = "txtTikenShikibetsuKigou", Location = new System.Drawing.PointF(1.7F, 3.8F), Width = 2F, Height = 0.2F };
            this.shapeGenpinKaisyu = new Shape { Name = "shapeGenpinKaisyu", Location = new System.Drawing.PointF(1.68F, 6.2F), Width = 0.665F, Height = 0.2F };
            this.label48 = new Label { Name = "label48", Location = new System.Drawing.PointF(0.2F, 3.6F), Width = 7.3F, Height = 0.2F };
            this.label49 = new Label { Name = "label49", Location = new System.Drawing.PointF(0.2F, 3.8F), Width = 1.5F, Height = 0.2F, Text = "治験識別記号" };
            this.label50 = new Label { Name = "label50", Location = new System.Drawing.PointF(3.7F, 3.8F), Width = 1.3F, Height = 0.2F, Text = "分類名" };
            this.txtRuibetsu = new TextBox { Name = "txtRuibetsu", Location = new System.Drawing.PointF(5F, 3.8F), Width = 2.5F, Height = 0.2F };
            this.label51 = new Label { Name = "label51", Location = new System.Drawing.PointF(0.2F, 4F), Width = 1.5F, Height = 0.2F, Text = "一般的名称" };
            this.txtIppanMeisyo = new TextBox { Name = "txtIppanMeisyo", Location = new System.Drawing.PointF(1.7F, 4F), Width = 2F, Height = 0.2F };
            this.label52 = new Label { Name = "label52", Location = new System.Drawing.PointF(3.7F, 4F), Width = 1.3F, Height = 0.2F, Text = "クラス分類" };
            this.txtClassBunrui = new TextBox { Name = "txtClassBunrui", Location = new System.Drawing.PointF(5F, 4F), Width = 2.5F, Height = 0.2F };
            this.label53 = new Label { Name = "label53", Location = new System.Drawing.PointF(0.2F, 4.2F), Width = 2.5F, Height = 0.2F, Text = "治験の実施に係る計画届提出日" };
            this.txtKeikakuTodokedeBi = new TextBox { Name = "txtKeikakuTodokedeBi", Location = new System.Drawing.PointF(2.7F, 4.2F), Width = 4.8F, Height = 0.2F };
            this.label54 = new Label { Name = "label54", Location = new System.Drawing.PointF(0.2F, 4.4F), Width = 1.5F, Height = 0.2F, Text = "治験機器概要" };
            this.txtTikenGaiyo = new TextBox { Name = "txtTikenGaiyo", Location = new System.Drawing.PointF(1.7F, 4.4F), Width = 5.8F, Height = 0.2F };
            this.label55 = new Label { Name = "label55", Location = new System.Drawing.PointF(0.2F, 4.6F), Width = 1.5F, Height = 0.2F, Text = "機器詳細" };
            this.txtKikiSyosai = new TextBox { Name = "txtKikiSyosai", Location = new System.Drawing.PointF(1.7F, 4.6F), Width = 5.8F, Height = 0.2F };
            this.label56 = new Label { Name = "label56", Location = new System.Drawing.PointF(1.7F, 4.8F), Width = 1.9F, Height = 0.2F, Text = "高度管理医療機器" };
            this.label57 = new Label { Name = "label57", Location = new System.Drawing.PointF(3.6F, 4.8F), Width = 1.9F, Height = 0.2F, Text = "管理医療機器" };
            this.label58 = new Label { Name = "label58", Location = new System.Drawing.PointF(5.5F, 4.8F), Width = 2F, Height = 0.2F, Text = "一般医療機器" };
            this.label59 = new Label { Name = "label59", Location = new System.Drawing.PointF(1.7F, 5.4F), Width = 1.9F, Height = 0.2F, Text = "生物由来医療機器" };
            this.label60 = new Label { Name = "label60", Location = new System.Drawing.PointF(3.6F, 5.4F), Width = 1.9F, Height = 0.2F, Text = "特定生物由来医療機器" };
            this.label61 = new Label { Name = "label61", Location = new System.Drawing.PointF(5.5F, 5.4F), Width = 2F, Height = 0.2F, Text = "一般医療機器" };
            this.label62 = new Label { Name = "label62", Location = new System.Drawing.PointF(1.7F, 5.6F), Width = 1.9F, Height = 0.2F, Text = "単回使用医療機器" };
            this.label63 = new Label { Name = "label63", Location = new System.Drawing.PointF(3.6F, 5.6F), Width = 1.9F, Height = 0.2F, Text = "反復使用医療機器" };
            this.label64 = new Label { Name = "label64", Location = new System.Drawing.PointF(5.5F, 5.6F), Width = 2F, Height = 0.2F };
            this.label65 = new Label { Name = "label65", Location = new System.Drawing.PointF(0.2F, 4.8F), Width = 1.5F, Height = 0.6F, Text = "治験機器の分類" };
            this.label68 = new Label { Name = "label68", Location = new System.Drawing.PointF(0.2F, 5.8F), Width = 1.5F, Height = 0.4F, Text = "機器の使用状況" };
            this.labelSiyoKaisu = new Label { Name = "labelSiyoKaisu", Location = new System.Drawing.PointF(2.9F, 5.8F), Width = 3.6F, Height = 0.4F, Text = "③使用回数" };
            this.label67 = new Label { Name = "label67", Location = new System.Drawing.PointF(1.7F, 6F), Width = 1.2F, Height = 0.2F, Text = "②初回使用" };
            this.label66 = new Label { Name = "label66", Location = new System.Drawing.PointF(1.7F, 5.8F), Width = 1.2F, Height = 0.2F, Text = "①未使用" };
            this.label70 = new Label { Name = "label70", Location = new System.Drawing.PointF(6.5F, 5.8F), Width = 1F, Height = 0.4F, Text = "　\r\n④不明" };
            this.shapeKoudoKanriIryokiki = new Shape { Name = "shapeKoudoKanriIryokiki", Location = new System.Drawing.PointF(1.68F, 4.8F), Width = 1.04F, Height = 0.2F };
            this.shapeKanriIryokiki = new Shape { Name = "shapeKanriIryokiki", Location = new System.Drawing.PointF(3.58F, 4.8F), Width = 0.79F, Height = 0.2F };
            this.shapeIppanIryokiki = new Shape { Name = "shapeIppanIryokiki", Location = new System.Drawing.PointF(5.48F, 4.8F), Width = 0.79F, Height = 0.2F };
            this.shapeSeibutuYuraiIryokiki = new Shape { Name = "shapeSeibutuYuraiIryokiki", Location = new System.Drawing.PointF(1.68F, 5.4F), Width = 1.04F, Height = 0.2F };
            this.shapeTokuteiSeibutuYuraiIryokiki = new Shape { Name = "shapeTokuteiSeibutuYuraiIryokiki", Location = new System.Drawing.PointF(3.58F, 5.4F), Width = 1.29F, Height = 0.2F };
            this.shapeSonota = new Shape { Name = "shapeSonota", Location = new System.Drawing.PointF(5.48F, 5.4F), Width = 0.79F, Height = 0.2F };
            this.shapeTankaiSiyoIryokiki = new Shape { Name = "shapeTankaiSiyoIryokiki", Location = new System.Drawing.PointF(1.68F, 5.6F), Width = 1.04F, Height = 0.2F };
            this.shapeHanpukuSiyoIryokiki = new Shape { Name = "shapeHanpukuSiyoIryokiki", Location = new System.Drawing.PointF(3.58F, 5.6F), Width = 1.04F, Height = 0.2F };
            this.shapeMisiyo = new Shape { Name = "shapeMisiyo", Location = new System.Drawing.PointF(1.68F, 5.8F), Width = 0.54F, Height = 0.2F };
            this.shapeSyokaiSiyo = new Shape { Name = "shapeSyokaiSiyo", Location = new System.Drawing.PointF(1.68F, 6F), Width = 0.665F, Height = 0.2F };
            this.shapeSiyoKaisu = new Shape { Name = "shapeSiyoKaisu", Location = new System.Drawing.PointF(2.88F, 5.8F), Width = 0.665F, Height = 0.2F };
            this.shapeFumei = new Shape { Name = "shapeFumei", Location = new System.Drawing.PointF(6.48F, 6F), Width = 0.415F, Height = 0.2F };
            this.label71 = new Label { Name = "label71", Location = new System.Drawing.PointF(0.2F, 6.2F), Width = 1.5F, Height = 0.2F, Text = "治験機器の現状" };
            this.label72 = new Label { Name = "label72", Location = new System.Drawing.PointF(1.7F, 6.2F), Width = 2.3F, Height = 0.2F, Text = "①現品回収　②現品未回収" };
            this.label73 = new Label { Name = "label73", Location = new System.Drawing.PointF(4F, 6.2F), Width = 3.5F, Height = 0.2F, Text = "廃棄　体内遺残　回収予定　回収不能" };
            this.shapeGenpinMikaisyu = new Shape { Name = "shapeGenpinMikaisyu", Location = new System.Drawing.PointF(2.43F, 6.2F), Width = 0.79F, Height = 0.2F };
            this.shapeHaiki = new Shape { Name = "shapeHaiki", Location = new System.Drawing.PointF(3.98F, 6.2F), Width = 0.29F, Height = 0.2F };
            this.shapeTainaiIzan = new Shape { Name = "shapeTainaiIzan", Location = new System.Drawing.PointF(4.355F, 6.2F), Width = 0.54F, Height = 0.2F };
            this.shapeKaisyuYotei = new Shape { Name = "shapeKaisyuYotei", Location = new System.Drawing.PointF(4.98F, 6.2F), Width = 0.54F, Height = 0.2F };
            this.shapeKaisyuFuno = new Shape { Name = "shapeKaisyuFuno", Location = new System.Drawing.PointF(5.605F, 6.2F), Width = 0.54F, Height = 0.2F };
            this.txtHeiyoRyoho = new TextBox { Name = "txtHeiyoRyoho", Location = new System.Drawing.PointF(1.7F, 6.4F), Width = 5.8F, Height = 0.2F };
            this.label74 = new Label { Name = "label74", Location = new System.Drawing.PointF(0.2F, 6.4F), Width = 1.5F, Height = 0.2F, Text = "併用療法" };
            this.txtBiko = new TextBox { Name = "txtBiko", Location = new System.Drawing.PointF(1.7F, 6.6F), Width = 5.8F, Height = 0.2F };
            this.label75 = new Label { Name = "label75", Location = new System.Drawing.PointF(0.2F, 6.6F), Width = 1.5F, Height = 0.2F, Text = "備考" };
            this.label76 = new Label { Name = "label76", Location = new System.Drawing.PointF(0.2F, 6.8F), Width = 7.3F, Height = 0.2F };
            this.txtCyosaKekka = new TextBox { Name = "txtCyosaKekka", Location = new System.Drawing.PointF(1.7F, 7F), Width = 5.8F, Height = 0.2F };
            this.label77 = new Label { Name = "label77", Location = new System.Drawing.PointF(0.2F, 7F), Width = 1.5F, Height = 0.2F, Text = "治験調査結果" };
            this.txtTantoiIken = new TextBox { Name = "txtTantoiIken", Location = new System.Drawing.PointF(1.7F, 7.2F), Width = 5.8F, Height = 0.2F };
            this.label78 = new Label { Name = "label78", Location = new System.Drawing.PointF(0.2F, 7.2F), Width = 1.5F, Height = 0.2F, Text = "担当医師所見" };
            this.txtHokokusyaIken = new TextBox { Name = "txtHokokusyaIken", Location = new System.Drawing.PointF(1.7F, 7.4F), Width = 5.8F, Height = 0.2F };
            this.label79 = new Label { Name = "label79", Location = new System.Drawing.PointF(0.2F, 7.4F), Width = 1.5F, Height = 0.2F, Text = "報告者の意見" };
            this.txtKoremadenoTaio = new TextBox { Name = "txtKoremadenoTaio", Location = new System.Drawing.PointF(1.7F, 7.6F), Width = 5.8F, Height = 0.2F };
            this.label80 = new Label { Name = "label80", Location = new System.Drawing.PointF(0.2F, 7.6F), Width = 1.5F, Height = 0.2F, Text = "現在までの対応" };
            this.txtKongonoTaio = new TextBox { Name = "txtKongonoTaio", Location = new System.Drawing.PointF(1.7F, 7.8F), Width = 5.8F, Height = 0.2F };
            this.label81 = new Label { Name = "label81", Location = new System.Drawing.PointF(0.2F, 7.8F), Width = 1.5F, Height = 0.2F, Text = "今後の対応" };
            this.label82 = new Label { Name = "label82", Location = new System.Drawing.PointF(0.2F, 8F), Width = 7.3F, Height = 0.2F, Text = "報告年月日" };
            this.txtHokokuNengapi = new TextBox { Name = "txtHokokuNengapi", Location = new System.Drawing.PointF(0.2F, 8.2F), Width = 7.3F, Height = 0.2F };
            this.subReport3 = new SubReport { Name = "subReport3", Location = new System.Drawing.PointF(0.2F, 8.4F), Width = 7.3F, Height = 0.2F };
            this.label83 = new Label { Name = "label83", Location = new System.Drawing.PointF(0.2F, 8.6F), Width = 7.3F, Height = 0.2F };
            this.pageHeader.Controls.AddRange(new ARControl[] {
                this.shapeHokokuKubun30,
                this.shapeHokokuKubun15,
                this.shapeHokokuKubun7,
                this.label1,
                this.label2 });
            this.detail.Controls.AddRange(new ARControl[] {
                this.label11,
                this.label7,
                this.shapeYugaijisho,
                this.label12,
                this.shapeOtoko,
                this.shapeOnna,
                this.shapeKokunai,
                this.shapeGaikoku,
                this.shapeFuguai,
                this.label9,
                this.label8,
                this.label24,
                this.label27,
                this.label26,
                this.txtHoukokuKaisu,
                this.label4,
                this.label3,
                this.txtShikibetsuBango,
                this.label5,
                this.label6,
                this.label10,
                this.label13,
                this.label14,
                this.label15,
                this.label16,
                this.txtIppouNyusyuBi,
                this.label17,
                this.txtSaishinNyusyuBi,
                this.label18,
                this.txtZikaiYoteiBi,
                this.label19,
                this.line2,
                this.label20,
                this.label21,
                this.label22,
                this.label23,
                this.shapeFuguaiJyokyoAri,
                this.shapeFuguaiJyokyoNasi,
                this.shapeFuguaiJyokyoFumei,
                this.label25,
                this.shapeYugaiHatugenAri,
                this.shapeYugaiHatugenNasi,
                this.shapeYugaiHatugenFumei,
                this.label28,
                this.txtTantousya,
                this.label29,
                this.label30,
                this.label31,
                this.txtHouzin,
                this.txtBusyo,
                this.label32,
                this.txtZyusyo,
                this.txtDenwa,
                this.label33,
                this.txtFax,
                this.label34,
                this.label35,
                this.txtEmail,
                this.label36,
                this.label37,
                this.txtHikensyaRyakumei,
                this.label38,
                this.txtNenrei,
                this.label39,
                this.label40,
                this.label41,
                this.txtTaizyu,
                this.label42,
                this.txtSincho,
                this.label43,
                this.label44,
                this.subReport1,
                this.label45,
                this.label69,
                this.subReport2,
                this.label47,
                this.label46,
                this.txtHatsugenZyokyoKeika,
                this.txtTikenShikibetsuKigou,
                this.shapeGenpinKaisyu,
                this.label48,
                this.label49,
                this.label50,
                this.txtRuibetsu,
                this.label51,
                this.txtIppanMeisyo,
                this.label52,
                this.txtClassBunrui,
                this.label53,
                this.txtKeikakuTodokedeBi,
                this.label54,
                this.txtTikenGaiyo,
                this.label55,
                this.txtKikiSyosai,
                this.label56,
                this.label57,
                this.label58,
                this.label59,
                this.label60,
                this.label61,
                this.label62,
                this.label63,
                this.label64,
                this.label65,
                this.label68,
                this.labelSiyoKaisu,
                this.label67,
                this.label66,
                this.label70,
                this.shapeKoudoKanriIryokiki,
                this.shapeKanriIryokiki,
                this.shapeIppanIryokiki,
                this.shapeSeibutuYuraiIryokiki,
                this.shapeTokuteiSeibutuYuraiIryokiki,
                this.shapeSonota,
                this.shapeTankaiSiyoIryokiki,
                this.shapeHanpukuSiyoIryokiki,
                this.shapeMisiyo,
                this.shapeSyokaiSiyo,
                this.shapeSiyoKaisu,
                this.shapeFumei,
                this.label71,
                this.label72,
                this.label73,
                this.shapeGenpinMikaisyu,
                this.shapeHaiki,
                this.shapeTainaiIzan,
                this.shapeKaisyuYotei,
                this.shapeKaisyuFuno,
                this.txtHeiyoRyoho,
                this.label74,
                this.txtBiko,
                this.label75,
                this.label76,
                this.txtCyosaKekka,
                this.label77,
                this.txtTantoiIken,
                this.label78,
                this.txtHokokusyaIken,
                this.label79,
                this.txtKoremadenoTaio,
                this.label80,
                this.txtKongonoTaio,
                this.label81,
                this.label82,
                this.txtHokokuNengapi,
                this.subReport3,
                this.label83 });
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.ReportStart += new System.EventHandler(this.SectionReport1_ReportStart);
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
        }
    }
}
