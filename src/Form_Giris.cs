/*
 * Runs the login window, with the Windows registry key "quateRex" as the state it shares with
 * other windows. On load it fills the phone and password boxes from stored values. On login it
 * posts the credentials through Sorgu.Bilgi_Al and parses the JSON array reply. On success it
 * saves the member's details to the registry, then either reveals the activation panel or hides
 * itself and opens the main page. Closing this window ends the whole process.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace _quateRex
{
    public partial class Form_Giris : Form
    {
        Sorgu Sorgu = new Sorgu();

        public Form_Giris()
        {
            InitializeComponent();
        }

        private void Form_Giris_Load(object sender, EventArgs e)
        {
            string _telefon = Sorgu.Registry_VeriOku("quateRex", "uyetelefon").ToString();
            string _sifre = Sorgu.Registry_VeriOku("quateRex", "uyesifre").ToString();
            textBox_telefon.Text = _telefon;
            textBox_sifre.Text = _sifre;
        }
        private void button_giris_Click(object sender, EventArgs e)
        {
            string telefon = textBox_telefon.Text;
            string sifre = textBox_sifre.Text;
            System.Collections.Specialized.NameValueCollection Uye_Giris = new System.Collections.Specialized.NameValueCollection();
            Uye_Giris.Add("islem", "quateRex_Giris");
            Uye_Giris.Add("uyetelefon", telefon);
            Uye_Giris.Add("uyesifre", sifre);
            // The request goes out before the local phone check below, and its reply is read only
            // if that check passes.
            string Uye_Sonuc = Sorgu.Bilgi_Al(Uye_Giris);

            // The number must be exactly 10 characters and start with '5'; "5321234567" passes,
            // while "0532123456" fails on its first digit.
            if (textBox_telefon.TextLength != 10 || !textBox_telefon.Text.StartsWith("5"))
                Sorgu.Mesaj("Lütfen Telefon Numaranızı Kontrol Ediniz !");
            else
            {
                // An exact "[]" reply is treated as no matching account.
                if (Uye_Sonuc == "[]")
                    Sorgu.Mesaj("Bu Numaraya Kayıtlı Bir Hesap Bulunamadı !");
                else
                {
                    JArray Uye_Gelen = JsonConvert.DeserializeObject<JArray>(Uye_Sonuc);
                    // Each element of the reply runs the checks and registry writes below, so
                    // several elements would repeat them in order.
                    foreach (JToken Uye_Oku in Uye_Gelen)
                    {
                        string uyeid = Uye_Oku["uyeid"].ToString();
                        string firmaid = Uye_Oku["firmaid"].ToString();
                        string uyegiris = Uye_Oku["uyegiris"].ToString();
                        string uyetelefon = Uye_Oku["uyetelefon"].ToString();
                        string uyeadsoyad = Uye_Oku["uyeadsoyad"].ToString();
                        string firmaad = Uye_Oku["firmaad"].ToString();
                        string uyeaktivasyon = Uye_Oku["uyeaktivasyon"].ToString();

                        // Any value other than "Y" is reported as a wrong password.
                        if (uyegiris != "Y")
                            Sorgu.Mesaj("Lütfen Şifrenizi Kontrol Ediniz !");
                        else
                        {
                            Sorgu.Registry_VeriYaz("quateRex", "firmaid", firmaid);
                            Sorgu.Registry_VeriYaz("quateRex", "uyeid", uyeid);
                            Sorgu.Registry_VeriYaz("quateRex", "uyetelefon", uyetelefon);
                            // The password saved is the one typed here, so it prefills the box on
                            // the next load.
                            Sorgu.Registry_VeriYaz("quateRex", "uyesifre", sifre);
                            Sorgu.Registry_VeriYaz("quateRex", "uyeadsoyad", uyeadsoyad);
                            Sorgu.Registry_VeriYaz("quateRex", "firmaad", firmaad);

                            // "N" shows the activation panel, which has the same position and size
                            // as the login group's contents and so covers them; any other value
                            // logs in directly.
                            if (uyeaktivasyon == "N")
                            {
                                Sorgu.Mesaj("Aktivasyon Kodu Telefonunuza Gonderiliştir !");
                                groupBox_aktivasyon.Visible = true;
                            }
                            else
                                Sisteme_Giris();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads uyeid back from the registry, so it must run after a login has written it. It
        /// sends an activation request without a code, ignores the reply, sets the "login" flag and
        /// passes a new main page to Sorgu.Form_Kontrol.
        /// </summary>
        private void Sisteme_Giris()
        {
            this.Hide();
            string uyeid = Sorgu.Registry_VeriOku("quateRex", "uyeid").ToString();
            System.Collections.Specialized.NameValueCollection Uye_Aktivasyon = new System.Collections.Specialized.NameValueCollection();
            Uye_Aktivasyon.Add("islem", "quateRex_Aktivasyon");
            Uye_Aktivasyon.Add("uyeid", uyeid);
            Sorgu.Bilgi_Al(Uye_Aktivasyon);

            Sorgu.Registry_VeriYaz("quateRex", "login", "true");
            Form_AnaSayfa Sayfalar = new Form_AnaSayfa();
            Sorgu.Form_Kontrol(Sayfalar);
        }
        private void button_kayit_Click(object sender, EventArgs e)
        {
            // Starts polling the registry so the boxes can be refilled after registration; the
            // designer sets no Interval, so the WinForms default of 100 ms applies.
            timer_Yenile.Enabled = true;
            Form_Kayit Kayit_Form = new Form_Kayit();
            Kayit_Form.Show();
        }
        private void Form_Giris_FormClosing(object sender, FormClosingEventArgs e)
        {
            Environment.Exit(0);
        }
        private void timer_Yenile_Tick(object sender, EventArgs e)
        {
            string _Yenile = Sorgu.Registry_VeriOku("quateRex", "yenile").ToString();
            if (_Yenile == "true")
            {
                // The timer stops first and the flag is reset to "false" afterwards, so the refill
                // happens once per "true".
                timer_Yenile.Enabled = false;
                string _telefon = Sorgu.Registry_VeriOku("quateRex", "uyetelefon").ToString();
                string _sifre = Sorgu.Registry_VeriOku("quateRex", "uyesifre").ToString();
                textBox_telefon.Text = _telefon;
                textBox_sifre.Text = _sifre;
                Sorgu.Registry_VeriYaz("quateRex", "yenile", "false");
            }
        }
        private void button_aktivasyon_Click(object sender, EventArgs e)
        {
            string uyeid = Sorgu.Registry_VeriOku("quateRex", "uyeid").ToString();
            string _kontrolkodu = textBox_aktivasyon.Text;
            System.Collections.Specialized.NameValueCollection Uye_Aktivasyon = new System.Collections.Specialized.NameValueCollection();
            Uye_Aktivasyon.Add("islem", "quateRex_Aktivasyon");
            Uye_Aktivasyon.Add("uyeid", uyeid);
            Uye_Aktivasyon.Add("uyeaktivasyonkod", _kontrolkodu);
            // Any reply other than "[]" counts as a correct code.
            if (Sorgu.Bilgi_Al(Uye_Aktivasyon) == "[]")
                Sorgu.Mesaj("Girilen Aktivasyon Doku Yanlış !");
            else
                Sisteme_Giris();
        }
    }
}
