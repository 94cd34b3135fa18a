namespace Kyoutsuu.UserControls
{
    partial class UcKeikakuTodokedeBi
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.uclKeikakuTodokedeBi = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uclKeikakuTodokedeBi)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox
            // 
            this.checkBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox.Location = new System.Drawing.Point(14, 2);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(20, 20);
            this.checkBox.TabIndex = 0;
            this.checkBox.UseVisualStyleBackColor = true;
            // 
            // uclKeikakuTodokedeBi
            // 
            this.uclKeikakuTodokedeBi.DateButtons.Add(dateButton1);
            this.uclKeikakuTodokedeBi.Location = new System.Drawing.Point(40, 1);
            this.uclKeikakuTodokedeBi.Name = "uclKeikakuTodokedeBi";
            this.uclKeikakuTodokedeBi.NonAutoSizeHeight = 21;
            this.uclKeikakuTodokedeBi.NullDateLabel = "";
            this.uclKeikakuTodokedeBi.Size = new System.Drawing.Size(90, 21);
            this.uclKeikakuTodokedeBi.TabIndex = 2;
            this.uclKeikakuTodokedeBi.Value = "";
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(3, 5);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(10, 14);
            this.label.TabIndex = 7;
            // 
            // UcKeikakuTodokedeBi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label);
            this.Controls.Add(this.uclKeikakuTodokedeBi);
            this.Controls.Add(this.checkBox);
            this.Margin = new System.Windows.Forms.Padding(12, 0, 3, 0);
            this.Name = "UcKeikakuTodokedeBi";
            this.Size = new System.Drawing.Size(137, 23);
            this.Load += new System.EventHandler(this.UcKeikakuTodokedeBi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uclKeikakuTodokedeBi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uclKeikakuTodokedeBi;
        private System.Windows.Forms.Label label;
    }
}
