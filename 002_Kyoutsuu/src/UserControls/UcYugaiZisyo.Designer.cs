namespace Kyoutsuu.UserControls
{
    partial class UcYugaiZisyo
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.checkBox = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlHoukokusyaSelect = new System.Windows.Forms.Panel();
            this.cmbHoukokusyaSentaku = new System.Windows.Forms.ComboBox();
            this.pnlTantouDocSelect = new System.Windows.Forms.Panel();
            this.cmbTantouDocSentaku = new System.Windows.Forms.ComboBox();
            this.pnlTenki = new System.Windows.Forms.Panel();
            this.cmbTenki = new System.Windows.Forms.ComboBox();
            this.pnlZyutokusei = new System.Windows.Forms.Panel();
            this.cmbZyutokusei = new System.Windows.Forms.ComboBox();
            this.txtHoukokusyaHyoka = new System.Windows.Forms.TextBox();
            this.lblHoukokusyaSelect = new System.Windows.Forms.Label();
            this.txtTantouDocHyoka = new System.Windows.Forms.TextBox();
            this.lblTantouDocSelect = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblTenki = new System.Windows.Forms.Label();
            this.lblZyutokusei = new System.Windows.Forms.Label();
            this.uclSyuryoBi = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblSyuryoBi = new System.Windows.Forms.Label();
            this.uclHatsugenBi = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.pnlYugai_kitimiti = new System.Windows.Forms.Panel();
            this.btnClearKitiMiti = new System.Windows.Forms.Button();
            this.rbtYugaiZisyoMiti = new System.Windows.Forms.RadioButton();
            this.rbtYugaiZisyoKiti = new System.Windows.Forms.RadioButton();
            this.lblYugai_kitimiti = new System.Windows.Forms.Label();
            this.lblHatsugenBi = new System.Windows.Forms.Label();
            this.txtYugaiZisyoMei = new System.Windows.Forms.TextBox();
            this.lblYugaiZisyoMei = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pnlHoukokusyaSelect.SuspendLayout();
            this.pnlTantouDocSelect.SuspendLayout();
            this.pnlTenki.SuspendLayout();
            this.pnlZyutokusei.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uclSyuryoBi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uclHatsugenBi)).BeginInit();
            this.pnlYugai_kitimiti.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox
            // 
            this.checkBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox.Location = new System.Drawing.Point(71, 0);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new System.Drawing.Size(20, 20);
            this.checkBox.TabIndex = 0;
            this.checkBox.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pnlHoukokusyaSelect);
            this.panel1.Controls.Add(this.pnlTantouDocSelect);
            this.panel1.Controls.Add(this.pnlTenki);
            this.panel1.Controls.Add(this.pnlZyutokusei);
            this.panel1.Controls.Add(this.txtHoukokusyaHyoka);
            this.panel1.Controls.Add(this.lblHoukokusyaSelect);
            this.panel1.Controls.Add(this.txtTantouDocHyoka);
            this.panel1.Controls.Add(this.lblTantouDocSelect);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lblTenki);
            this.panel1.Controls.Add(this.lblZyutokusei);
            this.panel1.Controls.Add(this.uclSyuryoBi);
            this.panel1.Controls.Add(this.lblSyuryoBi);
            this.panel1.Controls.Add(this.uclHatsugenBi);
            this.panel1.Controls.Add(this.pnlYugai_kitimiti);
            this.panel1.Controls.Add(this.lblYugai_kitimiti);
            this.panel1.Controls.Add(this.lblHatsugenBi);
            this.panel1.Controls.Add(this.txtYugaiZisyoMei);
            this.panel1.Controls.Add(this.lblYugaiZisyoMei);
            this.panel1.Location = new System.Drawing.Point(97, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 269);
            this.panel1.TabIndex = 1;
            // 
            // pnlHoukokusyaSelect
            // 
            this.pnlHoukokusyaSelect.Controls.Add(this.cmbHoukokusyaSentaku);
            this.pnlHoukokusyaSelect.Location = new System.Drawing.Point(86, 184);
            this.pnlHoukokusyaSelect.Name = "pnlHoukokusyaSelect";
            this.pnlHoukokusyaSelect.Size = new System.Drawing.Size(153, 27);
            this.pnlHoukokusyaSelect.TabIndex = 17;
            // 
            // cmbHoukokusyaSentaku
            // 
            this.cmbHoukokusyaSentaku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHoukokusyaSentaku.FormattingEnabled = true;
            this.cmbHoukokusyaSentaku.Location = new System.Drawing.Point(4, 3);
            this.cmbHoukokusyaSentaku.Name = "cmbHoukokusyaSentaku";
            this.cmbHoukokusyaSentaku.Size = new System.Drawing.Size(146, 20);
            this.cmbHoukokusyaSentaku.TabIndex = 0;
            // 
            // pnlTantouDocSelect
            // 
            this.pnlTantouDocSelect.Controls.Add(this.cmbTantouDocSentaku);
            this.pnlTantouDocSelect.Location = new System.Drawing.Point(86, 102);
            this.pnlTantouDocSelect.Name = "pnlTantouDocSelect";
            this.pnlTantouDocSelect.Size = new System.Drawing.Size(153, 27);
            this.pnlTantouDocSelect.TabIndex = 14;
            // 
            // cmbTantouDocSentaku
            // 
            this.cmbTantouDocSentaku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTantouDocSentaku.FormattingEnabled = true;
            this.cmbTantouDocSentaku.Location = new System.Drawing.Point(4, 3);
            this.cmbTantouDocSentaku.Name = "cmbTantouDocSentaku";
            this.cmbTantouDocSentaku.Size = new System.Drawing.Size(146, 20);
            this.cmbTantouDocSentaku.TabIndex = 0;
            // 
            // pnlTenki
            // 
            this.pnlTenki.Controls.Add(this.cmbTenki);
            this.pnlTenki.Location = new System.Drawing.Point(498, 53);
            this.pnlTenki.Name = "pnlTenki";
            this.pnlTenki.Size = new System.Drawing.Size(144, 27);
            this.pnlTenki.TabIndex = 11;
            // 
            // cmbTenki
            // 
            this.cmbTenki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTenki.FormattingEnabled = true;
            this.cmbTenki.Location = new System.Drawing.Point(3, 4);
            this.cmbTenki.Name = "cmbTenki";
            this.cmbTenki.Size = new System.Drawing.Size(138, 20);
            this.cmbTenki.TabIndex = 0;
            // 
            // pnlZyutokusei
            // 
            this.pnlZyutokusei.Controls.Add(this.cmbZyutokusei);
            this.pnlZyutokusei.Location = new System.Drawing.Point(112, 53);
            this.pnlZyutokusei.Name = "pnlZyutokusei";
            this.pnlZyutokusei.Size = new System.Drawing.Size(316, 27);
            this.pnlZyutokusei.TabIndex = 9;
            // 
            // cmbZyutokusei
            // 
            this.cmbZyutokusei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZyutokusei.FormattingEnabled = true;
            this.cmbZyutokusei.Location = new System.Drawing.Point(4, 4);
            this.cmbZyutokusei.Name = "cmbZyutokusei";
            this.cmbZyutokusei.Size = new System.Drawing.Size(306, 20);
            this.cmbZyutokusei.TabIndex = 0;
            // 
            // txtHoukokusyaHyoka
            // 
            this.txtHoukokusyaHyoka.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHoukokusyaHyoka.Location = new System.Drawing.Point(244, 184);
            this.txtHoukokusyaHyoka.Margin = new System.Windows.Forms.Padding(2);
            this.txtHoukokusyaHyoka.MaxLength = 0;
            this.txtHoukokusyaHyoka.Multiline = true;
            this.txtHoukokusyaHyoka.Name = "txtHoukokusyaHyoka";
            this.txtHoukokusyaHyoka.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHoukokusyaHyoka.Size = new System.Drawing.Size(542, 78);
            this.txtHoukokusyaHyoka.TabIndex = 18;
            // 
            // lblHoukokusyaSelect
            // 
            this.lblHoukokusyaSelect.AutoSize = true;
            this.lblHoukokusyaSelect.Location = new System.Drawing.Point(39, 187);
            this.lblHoukokusyaSelect.Margin = new System.Windows.Forms.Padding(3);
            this.lblHoukokusyaSelect.Name = "lblHoukokusyaSelect";
            this.lblHoukokusyaSelect.Size = new System.Drawing.Size(41, 12);
            this.lblHoukokusyaSelect.TabIndex = 16;
            this.lblHoukokusyaSelect.Text = "報告者";
            this.lblHoukokusyaSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTantouDocHyoka
            // 
            this.txtTantouDocHyoka.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtTantouDocHyoka.Location = new System.Drawing.Point(244, 102);
            this.txtTantouDocHyoka.Margin = new System.Windows.Forms.Padding(2);
            this.txtTantouDocHyoka.MaxLength = 0;
            this.txtTantouDocHyoka.Multiline = true;
            this.txtTantouDocHyoka.Name = "txtTantouDocHyoka";
            this.txtTantouDocHyoka.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTantouDocHyoka.Size = new System.Drawing.Size(542, 78);
            this.txtTantouDocHyoka.TabIndex = 15;
            // 
            // lblTantouDocSelect
            // 
            this.lblTantouDocSelect.AutoSize = true;
            this.lblTantouDocSelect.Location = new System.Drawing.Point(27, 108);
            this.lblTantouDocSelect.Margin = new System.Windows.Forms.Padding(3);
            this.lblTantouDocSelect.Name = "lblTantouDocSelect";
            this.lblTantouDocSelect.Size = new System.Drawing.Size(53, 12);
            this.lblTantouDocSelect.TabIndex = 13;
            this.lblTantouDocSelect.Text = "担当医等";
            this.lblTantouDocSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 84);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "因果関係評価";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTenki
            // 
            this.lblTenki.AutoSize = true;
            this.lblTenki.Location = new System.Drawing.Point(466, 60);
            this.lblTenki.Margin = new System.Windows.Forms.Padding(3);
            this.lblTenki.Name = "lblTenki";
            this.lblTenki.Size = new System.Drawing.Size(29, 12);
            this.lblTenki.TabIndex = 10;
            this.lblTenki.Text = "転帰";
            this.lblTenki.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZyutokusei
            // 
            this.lblZyutokusei.AutoSize = true;
            this.lblZyutokusei.Location = new System.Drawing.Point(69, 60);
            this.lblZyutokusei.Margin = new System.Windows.Forms.Padding(3);
            this.lblZyutokusei.Name = "lblZyutokusei";
            this.lblZyutokusei.Size = new System.Drawing.Size(41, 12);
            this.lblZyutokusei.TabIndex = 8;
            this.lblZyutokusei.Text = "重篤性";
            this.lblZyutokusei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uclSyuryoBi
            // 
            this.uclSyuryoBi.DateButtons.Add(dateButton1);
            this.uclSyuryoBi.Location = new System.Drawing.Point(501, 30);
            this.uclSyuryoBi.Name = "uclSyuryoBi";
            this.uclSyuryoBi.NonAutoSizeHeight = 21;
            this.uclSyuryoBi.NullDateLabel = "";
            this.uclSyuryoBi.Size = new System.Drawing.Size(90, 21);
            this.uclSyuryoBi.TabIndex = 7;
            this.uclSyuryoBi.Value = "";
            // 
            // lblSyuryoBi
            // 
            this.lblSyuryoBi.AutoSize = true;
            this.lblSyuryoBi.Location = new System.Drawing.Point(454, 33);
            this.lblSyuryoBi.Margin = new System.Windows.Forms.Padding(3);
            this.lblSyuryoBi.Name = "lblSyuryoBi";
            this.lblSyuryoBi.Size = new System.Drawing.Size(41, 12);
            this.lblSyuryoBi.TabIndex = 6;
            this.lblSyuryoBi.Text = "終了日";
            this.lblSyuryoBi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uclHatsugenBi
            // 
            this.uclHatsugenBi.DateButtons.Add(dateButton2);
            this.uclHatsugenBi.Location = new System.Drawing.Point(116, 30);
            this.uclHatsugenBi.Name = "uclHatsugenBi";
            this.uclHatsugenBi.NonAutoSizeHeight = 21;
            this.uclHatsugenBi.NullDateLabel = "";
            this.uclHatsugenBi.Size = new System.Drawing.Size(90, 21);
            this.uclHatsugenBi.TabIndex = 5;
            this.uclHatsugenBi.Value = "";
            // 
            // pnlYugai_kitimiti
            // 
            this.pnlYugai_kitimiti.Controls.Add(this.btnClearKitiMiti);
            this.pnlYugai_kitimiti.Controls.Add(this.rbtYugaiZisyoMiti);
            this.pnlYugai_kitimiti.Controls.Add(this.rbtYugaiZisyoKiti);
            this.pnlYugai_kitimiti.Location = new System.Drawing.Point(501, 1);
            this.pnlYugai_kitimiti.Name = "pnlYugai_kitimiti";
            this.pnlYugai_kitimiti.Size = new System.Drawing.Size(165, 21);
            this.pnlYugai_kitimiti.TabIndex = 3;
            // 
            // btnClearKitiMiti
            // 
            this.btnClearKitiMiti.Location = new System.Drawing.Point(118, -1);
            this.btnClearKitiMiti.Name = "btnClearKitiMiti";
            this.btnClearKitiMiti.Size = new System.Drawing.Size(44, 23);
            this.btnClearKitiMiti.TabIndex = 6;
            this.btnClearKitiMiti.Text = "クリア";
            this.btnClearKitiMiti.UseVisualStyleBackColor = true;
            this.btnClearKitiMiti.Click += new System.EventHandler(this.btnClearKitiMiti_Click);
            // 
            // rbtYugaiZisyoMiti
            // 
            this.rbtYugaiZisyoMiti.AutoSize = true;
            this.rbtYugaiZisyoMiti.Location = new System.Drawing.Point(56, 3);
            this.rbtYugaiZisyoMiti.Name = "rbtYugaiZisyoMiti";
            this.rbtYugaiZisyoMiti.Size = new System.Drawing.Size(47, 16);
            this.rbtYugaiZisyoMiti.TabIndex = 1;
            this.rbtYugaiZisyoMiti.TabStop = true;
            this.rbtYugaiZisyoMiti.Text = "未知";
            this.rbtYugaiZisyoMiti.UseVisualStyleBackColor = true;
            // 
            // rbtYugaiZisyoKiti
            // 
            this.rbtYugaiZisyoKiti.AutoSize = true;
            this.rbtYugaiZisyoKiti.Location = new System.Drawing.Point(3, 3);
            this.rbtYugaiZisyoKiti.Name = "rbtYugaiZisyoKiti";
            this.rbtYugaiZisyoKiti.Size = new System.Drawing.Size(47, 16);
            this.rbtYugaiZisyoKiti.TabIndex = 0;
            this.rbtYugaiZisyoKiti.TabStop = true;
            this.rbtYugaiZisyoKiti.Text = "既知";
            this.rbtYugaiZisyoKiti.UseVisualStyleBackColor = true;
            // 
            // lblYugai_kitimiti
            // 
            this.lblYugai_kitimiti.AutoSize = true;
            this.lblYugai_kitimiti.Location = new System.Drawing.Point(442, 6);
            this.lblYugai_kitimiti.Margin = new System.Windows.Forms.Padding(3);
            this.lblYugai_kitimiti.Name = "lblYugai_kitimiti";
            this.lblYugai_kitimiti.Size = new System.Drawing.Size(53, 12);
            this.lblYugai_kitimiti.TabIndex = 2;
            this.lblYugai_kitimiti.Text = "既知未知";
            this.lblYugai_kitimiti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHatsugenBi
            // 
            this.lblHatsugenBi.AutoSize = true;
            this.lblHatsugenBi.Location = new System.Drawing.Point(69, 33);
            this.lblHatsugenBi.Margin = new System.Windows.Forms.Padding(3);
            this.lblHatsugenBi.Name = "lblHatsugenBi";
            this.lblHatsugenBi.Size = new System.Drawing.Size(41, 12);
            this.lblHatsugenBi.TabIndex = 4;
            this.lblHatsugenBi.Text = "発現日";
            this.lblHatsugenBi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtYugaiZisyoMei
            // 
            this.txtYugaiZisyoMei.Location = new System.Drawing.Point(116, 3);
            this.txtYugaiZisyoMei.MaxLength = 100;
            this.txtYugaiZisyoMei.Name = "txtYugaiZisyoMei";
            this.txtYugaiZisyoMei.Size = new System.Drawing.Size(306, 19);
            this.txtYugaiZisyoMei.TabIndex = 1;
            // 
            // lblYugaiZisyoMei
            // 
            this.lblYugaiZisyoMei.AutoSize = true;
            this.lblYugaiZisyoMei.Location = new System.Drawing.Point(3, 6);
            this.lblYugaiZisyoMei.Margin = new System.Windows.Forms.Padding(3);
            this.lblYugaiZisyoMei.Name = "lblYugaiZisyoMei";
            this.lblYugaiZisyoMei.Size = new System.Drawing.Size(107, 12);
            this.lblYugaiZisyoMei.TabIndex = 0;
            this.lblYugaiZisyoMei.Text = "有害事象・感染症名";
            this.lblYugaiZisyoMei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UcYugaiZisyo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkBox);
            this.Name = "UcYugaiZisyo";
            this.Size = new System.Drawing.Size(890, 275);
            this.Load += new System.EventHandler(this.UcYugaiZisyo_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlHoukokusyaSelect.ResumeLayout(false);
            this.pnlTantouDocSelect.ResumeLayout(false);
            this.pnlTenki.ResumeLayout(false);
            this.pnlZyutokusei.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uclSyuryoBi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uclHatsugenBi)).EndInit();
            this.pnlYugai_kitimiti.ResumeLayout(false);
            this.pnlYugai_kitimiti.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox checkBox;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uclHatsugenBi;
        private System.Windows.Forms.Panel pnlYugai_kitimiti;
        private System.Windows.Forms.RadioButton rbtYugaiZisyoMiti;
        private System.Windows.Forms.RadioButton rbtYugaiZisyoKiti;
        private System.Windows.Forms.Label lblYugai_kitimiti;
        private System.Windows.Forms.Label lblHatsugenBi;
        private System.Windows.Forms.TextBox txtYugaiZisyoMei;
        private System.Windows.Forms.Label lblYugaiZisyoMei;
        private System.Windows.Forms.ComboBox cmbTantouDocSentaku;
        private System.Windows.Forms.Label lblTantouDocSelect;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbTenki;
        private System.Windows.Forms.Label lblTenki;
        private System.Windows.Forms.ComboBox cmbZyutokusei;
        private System.Windows.Forms.Label lblZyutokusei;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uclSyuryoBi;
        private System.Windows.Forms.Label lblSyuryoBi;
        private System.Windows.Forms.TextBox txtHoukokusyaHyoka;
        private System.Windows.Forms.ComboBox cmbHoukokusyaSentaku;
        private System.Windows.Forms.Label lblHoukokusyaSelect;
        private System.Windows.Forms.TextBox txtTantouDocHyoka;
        private System.Windows.Forms.Panel pnlHoukokusyaSelect;
        private System.Windows.Forms.Panel pnlTantouDocSelect;
        private System.Windows.Forms.Panel pnlTenki;
        private System.Windows.Forms.Panel pnlZyutokusei;
        private System.Windows.Forms.Button btnClearKitiMiti;
    }
}
