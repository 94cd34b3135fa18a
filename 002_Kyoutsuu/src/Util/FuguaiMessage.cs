/*
 * Holds the application's user-facing message texts and dialog titles as static strings, plus five
 * helpers that each show a modal MessageBox under one of those titles. Callers pick a message,
 * fill any {0} or {1} placeholders themselves (for example with string.Format), and pass the
 * result to showInfomation, showInfomationOK, showWarning, showError or showQuestion. Each helper
 * returns the button the user pressed as a DialogResult. The helpers read I_CAPTION, W_CAPTION and
 * E_CAPTION at the moment of the call, so the title shown follows the current value of those
 * fields. Apart from two const strings, every text is a public static field that is initialised
 * when the type is first used and is not readonly, so any code can reassign it.
 */
using System.Windows.Forms;

namespace Kyoutsuu.Util
{
    /// <summary>
    /// Static, so it cannot be instantiated and every member is reached through the type name.
    /// Placeholders are filled in index order: a text with {0} and {1} needs at least two arguments
    /// when formatted, otherwise string.Format throws FormatException, and a text shown without
    /// formatting displays the braces literally. The prefix does not decide which helper fits a
    /// text. E_DATOUSEI_CHECK and W_DELETE_NYURYOKURAN are worded as questions, while
    /// W_OVER_FORMCOUNT only informs. Texts joined with System.Environment.NewLine, and those
    /// containing \n such as W_VALID_SAVE_FILE_TYPE, appear on separate lines in a MessageBox.
    /// </summary>
    public static class FuguaiMessage
    {
        //共通処理
        public const string W_EXCLUSION_ERROR = "他のユーザ({0})によって更新されています。";
        /// <summary>
        /// This entry and the one above are const, unlike the fields below. Their text is fixed at
        /// compile time and copied into each assembly that reads it, so after editing, those
        /// assemblies must be rebuilt to show the new wording, and nothing can reassign it at run
        /// time. Argument order matters here: {0} fills the 識別番号 slot and {1} the other user's
        /// slot, e.g. string.Format(W_EXCLUSION_ERROR_WITHSHIKIBETSUBANGOU, number, user). Swapping
        /// them puts the user where the number belongs. The plain W_EXCLUSION_ERROR takes only the
        /// user, as {0}.
        /// </summary>
        public const string W_EXCLUSION_ERROR_WITHSHIKIBETSUBANGOU = "識別番号{0}の報告書が他のユーザ({1})によって更新されています。";

        /// <summary>ファイルに保存しました。</summary>
        public static string I_SAVE_FILE_SUCCESS = "ファイルに保存しました。";
        /// <summary>確認</summary>
        public static string I_CAPTION = "確認";
        /// <summary>アプリケーションを終了します。</summary>
        public static string I_EXIT_APPLICATION = "アプリケーションを終了します。";

        /// <summary>保存ファイルの形式が、{0}のファイル形式ではありません。</summary>
        public static string W_VALID_SAVE_FILE_TYPE = "保存ファイルの形式が、{0}のファイル形式ではありません。\n保存してもよろしいですか？";
        /// <summary>警告</summary>
        public static string W_CAPTION = "警告";
        /// <summary>ユーザID、またはパスワードが異なっています。</summary>
        public static string W_LOGIN_FAULT = "ユーザID、またはパスワードが異なっています。";

        /// <summary>エラー</summary>
        public static string E_CAPTION = "エラー";

        /// <summary>ダイアログボックス名「保存先のファイルを選択してください」</summary>
        public static string SAVE_FILE_CAPTION = "保存先のファイルを選択してください";

        /// <summary>ダイアログボックス名「ファイルを選択してください」</summary>
        public static string OPEN_FILE_CAPTION = "ファイルを選択してください";

