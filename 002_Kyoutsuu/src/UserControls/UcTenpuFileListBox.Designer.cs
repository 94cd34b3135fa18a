namespace Kyoutsuu.UserControls
{
    partial class UcTenpuFileListBox
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.lstTenpFile = new System.Windows.Forms.ListBox();
            this.btnViewTenpuFile = new System.Windows.Forms.Button();
            this.btnDeleteTenpuFile = new System.Windows.Forms.Button();
            this.btnAddTenpuFile = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5.SuspendLayout();
            this.panel33.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel33);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(940, 108);
            this.panel5.TabIndex = 3;
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.lstTenpFile);
            this.panel33.Controls.Add(this.btnViewTenpuFile);
            this.panel33.Controls.Add(this.btnDeleteTenpuFile);
            this.panel33.Controls.Add(this.btnAddTenpuFile);
            this.panel33.Location = new System.Drawing.Point(134, 4);
            this.panel33.Margin = new System.Windows.Forms.Padding(2);
            this.panel33.Name = "panel33";
            this.panel33.Padding = new System.Windows.Forms.Padding(3);
            this.panel33.Size = new System.Drawing.Size(804, 102);
            this.panel33.TabIndex = 1;
            // 
            // lstTenpFile
            // 
            this.lstTenpFile.FormattingEnabled = true;
            this.lstTenpFile.ItemHeight = 12;
            this.lstTenpFile.Location = new System.Drawing.Point(1, 6);
            this.lstTenpFile.Name = "lstTenpFile";
            this.lstTenpFile.Size = new System.Drawing.Size(729, 88);
            this.lstTenpFile.TabIndex = 0;
            // 
            // btnViewTenpuFile
            // 
            this.btnViewTenpuFile.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnViewTenpuFile.Location = new System.Drawing.Point(736, 68);
            this.btnViewTenpuFile.Name = "btnViewTenpuFile";
            this.btnViewTenpuFile.Size = new System.Drawing.Size(62, 25);
            this.btnViewTenpuFile.TabIndex = 3;
            this.btnViewTenpuFile.Text = "表示";
            this.btnViewTenpuFile.UseVisualStyleBackColor = true;
            this.btnViewTenpuFile.Click += new System.EventHandler(this.btnViewTenpuFile_Click);
            // 
            // btnDeleteTenpuFile
            // 
            this.btnDeleteTenpuFile.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDeleteTenpuFile.Location = new System.Drawing.Point(736, 37);
            this.btnDeleteTenpuFile.Name = "btnDeleteTenpuFile";
            this.btnDeleteTenpuFile.Size = new System.Drawing.Size(62, 25);
            this.btnDeleteTenpuFile.TabIndex = 2;
            this.btnDeleteTenpuFile.Text = "削除";
            this.btnDeleteTenpuFile.UseVisualStyleBackColor = true;
            this.btnDeleteTenpuFile.Click += new System.EventHandler(this.btnDeleteTenpuFile_Click);
            // 
            // btnAddTenpuFile
            // 
            this.btnAddTenpuFile.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddTenpuFile.Location = new System.Drawing.Point(736, 6);
            this.btnAddTenpuFile.Name = "btnAddTenpuFile";
            this.btnAddTenpuFile.Size = new System.Drawing.Size(62, 25);
            this.btnAddTenpuFile.TabIndex = 1;
            this.btnAddTenpuFile.Text = "追加";
            this.btnAddTenpuFile.UseVisualStyleBackColor = true;
            this.btnAddTenpuFile.Click += new System.EventHandler(this.btnAddTenpuFile_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(6, 3);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "・添付ファイル";
            // 
            // UcTenpuFileListBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panel5);
            this.Name = "UcTenpuFileListBox";
            this.Size = new System.Drawing.Size(943, 111);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.ListBox lstTenpFile;
        private System.Windows.Forms.Button btnViewTenpuFile;
        private System.Windows.Forms.Button btnDeleteTenpuFile;
        private System.Windows.Forms.Button btnAddTenpuFile;
        private System.Windows.Forms.Label label4;
    }
}
