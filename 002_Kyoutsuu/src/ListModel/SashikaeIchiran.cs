/*
 * Keeps TikenFuguaiUketukeIchiran's behaviour but points it at the V_SashikaeIchiran view through
 * TABLE_NAME.
 */
using Kyoutsuu.Util;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using Kyoutsuu.InformationModel;
using Infragistics.Win;

namespace Kyoutsuu.ListModel
{
    using DBAccess = DBConnection.DatabaseAccess;

    /// <summary>
    /// 点検不具合受付一覧情報を保持するクラス
    /// </summary>
    public class SashikaeIchiran : TikenFuguaiUketukeIchiran
    {
        /// <summary>
        /// 規程VIEW名
        /// </summary>
        private static string VIEW = "V_SashikaeIchiran";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">DatabaseAccess</param>
        public SashikaeIchiran(DBAccess dbAccess)
            : base(dbAccess)
        {
            // Replaces the table name set by the base constructor, which runs first, so inherited
            // queries read this view.
            TABLE_NAME = VIEW;
        }
    }
}