        /// <summary>情報ダイアログ(OK/キャンセル表示)を表示する
        /// text：メッセージ</summary>
        public static DialogResult showInfomation(string text)
        {
            // Shows an information box titled with I_CAPTION, with OK and Cancel buttons, and
            // blocks until the user answers. OK is the default button, so Enter returns
            // DialogResult.OK. The Cancel button, Escape and the close box all return
            // DialogResult.Cancel. Because the user can decline here, the caller has to compare
            // the result with DialogResult.OK before going on. showInfomationOK is the variant
            // that only reports and offers no choice.
            return MessageBox.Show(text, I_CAPTION, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }

        /// <summary>情報ダイアログ(OKのみ表示)を表示する
        /// text：メッセージ</summary>
        public static DialogResult showInfomationOK(string text)
        {
            // Uses the same title and icon as showInfomation but has a single OK button, so it
            // only informs. Enter, Escape and the close box all end with DialogResult.OK, which
            // makes the return value carry no choice. The call still blocks until the box is
            // dismissed, so code after it runs only once the user has closed the message.
            return MessageBox.Show(text, I_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>警告ダイアログを表示する
        /// text：メッセージ</summary>
        public static DialogResult showWarning(string text)
        {
            // Shows the W_CAPTION title and warning icon with a single OK button. Like
            // showInfomationOK, it can only return DialogResult.OK, so it reports a problem
            // without offering a choice. showQuestion uses the same title and icon, so the two
            // boxes look alike and differ only in their buttons and in the answers they can
            // return.
            return MessageBox.Show(text, W_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>エラーダイアログを表示する
        /// text：メッセージ</summary>
        public static DialogResult showError(string text)
        {
            // Shows the E_CAPTION title and error icon with one OK button; the result is
            // DialogResult.OK once the user dismisses the box. It formats nothing itself, so a
            // text such as E_UNEXPECTED_ERROR must be formatted before it is passed in. For
            // example, string.Format(E_UNEXPECTED_ERROR, label) places the label in the {0} slot
            // in front of 処理.
            return MessageBox.Show(text, E_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>質問ダイアログを表示する
        /// text：メッセージ</summary>
        public static DialogResult showQuestion(string text)
        {
            // Asks a yes/no question under the warning title and icon.
            // MessageBoxDefaultButton.Button2 makes No the focused default, so pressing Enter
            // without choosing returns DialogResult.No and nothing is confirmed by accident. The
            // box has Yes and No but no Cancel button, so it cannot be closed with Escape or the
            // close box. The result is therefore DialogResult.Yes or DialogResult.No, and callers
            // must test for Yes rather than OK, which this box never returns.
            return MessageBox.Show(text, W_CAPTION, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
        }

        // 情報ダイアログ文言

        /// <summary>「検索処理」</summary>
        public static string EXCUTE_CAPTION_SEARCH = "検索処理";
        /// <summary>「検索処理実施中...」</summary>
        public static string EXCUTE_CAPTION_SEARCH_MSG = "検索処理実施中...";
        /// <summary>「EXCEL出力処理」</summary>
        public static string EXCUTE_CAPTION_XLSOUT = "EXCEL出力処理";
        /// <summary>「EXCEL出力処理実施中...」</summary>
        public static string EXCUTE_CAPTION_XLSOUT_MSG = "EXCEL出力処理実施中...";
        /// <summary>「CSV出力処理」</summary>
        public static string EXCUTE_CAPTION_CSVOUT = "CSV出力処理";
        /// <summary>「CSV出力処理実施中...」</summary>
        public static string EXCUTE_CAPTION_CSVOUT_MSG = "CSV出力処理実施中...";

        // エラーダイアログ文言
        /// <summary> DBアクセス処理で異常が発生しました。</summary>
        public static string E_DB_ERROR = "DBアクセス処理で異常が発生しました。";

        /// <summary> 不具合または有害事象は片方選択してください。</summary>
        public static string E_ONLY_ONE_SELECT_HIKENSYA = "不具合または有害事象一つだけ選択してください。";
        /// <summary> 評価項目行を全て削除する事はできません。</summary>
        public static string E_ALL_CHECKED = "全ての{0}を削除することはできません。";
        /// <summary> 削除対象が選択されていません。</summary>
        public static string E_NO_CHECKED = "選択されていません。";
        /// <summary> 最上段の入力欄です。</summary>
        public static string E_IS_TOP = "最上段の入力欄です。";
        /// <summary> 最下段の入力欄です。</summary>
        public static string E_IS_BOTTOM = "最下段の入力欄です。";
        /// <summary> DBよりデータが取得できませんでした。</summary>
        public static string E_FAILED_DATA_GET = "DBからデータの取得に失敗しました。";
        /// <summary> ファイル操作処理で異常が発生しました。</summary>
        public static string E_FAILED_FILE_OPERATION = "ファイル操作処理で異常が発生しました。";
        /// <summary> 項目を選択してください。</summary>
        public static string E_NOT_SELECT_FILE = "項目を選択してください。";
        /// <summary> {0}のXMLファイルです。</summary>
        public static string E_XML_NOT_CORRECT = "{0}のXMLファイルです。";
        /// <summary> XMLファイルの形式が正しくありません。</summary>
        public static string E_XML_FORMAT_ERROR = "XMLファイルの形式が正しくありません。";
        /// <summary> 整合性が取れていないので差し替えできません。</summary>
        //2017/05/25 コメント修正
        public static string E_XML_NOT_RIGHTNESS = "以下の項目のいずれかが異なるため、差換えできません。" + System.Environment.NewLine +
            "  識別番号" + System.Environment.NewLine + "  報告回数" + System.Environment.NewLine + "  治験識別記号" + System.Environment.NewLine + "  法人名";
        /// <summary> 項目を選択して下さい。</summary>
        public static string E_NOT_SELECT = "{0}を選択してください。";
        /// <summary> 項目を1つだけ選択して下さい。</summary>
        public static string E_ONLY_ONE_SELECT = "{0}を一つだけ選択してください。";
        /// <summary> 項目を入力して下さい。</summary>
        public static string E_NOT_DATA_INPUT = "{0}を入力してください。";
        /// <summary> 選択された治験識別記号に対する、追加対象の治験識別記号を入力して下さい。</summary>
        public static string E_CANNOT_TAISYO_TO_KANREN = "対象となる治験識別記号は追加できません。";
        /// <summary> 更新するマスタがありません。</summary>
        public static string E_CANNOT_HAVE_UPDATE_ITEMS = "更新するマスタがありません。";
        /// <summary> 変更がされていません。</summary>
        public static string E_NOT_CHANGED = "変更されていません。";
        /// <summary>編集モードからコントロールが変わった場合、編集内容がDBに保存されていないため、画面遷移ができません。</summary>
        public static string E_CANNOT_FORWARD = "編集内容がDBに保存されていないため、遷移できません。";
        /// <summary>編集モードからコントロールが変わった場合、編集内容がDBに保存されていないため、出力ができません。</summary>
        public static string E_CANNOT_OUTPUT = "編集内容がDBに保存されていないため、出力できません。";
        /// <summary> 前回報告書取得コピーボタン押下時に、識別番号が入力されていない。</summary>
        public static string E_ZENKAI_COPY = "識別番号が入力されていないため、前回報告書を取得できません。";
        /// <summary> 指定された治験識別記号の報告書が、報告管理テーブルに登録されていない。</summary>
        public static string E_NO_ZENKAI_HOUKOKU = "入力された治験識別番号の前回報告書はありません。";
        /// <summary> ダイアログボックスで取得したファイルは存在しない。</summary>
        public static string E_NOT_EXIST_FILE = "ファイルが存在しません。";
        /// <summary> DB登録処理に失敗しました。</summary>
        public static string E_FAILED_TOUROKU = "登録に失敗しました。";
        /// <summary> DB更新処理に失敗しました。</summary>
        public static string E_FAILED_KOUSHIN = "更新に失敗しました。";
        /// <summary> DB追加処理に失敗しました。</summary>
        public static string E_FAILED_TSUIKA = "追加に失敗しました。";
        /// <summary> DB削除処理に失敗しました。</summary>
        public static string E_FAILED_SAKUJYO = "削除に失敗しました。";
        /// <summary> DB登録処理で、登録する評価項目が重複している時。</summary>
        public static string E_DATA_DUPLICATION = "{0}が重複しています。";
        /// <summary> 削除する評価項目を選択して下さい。</summary>
        public static string E_NOT_SELECT_HYOUKA = "削除対象となる評価項目行を選択してください。";
        /// <summary> 追加するユーザを選択してください。</summary>
        public static string E_NOT_SELECT_ADD_USER = "追加対象ユーザを選択してください。";
        /// <summary> 削除するユーザを選択してください。</summary>
        public static string E_NOT_SELECT_DELETE_USER = "削除対象ユーザを選択してください。";
        /// <summary> 追加対象分野を選択して下さい。</summary>
        public static string E_NOT_SELECT_ADD_BUNYA = "追加対象分野を選択してください。";
        /// <summary> 削除対象分野を選択して下さい。</summary>
        public static string E_NOT_SELECT_DELETE_BUNYA = "削除対象分野を選択してください。";
        /// <summary> 治験識別記号が、DBに存在しない時。</summary>
        public static string E_NOT_EXIST_TIKENSIKIBETUKIGOU = "入力された治験識別記号は存在しないか、有効ではありません。";
        /// <summary> 治験識別記号が、DBに存在する時(登録時用)。</summary>
        public static string E_EXISTS_TIKENSIKIBETUKIGOU = "入力された治験識別記号はすでに登録されています。";
        /// <summary> 対象ユーザのユーザIDが、ユーザマスタに存在する時。</summary>
        public static string E_EXISTS_USERID = "ユーザIDは既に登録されています。";
        /// <summary> 関連付け対象となる、治験識別記号が選択されていない。</summary>
        public static string E_NOT_SELECT_TIKENSIKIBETUKIGOU = "治験識別記号を選択してください。";
        /// <summary> 関連付け対象となる、治験識別記号の状態が使用中でない。</summary>
        public static string E_CANNOT_KANRENZUKE = "状態が無効である治験識別記号は、関連付けを行うことはできません。";
        /// <summary> 関連付け対象となる、治験識別記号が既に関連付けられている。</summary>
        public static string E_CANNOT_ALREADY_KANRENZUKE_ = "入力された治験識別記号は既に他の治験識別記号と関連付けられています。";
        /// <summary>データベースに接続できません。</summary>
        public static string E_DB_CONNECT_ERROR = "データベースに接続できません。";
        /// <summary>該当するデータがテーブルに存在しません。</summary>
        public static string E_DB_NOT_FOUND = "該当するデータがテーブルに存在しません。";
        /// <summary>SQLエラーが発生しました。</summary>
        public static string E_DB_SQL_ERROR = "SQLエラー";
        /// <summary>トランザクション処理でコミットまたはロールバックをせずにデータベースをクローズしました。</summary>
        public static string E_DB_TRAN_ERROR = "トランザクション処理でコミットまたはロールバックをせずにデータベースをクローズしました。";
        /// <summary>該当するテーブルが存在しません。</summary>
        public static string E_TABLE_NOT_FOUND = "該当するテーブルが存在しません。";
        /// <summary>処理に失敗しました。</summary>
        public static string E_UNEXPECTED_ERROR = "{0}処理で異常が発生しました。";
        /// <summary>評価項目が削除されています。</summary>
        public static string E_DELETED_HYOUKAKOUMOKU = "他のユーザによって削除されています。";

        /// <summary>未入力</summary>
        public static string E_NOT_INPUT = "未入力";
        /// <summary>『文字数不正[文字数：{0}文字固定] 《入力値：{1}》』規定の文字数ではありません。</summary>
        public static string E_INVALID_FIXED_STRINGLENGTH = "文字数不正[文字数：{0}文字固定] 《入力値：{1}》";
        /// <summary>『文字数不正[文字数：上限{0}文字] 《入力値：{1}》』最大文字数を超えています。</summary>
        public static string E_INVALID_MAX_STRINGLENGTH = "文字数不正[文字数：上限{0}文字] 《入力値：{1}》";
        /// <summary>『形式不正[許容形式：年度(4桁)－通番(4桁)] 《入力値：{0}》』フォーマット(nnnn-Nnnn)に適合していません。</summary>
        public static string E_INVALID_SHIKIBETSUBAGOU_FORMAT = "形式不正[許容形式：年度(4桁)－通番(4桁)] 《入力値：{0}》";
        /// <summary>『形式不正[許容形式：整数] 《入力値：{0}》』整数値のみ許可しています。</summary>
        public static string E_INVALID_INT_FORMAT = "形式不正[許容形式：整数] 《入力値：{0}》";
        /// <summary>『形式不正[許容形式：yyyy/mm/dd] 《入力値：{0}}》』yyyy/mm/ddの形式ではありません。</summary>
        public static string E_INVALID_DATE_FORMAT = "形式不正[許容形式：yyyy/mm/dd] 《入力値：{0}》";
        /// <summary>『形式不正[許容形式：true 又は false] 《入力値：{0}》』true 又は falseの形式ではありません。</summary>
        public static string E_INVALID_BOOL_FORMAT = "形式不正[許容形式：true 又は false] 《入力値：{0}》";
        /// <summary>『年度部分範囲不正(5桁以上)』YYYY-MMMM型の年度部分に5桁の年度を登録しようとしている。</summary>
        public static string E_INVALID_YEAR_RANGE = "年度部分範囲不正[範囲：1900以上かつ2999以下] 《入力値：{0}》";
        /// <summary>『存在しない番号』DBから自動で取得する番号が存在していない。</summary>
        public static string E_NOT_EXIST_NUMBER = "存在しない番号 《入力値：{0}》";
        /// <summary>『形式不正[治験識別記号で使用できない文字が含まれています] 《入力値：{0}》』exceptList内の文字列と一致する場
        /// 合にエラーが出力される。使用禁止文字列を対象とする為、処理切り替え等ではなく、不正チェックとして実装。</summary>
        public static string E_INVALID_KIGOUFORMAT = "治験識別記号で使用できない文字が含まれています。文字長は半角20文字です。《入力値：{0}》";
        /// <summary>『報告回数不正[報告回数が{0}の報告書が存在しない] 《入力値：{1}》』報告回数の下限は「１」を前提としている。
        /// 想定としている報告回数-1番目が存在していないので、報告回数として不正な値となるのでエラーメッセージを出力した。
        /// 前回報告書が存在していないというメッセージが出力されるべきだが、現状の「再編集」ロジックが怪しく、個々に編集して下さい。</summary>
        public static string E_NOT_FOUND_LASTREPORT = "報告回数不正[報告回数が{0}の報告書が存在しない] 《入力値：{1}》";
        /// <summary>『前回報告と異なる[前回報告：{0}] 《入力値：{1}》』前回報告書の値と異なる場合にエラーが出力される。</summary>
        public static string E_DIFFER_LASTREPORT = "前回報告と異なる[前回報告：{0}] 《入力値：{1}》";
        /// <summary>『初回報告と異なる[初回報告：{0}] 《入力値：{1}》』最初に報告した報告書の値と異なる場合にエラーが出力される。</summary>
        public static string E_DIFFER_FIRSTREPORT = "初回報告と異なる[初回報告：{0}] 《入力値：{1}》";

        // 2016/12/20 追加 (ここから)
        /// <summary>『範囲不正』報告回数の範囲エラー。</summary>
        public static string E_INVALID_HOUKOKUKAISU_RANGE = "範囲不正[範囲：1以上] 《入力値：{0}》";
        /// <summary>『報告回数不正』報告回数が登録されています。最初の報告は「１」の報告回数で報告して下さい。</summary>
        public static string E_INVALID_FIRST_HOUKOKUKAISU = "報告回数不正[想定：1] 《入力値：{0}》";
        /// <summary>『報告回数不正』報告回数が登録されています。追加報告は「２」以上の報告回数で報告して下さい。</summary>
        public static string E_INVALID_ADDITIONAL_HOUKOKUKAISU = "報告回数不正[想定：2以上] 《入力値：{0}》";
        /// <summary>『報告回数不正』報告回数が登録されています。報告回数は、登録時の前回報告書の報告回数+1の値で報告して下さい。</summary>
        public static string E_INVALID_HOUKOKUKAISU = "報告回数不正[想定：前回報告書の報告回数+1] 《入力値：{0}》";
        /// <summary>『報告回数不正』報告回数が登録されています。報告回数は、登録済みの報告回数以外の値で報告して下さい。</summary>
        public static string E_INVALID_EXIST_HOUKOKUKAISU = "報告回数不正[登録済みの報告回数] 《入力値：{0}》";
        /// <summary>『入力エラー』システム日付以前の登録のみ許可しています。</summary>
        public static string E_INVALID_PAST_DATE = "日付不正[想定：システム日付以前] 《入力値：{0}》";
        /// <summary>『入力エラー』システム日付より後の登録のみ許可しています。</summary>
        public static string E_INVALID_LATER_DATE = "日付不正[想定：システム日付より後] 《入力値：{0}》";
        // 2016/12/20 追加 (ここまで)
        /// <summary>『選択不正[選択可能：{0}] 《入力値：{1}》』選択可能な項目にあるものを選択しているか？</summary>
        public static string E_INVALID_SELECTED_ITEM = "選択不正[選択可能：{0}] 《入力値：{1}》";
        /// <summary>『入力不正[③使用回数は使用回数/使用開始後(月)/使用開始後(日)/使用開始後(時間)の何れか1項目にデータを入力すること]』廃棄情報の何れかが入力されていない。</summary>
        public static string E_INVALID_SHIYOKAISU_INPUTITEM = "入力不正[③使用回数は使用回数/使用開始後(月)/使用開始後(日)/使用開始後(時間)の何れか1項目にデータを入力すること]";
        /// <summary>『入力不正[①未使用/②初回使用/④不明は使用回数/使用開始後(月)/使用開始後(日)/使用開始後(時間)にデータを入力しないこと]』廃棄情報の何れかが入力されている。</summary>
        public static string E_INVALID_KIKISIYOZYOKYO_INPUTITEM = "入力不正[①未使用/②初回使用/④不明は使用回数/使用開始後(月)/使用開始後(日)/使用開始後(時間)にデータを入力しないこと]";
        /// <summary>『入力不正』機構受付日の締日チェック</summary>
        public static string E_INVALIDE_KIKOUUKETSUKEBI = "機構受付日不正";
        /// <summary>現在のパスワードが一致しない。</summary>
        public static string E_NOT_CORRECT_PASSWORD = "現在のパスワードが異なります。";

        /// <summary>DIFFER_PASSWORDS = 新しいパスワードと新しいパスワード(確認)が一致しない。</summary>
        public static string E_DIFFER_PASSWORDS = "新しいパスワードと新しいパスワード(確認)が一致していません。";
        /// <summary>FAULT_PASSWORD = 設定仕様を満たしていないパスワードを使用している。</summary>
        public static string E_FAULT_PASSWORD = "パスワードは英字と数字を含み、6桁以上入力してください。";

        /// <summary>権限に不整合が発生している。</summary>
        public static string E_EXCLUSIVE_AUTHORITY = "権限に不整合が発生しています。";

        /// <summary>受付期間の入力が正しくない。</summary>
        public static string E_INVALID_UKETSUKE_KIKAN = "受付期間を正しく入力してください。";
        /// <summary>検索処理の結果件数が上限を超えた時にメッセージを出力。</summary>
        public static string E_CANCEL_SEARCH = "該当データは{0}件です。{1}件以下になるように絞り込み条件を追加してください。";
        /// <summary>XML出力ボタン処理時の結果が失敗。</summary>
        public static string E_XML_OUTPUT_FAILED = "XML出力に失敗しました。";
        /// <summary>報告書作成画面が表示中のため、画面を閉じることができません。</summary>
        public static string E_CLOSE_FORM = "報告書作成画面が表示中のため、画面を閉じることができません。";

        /// <summary>評価データがない報告書が一括編集対象に選択されている場合のエラーメッセージ。</summary>
        public static string E_NOT_FOUND_HYOUKADATA_IKKATUHENSYU = "評価データがない報告[識別番号:{0}]に対して評価データの一括編集をしようとしています。評価データの一括編集は評価データがある報告に対して行ってください。";

        /// <summary>評価データがない報告書が照会回答FAXファイル登録対象に選択されている場合のエラーメッセージ。</summary>
        public static string E_NOT_FOUND_HYOUKADATA_IKKATUTOUROKU = "評価データがない報告[識別番号:{0}]に対して照会回答ファイルを登録しようとしています。評価データがある報告に対して照会回答ファイルを登録してください。";

        /// <summary>
        /// Like the entries just before and after it, this text takes one argument, {0}, which is
        /// the 識別番号 of the report lacking evaluation data; the caller must format it before
        /// display. These texts differ only in which file or output they name (照会回答ファイル, 照会FAXファイル,
        /// FAX帳票). The caller therefore has to choose the text that matches the operation being
        /// run.
        /// </summary>
        public static string E_NOT_FOUND_HYOUKADATA_IKKATUTOUROKU_SYOUKAIFAX = "評価データがない報告[識別番号:{0}]に対して照会FAXファイルを登録しようとしています。評価データがある報告に対して照会FAXファイルを登録してください。";

        /// <summary>評価データがない報告書がFAX帳票出力対象に選択されている場合のエラーメッセージ。</summary>
        public static string E_NOT_FOUND_HYOUKADATA_FAXCHOUHYOU = "評価データがない報告[識別番号:{0}]のFAX帳票を出力しようとしています。評価データがある報告を選択してください。";

        /// <summary>FAX送信準備完了がチェックされていない報告書がFAX帳票出力対象に選択されている場合のエラーメッセージ。</summary>
        public static string E_UNCHECKED_FAXSOUSINJUNBO = "FAX送信準備完了がチェックされていない報告[識別番号:{0}]のFAX帳票を出力しようとしています。FAX送信準備完了がチェックされている報告を選択してください。";

        /// <summary>追加するファイルがない場合のエラーメッセージ。</summary>
        public static string E_FAILED_KOUSHIN_FILE_NOT_FOUND = "追加するファイル{0}が存在しないため、処理に失敗しました。";

        /// <summary>追加するファイルが開かれている場合のエラーメッセージ。</summary>
        public static string E_FAILED_KOUSHIN_FILE_IO = "追加するファイル{0}が開かれているため、処理に失敗しました。";

        /// <summary>追加するファイルへのアクセスでエラーが発生した場合のメッセージ。</summary>
        public static string E_FAILED_KOUSHIN_FILE_ERROR = "追加するファイル{0}アクセスで異常が発生し、処理に失敗しました。";

        /// <summary>担当分野1が選択されていない場合のエラーメッセージ。</summary>
        public static string E_NOT_SELECT_BUNYA = "担当分野1を選択してください。";

        /// <summary>照会不要とFAX送信準備完了の両方にチェックが入っています。</summary>
        public static string E_CHECKED_SYOUKAIFUYOU_AND_FAXKANRYOU = "照会不要とFAX送信準備完了の両方にチェックが入っています。";

        /// <summary>照会事項、照会実施日、回答受取日の何れかが入力されている状態で機器部確認済みがチェックされた</summary>
        public static string E_CHECKED_KIKIBUKAKUNINZUMI = "照会事項、照会実施日、回答受取日の何れかが入力されている状態で機器部確認済みをチェックすることはできません。";

        /// <summary>照会実施日が未入力で回答受取日が入力されている</summary>
        public static string E_INVALID_SYOUKAIJISSIBI_AND_KAITOUUKETORIBI = "照会実施日が未入力ですが、回答受取日が入力されています。";

        /// <summary>登録時の必須入力エラー</summary>
        public static string E_HISSU_CHECK = "必須入力エラーです。必須入力項目を入力してください。";

        /// <summary>登録時の妥当性チェック警告の確認</summary>
        public static string E_DATOUSEI_CHECK = "妥当性チェックで警告が発生していますが更新しますか？";

        /// <summary>登録時の妥当性チェックエラー</summary>
        public static string E_DATOUSEI_ERROR = "妥当性チェックエラーです。以下のメッセージを参考に\n入力内容を変更してください。";

        /// <summary>登録時の妥当性チェック警告</summary>
        public static string E_DATOUSEI_WARNING = "妥当性チェックで警告が発生しています。";

        /// <summary>XMLファイルが存在しない場合のエラーメッセージ。</summary>
        public static string E_NOT_EXIST_XML_FILE = "XMLファイルが存在しません。";

        /// <summary>パターン(画面別の入出力パターン名)登録時にパターン名が重複。</summary>
        public static string E_DUPLICATE_PATTERN_NAME = "パターン名が重複しています。";

        /// <summary>パターン(画面別の入出力パターン名)が選択されていない。</summary>
        public static string E_NOT_SELECTED_PATTERN = "パターンを選択してください。";

        /// <summary>添付ファイルがない場合のエラーメッセージ。</summary>
        public static string E_NOT_EXIST_TENPU_FILE = "添付ファイルが存在しません。";

        /// <summary>添付一括登録を添付日が記録されている報告書に行った時</summary>
        public static string E_NOT_FOUND_HYOUKADATA_IKKATUTOUROKU_TENPU = "添付日が記録されているため、添付一括登録ができません。[識別番号:{0}]";

        /// <summary> 報告回数が最大の報告書以外のものを選択して削除しようとした時。</summary>
        public static string E_DELETE_ERROR_NOT_MAX_HOUKOKUKAISU = "報告回数が最大の報告のみ削除可能です。識別番号:{0}\u3000報告回数：{1}";
        /// <summary> 選択された{0}を削除していいですか？</summary>
        public static string W_DELETE_NYURYOKURAN = "データを削除します。よろしいですか？";
        /// <summary> XML作成画面で、データベースに保存していない状態で「基本情報表示」ボタンを
        /// 押下した時。</summary>
        public static string W_NOT_DATA_SAVE = "DBに保存していませんが、画面を閉じますか？";

        /// <summary>編集モードからコントロールが変わった場合、編集内容がDBに保存されていないため、
        ///分野を変更しますか？」。</summary>
        public static string W_NOT_DATA_SAVE_BUT_CHANGING_BUNYA = "DBに保存していませんが、分野を変更しますか？";

        /// <summary>
        /// Needs one argument: {0} is inserted before の報告書 to name which report will be shown, so
        /// the caller formats it first, e.g. string.Format(W_NOT_DATA_SAVE_ZENGO, word). Like the
        /// other W_NOT_DATA_SAVE texts, it asks whether to go on while edits are unsaved in the
        /// database. That wording fits the Yes/No buttons of showQuestion, whose default answer is
        /// No.
        /// </summary>
        public static string W_NOT_DATA_SAVE_ZENGO = "DBに保存していませんが、{0}の報告書を表示しますか？";
        /// <summary>
        /// Has no placeholder, so it can be passed straight to a dialog helper. Running it through
        /// string.Format does no harm, because it contains no braces. It asks the same unsaved-data
        /// question as the text above, but about changing what is displayed rather than moving to
        /// another report.
        /// </summary>
        public static string W_NOT_DATA_SAVE_MOVE = "DBに保存していませんが、表示内容を変更しますか？";
        /// <summary> XML作成画面で、データベースに保存した場合のメッセージボックス。</summary>
        public static string I_SAVE_DB_SUCCESS = "DBに保存しました。";
        /// <summary>
        /// A variant of W_NOT_DATA_SAVE that names an XML file instead of the database, with no
        /// placeholder. Both texts end with the same question about closing the screen, so the
        /// caller must pick the one that matches what has not been saved.
        /// </summary>
        public static string W_NOT_DATA_SAVE_XML = "XMLファイルに保存していませんが、画面を閉じますか？";
        /// <summary>『本当に削除しますか？』データが選択された状態で、「削除ボタン」を押下した時。</summary>
        public static string W_DELETE_FILE = "データを削除します。よろしいですか？";
        /// <summary>『表示可能な画面数を超えています。』報告書作成を50件以上同時に作成しようと
        /// している。</summary>
        public static string W_OVER_FORMCOUNT = "表示可能な画面数を超えています。";
        /// <summary>『指定された識別番号{0}の報告書は既に編集モードで表示されています。』既に報告書
        /// 作成を開いているのに「報告書作成」を押した。</summary>
        public static string W_ALREADYDISPLAY_SHIKIBETSUBANGOU = "指定された識別番号{0}の報告書は既に編集モードで表示されています。";
        /// <summary>『選択された項目( ファイル名 )のファイルは既に開いています。』</summary>
        public static string W_OPENED_FILE = "対象のファイルを閉じてください。";
        /// <summary>受付ステータスが"受付済み"と"仮受付"以外。</summary>
        public static string W_INVALID_UKETUKESTATUS = "受付通達できる報告書は、受付ステータスが「受付済み」または「仮受付」の報告書のみです。";
        /// <summary>通達失敗時のデータ</summary>
        public static string W_FAIL_UKETUKETUTATU = "下記の識別番号の報告書は受付通達を完了しました。" + System.Environment.NewLine + "識別番号：{0}" + System.Environment.NewLine + System.Environment.NewLine +
            "下記の識別番号の報告書は受付通達に失敗しました。" + System.Environment.NewLine + "識別番号：{1}" + System.Environment.NewLine + System.Environment.NewLine +
            "失敗の原因は以下の通り。" + System.Environment.NewLine + "{2}";

        /// <summary>受付通達エラー：治験識別記号マスタ未登録</summary>
        public static string W_NOTEXIST_TIKENSHIKIBETUKIGOUMASTER = "・治験識別記号[{0}]が治験識別記号マスタに登録されていない。";

        /// <summary>受付通達エラー：分野関連1マスタ未登録</summary>
        public static string W_NOTEXIST_BUNYAKANRENMASTER = "・治験識別記号[{0}]に分野が関連付けられていない。";

        /// <summary>受付通達エラー：分野構成メンバマスタ未登録</summary>
        public static string W_NOTEXIST_BUNYAKOSEIMENBERMASTER = "・治験識別記号[{0}]に関連付けられた分野に構成メンバがいない。";

        /// <summary>治験識別記号に使用できない文字が入力された</summary>
        public static string W_INVALID_SHIKIBETSUKIGOUFORMAT = "治験識別記号で使用できない文字が含まれています。文字長は半角20文字です。《入力値：{0}》";

        /// <summary>設定値が入力されていない</summary>
        public static string W_NOT_INPUT_SETTEI = "設定値に値を入力してください。";

        /// <summary>
        /// 「削除しますか？」
        /// </summary>
        public static string I_DELETE_USER = "ユーザを削除します。よろしいですか？";

        /// <summary>
        /// 「削除を完了しました。」
        /// </summary>
        public static string I_DELETE_USER_KANRYOU = "ユーザを削除しました。";

        /// <summary>「登録を完了しました。」</summary>

        public static string I_TOUROKU_KANRYOU = "登録が完了しました。";
        /// <summary>「更新を完了しました。」</summary>
        public static string I_KOUSHIN_KANRYOU = "更新が完了しました。";
        /// <summary>「関連を追加しました。」</summary>
        public static string I_ADD_KANREN = "関連を追加しました。";
        /// <summary>「関連を削除しました。」</summary>
        public static string I_DELETE_KANREN = "関連を削除しました。";
        /// <summary>「再度報告書を開きなおしてください。」</summary>
        public static string I_RELOAD_HOUKOKUSYO = "再度報告書を開きなおしてください。";
        /// <summary> 「画面を再表示して下さい。」</summary>
        public static string I_RELOAD_HYOUKAKOUMOKU = "画面を閉じて再表示してください。";
        /// <summary> 「再度XXXXXマスタ管理画面を開き直して下さい。」</summary>
        public static string I_RELOAD_MASTERKANRI = "再度{0}マスタ管理画面を開きなおしてください。";
        /// <summary> 「再度治験不具合受付一覧画面を開き直して下さい」</summary>
        public static string I_RELOAD_UKETUKEICHIRAN = "再度治験不具合受付一覧画面を開きなおしてください。";
        /// <summary> 「再度検索して再度○○を実行してください。」</summary>
        public static string I_RELOAD_FUGUAIICHIRAN = "再検索して再度{0}してください。";
        /// <summary>「EXCEL出力が完了しました。」</summary>
        public static string I_COMPLETE_OUTPUT_EXCEL = "EXCEL出力が完了しました。";
        /// <summary> 「廃棄情報の設定が完了しました。」</summary>
        public static string I_COMPLETE_SETTING_HAIKI = "廃棄情報の設定が完了しました。";

        /// <summary>XML取込画面で読み込んだXMLファイルの件数。</summary>
        public static string I_XMLTORIKMOMI_NUMBER = "{0}件の報告書を取り込みました。";

        /// <summary>XML取込画面で読み込んだXMLのエラー判定なしの件数。</summary>
        public static string I_XMLTORIKMOMI_NORMALNUMBER = "　正常　　　　　　　　　：{0}件";

        /// <summary>XML取込画面で読み込んだXMLのエラー判定ありの件数。</summary>
        public static string I_XMLTORIKMOMI_ERRORNUMBER = "　エラーまたは警告有り：{0}件";

        /// <summary>XML取込画面でXMLファイル形式エラーにより取込みに失敗した件数。</summary>
        public static string I_XMLTORIKMOMI_FORMATERRORNUMBER = "XMLファイル形式エラーにより、{0}件の取込みに失敗しました。";

        /// <summary>エラー詳細の参照先の案内</summary>
        public static string I_XMLTORIKMOMI_BIKO = "エラー詳細は、下記フォルダ内のエラーログを参照してください。";

        /// <summary>エラーログ格納フォルダ</summary>
        public static string I_XMLTORIKMOMI_ERRORLOG = "エラーログ格納フォルダ" + System.Environment.NewLine + "{0}";

        /// <summary>受付通達を完了</summary>
        public static string I_UKETUKETUTATU = "受付通達を完了しました。";

        /// <summary>検索処理結果が○○件を超えている時に実行してもよろしいですかのメッセージ</summary>
        public static string I_CONFIRM_SEARCH = "該当データが{0}件を超えています(検索件数：{1}件)。処理に時間がかかる可能性がありますがよろしいですか？";

        /// <summary>検索処理項目（識別番号）の形式エラー</summary>
        public static string I_FORMATERROR_SHIKIBETSUBANGOU_SEARCHITEM = "{0}は[数字4桁-数字4桁]の形式で入力してください。";

        /// <summary>検索処理項目（指定あり項目）が選択されていない</summary>
        public static string I_NOTSELECTED_SHITEIARI_SEARCHITEM = "{0}の何れかにチェックをつけてください。";
        /// <summary>
        /// The only text with the Q_ prefix. It takes the same single {0} as
        /// I_NOTSELECTED_SHITEIARI_SEARCHITEM above. That text tells the user to tick one of the
        /// items, whereas this one adds a second line, joined with System.Environment.NewLine,
        /// asking whether to search anyway. Its wording therefore calls for Yes/No buttons such as
        /// those of showQuestion. Because it is built from a run-time value, it cannot be const.
        /// </summary>
        public static string Q_NOTSELECTED_SHITEIARI_SEARCHITEM = "{0}の何れにもチェックがつけられていません。" + System.Environment.NewLine + "検索しますか？";

        /// <summary>一括編集処理を終了</summary>
        public static string I_IKKATUHENSYU_KANRYOU = "一括編集を完了しました。";

        /// <summary>照会回答FAX一括登録を終了</summary>
        public static string I_IKKATUTOUROKU_KANRYOU = "照会回答一括登録を完了しました。";

        /// <summary>FAX帳票の出力を終了</summary>
        public static string I_FAXCHOUHYOU_KANRYOU = "FAX帳票の出力を完了しました。";

        /// <summary>PDF出力を終了</summary>
        public static string I_PDF_KANRYOU = "PDF出力を完了しました。";

        /// <summary>XML出力を終了</summary>
        public static string I_XML_OUTPUT_KANRYOU = "XML出力が完了しました。";

        /// <summary>報告書XMLファイルが存在しない場合のメッセージ。</summary>
        public static string I_NOT_FOUND_XMLFILE = "報告書XMLファイルが存在しません。";

        /// <summary>回答受取日の上書き確認メッセージ。</summary>
        public static string I_CONFIRM_IKKATUTOUROKU = "回答受取日が入力されている報告[識別番号:{0}]に対して照会回答ファイルを登録しようとしています。回答受取日[{1}]が本日の日付に上書きされますが、照会回答ファイルを登録してよいですか？";

        /// <summary>照会実施日の上書き確認メッセージ。</summary>
        public static string I_CONFIRM_FAXCHOUHYOU = "照会実施日が入力されている報告[識別番号:{0}]のFAX帳票を出力しようとしています。照会実施日[{1}]が本日の日付に上書きされますが、FAX帳票を出力してよいですか？";

        /// <summary>照会実施日の上書き確認メッセージ。</summary>
        public static string I_CONFIRM_IKKATUSYOUKAITOUROKU = "照会実施日が入力されている報告[識別番号:{0}]に対して照会FAXファイルを登録しようとしています。照会実施日[{1}]が本日の日付に上書きされますが、照会FAXファイルを登録してよいですか？";

        /// <summary>表示項目設定をDBに保存した結果の報告メッセージ</summary>
        public static string I_HYOJIKOUMOKU_DB_KANRYOU = "データベースに設定を保存しました。";

        /// <summary>表示項目設定を一時変更して終了した結果の報告メッセージ</summary>
        public static string I_HYOJIKOUMOKU_TMP_KANRYOU = "表示項目設定を一時的に変更しました。";

        /// <summary>パスワードを変更した結果の報告メッセージ</summary>
        public static string I_PASSWORD_KANRYOU = "パスワードを変更しました。";

        /// <summary>報告書削除画面で削除の対象となっている識別番号が選択されている場合のメッセージ。</summary>
        public static string I_DELETE_HOUKOKUSYO = "選択した報告書を削除します。よろしいですか？";

        /// <summary>報告書削除画面で削除を終了</summary>
        public static string I_SAKUJYO_KANRYOU = "削除が完了しました。";

        /// <summary>パターンの追加を終了</summary>
        public static string I_PATTERN_TSUIKA = "パターンの追加が完了しました。";

        /// <summary>パターンの更新を終了</summary>
        public static string I_PATTERN_KOUSHIN = "パターンの更新が完了しました。";

        /// <summary>照会FAX一括登録を終了</summary>
        public static string I_IKKATUTOUROKU_FAX_KANRYOU = "照会FAX一括登録を完了しました。";

        /// <summary>照会回答ファイル一括登録添付ファイルの追加を終了</summary>
        public static string I_IKKATUTOUROKU_TENPU_KANRYOU = "添付ファイル一括登録を完了しました。";

    }
}
