namespace Kyoutsuu.UserControls
{
    partial class UcTikenSeihinZyoho
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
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
            this.pnlTikenShikibetsuKigou = new System.Windows.Forms.Panel();
            this.lblTikenShikibetsuKigou = new System.Windows.Forms.Label();
            this.txtTikenShikibetsuKigou = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnDeleteKakuSeihinZyoho = new System.Windows.Forms.Button();
            this.btnAddKakuKikiZyoho = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.flpRuibetsu = new System.Windows.Forms.FlowLayoutPanel();
            this.chkRuibetsu = new UcCheckTextBox();
            this.lblRuibetsu = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lblIppanMeisyo = new System.Windows.Forms.Label();
            this.flpIppanMeisyo = new System.Windows.Forms.FlowLayoutPanel();
            this.chkIppanMeisyo = new UcCheckTextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTikenShikibetsuKigou.SuspendLayout();
            this.panel4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.flpRuibetsu.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel11.SuspendLayout();
            this.flpIppanMeisyo.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTikenShikibetsuKigou
            // 
            this.pnlTikenShikibetsuKigou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTikenShikibetsuKigou.Controls.Add(this.lblTikenShikibetsuKigou);
            this.pnlTikenShikibetsuKigou.Controls.Add(this.txtTikenShikibetsuKigou);
            this.pnlTikenShikibetsuKigou.Location = new System.Drawing.Point(0, 0);
            this.pnlTikenShikibetsuKigou.Name = "pnlTikenShikibetsuKigou";
            this.pnlTikenShikibetsuKigou.Size = new System.Drawing.Size(462, 39);
            this.pnlTikenShikibetsuKigou.TabIndex = 1;
            // 
            // lblTikenShikibetsuKigou
            // 
            this.lblTikenShikibetsuKigou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTikenShikibetsuKigou.Location = new System.Drawing.Point(3, 3);
            this.lblTikenShikibetsuKigou.Margin = new System.Windows.Forms.Padding(3);
            this.lblTikenShikibetsuKigou.Name = "lblTikenShikibetsuKigou";
            this.lblTikenShikibetsuKigou.Size = new System.Drawing.Size(96, 19);
            this.lblTikenShikibetsuKigou.TabIndex = 0;
            this.lblTikenShikibetsuKigou.Text = "1)治験識別記号";
            this.lblTikenShikibetsuKigou.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTikenShikibetsuKigou
            // 
            this.txtTikenShikibetsuKigou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTikenShikibetsuKigou.Location = new System.Drawing.Point(170, 7);
            this.txtTikenShikibetsuKigou.Margin = new System.Windows.Forms.Padding(2);
            this.txtTikenShikibetsuKigou.MaxLength = 20;
            this.txtTikenShikibetsuKigou.Name = "txtTikenShikibetsuKigou";
            this.txtTikenShikibetsuKigou.Size = new System.Drawing.Size(282, 19);
            this.txtTikenShikibetsuKigou.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnDeleteKakuSeihinZyoho);
            this.panel4.Controls.Add(this.btnAddKakuKikiZyoho);
            this.panel4.Location = new System.Drawing.Point(3, 85);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(911, 28);
            this.panel4.TabIndex = 0;
            // 
            // btnDeleteKakuSeihinZyoho
            // 
            this.btnDeleteKakuSeihinZyoho.Enabled = false;
            this.btnDeleteKakuSeihinZyoho.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDeleteKakuSeihinZyoho.Location = new System.Drawing.Point(850, 0);
            this.btnDeleteKakuSeihinZyoho.Name = "btnDeleteKakuKikiZyoho";
            this.btnDeleteKakuSeihinZyoho.Size = new System.Drawing.Size(62, 25);
            this.btnDeleteKakuSeihinZyoho.TabIndex = 1;
            this.btnDeleteKakuSeihinZyoho.Text = "削除";
            this.btnDeleteKakuSeihinZyoho.UseVisualStyleBackColor = true;
            this.btnDeleteKakuSeihinZyoho.Click += new System.EventHandler(this.btnDeleteKakuSeihinZyoho_Click);
            // 
            // btnAddKakuKikiZyoho
            // 
            this.btnAddKakuKikiZyoho.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAddKakuKikiZyoho.Location = new System.Drawing.Point(782, 0);
            this.btnAddKakuKikiZyoho.Name = "btnAddKakuKikiZyoho";
            this.btnAddKakuKikiZyoho.Size = new System.Drawing.Size(62, 25);
            this.btnAddKakuKikiZyoho.TabIndex = 0;
            this.btnAddKakuKikiZyoho.Text = "追加";
            this.btnAddKakuKikiZyoho.UseVisualStyleBackColor = true;
            this.btnAddKakuKikiZyoho.Click += new System.EventHandler(this.btnAddKakuSeihinZyoho_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(918, 85);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // panel5
            // 
            this.panel5.AutoSize = true;
            this.panel5.Controls.Add(this.pnlTikenShikibetsuKigou);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(918, 42);
            this.panel5.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.AutoSize = true;
            this.panel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.flpRuibetsu);
            this.panel7.Controls.Add(this.lblRuibetsu);
            this.panel7.Location = new System.Drawing.Point(468, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(447, 39);
            this.panel7.TabIndex = 1;
            // 
            // flpRuibetsu
            // 
            this.flpRuibetsu.AutoSize = true;
            this.flpRuibetsu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpRuibetsu.Controls.Add(this.chkRuibetsu);
            this.flpRuibetsu.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpRuibetsu.Location = new System.Drawing.Point(110, 3);
            this.flpRuibetsu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.flpRuibetsu.Name = "flpRuibetsu";
            this.flpRuibetsu.Size = new System.Drawing.Size(335, 31);
            this.flpRuibetsu.TabIndex = 1;
            this.flpRuibetsu.WrapContents = false;
            // 
            // chkRuibetsu
            // 
            this.chkRuibetsu.CheckedState = false;
            this.chkRuibetsu.Location = new System.Drawing.Point(3, 3);
            this.chkRuibetsu.Name = "chkRuibetsu";
            this.chkRuibetsu.Size = new System.Drawing.Size(329, 25);
            this.chkRuibetsu.TabIndex = 0;
            this.chkRuibetsu.TextBoxMaxLength = 100;
            this.chkRuibetsu.TextBoxValue = "";
            this.chkRuibetsu.CheckedChanged += new System.EventHandler(this.CheckedChangedRuibetsu);
            // 
            // lblRuibetsu
            // 
            this.lblRuibetsu.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRuibetsu.Location = new System.Drawing.Point(3, 3);
            this.lblRuibetsu.Margin = new System.Windows.Forms.Padding(3);
            this.lblRuibetsu.Name = "lblRuibetsu";
            this.lblRuibetsu.Size = new System.Drawing.Size(96, 19);
            this.lblRuibetsu.TabIndex = 0;
            this.lblRuibetsu.Text = "2)類別";
            this.lblRuibetsu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.panel11);
            this.panel2.Location = new System.Drawing.Point(0, 42);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(473, 43);
            this.panel2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(468, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 2);
            this.panel1.TabIndex = 1;
            // 
            // panel11
            // 
            this.panel11.AutoSize = true;
            this.panel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.lblIppanMeisyo);
            this.panel11.Controls.Add(this.flpIppanMeisyo);
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(462, 40);
            this.panel11.TabIndex = 0;
            // 
            // lblIppanMeisyo
            // 
            this.lblIppanMeisyo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblIppanMeisyo.Location = new System.Drawing.Point(3, 3);
            this.lblIppanMeisyo.Margin = new System.Windows.Forms.Padding(3);
            this.lblIppanMeisyo.Name = "lblIppanMeisyo";
            this.lblIppanMeisyo.Size = new System.Drawing.Size(84, 19);
            this.lblIppanMeisyo.TabIndex = 0;
            this.lblIppanMeisyo.Text = "3)一般的名称";
            this.lblIppanMeisyo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flpIppanMeisyo
            // 
            this.flpIppanMeisyo.AutoSize = true;
            this.flpIppanMeisyo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpIppanMeisyo.Controls.Add(this.chkIppanMeisyo);
            this.flpIppanMeisyo.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpIppanMeisyo.Location = new System.Drawing.Point(125, 4);
            this.flpIppanMeisyo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.flpIppanMeisyo.Name = "flpIppanMeisyo";
            this.flpIppanMeisyo.Size = new System.Drawing.Size(335, 31);
            this.flpIppanMeisyo.TabIndex = 1;
            this.flpIppanMeisyo.WrapContents = false;
            // 
            // chkIppanMeisyo
            // 
            this.chkIppanMeisyo.CheckedState = false;
            this.chkIppanMeisyo.Location = new System.Drawing.Point(3, 3);
            this.chkIppanMeisyo.Name = "chkIppanMeisyo";
            this.chkIppanMeisyo.Size = new System.Drawing.Size(329, 25);
            this.chkIppanMeisyo.TabIndex = 0;
            this.chkIppanMeisyo.TextBoxMaxLength = 145;
            this.chkIppanMeisyo.TextBoxValue = "";
            this.chkIppanMeisyo.CheckedChanged += new System.EventHandler(this.CheckedChangedIppanMeisyo);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanel2.Controls.Add(this.panel4);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(918, 116);
            this.flowLayoutPanel2.TabIndex = 10;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // UcTikenSeihinZyoho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.flowLayoutPanel2);
            this.Name = "UcTikenSeihinZyoho";
            this.Size = new System.Drawing.Size(921, 119);
            this.Load += new System.EventHandler(this.UcTikenSeihinZyoho_Load);
            this.pnlTikenShikibetsuKigou.ResumeLayout(false);
            this.pnlTikenShikibetsuKigou.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.flpRuibetsu.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.flpIppanMeisyo.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlTikenShikibetsuKigou;
        private System.Windows.Forms.Label lblTikenShikibetsuKigou;
        private System.Windows.Forms.TextBox txtTikenShikibetsuKigou;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnDeleteKakuSeihinZyoho;
        private System.Windows.Forms.Button btnAddKakuKikiZyoho;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.FlowLayoutPanel flpIppanMeisyo;
        private System.Windows.Forms.Label lblIppanMeisyo;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lblRuibetsu;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.FlowLayoutPanel flpRuibetsu;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private UcCheckTextBox chkIppanMeisyo;
        private UcCheckTextBox chkRuibetsu;
    }
}
