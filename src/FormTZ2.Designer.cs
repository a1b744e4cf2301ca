namespace Generator_test
{
    partial class FormTZ2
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
            this.label1 = new System.Windows.Forms.Label();
            this.lbAdres = new System.Windows.Forms.Label();
            this.btClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 30);
            this.label1.Name = "label1";
            this.label1.Text = "Adres IP :";
            // 
            // lbAdres
            // 
            this.lbAdres.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbAdres.ForeColor = System.Drawing.Color.Blue;
            this.lbAdres.Location = new System.Drawing.Point(120, 27);
            this.lbAdres.Name = "lbAdres";
            this.lbAdres.Size = new System.Drawing.Size(180, 26);
            // 
            // btClose
            // 
            this.btClose.Image = global::Generator_test.Properties.Resources.application_exit;
            this.btClose.Location = new System.Drawing.Point(330, 12);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(180, 55);
            this.btClose.TabIndex = 0;
            this.btClose.Text = "Zamknij";
            this.btClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // FormTZ2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 80);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbAdres);
            this.Controls.Add(this.btClose);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormTZ2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormTZ2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbAdres;
        private System.Windows.Forms.Button btClose;
    }
}
