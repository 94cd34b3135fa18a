/*
 * Describes one grid column. Each property is set once by the constructor and is read-only to
 * other classes through its private setter. CellType holds a type name such as the STRING_TYPE,
 * DATETIME_TYPE, BOOLEAN_TYPE or INT_TYPE constants. These are full .NET type names like
 * "System.String" that Type.GetType resolves. The CellStyle enum says whether a cell is plain, a
 * drop-down or carries an edit button.
 */
using Infragistics.Win;
using System;

namespace Kyoutsuu.InformationModel
{
    /// <summary>
    /// 共通的に利用する、Gridの情報を持つクラス
    /// </summary>
    public class GridInformation
    {

        /// <summary>カラムID</summary>
        public String ColumnID { get; private set; }
        /// <summary>カラムタイプ</summary>
        public String CellType  { get; private set; }
        /// <summary>カラム幅</summary>
        public int Width { get; private set; }
        /// <summary>Gridのキャプション</summary>
        public String Caption { get; private set; }
        /// <summary>セルのスタイル</summary>
        public CellStyle Stlye { get; private set; }
        /// <summary>1セルあたりの最大文字数</summary>
        public int MaxLength { get; private set; }
        /// <summary>非表示フラグ</summary>
        public Boolean IsHidden { get; private set; }
        /// <summary>読み取り専用フラグ</summary>
        public Boolean IsReadOnly { get; private set; }
        /// <summary>ドロップダウンアイテム</summary>
        public ValueList valueList { get; private set; }

        /// <summary>String型の定数です</summary>
        public static String STRING_TYPE = "System.String";
        /// <summary>DateTime型の定数です</summary>
        public static String DATETIME_TYPE = "System.DateTime";
        /// <summary>Boolean型の定数です</summary>
        public static String BOOLEAN_TYPE = "System.Boolean";
        /// <summary>Int型の定数です</summary>
        public static String INT_TYPE = "System.Int32";

        /// <summary>
        /// セルのスタイルの定義
        /// </summary>
        public enum CellStyle
        {
            /// <summary>デフォルト</summary>
            Default,
            /// <summary>ドロップダウン</summary>
            DropDown,
            /// <summary>編集ボタン</summary>
            EditButton
        }

        /// <summary>
        /// isReadOnly defaults to false and valueList to null, so callers that need neither pass
        /// only the first seven arguments.
        /// </summary>
        public GridInformation(String columnID, String cellType, int width, String caption, CellStyle stlye, int maxLength, Boolean isHidden, Boolean isReadOnly = false, ValueList valueList = null)
        {
            this.ColumnID = columnID;
            this.CellType = cellType;
            this.Width = width;
            this.Caption = caption;
            this.Stlye = stlye;
            this.MaxLength = maxLength;
            this.IsHidden = isHidden;
            this.IsReadOnly = isReadOnly;

            // Stays null unless a ValueList is supplied.
            this.valueList = valueList;
        }
    }
}
