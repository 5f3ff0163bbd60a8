namespace _quateRex
{
    partial class Form_Kayit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Kayit));
            this.groupBox_yetkilikayit = new System.Windows.Forms.GroupBox();
            this.textBox_uyesifre = new System.Windows.Forms.TextBox();
            this.label_uyesifre = new System.Windows.Forms.Label();
            this.textBox_uyeadsoyad = new System.Windows.Forms.TextBox();
            this.textBox_uyetelefon = new System.Windows.Forms.TextBox();
            this.label_uyeadsoyad = new System.Windows.Forms.Label();
            this.label_uyetelefon = new System.Windows.Forms.Label();
            this.button_kayit = new System.Windows.Forms.Button();
            this.label_baslik = new System.Windows.Forms.Label();
            this.textBox_firmaad = new System.Windows.Forms.TextBox();
            this.label_firmaad = new System.Windows.Forms.Label();
            this.label_firmail = new System.Windows.Forms.Label();
            this.label_firmailce = new System.Windows.Forms.Label();
            this.comboBox_firmail = new System.Windows.Forms.ComboBox();
            this.comboBox_firmailce = new System.Windows.Forms.ComboBox();
            this.comboBox_firmasemt = new System.Windows.Forms.ComboBox();
            this.label_firmasemt = new System.Windows.Forms.Label();
            this.comboBox_firmamahalle = new System.Windows.Forms.ComboBox();
            this.label_firmamahalle = new System.Windows.Forms.Label();
            this.textBox_firmaadres = new System.Windows.Forms.TextBox();
            this.label_firmaadres = new System.Windows.Forms.Label();
            this.label_firmaposta = new System.Windows.Forms.Label();
            this.textBox_firmaposta = new System.Windows.Forms.TextBox();
            this.textBox_firmawebsite = new System.Windows.Forms.TextBox();
            this.label_firmawebsite = new System.Windows.Forms.Label();
            this.groupBox_firmakayit = new System.Windows.Forms.GroupBox();
            this.textBox_firmatelefon = new System.Windows.Forms.TextBox();
            this.label_firmatelefon = new System.Windows.Forms.Label();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.groupBox_yetkilikayit.SuspendLayout();
            this.groupBox_firmakayit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_yetkilikayit
            // 
            this.groupBox_yetkilikayit.Controls.Add(this.textBox_uyesifre);
            this.groupBox_yetkilikayit.Controls.Add(this.label_uyesifre);
            this.groupBox_yetkilikayit.Controls.Add(this.textBox_uyeadsoyad);
            this.groupBox_yetkilikayit.Controls.Add(this.textBox_uyetelefon);
            this.groupBox_yetkilikayit.Controls.Add(this.label_uyeadsoyad);
            this.groupBox_yetkilikayit.Controls.Add(this.label_uyetelefon);
            this.groupBox_yetkilikayit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_yetkilikayit.Location = new System.Drawing.Point(12, 150);
            this.groupBox_yetkilikayit.Name = "groupBox_yetkilikayit";
            this.groupBox_yetkilikayit.Size = new System.Drawing.Size(273, 114);
            this.groupBox_yetkilikayit.TabIndex = 5;
            this.groupBox_yetkilikayit.TabStop = false;
            this.groupBox_yetkilikayit.Text = "1001Sipariş - Yetkili Kayıt";
            // 
            // textBox_uyesifre
            // 
            this.textBox_uyesifre.Location = new System.Drawing.Point(99, 85);
            this.textBox_uyesifre.Name = "textBox_uyesifre";
            this.textBox_uyesifre.Size = new System.Drawing.Size(164, 23);
            this.textBox_uyesifre.TabIndex = 3;
            // 
            // label_uyesifre
            // 
            this.label_uyesifre.AutoSize = true;
            this.label_uyesifre.Location = new System.Drawing.Point(6, 88);
            this.label_uyesifre.Name = "label_uyesifre";
            this.label_uyesifre.Size = new System.Drawing.Size(52, 17);
            this.label_uyesifre.TabIndex = 6;
            this.label_uyesifre.Text = "Şifre :";
            // 
            // textBox_uyeadsoyad
            // 
            this.textBox_uyeadsoyad.Location = new System.Drawing.Point(99, 56);
            this.textBox_uyeadsoyad.Name = "textBox_uyeadsoyad";
            this.textBox_uyeadsoyad.Size = new System.Drawing.Size(164, 23);
            this.textBox_uyeadsoyad.TabIndex = 2;
            // 
            // textBox_uyetelefon
            // 
            this.textBox_uyetelefon.Location = new System.Drawing.Point(129, 25);
            this.textBox_uyetelefon.MaxLength = 10;
            this.textBox_uyetelefon.Name = "textBox_uyetelefon";
            this.textBox_uyetelefon.Size = new System.Drawing.Size(134, 23);
            this.textBox_uyetelefon.TabIndex = 1;
            // 
            // label_uyeadsoyad
            // 
            this.label_uyeadsoyad.AutoSize = true;
            this.label_uyeadsoyad.Location = new System.Drawing.Point(6, 59);
            this.label_uyeadsoyad.Name = "label_uyeadsoyad";
            this.label_uyeadsoyad.Size = new System.Drawing.Size(87, 17);
            this.label_uyeadsoyad.TabIndex = 1;
            this.label_uyeadsoyad.Text = "Ad Soyad :";
            // 
            // label_uyetelefon
            // 
            this.label_uyetelefon.AutoSize = true;
            this.label_uyetelefon.Location = new System.Drawing.Point(6, 28);
            this.label_uyetelefon.Name = "label_uyetelefon";
            this.label_uyetelefon.Size = new System.Drawing.Size(119, 17);
            this.label_uyetelefon.TabIndex = 0;
            this.label_uyetelefon.Text = "Telefon (5XX) :";
            // 
            // button_kayit
            // 
            this.button_kayit.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button_kayit.Location = new System.Drawing.Point(12, 623);
            this.button_kayit.Name = "button_kayit";
            this.button_kayit.Size = new System.Drawing.Size(273, 32);
            this.button_kayit.TabIndex = 13;
            this.button_kayit.Text = "Kayıt Ol";
            this.button_kayit.UseVisualStyleBackColor = true;
            this.button_kayit.Click += new System.EventHandler(this.button_kayit_Click);
            // 
            // label_baslik
            // 
            this.label_baslik.AutoSize = true;
            this.label_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_baslik.Location = new System.Drawing.Point(32, 125);
            this.label_baslik.Name = "label_baslik";
            this.label_baslik.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_baslik.Size = new System.Drawing.Size(235, 22);
            this.label_baslik.TabIndex = 4;
            this.label_baslik.Text = "1001Sipariş Hoş Geldiniz";
            // 
            // textBox_firmaad
            // 
            this.textBox_firmaad.Location = new System.Drawing.Point(99, 22);
            this.textBox_firmaad.Name = "textBox_firmaad";
            this.textBox_firmaad.Size = new System.Drawing.Size(164, 23);
            this.textBox_firmaad.TabIndex = 4;
            // 
            // label_firmaad
            // 
            this.label_firmaad.AutoSize = true;
            this.label_firmaad.Location = new System.Drawing.Point(6, 25);
            this.label_firmaad.Name = "label_firmaad";
            this.label_firmaad.Size = new System.Drawing.Size(82, 17);
            this.label_firmaad.TabIndex = 8;
            this.label_firmaad.Text = "Firma Ad :";
            // 
            // label_firmail
            // 
            this.label_firmail.AutoSize = true;
            this.label_firmail.Location = new System.Drawing.Point(6, 142);
            this.label_firmail.Name = "label_firmail";
            this.label_firmail.Size = new System.Drawing.Size(26, 17);
            this.label_firmail.TabIndex = 10;
            this.label_firmail.Text = "İl :";
            // 
            // label_firmailce
            // 
            this.label_firmailce.AutoSize = true;
            this.label_firmailce.Location = new System.Drawing.Point(6, 171);
            this.label_firmailce.Name = "label_firmailce";
            this.label_firmailce.Size = new System.Drawing.Size(43, 17);
            this.label_firmailce.TabIndex = 12;
            this.label_firmailce.Text = "İlçe :";
            // 
            // comboBox_firmail
            // 
            this.comboBox_firmail.FormattingEnabled = true;
            this.comboBox_firmail.Location = new System.Drawing.Point(99, 139);
            this.comboBox_firmail.Name = "comboBox_firmail";
            this.comboBox_firmail.Size = new System.Drawing.Size(164, 24);
            this.comboBox_firmail.TabIndex = 8;
            this.comboBox_firmail.SelectionChangeCommitted += new System.EventHandler(this.comboBox_firmail_SelectionChangeCommitted);
            // 
            // comboBox_firmailce
            // 
            this.comboBox_firmailce.FormattingEnabled = true;
            this.comboBox_firmailce.Location = new System.Drawing.Point(99, 168);
            this.comboBox_firmailce.Name = "comboBox_firmailce";
            this.comboBox_firmailce.Size = new System.Drawing.Size(164, 24);
            this.comboBox_firmailce.TabIndex = 9;
            this.comboBox_firmailce.SelectionChangeCommitted += new System.EventHandler(this.comboBox_firmailce_SelectionChangeCommitted);
            // 
            // comboBox_firmasemt
            // 
            this.comboBox_firmasemt.FormattingEnabled = true;
            this.comboBox_firmasemt.Location = new System.Drawing.Point(99, 198);
            this.comboBox_firmasemt.Name = "comboBox_firmasemt";
            this.comboBox_firmasemt.Size = new System.Drawing.Size(164, 24);
            this.comboBox_firmasemt.TabIndex = 10;
            this.comboBox_firmasemt.SelectionChangeCommitted += new System.EventHandler(this.comboBox_firmasemt_SelectionChangeCommitted);
            // 
            // label_firmasemt
            // 
            this.label_firmasemt.AutoSize = true;
            this.label_firmasemt.Location = new System.Drawing.Point(6, 201);
            this.label_firmasemt.Name = "label_firmasemt";
            this.label_firmasemt.Size = new System.Drawing.Size(54, 17);
            this.label_firmasemt.TabIndex = 15;
            this.label_firmasemt.Text = "Semt :";
            // 
            // comboBox_firmamahalle
            // 
            this.comboBox_firmamahalle.FormattingEnabled = true;
            this.comboBox_firmamahalle.Location = new System.Drawing.Point(99, 228);
            this.comboBox_firmamahalle.Name = "comboBox_firmamahalle";
            this.comboBox_firmamahalle.Size = new System.Drawing.Size(164, 24);
            this.comboBox_firmamahalle.TabIndex = 11;
            this.comboBox_firmamahalle.SelectionChangeCommitted += new System.EventHandler(this.comboBox_firmamahalle_SelectionChangeCommitted);
            // 
            // label_firmamahalle
            // 
            this.label_firmamahalle.AutoSize = true;
            this.label_firmamahalle.Location = new System.Drawing.Point(6, 231);
            this.label_firmamahalle.Name = "label_firmamahalle";
            this.label_firmamahalle.Size = new System.Drawing.Size(74, 17);
            this.label_firmamahalle.TabIndex = 17;
            this.label_firmamahalle.Text = "Mahalle :";
            // 
            // textBox_firmaadres
            // 
            this.textBox_firmaadres.Location = new System.Drawing.Point(99, 258);
            this.textBox_firmaadres.Multiline = true;
            this.textBox_firmaadres.Name = "textBox_firmaadres";
            this.textBox_firmaadres.Size = new System.Drawing.Size(164, 80);
            this.textBox_firmaadres.TabIndex = 12;
            // 
            // label_firmaadres
            // 
            this.label_firmaadres.AutoSize = true;
            this.label_firmaadres.Location = new System.Drawing.Point(6, 261);
            this.label_firmaadres.Name = "label_firmaadres";
            this.label_firmaadres.Size = new System.Drawing.Size(60, 17);
            this.label_firmaadres.TabIndex = 19;
            this.label_firmaadres.Text = "Adres :";
            // 
            // label_firmaposta
            // 
            this.label_firmaposta.AutoSize = true;
            this.label_firmaposta.Location = new System.Drawing.Point(6, 83);
            this.label_firmaposta.Name = "label_firmaposta";
            this.label_firmaposta.Size = new System.Drawing.Size(75, 17);
            this.label_firmaposta.TabIndex = 21;
            this.label_firmaposta.Text = "E-Posta :";
            // 
            // textBox_firmaposta
            // 
            this.textBox_firmaposta.Location = new System.Drawing.Point(99, 80);
            this.textBox_firmaposta.Name = "textBox_firmaposta";
            this.textBox_firmaposta.Size = new System.Drawing.Size(164, 23);
            this.textBox_firmaposta.TabIndex = 6;
            // 
            // textBox_firmawebsite
            // 
            this.textBox_firmawebsite.Location = new System.Drawing.Point(99, 110);
            this.textBox_firmawebsite.Name = "textBox_firmawebsite";
            this.textBox_firmawebsite.Size = new System.Drawing.Size(164, 23);
            this.textBox_firmawebsite.TabIndex = 7;
            // 
            // label_firmawebsite
            // 
            this.label_firmawebsite.AutoSize = true;
            this.label_firmawebsite.Location = new System.Drawing.Point(6, 113);
            this.label_firmawebsite.Name = "label_firmawebsite";
            this.label_firmawebsite.Size = new System.Drawing.Size(83, 17);
            this.label_firmawebsite.TabIndex = 23;
            this.label_firmawebsite.Text = "Web Site :";
            // 
            // groupBox_firmakayit
            // 
            this.groupBox_firmakayit.Controls.Add(this.textBox_firmatelefon);
            this.groupBox_firmakayit.Controls.Add(this.textBox_firmawebsite);
            this.groupBox_firmakayit.Controls.Add(this.label_firmatelefon);
            this.groupBox_firmakayit.Controls.Add(this.textBox_firmaadres);
            this.groupBox_firmakayit.Controls.Add(this.label_firmasemt);
            this.groupBox_firmakayit.Controls.Add(this.comboBox_firmailce);
            this.groupBox_firmakayit.Controls.Add(this.label_firmawebsite);
            this.groupBox_firmakayit.Controls.Add(this.comboBox_firmasemt);
            this.groupBox_firmakayit.Controls.Add(this.comboBox_firmail);
            this.groupBox_firmakayit.Controls.Add(this.textBox_firmaposta);
            this.groupBox_firmakayit.Controls.Add(this.label_firmaposta);
            this.groupBox_firmakayit.Controls.Add(this.label_firmamahalle);
            this.groupBox_firmakayit.Controls.Add(this.label_firmailce);
            this.groupBox_firmakayit.Controls.Add(this.comboBox_firmamahalle);
            this.groupBox_firmakayit.Controls.Add(this.label_firmail);
            this.groupBox_firmakayit.Controls.Add(this.label_firmaadres);
            this.groupBox_firmakayit.Controls.Add(this.label_firmaad);
            this.groupBox_firmakayit.Controls.Add(this.textBox_firmaad);
            this.groupBox_firmakayit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_firmakayit.Location = new System.Drawing.Point(12, 272);
            this.groupBox_firmakayit.Name = "groupBox_firmakayit";
            this.groupBox_firmakayit.Size = new System.Drawing.Size(273, 345);
            this.groupBox_firmakayit.TabIndex = 25;
            this.groupBox_firmakayit.TabStop = false;
            this.groupBox_firmakayit.Text = "1001Sipariş - Firma Kayıt";
            // 
            // textBox_firmatelefon
            // 
            this.textBox_firmatelefon.Location = new System.Drawing.Point(129, 51);
            this.textBox_firmatelefon.MaxLength = 10;
            this.textBox_firmatelefon.Name = "textBox_firmatelefon";
            this.textBox_firmatelefon.Size = new System.Drawing.Size(134, 23);
            this.textBox_firmatelefon.TabIndex = 5;
            // 
            // label_firmatelefon
            // 
            this.label_firmatelefon.AutoSize = true;
            this.label_firmatelefon.Location = new System.Drawing.Point(6, 54);
            this.label_firmatelefon.Name = "label_firmatelefon";
            this.label_firmatelefon.Size = new System.Drawing.Size(119, 17);
            this.label_firmatelefon.TabIndex = 23;
            this.label_firmatelefon.Text = "Telefon (2XX) :";
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Image = global::_quateRex.Properties.Resources._quateRexLogo;
            this.pictureBox_logo.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(273, 104);
            this.pictureBox_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_logo.TabIndex = 3;
            this.pictureBox_logo.TabStop = false;
            // 
            // Form_Kayit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(297, 662);
            this.Controls.Add(this.groupBox_firmakayit);
            this.Controls.Add(this.groupBox_yetkilikayit);
            this.Controls.Add(this.label_baslik);
            this.Controls.Add(this.pictureBox_logo);
            this.Controls.Add(this.button_kayit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Kayit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "1001Sipariş - Kayıt";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Kayit_FormClosed);
            this.Load += new System.EventHandler(this.Form_Kayit_Load);
            this.groupBox_yetkilikayit.ResumeLayout(false);
            this.groupBox_yetkilikayit.PerformLayout();
            this.groupBox_firmakayit.ResumeLayout(false);
            this.groupBox_firmakayit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox_yetkilikayit;
        private System.Windows.Forms.TextBox textBox_uyeadsoyad;
        private System.Windows.Forms.TextBox textBox_uyetelefon;
        private System.Windows.Forms.Button button_kayit;
        private System.Windows.Forms.Label label_uyeadsoyad;
        private System.Windows.Forms.Label label_uyetelefon;
        private System.Windows.Forms.Label label_baslik;
        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.Label label_firmaposta;
        private System.Windows.Forms.TextBox textBox_firmaadres;
        private System.Windows.Forms.Label label_firmaadres;
        private System.Windows.Forms.ComboBox comboBox_firmamahalle;
        private System.Windows.Forms.Label label_firmamahalle;
        private System.Windows.Forms.ComboBox comboBox_firmasemt;
        private System.Windows.Forms.Label label_firmasemt;
        private System.Windows.Forms.ComboBox comboBox_firmailce;
        private System.Windows.Forms.ComboBox comboBox_firmail;
        private System.Windows.Forms.Label label_firmailce;
        private System.Windows.Forms.Label label_firmail;
        private System.Windows.Forms.TextBox textBox_firmaad;
        private System.Windows.Forms.Label label_firmaad;
        private System.Windows.Forms.TextBox textBox_uyesifre;
        private System.Windows.Forms.Label label_uyesifre;
        private System.Windows.Forms.TextBox textBox_firmawebsite;
        private System.Windows.Forms.Label label_firmawebsite;
        private System.Windows.Forms.TextBox textBox_firmaposta;
        private System.Windows.Forms.GroupBox groupBox_firmakayit;
        private System.Windows.Forms.TextBox textBox_firmatelefon;
        private System.Windows.Forms.Label label_firmatelefon;
    }
}
