namespace Kyoutsuu.UserControls {
    partial class UcClassBunrui {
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
            this.cmbClassBunrui = new System.Windows.Forms.ComboBox();
            this.chkClassBunrui = new System.Windows.Forms.CheckBox();
            this.label = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbClassBunrui
            // 
            this.cmbClassBunrui.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClassBunrui.FormattingEnabled = true;
            this.cmbClassBunrui.Location = new System.Drawing.Point(3, 3);
            this.cmbClassBunrui.Name = "cmbClassBunrui";
            this.cmbClassBunrui.Size = new System.Drawing.Size(121, 20);
            this.cmbClassBunrui.TabIndex = 5;
            // 
            // chkClassBunrui
            // 
            this.chkClassBunrui.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkClassBunrui.Location = new System.Drawing.Point(19, 3);
            this.chkClassBunrui.Name = "chkClassBunrui";
            this.chkClassBunrui.Size = new System.Drawing.Size(20, 20);
            this.chkClassBunrui.TabIndex = 4;
            this.chkClassBunrui.UseVisualStyleBackColor = true;
            this.chkClassBunrui.Click += new System.EventHandler(this.chkClassBunrui_Click);
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(3, 3);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(10, 14);
            this.label.TabIndex = 6;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.cmbClassBunrui);
            this.panel.Location = new System.Drawing.Point(40, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(131, 25);
            this.panel.TabIndex = 7;
            // 
            // UcClassBunrui
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Controls.Add(this.label);
            this.Controls.Add(this.chkClassBunrui);
            this.Name = "UcClassBunrui";
            this.Size = new System.Drawing.Size(329, 25);
            this.Load += new System.EventHandler(this.UcClassBunrui_Load);
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbClassBunrui;
        private System.Windows.Forms.CheckBox chkClassBunrui;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.Panel panel;
    }
}
