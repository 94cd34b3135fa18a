/*
 * Builds lists of integer-key and display-text pairs, chosen by the ListType value passed to
 * GetList. Most types take their list from a code class, and several of those then prepend a blank
 * entry keyed ConstantManager.NOT_SELECT. One type is assembled inline. The two Bunya types read
 * rows from the database through DatabaseAccess and BunyaDao, converting each row with DBUtil.
 * Nothing is cached in this class between calls.
 */
using Kyoutsuu.Code;
using Kyoutsuu.DAO;
using Kyoutsuu.DBConnection;
using System.Collections.Generic;
using System.Data;

namespace Kyoutsuu.Util
{
    public class ListFactory
    {

        public enum ListType
        {
            /// <summary>
            /// 重篤性区分
            /// </summary>
            Zyutokusei,

            /// <summary>
            /// 転機区分
            /// </summary>
            Tenki,

            /// <summary>
            /// 因果関係評価区分
            /// </summary>
            IngaKankeiHyouka,

            /// <summary>
            /// クラス分類区分
            /// </summary>
            ClassBunrui,

            /// <summary>
            /// 性別区分
            /// </summary>
            Seibetsu,

            /// <summary>
            /// 被験者症状
            /// </summary>
            HikensyaZyokyo,

            /// <summary>報告書区分</summary>
            HoukokusyoKubun,

            /// <summary>治験依頼者区分</summary>
            TikensyaKubun,

            /// <summary>受付ステータス区分</summary>
            UketsukeStatus,

            /// <summary>
            /// 受付ステータス区分(受付ステータス=未完とする場合にコレ)
            /// </summary>
            UketsukeStatus_NoMikan,

            /// <summary>権限区分</summary>
            KengenKubun,

            /// <summary>所属組織名称</summary>
            SyozokuSoshikiMei,

            /// <summary>
            /// 担当分野を用いた情報を、基本的に無期限の有効な情報に関してのみ表示するパターン
            /// </summary>
            BunyaYukouOnly,

            /// <summary>
            /// 担当分野を用いた情報を、有効な情報|無効な情報に関して表示するパターン
            /// </summary>
            BunyaYukouMukou
        }

        /// <summary>
        /// Returns the pairs for listType in the order their source provides; the key is the stored
        /// value and the text is what is displayed. Adding a ListType member needs a matching case
        /// here, otherwise it falls to default and yields an empty list.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetList(ListType listType)
        {
            var result = new List<KeyValuePair<int, string>>();
            switch (listType)
            {
                case ListType.Zyutokusei:
                    result = ZyutokuseiCode.GetList();
                    // Inserting at index 0 shifts the code entries down by one, so a list of three
                    // codes becomes four with the blank entry first. Index 0 then means nothing is
                    // chosen, and its key is NOT_SELECT rather than a code. The cases below that
                    // call Insert work the same way.
                    result.Insert(0, new KeyValuePair<int, string>(ConstantManager.NOT_SELECT, ""));
                    break;
                case ListType.Tenki:
                    result = TenkiCode.GetList();
                    result.Insert(0, new KeyValuePair<int, string>(ConstantManager.NOT_SELECT, ""));
                    break;
                case ListType.IngaKankeiHyouka:
                    result = HoukokusyaSelectCode.GetList();
                    result.Insert(0, new KeyValuePair<int, string>(ConstantManager.NOT_SELECT, ""));
                    break;
                case ListType.ClassBunrui:
                    result = ClassBunruiCode.GetList();
                    result.Insert(0, new KeyValuePair<int, string>(ConstantManager.NOT_SELECT, ""));
                    break;
                case ListType.Seibetsu:
                    result = SeibetsuCode.GetList();
                    result.Insert(0, new KeyValuePair<int, string>(ConstantManager.NOT_SELECT, ""));
                    break;
                case ListType.HikensyaZyokyo:
                    // Built here rather than taken from a code class: a blank NOT_SELECT entry,
                    // then FUGUAI_KEY and YUGAIZISYO_KEY, in that order.
                    result.Add(new KeyValuePair<int, string>(ConstantManager.NOT_SELECT, ""));
                    result.Add(new KeyValuePair<int, string>(ConstantManager.FUGUAI_KEY, "不具合"));
                    result.Add(new KeyValuePair<int, string>(ConstantManager.YUGAIZISYO_KEY, "有害事象"));
                    break;
                case ListType.HoukokusyoKubun:
                    result = HoukokusyoKubunCode.GetList();
                    result.Insert(0, new KeyValuePair<int, string>(ConstantManager.NOT_SELECT, ""));
                    break;
                case ListType.TikensyaKubun:
                    result = TikensyaKubunCode.GetList();
                    result.Insert(0, new KeyValuePair<int, string>(ConstantManager.NOT_SELECT, ""));
                    break;
                // This case and the three after it add no blank entry, so the first code sits at
                // index 0 and the list has no not-selected choice.
                case ListType.UketsukeStatus:
                    result = UketukeStatusCode.GetList();
                    break;
                case ListType.UketsukeStatus_NoMikan:
                    result = UketukeStatusCode.GetList_NoMikan();
                    break;
                case ListType.KengenKubun:
                    result = KengenKubunnCode.GetList();
                    break;
                case ListType.SyozokuSoshikiMei:
                    result = SyozokuSoshikiCode.GetList();
                    break;
                case ListType.BunyaYukouOnly:
                    // Rows from SelectYukouOnly become pairs of the BunyaID and Bunya columns,
                    // converted by DBUtil, in table row order. No blank entry is added, so an
                    // empty table gives an empty list.
                    string connectString = DBConnectionString.TikenFuguaiDB;
                    DatabaseAccess dba = new DatabaseAccess(false, connectString);
                    BunyaDao dao = new BunyaDao(dba);
                    DataTable dtbl = dao.SelectYukouOnly();
                    foreach (DataRow row in dtbl.Rows)
                    {
                        int id = DBUtil.GetSysInt(row[BunyaDao.BunyaID]);
                        string bunya = DBUtil.GetSysString(row[BunyaDao.Bunya]);
                        result.Add(new KeyValuePair<int, string>(id, bunya));
                    }
                    // Disposed only after every row has been converted, so the returned list holds
                    // plain values and does not depend on the database object.
                    dba.Dispose();
                    dba = null;
                    break;
                case ListType.BunyaYukouMukou:
                    // Reuses connectString, dba, dao and dtbl from the previous case, because all
                    // sections of a switch share one scope. Only the query differs:
                    // SelectYukouMukou instead of SelectYukouOnly.
                    connectString = DBConnectionString.TikenFuguaiDB;
                    dba = new DatabaseAccess(false, connectString);
                    dao = new BunyaDao(dba);
                    dtbl = dao.SelectYukouMukou();
                    foreach (DataRow row in dtbl.Rows)
                    {
                        int id = DBUtil.GetSysInt(row[BunyaDao.BunyaID]);
                        string bunya = DBUtil.GetSysString(row[BunyaDao.Bunya]);
                        result.Add(new KeyValuePair<int, string>(id, bunya));
                    }
                    dba.Dispose();
                    dba = null;
                    break;
                // Reached only by a value outside the named members, such as one cast from an int;
                // the empty list created at the start is then returned.
                default:
                    break;
            }
            return result;
        }
    }
}
