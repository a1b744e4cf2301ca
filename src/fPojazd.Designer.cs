namespace Generator_test
{
    partial class fPojazd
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbId = new System.Windows.Forms.ComboBox();
            this.tbMarka = new System.Windows.Forms.TextBox();
            this.tbModel = new System.Windows.Forms.TextBox();
            this.tbDatarej = new System.Windows.Forms.TextBox();
            this.tbRej = new System.Windows.Forms.TextBox();
            this.tbPrzebieg = new System.Windows.Forms.TextBox();
            this.tbUwagi = new System.Windows.Forms.TextBox();
            this.tbDiagnosta = new System.Windows.Forms.TextBox();
            this.btSave = new System.Windows.Forms.Button();
            this.btClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Rodzaj/kategoria pojazdu :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            this.label2.Text = "Marka :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Name = "label3";
            this.label3.Text = "Model :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 128);
            this.label4.Name = "label4";
            this.label4.Text = "Data 1-szej rejestracji :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 163);
            this.label5.Name = "label5";
            this.label5.Text = "Rejestracja :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 198);
            this.label6.Name = "label6";
            this.label6.Text = "Przebieg [km] :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 233);
            this.label7.Name = "label7";
            this.label7.Text = "Uwagi :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 268);
            this.label8.Name = "label8";
            this.label8.Text = "Diagnosta :";
            // 
            // cbId
            // 
            this.cbId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbId.Items.AddRange(new object[] {
            "Motocykl",
            "Motocykl z bocznym wózkiem",
            "Pojazd 3 - kołowy",
            "Pojazd 4 - kołowy",
            "Motorower",
            "Osobowy",
            "Ciężarowy o dmc do 3,5t",
            "Ciężarowy o dmc powyżej 3,5t",
            "Autobus do 3,5t",
            "Autobus pow. 3,5t",
            "Ciągnik rolniczy do 3,5t",
            "Ciągnik rolniczy pow. 3,5t",
            "Inny do 3,5t",
            "Inny pow. 3,5t",
            "L1e: motorower dwukołowy",
            "L2e: motorower trójkołowy",
            "L3e: motocykl",
            "L4e: motocykl z bocznym wózkiem",
            "L5e: motocykl trójkołowy",
            "L6e: lekki pojazd czterokołowy o masie bez obciążenia do 350 kg",
            "L7e: pojazd czterokołowy, inne niż lekkie, o masie bez obciążenia do 400 kg",
            "M1: pojazd do przewozu osób do 8 miejsc bez kierowcy o dmc do 3,5t",
            "M1 : pojazd do przewozu osób do 8 miejsc bez kierowcy o dmc pow. 3,5t",
            "M2 : pojazd do przewozu osób pow. 8 miejsc bez kierowcy i masie maks do 3,5 t",
            "M2 : pojazd do przewozu osób pow. 8 miejsc bez kierowcy i masie maks pow. 3,5t do 5t",
            "M3: pojazd do przewozu osób pow. 8 miejsc bez kierowcy i masie maks pow. 5t",
            "N1 : pojazd do przewozu ładunków o masie maks. do 3,5 t",
            "N2 : pojazd do przewozu ładunków o masie maks. pow. 3,5 t do 12t",
            "N3: pojazd do przewozu ładunków o masie maks. pow. 12t"});
            this.cbId.Location = new System.Drawing.Point(230, 20);
            this.cbId.Name = "cbId";
            this.cbId.Size = new System.Drawing.Size(560, 26);
            this.cbId.TabIndex = 0;
            // 
            // tbMarka
            // 
            this.tbMarka.Location = new System.Drawing.Point(230, 55);
            this.tbMarka.Name = "tbMarka";
            this.tbMarka.Size = new System.Drawing.Size(320, 26);
            this.tbMarka.TabIndex = 1;
            // 
            // tbModel
            // 
            this.tbModel.Location = new System.Drawing.Point(230, 90);
            this.tbModel.Name = "tbModel";
            this.tbModel.Size = new System.Drawing.Size(320, 26);
            this.tbModel.TabIndex = 2;
            // 
            // tbDatarej
            // 
            this.tbDatarej.Location = new System.Drawing.Point(230, 125);
            this.tbDatarej.Name = "tbDatarej";
            this.tbDatarej.Size = new System.Drawing.Size(150, 26);
            this.tbDatarej.TabIndex = 3;
            // 
            // tbRej
            // 
            this.tbRej.Location = new System.Drawing.Point(230, 160);
            this.tbRej.Name = "tbRej";
            this.tbRej.Size = new System.Drawing.Size(150, 26);
            this.tbRej.TabIndex = 4;
            // 
            // tbPrzebieg
            // 
            this.tbPrzebieg.Location = new System.Drawing.Point(230, 195);
            this.tbPrzebieg.Name = "tbPrzebieg";
            this.tbPrzebieg.Size = new System.Drawing.Size(150, 26);
            this.tbPrzebieg.TabIndex = 5;
            // 
            // tbUwagi
            // 
            this.tbUwagi.Location = new System.Drawing.Point(230, 230);
            this.tbUwagi.Name = "tbUwagi";
            this.tbUwagi.Size = new System.Drawing.Size(560, 26);
            this.tbUwagi.TabIndex = 6;
            // 
            // tbDiagnosta
            // 
            this.tbDiagnosta.Location = new System.Drawing.Point(230, 265);
            this.tbDiagnosta.Name = "tbDiagnosta";
            this.tbDiagnosta.Size = new System.Drawing.Size(320, 26);
            this.tbDiagnosta.TabIndex = 7;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(830, 20);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(180, 55);
            this.btSave.TabIndex = 8;
            this.btSave.Text = "Zapisz";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.Image = global::Generator_test.Properties.Resources.application_exit;
            this.btClose.Location = new System.Drawing.Point(830, 236);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(180, 55);
            this.btClose.TabIndex = 9;
            this.btClose.Text = "Zamknij";
            this.btClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // fPojazd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 310);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbId);
            this.Controls.Add(this.tbMarka);
            this.Controls.Add(this.tbModel);
            this.Controls.Add(this.tbDatarej);
            this.Controls.Add(this.tbRej);
            this.Controls.Add(this.tbPrzebieg);
            this.Controls.Add(this.tbUwagi);
            this.Controls.Add(this.tbDiagnosta);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btClose);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "fPojazd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dane pojazdu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbId;
        private System.Windows.Forms.TextBox tbMarka;
        private System.Windows.Forms.TextBox tbModel;
        private System.Windows.Forms.TextBox tbDatarej;
        private System.Windows.Forms.TextBox tbRej;
        private System.Windows.Forms.TextBox tbPrzebieg;
        private System.Windows.Forms.TextBox tbUwagi;
        private System.Windows.Forms.TextBox tbDiagnosta;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.Button btClose;
    }
}
