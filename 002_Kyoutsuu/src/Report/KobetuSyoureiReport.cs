/*
 * Defines a section report for one individual case report, driven by a model object that is either
 * handed to a constructor or loaded by a long id when reporting starts. Both constructors call
 * InitializeComponent first, then the id constructor stores only the id while the model
 * constructor stores only the model. SectionReport1_ReportStart checks whether a model is already
 * held; if not, it builds a new one, asks it to load itself by the stored id, and keeps it only
 * when loading returns true without throwing. loadDataFromModel is called only once Houkokusyo
 * holds a model, so a missing record or a logged FuguaiException ends the handler before that
 * call.
 */
using Kyoutsuu.Util;
using System;

namespace Kyoutsuu.Report
{
	/// <summary>
	/// 個別症例報告書のレポートクラスです
	/// </summary>
	public partial class KobetuSyoureiReport : GrapeCity.ActiveReports.SectionReport

	{        

        //管理ID
        private long KanriId = 0;

        /// <summary>
        /// The fields from here down to label83 reference the report's sections and layout
        /// controls; none has an initializer, so each is null until assigned, and both constructors
        /// call InitializeComponent before storing their argument.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        /// <summary>
        /// Several shapes come in sets sharing a name prefix, such as HokokuKubun30/15/7,
        /// FuguaiJyokyoAri/Nasi/Fumei and YugaiHatugenAri/Nasi/Fumei, so a change to one member of
        /// a set usually needs a matching look at the others.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeYugaijisho;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeHokokuKubun30;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeHokokuKubun15;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeHokokuKubun7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeOtoko;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeOnna;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeKokunai;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeGaikoku;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeFuguai;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label24;
        private GrapeCity.ActiveReports.SectionReportModel.Label label27;
        private GrapeCity.ActiveReports.SectionReportModel.Label label26;
        /// <summary>
        /// Fields prefixed txt are TextBox controls, unlike the Label fields around them, so these
        /// are the controls whose text can vary per report rather than fixed captions.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHoukokuKaisu;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtShikibetsuBango;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIppouNyusyuBi;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSaishinNyusyuBi;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZikaiYoteiBi;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeFuguaiJyokyoAri;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeFuguaiJyokyoNasi;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeFuguaiJyokyoFumei;
        private GrapeCity.ActiveReports.SectionReportModel.Label label25;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeYugaiHatugenAri;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeYugaiHatugenNasi;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeYugaiHatugenFumei;
        private GrapeCity.ActiveReports.SectionReportModel.Label label28;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTantousya;
        private GrapeCity.ActiveReports.SectionReportModel.Label label29;
        private GrapeCity.ActiveReports.SectionReportModel.Label label30;
        private GrapeCity.ActiveReports.SectionReportModel.Label label31;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHouzin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBusyo;
        private GrapeCity.ActiveReports.SectionReportModel.Label label32;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZyusyo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDenwa;
        private GrapeCity.ActiveReports.SectionReportModel.Label label33;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFax;
        private GrapeCity.ActiveReports.SectionReportModel.Label label34;
        private GrapeCity.ActiveReports.SectionReportModel.Label label35;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEmail;
        private GrapeCity.ActiveReports.SectionReportModel.Label label36;
        private GrapeCity.ActiveReports.SectionReportModel.Label label37;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHikensyaRyakumei;
        private GrapeCity.ActiveReports.SectionReportModel.Label label38;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNenrei;
        private GrapeCity.ActiveReports.SectionReportModel.Label label39;
        private GrapeCity.ActiveReports.SectionReportModel.Label label40;
        private GrapeCity.ActiveReports.SectionReportModel.Label label41;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTaizyu;
        private GrapeCity.ActiveReports.SectionReportModel.Label label42;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSincho;
        private GrapeCity.ActiveReports.SectionReportModel.Label label43;
        private GrapeCity.ActiveReports.SectionReportModel.Label label44;
        /// <summary>
        /// subReport1, subReport2 and subReport3 are SubReport controls, meaning the layout embeds
        /// other reports at these positions rather than drawing plain fields.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label45;
        private GrapeCity.ActiveReports.SectionReportModel.Label label69;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label47;
        private GrapeCity.ActiveReports.SectionReportModel.Label label46;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHatsugenZyokyoKeika;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTikenShikibetsuKigou;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeGenpinKaisyu;
        private GrapeCity.ActiveReports.SectionReportModel.Label label48;
        private GrapeCity.ActiveReports.SectionReportModel.Label label49;
        private GrapeCity.ActiveReports.SectionReportModel.Label label50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRuibetsu;
        private GrapeCity.ActiveReports.SectionReportModel.Label label51;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIppanMeisyo;
        private GrapeCity.ActiveReports.SectionReportModel.Label label52;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtClassBunrui;
        private GrapeCity.ActiveReports.SectionReportModel.Label label53;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKeikakuTodokedeBi;
        private GrapeCity.ActiveReports.SectionReportModel.Label label54;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTikenGaiyo;
        private GrapeCity.ActiveReports.SectionReportModel.Label label55;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKikiSyosai;
        private GrapeCity.ActiveReports.SectionReportModel.Label label56;
        private GrapeCity.ActiveReports.SectionReportModel.Label label57;
        private GrapeCity.ActiveReports.SectionReportModel.Label label58;
        private GrapeCity.ActiveReports.SectionReportModel.Label label59;
        private GrapeCity.ActiveReports.SectionReportModel.Label label60;
        private GrapeCity.ActiveReports.SectionReportModel.Label label61;
        private GrapeCity.ActiveReports.SectionReportModel.Label label62;
        private GrapeCity.ActiveReports.SectionReportModel.Label label63;
        private GrapeCity.ActiveReports.SectionReportModel.Label label64;
        private GrapeCity.ActiveReports.SectionReportModel.Label label65;
        private GrapeCity.ActiveReports.SectionReportModel.Label label68;
        /// <summary>
        /// labelSiyoKaisu is one of the few labels given a descriptive name, and it sits alongside
        /// shapeSiyoKaisu further down, so renaming or removing one should be checked against the
        /// other.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSiyoKaisu;
        private GrapeCity.ActiveReports.SectionReportModel.Label label67;
        private GrapeCity.ActiveReports.SectionReportModel.Label label66;
        private GrapeCity.ActiveReports.SectionReportModel.Label label70;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeKoudoKanriIryokiki;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeKanriIryokiki;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeIppanIryokiki;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeSeibutuYuraiIryokiki;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeTokuteiSeibutuYuraiIryokiki;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeSonota;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeTankaiSiyoIryokiki;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeHanpukuSiyoIryokiki;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeMisiyo;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeSyokaiSiyo;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeSiyoKaisu;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeFumei;
        private GrapeCity.ActiveReports.SectionReportModel.Label label71;
        private GrapeCity.ActiveReports.SectionReportModel.Label label72;
        private GrapeCity.ActiveReports.SectionReportModel.Label label73;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeGenpinMikaisyu;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeHaiki;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeTainaiIzan;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeKaisyuYotei;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeKaisyuFuno;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHeiyoRyoho;
        private GrapeCity.ActiveReports.SectionReportModel.Label label74;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBiko;
        private GrapeCity.ActiveReports.SectionReportModel.Label label75;
        private GrapeCity.ActiveReports.SectionReportModel.Label label76;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCyosaKekka;
        private GrapeCity.ActiveReports.SectionReportModel.Label label77;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTantoiIken;
        private GrapeCity.ActiveReports.SectionReportModel.Label label78;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHokokusyaIken;
        private GrapeCity.ActiveReports.SectionReportModel.Label label79;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKoremadenoTaio;
        private GrapeCity.ActiveReports.SectionReportModel.Label label80;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKongonoTaio;
        private GrapeCity.ActiveReports.SectionReportModel.Label label81;
        private GrapeCity.ActiveReports.SectionReportModel.Label label82;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHokokuNengapi;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label83;

