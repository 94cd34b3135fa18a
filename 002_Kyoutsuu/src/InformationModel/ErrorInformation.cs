/*
 * Describes one issue found on an input item: the target item, its index, a message and a status.
 * Target, index and message are fixed at construction, and only the status can change afterwards,
 * through ChangeStatus.
 */
using System;

namespace Kyoutsuu.InformationModel
{
    /**
     * 届出書の不備データ情報
     * （届出書に不備があった場合、不備箇所を画面上に表示する）
     */
    public class ErrorInformation
    {
        public Util.HoukokusyoInputItem.Item Target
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

		public String ErrorMessage
		{
			get
			{
				return _ErrorMessage;
			}
		}

		public ErrorStatus Status
        {
            get
            {
                return _Status;
            }
        }

		/** 1日に複数回届出できる機器の場合に使用します **/
		private Util.HoukokusyoInputItem.Item _Target;
		private int _Index;
		private String _ErrorMessage;
		private ErrorStatus _Status;

        /**
         * エラーの種類
         */
        public enum ErrorStatus
        {
            Error,   // エラー
            Warning, // 警告
            Mandatory, // 必須項目
            /// <summary>
            /// Non is the state for an entry with no issue.
            /// </summary>
            Non,//通常
        }

        /// <summary>
        /// Lets the severity change while the target, index and message stay the same.
        /// </summary>
        public void ChangeStatus(ErrorStatus errorState)
        {
            this._Status = errorState;
        }

        /// <summary>
        /// The index defaults to 1 when it is omitted.
        /// </summary>
        public ErrorInformation(Util.HoukokusyoInputItem.Item target, String message, ErrorStatus status, int index = 1)
        {
            this._Target = target;
            this._Index = index;
            this._ErrorMessage = message;
            this._Status = status;
        }

    }
}
