namespace Generator_test
{
    partial class FormEGM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

       
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbUwagi = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btReadData = new System.Windows.Forms.Button();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.label2 = new System.Windows.Forms.Label();
            this.mem_nb = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listViewPom = new System.Windows.Forms.ListView();
            this.Numer = new System.Windows.Forms.ColumnHeader();
            this.Szyba = new System.Windows.Forms.ColumnHeader();
            this.Pomiar = new System.Windows.Forms.ColumnHeader();
            this.btClose = new System.Windows.Forms.Button();
            this.btPrint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.mem_nb)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbUwagi
            // 
            this.tbUwagi.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbUwagi.Location = new System.Drawing.Point(131, 274);
            this.tbUwagi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.Size = new System.Drawing.Size(853, 30);
            this.tbUwagi.TabIndex = 42;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(40, 278);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 25);
            this.label16.TabIndex = 41;
            this.label16.Text = "Uwagi";
            // 
            // btReadData
            // 
            this.btReadData.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btReadData.Image = global::Generator_test.Properties.Resources.go_up;
            this.btReadData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btReadData.Location = new System.Drawing.Point(1053, 34);
            this.btReadData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btReadData.Name = "btReadData";
            this.btReadData.Size = new System.Drawing.Size(180, 63);
            this.btReadData.TabIndex = 38;
            this.btReadData.Text = "Odczyt Danych";
            this.btReadData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btReadData.UseVisualStyleBackColor = true;
            this.btReadData.Click += new System.EventHandler(this.btReadData_Click);
            // 
            // printDoc
            // 
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(36, 34);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 25);
            this.label2.TabIndex = 44;
            this.label2.Text = "Nr pamięci :";
            // 
            // mem_nb
            // 
            this.mem_nb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.mem_nb.Location = new System.Drawing.Point(164, 32);
            this.mem_nb.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mem_nb.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.mem_nb.Name = "mem_nb";
            this.mem_nb.Size = new System.Drawing.Size(68, 30);
            this.mem_nb.TabIndex = 43;
            this.mem_nb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox2.Controls.Add(this.listViewPom);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(41, 98);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Size = new System.Drawing.Size(481, 150);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Wyniki pomiaru ";
            // 
            // listViewPom
            // 
            this.listViewPom.BackColor = System.Drawing.Color.White;
            this.listViewPom.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Numer,
            this.Szyba,
            this.Pomiar});
            this.listViewPom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listViewPom.FullRowSelect = true;
            this.listViewPom.GridLines = true;
            this.listViewPom.HideSelection = false;
            this.listViewPom.Location = new System.Drawing.Point(4, 27);
            this.listViewPom.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.listViewPom.Name = "listViewPom";
            this.listViewPom.Size = new System.Drawing.Size(473, 119);
            this.listViewPom.TabIndex = 19;
            this.listViewPom.UseCompatibleStateImageBehavior = false;
            this.listViewPom.View = System.Windows.Forms.View.Details;
            // 
            // Numer
            // 
            this.Numer.Text = "L.p.";
            this.Numer.Width = 35;
            // 
            // Szyba
            // 
            this.Szyba.Text = "Szyba";
            this.Szyba.Width = 217;
            // 
            // Pomiar
            // 
            this.Pomiar.Text = "Pomiar [%]";
            this.Pomiar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Pomiar.Width = 98;
            // 
            // btClose
            // 
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btClose.Image = global::Generator_test.Properties.Resources.application_exit;
            this.btClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btClose.Location = new System.Drawing.Point(1053, 246);
            this.btClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(180, 60);
            this.btClose.TabIndex = 40;
            this.btClose.Text = "Zamknij";
            this.btClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btPrint
            // 
            this.btPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btPrint.Image = global::Generator_test.Properties.Resources.document_print_5;
            this.btPrint.Location = new System.Drawing.Point(1053, 113);
            this.btPrint.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(180, 60);
            this.btPrint.TabIndex = 39;
            this.btPrint.Text = "Wydruk";
            this.btPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(627, 151);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 16);
            this.label1.TabIndex = 46;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // FormEGM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 346);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mem_nb);
            this.Controls.Add(this.tbUwagi);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btPrint);
            this.Controls.Add(this.btReadData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FormEGM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Miernik przepuszczalności szyb EGM";
            ((System.ComponentModel.ISupportInitialize)(this.mem_nb)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
