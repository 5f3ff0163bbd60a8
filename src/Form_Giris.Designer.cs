namespace _quateRex
{
    partial class Form_Giris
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Giris));
            this.label_baslik = new System.Windows.Forms.Label();
            this.groupBox_giris = new System.Windows.Forms.GroupBox();
            this.groupBox_aktivasyon = new System.Windows.Forms.GroupBox();
            this.button_aktivasyon = new System.Windows.Forms.Button();
            this.textBox_aktivasyon = new System.Windows.Forms.TextBox();
            this.label_aktivasyon = new System.Windows.Forms.Label();
            this.textBox_sifre = new System.Windows.Forms.TextBox();
            this.textBox_telefon = new System.Windows.Forms.TextBox();
            this.button_kayit = new System.Windows.Forms.Button();
            this.button_giris = new System.Windows.Forms.Button();
            this.label_sifre = new System.Windows.Forms.Label();
            this.label_telefon = new System.Windows.Forms.Label();
            this.pictureBox_logo = new System.Windows.Forms.PictureBox();
            this.timer_Yenile = new System.Windows.Forms.Timer(this.components);
            this.groupBox_giris.SuspendLayout();
            this.groupBox_aktivasyon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // label_baslik
            // 
            this.label_baslik.AutoSize = true;
            this.label_baslik.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_baslik.Location = new System.Drawing.Point(20, 215);
            this.label_baslik.Name = "label_baslik";
            this.label_baslik.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_baslik.Size = new System.Drawing.Size(255, 25);
            this.label_baslik.TabIndex = 1;
            this.label_baslik.Text = "1001Sipariş Hoş Geldiniz";
            // 
            // groupBox_giris
            // 
            this.groupBox_giris.Controls.Add(this.groupBox_aktivasyon);
            this.groupBox_giris.Controls.Add(this.textBox_sifre);
            this.groupBox_giris.Controls.Add(this.textBox_telefon);
            this.groupBox_giris.Controls.Add(this.button_kayit);
            this.groupBox_giris.Controls.Add(this.button_giris);
            this.groupBox_giris.Controls.Add(this.label_sifre);
            this.groupBox_giris.Controls.Add(this.label_telefon);
            this.groupBox_giris.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_giris.Location = new System.Drawing.Point(12, 249);
            this.groupBox_giris.Name = "groupBox_giris";
            this.groupBox_giris.Size = new System.Drawing.Size(269, 122);
            this.groupBox_giris.TabIndex = 2;
            this.groupBox_giris.TabStop = false;
            this.groupBox_giris.Text = "1001Sipariş - Giriş";
            // 
            // groupBox_aktivasyon
            // 
            this.groupBox_aktivasyon.Controls.Add(this.button_aktivasyon);
            this.groupBox_aktivasyon.Controls.Add(this.textBox_aktivasyon);
            this.groupBox_aktivasyon.Controls.Add(this.label_aktivasyon);
            this.groupBox_aktivasyon.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox_aktivasyon.Location = new System.Drawing.Point(0, 0);
            this.groupBox_aktivasyon.Name = "groupBox_aktivasyon";
            this.groupBox_aktivasyon.Size = new System.Drawing.Size(269, 122);
            this.groupBox_aktivasyon.TabIndex = 3;
            this.groupBox_aktivasyon.TabStop = false;
            this.groupBox_aktivasyon.Text = "1001Sipariş - Aktivasyon";
            this.groupBox_aktivasyon.Visible = false;
            // 
            // button_aktivasyon
            // 
            this.button_aktivasyon.Location = new System.Drawing.Point(9, 80);
            this.button_aktivasyon.Name = "button_aktivasyon";
            this.button_aktivasyon.Size = new System.Drawing.Size(251, 37);
            this.button_aktivasyon.TabIndex = 2;
            this.button_aktivasyon.Text = "Hesabımı Doğrula";
            this.button_aktivasyon.UseVisualStyleBackColor = true;
            this.button_aktivasyon.Click += new System.EventHandler(this.button_aktivasyon_Click);
            // 
            // textBox_aktivasyon
            // 
            this.textBox_aktivasyon.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox_aktivasyon.Location = new System.Drawing.Point(9, 50);
            this.textBox_aktivasyon.Name = "textBox_aktivasyon";
            this.textBox_aktivasyon.Size = new System.Drawing.Size(251, 30);
            this.textBox_aktivasyon.TabIndex = 1;
            this.textBox_aktivasyon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_aktivasyon
            // 
            this.label_aktivasyon.AutoSize = true;
            this.label_aktivasyon.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label_aktivasyon.Location = new System.Drawing.Point(7, 22);
            this.label_aktivasyon.Name = "label_aktivasyon";
            this.label_aktivasyon.Size = new System.Drawing.Size(253, 24);
            this.label_aktivasyon.TabIndex = 0;
            this.label_aktivasyon.Text = "Aktivasyon Kodunu Giriniz";
            // 
            // textBox_sifre
            // 
            this.textBox_sifre.Location = new System.Drawing.Point(85, 56);
            this.textBox_sifre.Name = "textBox_sifre";
            this.textBox_sifre.Size = new System.Drawing.Size(178, 23);
            this.textBox_sifre.TabIndex = 5;
            // 
            // textBox_telefon
            // 
            this.textBox_telefon.Location = new System.Drawing.Point(85, 25);
            this.textBox_telefon.MaxLength = 10;
            this.textBox_telefon.Name = "textBox_telefon";
            this.textBox_telefon.Size = new System.Drawing.Size(178, 23);
            this.textBox_telefon.TabIndex = 4;
            // 
            // button_kayit
            // 
            this.button_kayit.Location = new System.Drawing.Point(6, 84);
            this.button_kayit.Name = "button_kayit";
            this.button_kayit.Size = new System.Drawing.Size(127, 32);
            this.button_kayit.TabIndex = 3;
            this.button_kayit.Text = "Kayıt Ol";
            this.button_kayit.UseVisualStyleBackColor = true;
            this.button_kayit.Click += new System.EventHandler(this.button_kayit_Click);
            // 
            // button_giris
            // 
            this.button_giris.Location = new System.Drawing.Point(136, 84);
            this.button_giris.Name = "button_giris";
            this.button_giris.Size = new System.Drawing.Size(127, 32);
            this.button_giris.TabIndex = 2;
            this.button_giris.Text = "Giriş Yap";
            this.button_giris.UseVisualStyleBackColor = true;
            this.button_giris.Click += new System.EventHandler(this.button_giris_Click);
            // 
            // label_sifre
            // 
            this.label_sifre.AutoSize = true;
            this.label_sifre.Location = new System.Drawing.Point(6, 59);
            this.label_sifre.Name = "label_sifre";
            this.label_sifre.Size = new System.Drawing.Size(52, 17);
            this.label_sifre.TabIndex = 1;
            this.label_sifre.Text = "Şifre :";
            // 
            // label_telefon
            // 
            this.label_telefon.AutoSize = true;
            this.label_telefon.Location = new System.Drawing.Point(6, 28);
            this.label_telefon.Name = "label_telefon";
            this.label_telefon.Size = new System.Drawing.Size(73, 17);
            this.label_telefon.TabIndex = 0;
            this.label_telefon.Text = "Telefon :";
            // 
            // pictureBox_logo
            // 
            this.pictureBox_logo.Image = global::_quateRex.Properties.Resources._quateRexLogo;
            this.pictureBox_logo.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_logo.Name = "pictureBox_logo";
            this.pictureBox_logo.Size = new System.Drawing.Size(269, 192);
            this.pictureBox_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_logo.TabIndex = 0;
            this.pictureBox_logo.TabStop = false;
            // 
            // timer_Yenile
            // 
            this.timer_Yenile.Tick += new System.EventHandler(this.timer_Yenile_Tick);
            // 
            // Form_Giris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(293, 379);
            this.Controls.Add(this.groupBox_giris);
            this.Controls.Add(this.label_baslik);
            this.Controls.Add(this.pictureBox_logo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Giris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "1001Sipariş - Giriş";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Giris_FormClosing);
            this.Load += new System.EventHandler(this.Form_Giris_Load);
            this.groupBox_giris.ResumeLayout(false);
            this.groupBox_giris.PerformLayout();
            this.groupBox_aktivasyon.ResumeLayout(false);
            this.groupBox_aktivasyon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox_logo;
        private System.Windows.Forms.Label label_baslik;
        private System.Windows.Forms.GroupBox groupBox_giris;
        private System.Windows.Forms.TextBox textBox_sifre;
        private System.Windows.Forms.TextBox textBox_telefon;
        private System.Windows.Forms.Button button_kayit;
        private System.Windows.Forms.Button button_giris;
        private System.Windows.Forms.Label label_sifre;
        private System.Windows.Forms.Label label_telefon;
        private System.Windows.Forms.Timer timer_Yenile;
        private System.Windows.Forms.GroupBox groupBox_aktivasyon;
        private System.Windows.Forms.Button button_aktivasyon;
        private System.Windows.Forms.TextBox textBox_aktivasyon;
        private System.Windows.Forms.Label label_aktivasyon;
    }
}