        //症例報告書モデルクラス
        private Model.KobetsuHoukokusyo Houkokusyo = null;

		/// <summary>
		/// 管理IDから、該当症例報告書データを検索するコンストラクタ
		/// </summary>
		/// <param name="inKanriId">管理ID</param>
        public KobetuSyoureiReport(long inKanriId)
        {
            // Runs before the id is stored, so the control fields are set up before anything else
            // in this instance can use them.
            InitializeComponent();
            // Only the id is kept here; nothing is read yet, so an id with no matching record
            // shows up only when the report starts and SectionReport1_ReportStart returns without
            // calling loadDataFromModel.
            this.KanriId = inKanriId;
        }


		/// <summary>
		/// 症例報告書モデルデータからコンストラクトするコンストラクタ
		/// </summary>
		/// <param name="rpt">モデルデータ</param>
        public KobetuSyoureiReport(Model.KobetsuHoukokusyo rpt)
        {
            // Same setup order as the id constructor, so either way of building the report leaves
            // the controls ready before the model or id is stored.
            InitializeComponent();
            // KanriId keeps its default of 0 on this path; if rpt is null, Houkokusyo stays null
            // and ReportStart falls back to loading by KanriId 0.
            this.Houkokusyo = rpt;
        }




        /// <summary>
        /// ReportStartイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SectionReport1_ReportStart(object sender, EventArgs e)
        {
            //管理IDから、該当する症例報告書データの呼出処理
            if (Houkokusyo == null)
            {   
                // The new model is held in a local and copied into Houkokusyo only after a
                // successful load, so a failed or empty lookup leaves the field null rather than
                // pointing at a half-filled model.
                Model.KobetsuHoukokusyo rpt = new Model.KobetsuHoukokusyo();

                // Only the loading call sits in this try, and only FuguaiException is caught; any
                // other exception thrown by LoadByKanriID leaves this handler uncaught.
                try
                {
                    // The bool result is the only success signal used; for example, with a
                    // model-constructed report whose model was null, this call runs with KanriId 0
                    // and the outcome depends entirely on what LoadByKanriID returns for that id.
                    bool result = rpt.LoadByKanriID(KanriId);
                    // On false the handler stops before assigning Houkokusyo or calling
                    // loadDataFromModel, so the report proceeds with its controls as
                    // InitializeComponent left them.
                    if (!result)
                    {
                        //該当するデータがない場合は処理を終了する
                        return;
                    }
                }
                catch (FuguaiException ep)
                {
                    // Only the exception's stack trace is written to the log, not its message, so
                    // the log entry shows where the failure happened but not its text.
                    Log.Logger.Error(ep.StackTrace);

                    // Returning here skips loadDataFromModel just as the no-record case does, so a
                    // caught FuguaiException produces the same unfilled report rather than an
                    // error reaching the caller.
                    return;
                }

            // Reached only when LoadByKanriID returned true; once set, a later ReportStart on the
            // same instance finds Houkokusyo non-null and does not load again.
            Houkokusyo = rpt;


      }

      // At this point Houkokusyo is non-null on both paths, whether the model came from the
      // constructor or from a successful load by KanriId.
      loadDataFromModel();

    }

  }
}
