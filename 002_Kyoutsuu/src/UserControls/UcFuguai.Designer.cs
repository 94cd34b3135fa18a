namespace Kyoutsuu.UserControls {
    partial class UcFuguai {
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uclHasseiBi = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.pnlFuguai_Kitimiti = new System.Windows.Forms.Panel();
            this.btnClearKitiMiti = new System.Windows.Forms.Button();
            this.rbtFuguaiMiti = new System.Windows.Forms.RadioButton();
            this.rbtFuguaiKiti = new System.Windows.Forms.RadioButton();
            this.lblFuguai_Kitimiti = new System.Windows.Forms.Label();
            this.lblHasseiBi = new System.Windows.Forms.Label();
            this.txtFuguaimei = new System.Windows.Forms.TextBox();
            this.lblFuguaimei = new System.Windows.Forms.Label();
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclHasseiBi)).BeginInit();
            this.pnlFuguai_Kitimiti.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.uclHasseiBi);
            this.panel1.Controls.Add(this.pnlFuguai_Kitimiti);
            this.panel1.Controls.Add(this.lblFuguai_Kitimiti);
            this.panel1.Controls.Add(this.lblHasseiBi);
            this.panel1.Controls.Add(this.txtFuguaimei);
            this.panel1.Controls.Add(this.lblFuguaimei);
            this.panel1.Location = new System.Drawing.Point(97, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 54);
            this.panel1.TabIndex = 1;
            // 
            // uclHasseiBi
            // 
            this.uclHasseiBi.DateButtons.Add(dateButton1);
            this.uclHasseiBi.Location = new System.Drawing.Point(74, 28);
            this.uclHasseiBi.Name = "uclHasseiBi";
            this.uclHasseiBi.NonAutoSizeHeight = 21;
            this.uclHasseiBi.NullDateLabel = "";
            this.uclHasseiBi.Size = new System.Drawing.Size(90, 21);
            this.uclHasseiBi.TabIndex = 5;
            this.uclHasseiBi.Value = "";
            // 
            // pnlFuguai_Kitimiti
            // 
            this.pnlFuguai_Kitimiti.Controls.Add(this.btnClearKitiMiti);
            this.pnlFuguai_Kitimiti.Controls.Add(this.rbtFuguaiMiti);
            this.pnlFuguai_Kitimiti.Controls.Add(this.rbtFuguaiKiti);
            this.pnlFuguai_Kitimiti.Location = new System.Drawing.Point(459, 1);
            this.pnlFuguai_Kitimiti.Name = "pnlFuguai_Kitimiti";
            this.pnlFuguai_Kitimiti.Size = new System.Drawing.Size(160, 21);
            this.pnlFuguai_Kitimiti.TabIndex = 3;
            // 
            // btnClearKitiMiti
            // 
            this.btnClearKitiMiti.Location = new System.Drawing.Point(114, -2);
            this.btnClearKitiMiti.Name = "btnClearKitiMiti";
            this.btnClearKitiMiti.Size = new System.Drawing.Size(44, 23);
            this.btnClearKitiMiti.TabIndex = 5;
            this.btnClearKitiMiti.Text = "クリア";
            this.btnClearKitiMiti.UseVisualStyleBackColor = true;
            this.btnClearKitiMiti.Click += new System.EventHandler(this.btnClearKitiMiti_Click);
            // 
            // rbtFuguaiMiti
            // 
            this.rbtFuguaiMiti.AutoSize = true;
            this.rbtFuguaiMiti.Location = new System.Drawing.Point(56, 3);
            this.rbtFuguaiMiti.Name = "rbtFuguaiMiti";
            this.rbtFuguaiMiti.Size = new System.Drawing.Size(47, 16);
            this.rbtFuguaiMiti.TabIndex = 1;
            this.rbtFuguaiMiti.TabStop = true;
            this.rbtFuguaiMiti.Text = "未知";
            this.rbtFuguaiMiti.UseVisualStyleBackColor = true;
            // 
            // rbtFuguaiKiti
            // 
            this.rbtFuguaiKiti.AutoSize = true;
            this.rbtFuguaiKiti.Location = new System.Drawing.Point(3, 3);
            this.rbtFuguaiKiti.Name = "rbtFuguaiKiti";
            this.rbtFuguaiKiti.Size = new System.Drawing.Size(47, 16);
            this.rbtFuguaiKiti.TabIndex = 0;
            this.rbtFuguaiKiti.TabStop = true;
            this.rbtFuguaiKiti.Text = "既知";
            this.rbtFuguaiKiti.UseVisualStyleBackColor = true;
            // 
            // lblFuguai_Kitimiti
            // 
            this.lblFuguai_Kitimiti.AutoSize = true;
            this.lblFuguai_Kitimiti.Location = new System.Drawing.Point(400, 6);
            this.lblFuguai_Kitimiti.Margin = new System.Windows.Forms.Padding(3);
            this.lblFuguai_Kitimiti.Name = "lblFuguai_Kitimiti";
            this.lblFuguai_Kitimiti.Size = new System.Drawing.Size(53, 12);
            this.lblFuguai_Kitimiti.TabIndex = 2;
            this.lblFuguai_Kitimiti.Text = "既知未知";
            this.lblFuguai_Kitimiti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHasseiBi
            // 
            this.lblHasseiBi.AutoSize = true;
            this.lblHasseiBi.Location = new System.Drawing.Point(27, 33);
            this.lblHasseiBi.Margin = new System.Windows.Forms.Padding(3);
            this.lblHasseiBi.Name = "lblHasseiBi";
            this.lblHasseiBi.Size = new System.Drawing.Size(41, 12);
            this.lblHasseiBi.TabIndex = 4;
            this.lblHasseiBi.Text = "発生日";
            this.lblHasseiBi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFuguaimei
            // 
            this.txtFuguaimei.Location = new System.Drawing.Point(74, 3);
            this.txtFuguaimei.MaxLength = 100;
            this.txtFuguaimei.Name = "txtFuguaimei";
            this.txtFuguaimei.Size = new System.Drawing.Size(306, 19);
            this.txtFuguaimei.TabIndex = 1;
            // 
            // lblFuguaimei
            // 
            this.lblFuguaimei.AutoSize = true;
            this.lblFuguaimei.Location = new System.Drawing.Point(15, 6);
            this.lblFuguaimei.Margin = new System.Windows.Forms.Padding(3);
            this.lblFuguaimei.Name = "lblFuguaimei";
            this.lblFuguaimei.Size = new System.Drawing.Size(53, 12);
            this.lblFuguaimei.TabIndex = 0;
            this.lblFuguaimei.Text = "不具合名";
            this.lblFuguaimei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox
            // 
            this.checkBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox.Location = new System.Drawing.Point(71, 0);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(20, 20);
            this.checkBox.TabIndex = 0;
            this.checkBox.UseVisualStyleBackColor = true;
            // 
            // UcFuguai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox);
            this.Controls.Add(this.panel1);
            this.Name = "UcFuguai";
            this.Size = new System.Drawing.Size(890, 54);
            this.Load += new System.EventHandler(this.UcFuguai_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclHasseiBi)).EndInit();
            this.pnlFuguai_Kitimiti.ResumeLayout(false);
            this.pnlFuguai_Kitimiti.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uclHasseiBi;
        private System.Windows.Forms.Panel pnlFuguai_Kitimiti;
        private System.Windows.Forms.RadioButton rbtFuguaiMiti;
        private System.Windows.Forms.RadioButton rbtFuguaiKiti;
        private System.Windows.Forms.Label lblFuguai_Kitimiti;
        private System.Windows.Forms.Label lblHasseiBi;
        private System.Windows.Forms.TextBox txtFuguaimei;
        private System.Windows.Forms.Label lblFuguaimei;
        private System.Windows.Forms.CheckBox checkBox;
        private System.Windows.Forms.Button btnClearKitiMiti;
    }
}
