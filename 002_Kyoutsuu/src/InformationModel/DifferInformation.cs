/*
 * Carries one returned-for-correction input item and its index as read-only values set once in the
 * constructor.
 */
using Kyoutsuu.Util;
using System;

namespace Kyoutsuu.InformationModel
{
    /**
     * 差戻しされたかどうかを調べ、
     * 差戻しされていた場合には差戻し理由の情報を受け取る
     */
    public class DifferInformation
    {
        public HoukokusyoInputItem.Item Target
        {
            get
            {
                return _Target;
            }
        }

        public int Index
        {
            get
            {
                return _Index;
            }
        }

        private HoukokusyoInputItem.Item _Target;
        private int _Index;

        /// <summary>
        /// The index defaults to 1 when it is omitted.
        /// </summary>
        public DifferInformation(HoukokusyoInputItem.Item target, int index = 1)
        {
            this._Target = target;
            this._Index = index;
        }
    }
}
