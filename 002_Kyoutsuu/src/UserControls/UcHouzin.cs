/*
 * Lets the user edit a corporate name in a text box or pick one from a selection dialog, and
 * re-raises text changes as ValueChanged. Houzin reads and writes the text box directly, so both
 * code and dialog changes raise ValueChanged once the control has loaded.
 */
using Kyoutsuu.UserControls.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Kyoutsuu.UserControls
{
    public partial class UcHouzin : UserControl
    {
        public UcHouzin()
        {
            InitializeComponent();
        }

        public string Houzin
        {
            get
            {
                return txtHouzin.Text;
            }
            set
            {
                this.txtHouzin.Text = value;
            }
        }

        public bool SentakuVisible
        {
            get
            {
                return btnSentaku.Visible;
            }
            set
            {
                btnSentaku.Visible = value;
            }

        }


        /// <summary>
        /// 選択ボタンクリック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSentaku_Click(object sender, EventArgs e)
        {
            FrmKigyoumeiSentaku frmKigyoumeiSentaku = new FrmKigyoumeiSentaku(this.Houzin);

            // Only an OK result replaces the text; cancelling leaves it as it was.
            if (frmKigyoumeiSentaku.ShowDialog() == DialogResult.OK)
            {
                this.Houzin = frmKigyoumeiSentaku.GetSelectedHouzinName();
            }
        }

        private void UcHouzin_Load(object sender, EventArgs e)
        {
            // Subscribing here rather than in the constructor means text set before Load raises no
            // ValueChanged.
            txtHouzin.TextChanged += new EventHandler(dataChangedEvent);
        }

        public event EventHandler ValueChanged;
        private void dataChangedEvent(object sender, EventArgs e)
        {
            // Subscribers see this control as sender, not the inner text box.
            ValueChanged?.Invoke(this, e);
        }


        public void SetLabelColor(System.Drawing.Color color)
        {
            this.lblHouzin.BackColor = color;
        }
        public void SetTextBoxColor(System.Drawing.Color color)
        {
            this.txtHouzin.BackColor = color;
        }

    }
}
