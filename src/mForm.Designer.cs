namespace Generator_test
{
    partial class mForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mForm));
            this.listViewDev = new System.Windows.Forms.ListView();
            this.DevTypeH = new System.Windows.Forms.ColumnHeader();
            this.VerSoftH = new System.Windows.Forms.ColumnHeader();
            this.IPaddrH = new System.Windows.Forms.ColumnHeader();
            this.panelSSID = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.tb_wifi_PASS = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_wifi_SSID = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.Read = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btClose = new System.Windows.Forms.Button();
            this.btPojazd = new System.Windows.Forms.Button();
            this.btSKP = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btFindDev = new System.Windows.Forms.Button();
            this.btConnectDirect = new System.Windows.Forms.Button();
            this.cbDirectConnect = new System.Windows.Forms.CheckBox();
            this.panelSSID.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewDev
            // 
            this.listViewDev.BackColor = System.Drawing.Color.White;
            this.listViewDev.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DevTypeH,
            this.VerSoftH,
            this.IPaddrH});
            this.listViewDev.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listViewDev.FullRowSelect = true;
            this.listViewDev.GridLines = true;
            this.listViewDev.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewDev.HideSelection = false;
            this.listViewDev.Location = new System.Drawing.Point(32, 43);
            this.listViewDev.Margin = new System.Windows.Forms.Padding(4);
            this.listViewDev.Name = "listViewDev";
            this.listViewDev.Size = new System.Drawing.Size(619, 169);
            this.listViewDev.TabIndex = 18;
            this.listViewDev.UseCompatibleStateImageBehavior = false;
            this.listViewDev.View = System.Windows.Forms.View.Details;
            this.listViewDev.Click += new System.EventHandler(this.listViewDev_Click);
            this.listViewDev.DoubleClick += new System.EventHandler(this.listViewDev_DoubleClick);
            this.listViewDev.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewDev_MouseClick);
            this.listViewDev.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listViewDev_MouseMove);
            // 
            // DevTypeH
            // 
            this.DevTypeH.Text = "Urządzenie";
            this.DevTypeH.Width = 106;
            // 
            // VerSoftH
            // 
            this.VerSoftH.Text = "Wersja oprogramowania";
            this.VerSoftH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.VerSoftH.Width = 203;
            // 
            // IPaddrH
            // 
            this.IPaddrH.Text = "Adres IP";
            this.IPaddrH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IPaddrH.Width = 267;
            // 
            // panelSSID
            // 
            this.panelSSID.Controls.Add(this.button1);
            this.panelSSID.Controls.Add(this.tb_wifi_PASS);
            this.panelSSID.Controls.Add(this.label3);
            this.panelSSID.Controls.Add(this.label2);
            this.panelSSID.Controls.Add(this.tb_wifi_SSID);
            this.panelSSID.Controls.Add(this.button4);
            this.panelSSID.Controls.Add(this.Read);
            this.panelSSID.Enabled = false;
            this.panelSSID.Location = new System.Drawing.Point(32, 234);
            this.panelSSID.Name = "panelSSID";
            this.panelSSID.Size = new System.Drawing.Size(619, 134);
            this.panelSSID.TabIndex = 24;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(114, 89);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(128, 28);
            this.button1.TabIndex = 22;
            this.button1.Text = "Pokaż znaki";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tb_wifi_PASS
            // 
            this.tb_wifi_PASS.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tb_wifi_PASS.Location = new System.Drawing.Point(114, 55);
            this.tb_wifi_PASS.Margin = new System.Windows.Forms.Padding(4);
            this.tb_wifi_PASS.Name = "tb_wifi_PASS";
            this.tb_wifi_PASS.PasswordChar = '*';
            this.tb_wifi_PASS.Size = new System.Drawing.Size(328, 26);
            this.tb_wifi_PASS.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(14, 58);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 20);
            this.label3.TabIndex = 20;
            this.label3.Text = "WiFi PASS :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(14, 23);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 20);
            this.label2.TabIndex = 19;
            this.label2.Text = "WiFi SSID :";
            // 
            // tb_wifi_SSID
            // 
            this.tb_wifi_SSID.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tb_wifi_SSID.Location = new System.Drawing.Point(114, 20);
            this.tb_wifi_SSID.Margin = new System.Windows.Forms.Padding(4);
            this.tb_wifi_SSID.Name = "tb_wifi_SSID";
            this.tb_wifi_SSID.Size = new System.Drawing.Size(328, 26);
            this.tb_wifi_SSID.TabIndex = 18;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(465, 55);
            this.button4.Margin = new System.Windows.Forms.Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(93, 28);
            this.button4.TabIndex = 17;
            this.button4.Text = "Zapis";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // Read
            // 
            this.Read.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Read.Location = new System.Drawing.Point(465, 17);
            this.Read.Margin = new System.Windows.Forms.Padding(4);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(93, 28);
            this.Read.TabIndex = 16;
            this.Read.Text = "Odczyt";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "application-exit-3.png");
            this.imageList1.Images.SetKeyName(1, "system-search-5.png");
            this.imageList1.Images.SetKeyName(2, "dialog-cancel-4.png");
            this.imageList1.Images.SetKeyName(3, "document-save-5.png");
            this.imageList1.Images.SetKeyName(4, "download.png");
            // 
            // btClose
            // 
            this.btClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btClose.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btClose.ImageIndex = 0;
            this.btClose.ImageList = this.imageList1;
            this.btClose.Location = new System.Drawing.Point(680, 313);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(205, 55);
            this.btClose.TabIndex = 25;
            this.btClose.Text = "      Wyjście";
            this.btClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btPojazd
            // 
            this.btPojazd.Image = global::Generator_test.Properties.Resources.edit_rename;
            this.btPojazd.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPojazd.Location = new System.Drawing.Point(679, 239);
            this.btPojazd.Name = "btPojazd";
            this.btPojazd.Size = new System.Drawing.Size(205, 55);
            this.btPojazd.TabIndex = 23;
            this.btPojazd.Text = "Dane pojazdu";
            this.btPojazd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btPojazd.UseVisualStyleBackColor = true;
            this.btPojazd.Click += new System.EventHandler(this.btPojazd_Click);
            // 
            // btSKP
            // 
            this.btSKP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btSKP.Image = global::Generator_test.Properties.Resources.edit_select_all_4;
            this.btSKP.Location = new System.Drawing.Point(679, 162);
            this.btSKP.Margin = new System.Windows.Forms.Padding(4);
            this.btSKP.Name = "btSKP";
            this.btSKP.Size = new System.Drawing.Size(205, 55);
            this.btSKP.TabIndex = 22;
            this.btSKP.Text = "Dane stacji kontroli";
            this.btSKP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btSKP.UseVisualStyleBackColor = true;
            this.btSKP.Click += new System.EventHandler(this.btSKP_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(13, 344);
            this.button3.Margin = new System.Windows.Forms.Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(119, 42);
            this.button3.TabIndex = 21;
            this.button3.Text = "test2";
            this.button3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btFindDev
            // 
            this.btFindDev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btFindDev.ImageIndex = 1;
            this.btFindDev.ImageList = this.imageList1;
            this.btFindDev.Location = new System.Drawing.Point(680, 80);
            this.btFindDev.Margin = new System.Windows.Forms.Padding(4);
            this.btFindDev.Name = "btFindDev";
            this.btFindDev.Size = new System.Drawing.Size(205, 55);
            this.btFindDev.TabIndex = 19;
            this.btFindDev.Text = "Wyszukaj urządzenia";
            this.btFindDev.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btFindDev.UseVisualStyleBackColor = true;
            this.btFindDev.Click += new System.EventHandler(this.btFindDev_Click);
            // 
            // btConnectDirect
            // 
            this.btConnectDirect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btConnectDirect.ImageIndex = 1;
            this.btConnectDirect.ImageList = this.imageList1;
            this.btConnectDirect.Location = new System.Drawing.Point(468, 325);
            this.btConnectDirect.Margin = new System.Windows.Forms.Padding(4);
            this.btConnectDirect.Name = "btConnectDirect";
            this.btConnectDirect.Size = new System.Drawing.Size(205, 56);
            this.btConnectDirect.TabIndex = 26;
            this.btConnectDirect.Text = "Połącz";
            this.btConnectDirect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btConnectDirect.UseVisualStyleBackColor = true;
            this.btConnectDirect.Visible = false;
            this.btConnectDirect.Click += new System.EventHandler(this.ConnectDirect_Click);
            // 
            // cbDirectConnect
            // 
            this.cbDirectConnect.AutoSize = true;
            this.cbDirectConnect.Location = new System.Drawing.Point(680, 43);
            this.cbDirectConnect.Name = "cbDirectConnect";
            this.cbDirectConnect.Size = new System.Drawing.Size(218, 24);
            this.cbDirectConnect.TabIndex = 27;
            this.cbDirectConnect.Text = "Połączenie bezpośrednie";
            this.cbDirectConnect.UseVisualStyleBackColor = true;
            this.cbDirectConnect.CheckedChanged += new System.EventHandler(this.cbDirectConnect_CheckedChanged);
            // 
            // mForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 399);
            this.Controls.Add(this.cbDirectConnect);
            this.Controls.Add(this.btConnectDirect);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.panelSSID);
            this.Controls.Add(this.btPojazd);
            this.Controls.Add(this.btSKP);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btFindDev);
            this.Controls.Add(this.listViewDev);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "mForm";
            this.Text = "WelroNor";
            this.panelSSID.ResumeLayout(false);
            this.panelSSID.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListView listViewDev;
        private System.Windows.Forms.ColumnHeader DevTypeH;
        private System.Windows.Forms.ColumnHeader VerSoftH;
        private System.Windows.Forms.ColumnHeader IPaddrH;
        private System.Windows.Forms.Button btFindDev;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btSKP;
        private System.Windows.Forms.Button btPojazd;
        private System.Windows.Forms.Panel panelSSID;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox tb_wifi_PASS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_wifi_SSID;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button Read;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btConnectDirect;
        private System.Windows.Forms.CheckBox cbDirectConnect;
    }
}
