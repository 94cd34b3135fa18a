namespace Kyoutsuu.Forms
{
    partial class FrmPrintPreview
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnTojiru;
        private GrapeCity.ActiveReports.Viewer.Win.Viewer viewer1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.btnTojiru = new System.Windows.Forms.Button();
			this.viewer1 = new GrapeCity.ActiveReports.Viewer.Win.Viewer();
			this.SuspendLayout();
			// 
			// btnTojiru
			// 
			this.btnTojiru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTojiru.Location = new System.Drawing.Point(886, 694);
			this.btnTojiru.Name = "btnTojiru";
			this.btnTojiru.Size = new System.Drawing.Size(120, 40);
			this.btnTojiru.TabIndex = 1;
			this.btnTojiru.Text = "閉じる";
			this.btnTojiru.UseVisualStyleBackColor = true;
			this.btnTojiru.Click += new System.EventHandler(this.btnTojiru_Click);
			// 
			// viewer1
			// 
			this.viewer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.viewer1.AutoSize = true;
			this.viewer1.CurrentPage = 0;
			this.viewer1.GalleyMode = false;
			this.viewer1.Location = new System.Drawing.Point(-1, 1);
			this.viewer1.Name = "viewer1";
			this.viewer1.PreviewPages = 0;
			this.viewer1.Sidebar.ParametersPanel.ContextMenu = null;
			this.viewer1.Sidebar.ParametersPanel.Width = 200;
			this.viewer1.Sidebar.SearchPanel.ContextMenu = null;
			this.viewer1.Sidebar.SearchPanel.Width = 200;
			this.viewer1.Sidebar.ThumbnailsPanel.ContextMenu = null;
			this.viewer1.Sidebar.ThumbnailsPanel.Width = 200;
			this.viewer1.Sidebar.TocPanel.ContextMenu = null;
			this.viewer1.Sidebar.TocPanel.Width = 200;
			this.viewer1.Sidebar.Width = 200;
			this.viewer1.Size = new System.Drawing.Size(1018, 687);
			this.viewer1.TabIndex = 2;
			// 
			// FrmPrintPreview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1018, 740);
			this.Controls.Add(this.viewer1);
			this.Controls.Add(this.btnTojiru);
			this.MaximumSize = new System.Drawing.Size(6000, 6000);
			this.MinimumSize = new System.Drawing.Size(1024, 768);
			this.Name = "FrmPrintPreview";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "印刷プレビュー";
			this.Load += new System.EventHandler(this.FrmPrintPreview_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
    }
}
