/*
 * User control for entering one date through a calendar combo, shown beside a checkbox and a small
 * coloured label. The date lives only in the combo's Value, where the sentinel DBNULL_DATETIME
 * stands for no date and maps to a null Value in both directions. The public
 * TikenKeikakuTodokedebi property wraps that date in a model object, and once the control has
 * loaded, text changes in the combo are re-raised as ValueChanged.
 */
using Infragistics.Win.UltraWinSchedule;
using Kyoutsuu.Model;
using System;
using System.Drawing;

namespace Kyoutsuu.UserControls
{
    public partial class UcKeikakuTodokedeBi : System.Windows.Forms.UserControl
    {
        public UcKeikakuTodokedeBi()
        {
            InitializeComponent();
            // Assigning the sentinel clears the combo to null, so a new control starts with no
            // date.
            KeikakuTodokedeBi = Util.ConstantManager.DBNULL_DATETIME;
        }

        public bool getCheckedState => checkBox.Checked;


        /// <summary>
        /// 届出年月日のセッター、ゲッター
        /// </summary>
        public TikenKeikakuTodokedebi TikenKeikakuTodokedebi
        {
            get
            {
                // Each get builds a fresh object, so changes made to it do not reach the control.
                TikenKeikakuTodokedebi todokedeKikan = new TikenKeikakuTodokedebi();
                todokedeKikan.KeikakuTodokedeBi = KeikakuTodokedeBi;
                return todokedeKikan;
            }
            set
            {
                // The value must be non-null; only its date is copied in.
                KeikakuTodokedeBi = value.KeikakuTodokedeBi; 
            }
        }

        /// <summary>
        /// 入力年月日
        /// </summary>
        private DateTime KeikakuTodokedeBi
        {
            get
            {
                DateTime date = new DateTime();
                // Any non-DateTime value, such as the empty string the designer assigns, also
                // reads back as the sentinel.
                if (uclKeikakuTodokedeBi.Value == null)
                {
                    date = Util.ConstantManager.DBNULL_DATETIME;
                }
                else if (uclKeikakuTodokedeBi.Value.GetType().Equals(typeof(DateTime)))
                {
                    date = (DateTime)uclKeikakuTodokedeBi.Value;
                }
                else
                {
                    date = Util.ConstantManager.DBNULL_DATETIME;
                }
                return date;
            }
            set
            {
                if (value == Util.ConstantManager.DBNULL_DATETIME)
                {
                    this.uclKeikakuTodokedeBi.Value = null;
                }else
                {
                    this.uclKeikakuTodokedeBi.Value = value;
                }

            }
        }


        private void UcKeikakuTodokedeBi_Load(object sender, EventArgs e)
        {
            // Wiring happens on Load, so changes made earlier, including the constructor's, raise
            // no ValueChanged.
            uclKeikakuTodokedeBi.TextChanged += dataChangedEvent;
        }

        public event EventHandler ValueChanged;
        private void dataChangedEvent(object sender, EventArgs e)
        {
            // The sender is this control, not the inner combo.
            ValueChanged?.Invoke(this, e);
        }

        public void SetLabelColor(Color color)
        {
            label.BackColor = color;
        }

        public void SetBackColor(Color color)
        {
            // A new Appearance replaces the previous one, so its earlier settings no longer apply.
            uclKeikakuTodokedeBi.Appearance = new Infragistics.Win.Appearance() { BackColor = color };
        }

        public void SetCheckBoxColor(Color color)
        {
            checkBox.BackColor = color;
        }
    }
}
