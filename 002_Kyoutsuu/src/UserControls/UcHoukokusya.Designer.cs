namespace Kyoutsuu.UserControls {
    partial class UcHoukokusya {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent() {
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHoukokusya_Shimei = new System.Windows.Forms.Label();
            this.txtHoukokusyaShimei = new System.Windows.Forms.TextBox();
            this.txtHoukokusyaHoujinmei = new System.Windows.Forms.TextBox();
            this.lblHoukokusya_Houjinmei = new System.Windows.Forms.Label();
            this.txtHoukokusyaZyusyo = new System.Windows.Forms.TextBox();
            this.lblHoukokusya_Zyusyo = new System.Windows.Forms.Label();
            this.btnCopyFromTantousya = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox
            // 
            this.checkBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox.Location = new System.Drawing.Point(104, 28);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(20, 20);
            this.checkBox.TabIndex = 0;
            this.checkBox.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnCopyFromTantousya);
            this.panel1.Controls.Add(this.lblHoukokusya_Shimei);
            this.panel1.Controls.Add(this.txtHoukokusyaShimei);
            this.panel1.Controls.Add(this.txtHoukokusyaHoujinmei);
            this.panel1.Controls.Add(this.lblHoukokusya_Houjinmei);
            this.panel1.Controls.Add(this.txtHoukokusyaZyusyo);
            this.panel1.Controls.Add(this.lblHoukokusya_Zyusyo);
            this.panel1.Location = new System.Drawing.Point(130, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(762, 78);
            this.panel1.TabIndex = 1;
            // 
            // lblHoukokusya_Shimei
            // 
            this.lblHoukokusya_Shimei.Location = new System.Drawing.Point(33, 51);
            this.lblHoukokusya_Shimei.Margin = new System.Windows.Forms.Padding(2);
            this.lblHoukokusya_Shimei.Name = "lblHoukokusya_Shimei";
            this.lblHoukokusya_Shimei.Size = new System.Drawing.Size(44, 19);
            this.lblHoukokusya_Shimei.TabIndex = 4;
            this.lblHoukokusya_Shimei.Text = "氏名";
            this.lblHoukokusya_Shimei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoukokusyaShimei
            // 
            this.txtHoukokusyaShimei.Location = new System.Drawing.Point(82, 52);
            this.txtHoukokusyaShimei.MaxLength = 100;
            this.txtHoukokusyaShimei.Name = "txtHoukokusyaShimei";
            this.txtHoukokusyaShimei.Size = new System.Drawing.Size(290, 19);
            this.txtHoukokusyaShimei.TabIndex = 5;
            // 
            // txtHoukokusyaHoujinmei
            // 
            this.txtHoukokusyaHoujinmei.Location = new System.Drawing.Point(82, 28);
            this.txtHoukokusyaHoujinmei.MaxLength = 100;
            this.txtHoukokusyaHoujinmei.Name = "txtHoukokusyaHoujinmei";
            this.txtHoukokusyaHoujinmei.Size = new System.Drawing.Size(290, 19);
            this.txtHoukokusyaHoujinmei.TabIndex = 3;
            // 
            // lblHoukokusya_Houjinmei
            // 
            this.lblHoukokusya_Houjinmei.Location = new System.Drawing.Point(33, 28);
            this.lblHoukokusya_Houjinmei.Margin = new System.Windows.Forms.Padding(2);
            this.lblHoukokusya_Houjinmei.Name = "lblHoukokusya_Houjinmei";
            this.lblHoukokusya_Houjinmei.Size = new System.Drawing.Size(44, 19);
            this.lblHoukokusya_Houjinmei.TabIndex = 2;
            this.lblHoukokusya_Houjinmei.Text = "法人名";
            this.lblHoukokusya_Houjinmei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoukokusyaZyusyo
            // 
            this.txtHoukokusyaZyusyo.Location = new System.Drawing.Point(82, 3);
            this.txtHoukokusyaZyusyo.MaxLength = 60;
            this.txtHoukokusyaZyusyo.Name = "txtHoukokusyaZyusyo";
            this.txtHoukokusyaZyusyo.Size = new System.Drawing.Size(641, 19);
            this.txtHoukokusyaZyusyo.TabIndex = 1;
            // 
            // lblHoukokusya_Zyusyo
            // 
            this.lblHoukokusya_Zyusyo.Location = new System.Drawing.Point(33, 3);
            this.lblHoukokusya_Zyusyo.Margin = new System.Windows.Forms.Padding(2);
            this.lblHoukokusya_Zyusyo.Name = "lblHoukokusya_Zyusyo";
            this.lblHoukokusya_Zyusyo.Size = new System.Drawing.Size(44, 19);
            this.lblHoukokusya_Zyusyo.TabIndex = 0;
            this.lblHoukokusya_Zyusyo.Text = "住所";
            this.lblHoukokusya_Zyusyo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCopyFromTantousya
            // 
            this.btnCopyFromTantousya.Location = new System.Drawing.Point(581, 48);
            this.btnCopyFromTantousya.Name = "btnCopyFromTantousya";
            this.btnCopyFromTantousya.Size = new System.Drawing.Size(142, 23);
            this.btnCopyFromTantousya.TabIndex = 6;
            this.btnCopyFromTantousya.Text = "担当者情報よりコピー";
            this.btnCopyFromTantousya.UseVisualStyleBackColor = true;
            this.btnCopyFromTantousya.Click += new System.EventHandler(this.btnCopyFromTantousya_Click);
            // 
            // UcHoukokusya
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox);
            this.Controls.Add(this.panel1);
            this.Name = "UcHoukokusya";
            this.Size = new System.Drawing.Size(895, 80);
            this.Load += new System.EventHandler(this.UcHoukokusya_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtHoukokusyaHoujinmei;
        private System.Windows.Forms.Label lblHoukokusya_Houjinmei;
        private System.Windows.Forms.TextBox txtHoukokusyaZyusyo;
        private System.Windows.Forms.Label lblHoukokusya_Zyusyo;
        private System.Windows.Forms.Label lblHoukokusya_Shimei;
        private System.Windows.Forms.TextBox txtHoukokusyaShimei;
        private System.Windows.Forms.Button btnCopyFromTantousya;
    }
}
