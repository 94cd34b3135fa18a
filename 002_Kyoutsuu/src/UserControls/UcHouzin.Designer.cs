namespace Kyoutsuu.UserControls
{
    partial class UcHouzin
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

        private void InitializeComponent()
        {
            this.lblHouzin = new System.Windows.Forms.Label();
            this.txtHouzin = new System.Windows.Forms.TextBox();
            this.btnSentaku = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHouzin
            // 
            this.lblHouzin.Location = new System.Drawing.Point(-3, 3);
            this.lblHouzin.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lblHouzin.Name = "lblHouzin";
            this.lblHouzin.Size = new System.Drawing.Size(42, 19);
            this.lblHouzin.TabIndex = 0;
            this.lblHouzin.Text = "法人名";
            this.lblHouzin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHouzin
            // 
            this.txtHouzin.Location = new System.Drawing.Point(43, 3);
            this.txtHouzin.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.txtHouzin.MaxLength = 100;
            this.txtHouzin.Name = "txtHouzin";
            this.txtHouzin.Size = new System.Drawing.Size(260, 19);
            this.txtHouzin.TabIndex = 1;
            // 
            // btnSentaku
            // 
            this.btnSentaku.Location = new System.Drawing.Point(306, 0);
            this.btnSentaku.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSentaku.Name = "btnSentaku";
            this.btnSentaku.Size = new System.Drawing.Size(62, 25);
            this.btnSentaku.TabIndex = 2;
            this.btnSentaku.Text = "選択";
            this.btnSentaku.UseVisualStyleBackColor = true;
            this.btnSentaku.Click += new System.EventHandler(this.btnSentaku_Click);
            // 
            // UcHouzin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSentaku);
            this.Controls.Add(this.txtHouzin);
            this.Controls.Add(this.lblHouzin);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UcHouzin";
            this.Size = new System.Drawing.Size(371, 25);
            this.Load += new System.EventHandler(this.UcHouzin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHouzin;
        private System.Windows.Forms.TextBox txtHouzin;
        private System.Windows.Forms.Button btnSentaku;
    }
}
