/*
 * Points the inherited receipt-list queries of TikenFuguaiUketukeIchiran at the V_UketsukeIchiran
 * view by changing only the table name.
 */
using Kyoutsuu.Code;
using Kyoutsuu.DAO;
using Kyoutsuu.InformationModel;
using Kyoutsuu.DBConnection;
using Kyoutsuu.Util;

namespace Kyoutsuu.ListModel
{
    /// <summary>
    /// 安全性報告受付一覧取得DAOクラス
    /// 安全性報告受付一覧Viewからデータを取得
    /// </summary>
    public class UketsukeIchiran : TikenFuguaiUketukeIchiran
    {
        /// <summary>VIEW名</summary>
        private static string VIEW = "V_UketsukeIchiran";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess"></param>
        public UketsukeIchiran(DatabaseAccess dbAccess)
            : base(dbAccess)
        {
            // Set after the base constructor has run, so this value replaces any TABLE_NAME the
            // base constructor assigned.
            this.TABLE_NAME = VIEW;
        } 
   }
}
