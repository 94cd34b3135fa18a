using System;
using System.Drawing;
using System.Windows.Forms;

namespace Kyoutsuu.UserControls
{
	/// <summary>
	/// チェックボックス付きテキストボックスコントロール
	/// </summary>
	public partial class UcCheckTextBox : UserControl
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UcCheckTextBox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// チェック状態（読み込み用）
		/// </summary>
		public bool CheckedState
		{
			get { return this.checkBox.Checked; }
			set { this.checkBox.Checked = value; }
		}

		/// <summary>
		/// テキストボックスの値（読み込み用）
		/// </summary>
		public string TextBoxValue
		{
			get { return this.textBox.Text; }
			set { this.textBox.Text = value; }
		}

		/// <summary>
		/// テキストボックスの最大文字数
		/// </summary>
		public int TextBoxMaxLength
		{
			get { return this.textBox.MaxLength; }
			set { this.textBox.MaxLength = value; }
		}

		/// <summary>
		/// チェックボックスの情報が変わった時のイベント
		/// </summary>
		public event EventHandler CheckedChanged;

		/// <summary>
		/// チェックボックスClickイベントハンドラ
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントの取得クラス</param>
		private void checkBox_Click(object sender, EventArgs e)
		{
			// Raised only when something has subscribed to CheckedChanged. The event
			// fires on click, not on programmatic changes to CheckedState.
			if (CheckedChanged != null) CheckedChanged(this,e);
		}

		/// <summary>
		/// テキストの情報が変わった時のイベント
		/// </summary>
		public event EventHandler ValueChanged;

		/// <summary>
		/// 値が変更があったイベント
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントの取得クラス</param>
		private void dataChangedEvent(object sender, EventArgs e)
		{
			// Raised only when something has subscribed to ValueChanged.
			if (ValueChanged != null) ValueChanged(this, e);
		}

		/// <summary>
		/// 情報の読込イベント処理
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベントの取得クラス</param>
		private void UcCheckTextBox_Load(object sender, EventArgs e)
		{
			// Hooked at Load, so text set through TextBoxValue before the control loads raises no
			// ValueChanged.
			textBox.TextChanged += new EventHandler(this.dataChangedEvent);
		}

		/// <summary>
		/// ラベルの色変更メゾット
		/// </summary>
		/// <param name="color">カラー設定</param>
		public void SetLabelColor(Color color)
		{
			this.label.BackColor = color;
		}

		/// <summary>
		/// textbox Backの色変更メゾット
		/// </summary>
		/// <param name="color">カラー設定</param>
		public void SetBackColor(Color color)
		{
			this.textBox.BackColor = color;
		}

		/// <summary>
		/// Checkboxの色変更メゾット
		/// </summary>
		/// <param name="color">カラー設定</param>
		public void SetCheckBoxColor(Color color)
		{
			this.checkBox.BackColor = color;
		}
	}
}
