namespace Kyoutsuu.UserControls.Forms
{
    partial class FrmKigyoumeiSentaku
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cmbKensaku = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.chkSerchMode = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cmbKensaku
            // 
            this.cmbKensaku.FormattingEnabled = true;
            this.cmbKensaku.Location = new System.Drawing.Point(15, 20);
            this.cmbKensaku.Name = "cmbKensaku";
            this.cmbKensaku.Size = new System.Drawing.Size(393, 20);
            this.cmbKensaku.TabIndex = 0;
            this.cmbKensaku.DropDown += new System.EventHandler(this.cmbKensaku_DropDown);
            this.cmbKensaku.SelectedIndexChanged += new System.EventHandler(this.cmbKensaku_SelectedIndexChanged);
            this.cmbKensaku.TextUpdate += new System.EventHandler(this.cmbKensaku_TextUpdate);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(384, 54);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 40);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(15, 54);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 40);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // chkSerchMode
            // 
            this.chkSerchMode.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkSerchMode.Location = new System.Drawing.Point(414, 16);
            this.chkSerchMode.Name = "chkSerchMode";
            this.chkSerchMode.Size = new System.Drawing.Size(90, 27);
            this.chkSerchMode.TabIndex = 7;
            this.chkSerchMode.Text = "前方一致";
            this.chkSerchMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSerchMode.UseVisualStyleBackColor = true;
            this.chkSerchMode.CheckStateChanged += new System.EventHandler(this.chkSerchMode_CheckStateChanged);
            // 
            // FrmKigyoumeiSentaku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 108);
            this.Controls.Add(this.chkSerchMode);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cmbKensaku);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKigyoumeiSentaku";
            this.Padding = new System.Windows.Forms.Padding(15);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "企業名選択";
            this.Load += new System.EventHandler(this.FrmKigyoumeiSentaku_Load);
            this.Shown += new System.EventHandler(this.FrmKigyoumeiSentaku_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox cmbKensaku;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.CheckBox chkSerchMode;
    }
}
