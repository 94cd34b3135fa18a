namespace Kyoutsuu.UserControls
{
	partial class UcCheckTextBox
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel10 = new System.Windows.Forms.Panel();
			this.label = new System.Windows.Forms.Label();
			this.checkBox = new System.Windows.Forms.CheckBox();
			this.textBox = new System.Windows.Forms.TextBox();
			this.panel10.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel10
			// 
			this.panel10.Controls.Add(this.label);
			this.panel10.Controls.Add(this.checkBox);
			this.panel10.Controls.Add(this.textBox);
			this.panel10.Location = new System.Drawing.Point(0, 0);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(327, 25);
			this.panel10.TabIndex = 0;
			// 
			// label
			// 
			this.label.Location = new System.Drawing.Point(3, 3);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(10, 14);
			this.label.TabIndex = 0;
			// 
			// checkBox
			// 
			this.checkBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox.Location = new System.Drawing.Point(19, 3);
			this.checkBox.Name = "checkBox";
			this.checkBox.Size = new System.Drawing.Size(20, 20);
			this.checkBox.TabIndex = 1;
			this.checkBox.UseVisualStyleBackColor = true;
			this.checkBox.Click += new System.EventHandler(this.checkBox_Click);
			// 
			// textBox
			// 
			this.textBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.textBox.Location = new System.Drawing.Point(41, 3);
			this.textBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.textBox.MaxLength = 145;
			this.textBox.Name = "textBox";
			this.textBox.Size = new System.Drawing.Size(284, 19);
			this.textBox.TabIndex = 2;
			// 
			// UcCheckTextBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel10);
			this.Name = "UcCheckTextBox";
			this.Size = new System.Drawing.Size(329, 25);
			this.Load += new System.EventHandler(this.UcCheckTextBox_Load);
			this.panel10.ResumeLayout(false);
			this.panel10.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.CheckBox checkBox;
		private System.Windows.Forms.TextBox textBox;
		private System.Windows.Forms.Label label;
	}
}
