/*
 * A preview window that hosts an ActiveReports viewer with a close button. setDocument shows a
 * report document that was built elsewhere. runtime_LocateDataSource is a LocateDataSource
 * handler: it queries two pairs of report and evaluation tables, copies each result row into a new
 * all-string DataTable with dates rendered in Japanese-era form, and returns that table to the
 * report through args.Data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using GCL = GrapeCity.ActiveReports.Viewer.Win;
using GrapeCity.ActiveReports;
using Kyoutsuu.DAO;
using GrapeCity.ActiveReports.Document;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.Forms
{
    public partial class FrmPrintPreview : Form
    {
        public FrmPrintPreview()
        {
            InitializeComponent();
        }

        private void FrmPrintPreview_Load(object sender, EventArgs e)
        {
        }

        //データバインドされたさくらレポートを受け取る
        public void setDocument(SectionDocument doc)
        {
            // The viewer displays whatever document is passed in. This form does not build or run
            // it.
            viewer1.Document = doc;
        }

        /// <summary>
        /// Query, fetch and row conversion all run synchronously inside the event, each time the
        /// report asks for its data.
        /// </summary>
        private void runtime_LocateDataSource(object sender, LocateDataSourceEventArgs args)
        {
            // 連絡先明細レポート＿シタミ
            StringBuilder sql = new StringBuilder();
            // Both SELECTs list the same columns in the same order so the UNION lines up. UNION,
            // not UNION ALL, also drops rows that are identical across every column.
            sql.AppendLine("SELECT ");
            sql.AppendLine("      Houkoku.[Houzin] as HoujinMei");
            sql.AppendLine("      ,Houkoku.[Busyo] as HoujinBusyo");
            sql.AppendLine("      ,Houkoku.[Tantousya] as HoujinTantou");
            sql.AppendLine("      ,Houkoku.[Denwa] as HoujinTel");
            sql.AppendLine("      ,Houkoku.[Fax] as HoujinFax");
            // SousinBi is the database server's current time, and UserName is a fixed literal, so
            // neither comes from the tables.
            sql.AppendLine("      , SYSDATETIME() as SousinBi");
            sql.AppendLine("      , 'ユーザ名' as UserName");
            sql.AppendLine("      ,Houkoku.[HoukokuBi] as HoukokuBi");
            sql.AppendLine("      ,Houkoku.[ShikibetsuBangou] as ShikibetsuBangou");
            sql.AppendLine("      ,Houkoku.[TikenShikibetsuKigou] as TikenShikibetsuKigou");
            sql.AppendLine("      ,Kikou.[SyoukaiJikou]");
            sql.AppendLine("  FROM [T_Houkokusyo_KobetuSyourei] Houkoku,");
            sql.AppendLine("  [T_KikoNyuryoku_KobetuSyourei] Kikou");
            sql.AppendLine("  Where Houkoku.ShikibetsuBangou = kikou.ShikibetsuBangou");
            // The two flag conditions keep only rows marked as the latest report and the latest
            // evaluation item.
            sql.AppendLine("  AND Houkoku.SaishinHoukokuKaisuFlag = 1");
            sql.AppendLine("  AND Kikou.SaishinHyoukaKoumokuFlag = 1");
            sql.AppendLine("");
            sql.AppendLine("UNION");
            sql.AppendLine("");
            sql.AppendLine("SELECT ");
            sql.AppendLine("      Houkoku.[Houzin] as HoujinMei");
            sql.AppendLine("      ,Houkoku.[Busyo] as HoujinBusyo");
            sql.AppendLine("      ,Houkoku.[Tantousya] as HoujinTantou");
            sql.AppendLine("      ,Houkoku.[Denwa] as HoujinTel");
            sql.AppendLine("      ,Houkoku.[Fax] as HoujinFax");
            sql.AppendLine("      , SYSDATETIME() as SousinBi");
            sql.AppendLine("      , 'ユーザ名' as UserName");
            sql.AppendLine("      ,Houkoku.[HoukokuBi] as HoukokuBi");
            sql.AppendLine("      ,Houkoku.[ShikibetsuBangou] as ShikibetsuBangou");
            sql.AppendLine("      ,Houkoku.[TikenShikibetsuKigou] as TikenShikibetsuKigou");
            sql.AppendLine("      ,Kikou.[SyoukaiJikou]");
            sql.AppendLine("  FROM T_Houkokusyo_KenkyuuSoti Houkoku,");
            sql.AppendLine("  T_KikoNyuryoku_KenkyuuSoti Kikou");
            sql.AppendLine("  Where Houkoku.ShikibetsuBangou = kikou.ShikibetsuBangou");
            sql.AppendLine("  AND Houkoku.SaishinHoukokuKaisuFlag = 1");
            sql.AppendLine("  AND Kikou.SaishinHyoukaKoumokuFlag = 1");

            // 3.DB取得
            DataTable dt = null;
            // Opens a non-transactional connection, so getTransaction returns null and the branch
            // below does not attach a transaction here.
            string conString = DBConnectionString.TikenFuguaiDB;
            using (var db = new DatabaseAccess(false, conString))
            {
                SqlCommand cmd = new SqlCommand(sql.ToString(), db.getConnection());
                SqlDataAdapter dataAdapter = null;
                try
                {
                    // タイムアウトを設定する
                    cmd.CommandTimeout = ConstantManager.GetDBTimeout();
                    // SQL実行
                    dataAdapter = new SqlDataAdapter(cmd);
                    if (db.getTransaction() != null)
                    {
                        dataAdapter.SelectCommand.Transaction = db.getTransaction();
                    }

                    DataSet ds = new DataSet();
                    dataAdapter.Fill(ds);
                    // Zero tables leaves dt null, and otherwise only the first result table is
                    // used.
                    if (ds.Tables.Count == 0)
                    {
                        dt = null;
                    }
                    else
                    {
                        dt = ds.Tables[0];
                    }
                }
                // SQLエラー
                catch (SqlException sqlEx)
                {
                    // The SqlException is rethrown with the SQL text attached. The using block
                    // still disposes db on the way out.
                    throw new FuguaiException(sqlEx.Message, sqlEx, cmd.CommandText, FuguaiException.FuguaiExceptionType.DB_ERROR);
                }
                finally
                {
                    // リーソス開放
                    if (dataAdapter != null)
                    {
                        // The adapter is disposed whether the fill succeeds or fails.
                        dataAdapter.Dispose();
                        dataAdapter = null;
                    }
                }
            }

            // データを複数件取得した場合は、データが複数行ある状態で帳票にデータを渡すのではなく
            // 1データずつ取り出して地道に行を作る。さくらの作りに合わせた。
            DataTable table1 = new DataTable("HyokaFax");
            // Every column, dates included, is typed as string, because the dates are stored as
            // preformatted text.
            table1.Columns.Add("HoujinMei", Type.GetType("System.String"));
            table1.Columns.Add("HoujinBusyo", Type.GetType("System.String"));
            table1.Columns.Add("HoujinTantou", Type.GetType("System.String"));
            table1.Columns.Add("HoujinTel", Type.GetType("System.String"));
            table1.Columns.Add("HoujinFax", Type.GetType("System.String"));
            table1.Columns.Add("SousinBi", Type.GetType("System.String"));
            table1.Columns.Add("UserName", Type.GetType("System.String"));
            table1.Columns.Add("HoukokuBi", Type.GetType("System.String"));
            table1.Columns.Add("ShikibetsuBangou", Type.GetType("System.String"));
            table1.Columns.Add("TikenShikibetsuKigou", Type.GetType("System.String"));
            table1.Columns.Add("SyoukaiJikou", Type.GetType("System.String"));
            table1.Columns.Add("HoukokuBiYYYYMMDD", Type.GetType("System.String"));//送信日と一緒になっているセルの挙動を考慮して日付をどうにかする方法
            // Each query row becomes exactly one row of the report table.
            foreach (DataRow dr in dt.Rows)
            {
                DataRow add = table1.NewRow();
                add["HoujinMei"] = dr["HoujinMei"];
                add["HoujinBusyo"] = dr["HoujinBusyo"];
                add["HoujinTantou"] = dr["HoujinTantou"];
                add["HoujinTel"] = dr["HoujinTel"];
                add["HoujinFax"] = dr["HoujinFax"];

                //! 和暦に変更する
                var JC = new System.Globalization.CultureInfo("ja-JP", true);
                JC.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();
                add["SousinBi"] = ((DateTime)dr["SousinBi"]).ToString("ggyy年MM月dd日", JC);
                // The era year is read with the same calendar, which is the number the format
                // printed.
                var y = JC.DateTimeFormat.Calendar.GetYear((DateTime)dr["SousinBi"]);
                // The first year of an era is written as 元年 instead of 01年, since 元 is a literal
                // in the format string. For example, 2019-05-01 becomes 令和元年05月01日.
                if (y == 1)
                { // 元年から変更する
                    add["SousinBi"] = ((DateTime)dr["SousinBi"]).ToString("gg元年MM月dd日", JC);
                }

                add["UserName"] = dr["UserName"];
                // HoukokuBi goes through the same era conversion and first-year rule as SousinBi,
                // reusing the same culture.
                add["HoukokuBi"] = ((DateTime)dr["HoukokuBi"]).ToString("ggyy年MM月dd日", JC);
                var z = JC.DateTimeFormat.Calendar.GetYear((DateTime)dr["HoukokuBi"]);
                if (z == 1)
                { // 元年から変更する
                    add["HoukokuBi"] = ((DateTime)dr["HoukokuBi"]).ToString("gg元年MM月dd日", JC);
                }
                add["ShikibetsuBangou"] = dr["ShikibetsuBangou"];
                add["TikenShikibetsuKigou"] = dr["TikenShikibetsuKigou"];
                add["SyoukaiJikou"] = dr["SyoukaiJikou"];
                // No culture is passed, so the thread's current culture sets the calendar and the
                // "/" separator. Under a Gregorian culture, 2020-05-01 gives 2020/05/01.
                add["HoukokuBiYYYYMMDD"] = ((DateTime)dr["HoukokuBi"]).ToString("yyyy/MM/dd");
                table1.Rows.Add(add);
            }

            // 表ではなく、上に作成したDataTableを渡す
            args.Data = table1;
        }

        /// <summary>
        /// Only closes the form. Any report state lives in the viewer and goes away with it.
        /// </summary>
        private void btnTojiru_Click(object sender, EventArgs e)
        {
            // 画面を閉じる
            this.Close();
        }
    }
}
