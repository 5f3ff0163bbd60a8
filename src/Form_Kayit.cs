/*
 * Registers an authorized user together with a company. The company address pickers cascade from
 * il to ilçe, semt and mahalle, and each level is reloaded from tbl_1001adresdata, filtered by the
 * choices above it. On load every picker is filled with no choices passed; each committed
 * selection reloads all four lists, keeping the chosen parents and blanking the rest. The register
 * button checks the required fields and sends every value through Sorgu.Bilgi_Al. It then parses
 * the JSON array that comes back and, for rows with an activation code, writes the returned ids
 * and member data to the registry before closing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Specialized;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace _quateRex
{
    public partial class Form_Kayit : Form
    {
        Sorgu Sorgu = new Sorgu();
        MySql Db = new MySql();
        public Form_Kayit()
        {
            InitializeComponent();
        }
        #region Firma Adres Bilgileri
        /// <summary>
        /// Rebuilds all four address lists in one pass. The last argument of each DB_ComboBox call
        /// is the value passed in for that level, so an empty string passes no choice for it.
        /// </summary>
        private void Firma_ililcesemtmahalle(String firmail, String firmailce, String firmasemt, String firmamahalle)
        {
            // These values are escaped because they are concatenated into the quoted where clauses
            // below, and null becomes an empty string. Mahalle is not escaped because no query
            // filters on it.
            String il = global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(firmail ?? "");
            String ilce = global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(firmailce ?? "");
            String semt = global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(firmasemt ?? "");
            // Example: with il chosen and ilçe empty, the semt query filters on ilce = '' and the
            // mahalle query filters on ilce = '' and semt = ''.
            Sorgu.DB_ComboBox("select il from tbl_1001adresdata group by il", comboBox_firmail, "il", "il", firmail);
            Sorgu.DB_ComboBox("select ilce from tbl_1001adresdata where il = '" + il + "' group by ilce", comboBox_firmailce, "ilce", "ilce", firmailce);
            Sorgu.DB_ComboBox("select semt from tbl_1001adresdata where il = '" + il + "' and ilce = '" + ilce + "' group by semt", comboBox_firmasemt, "semt", "semt", firmasemt);
            Sorgu.DB_ComboBox("select mahalle from tbl_1001adresdata where il = '" + il + "' and ilce = '" + ilce + "' and semt = '" + semt + "' group by mahalle", comboBox_firmamahalle, "mahalle", "mahalle", firmamahalle);
        }
        private void Form_Kayit_Load(object sender, EventArgs e)
        {
            // Empty arguments load the il list unfiltered, while the lower queries filter on empty
            // strings.
            Firma_ililcesemtmahalle("", "", "", "");
        }
        private void comboBox_firmail_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Choosing an il keeps it and blanks ilçe, semt and mahalle, so those lists reload for
            // the new il instead of keeping choices made under the old one.
            String il = comboBox_firmail.SelectedValue.ToString();
            Firma_ililcesemtmahalle(il, "", "", "");
        }
        private void comboBox_firmailce_SelectionChangeCommitted(object sender, EventArgs e)
        {
            String il = comboBox_firmail.SelectedValue.ToString();
            // Same pattern one level down: il and ilçe are kept, and semt and mahalle are
            // reloaded.
            String ilce = comboBox_firmailce.SelectedValue.ToString();
            Firma_ililcesemtmahalle(il, ilce, "", "");
        }
        private void comboBox_firmasemt_SelectionChangeCommitted(object sender, EventArgs e)
        {
            String il = comboBox_firmail.SelectedValue.ToString();
            String ilce = comboBox_firmailce.SelectedValue.ToString();
            String semt = comboBox_firmasemt.SelectedValue.ToString();
            Firma_ililcesemtmahalle(il, ilce, semt, "");
        }
        private void comboBox_firmamahalle_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }
        #endregion

        #region Butonlar
        private void button_kayit_Click(object sender, EventArgs e)
        {
            var uyetelefon = string.Empty;
            var uyeadsoyad = string.Empty;
            var uyesifre = string.Empty;
            var firmaad = string.Empty;
            var firmatelefon = string.Empty;
            var firmaposta = string.Empty;
            var firmawebsite = string.Empty;
            var firmail = string.Empty;
            var firmailce = string.Empty;
            var firmasemt = string.Empty;
            var firmamahalle = string.Empty;
            var firmaadres = string.Empty;

            // E-mail and web site are the only fields not required. A picker counts as empty while
            // its text is still Seçiniz, not when it is blank.
            if (textBox_uyetelefon.Text == "" || textBox_uyeadsoyad.Text == "" || textBox_uyesifre.Text == "" || textBox_firmaad.Text == "" || textBox_firmatelefon.Text == "" || comboBox_firmail.Text == "Seçiniz" || comboBox_firmailce.Text == "Seçiniz" || comboBox_firmasemt.Text == "Seçiniz" || comboBox_firmamahalle.Text == "Seçiniz" || textBox_firmaadres.Text == "")
            {
                MessageBox.Show("Lütfen Boş Alan Bırakmayınız !");
                return;
            }
            else
            {
                uyetelefon = textBox_uyetelefon.Text;
                uyeadsoyad = textBox_uyeadsoyad.Text;
                uyesifre = textBox_uyesifre.Text;
                firmaad = textBox_firmaad.Text;
                firmatelefon = textBox_firmatelefon.Text;
                firmaposta = textBox_firmaposta.Text;
                firmawebsite = textBox_firmawebsite.Text;
                // Address values are read from each picker's Text, not from the SelectedValue that
                // the selection handlers use.
                firmail = comboBox_firmail.Text;
                firmailce = comboBox_firmailce.Text;
                firmasemt = comboBox_firmasemt.Text;
                firmamahalle = comboBox_firmamahalle.Text;
                firmaadres = textBox_firmaadres.Text;

                // The islem entry names the operation for Bilgi_Al; every other key carries one
                // field's value under its own name.
                NameValueCollection data = new NameValueCollection
                {
                    { "islem", "quateRex_Kayit" },
                    { "uyetelefon", uyetelefon },
                    { "uyeadsoyad", uyeadsoyad },
                    { "uyesifre", uyesifre },
                    { "firmaad", firmaad },
                    { "firmatelefon", firmatelefon },
                    { "firmaposta", firmaposta },
                    { "firmawebsite", firmawebsite },
                    { "firmail", firmail },
                    { "firmailce", firmailce },
                    { "firmasemt", firmasemt },
                    { "firmamahalle", firmamahalle },
                    { "firmaadres", firmaadres }
                };
                var bilgiler = Sorgu.Bilgi_Al(data);
                // An empty JSON array is treated as a rejected registration, and nothing is
                // written to the registry.
                if (bilgiler == "[]")
                {
                    Sorgu.Mesaj("Kayıt Yapılamadı. Lütfen Bilgilerinizi Kontrol Ediniz !");
                    return;
                }

                // Each returned row overwrites the local phone, password, name and company name,
                // so the registry holds what Bilgi_Al returned rather than what was typed.
                var jData = JsonConvert.DeserializeObject<JArray>(bilgiler);
                foreach (JToken item in jData)
                {
                    var firmaid = item["firmaid"].ToString();
                    var uyeid = item["uyeid"].ToString();
                    uyetelefon = item["uyetelefon"].ToString();
                    uyesifre = item["uyesifre"].ToString();
                    uyeadsoyad = item["uyeadsoyad"].ToString();
                    firmaad = item["firmaad"].ToString();
                    var uyeaktivasyonkod = item["uyeaktivasyonkod"].ToString();
                    // A row with an empty activation code shows an error, and nothing is written
                    // for that row.
                    if (uyeaktivasyonkod == "")
                    {
                        Sorgu.Mesaj("Kayıt Esnasında Sorun Oluştu !");
                    }
                    else
                    {
                        Sorgu.Registry_VeriYaz("quateRex", "firmaid", firmaid);
                        Sorgu.Registry_VeriYaz("quateRex", "uyeid", uyeid);
                        Sorgu.Registry_VeriYaz("quateRex", "uyetelefon", uyetelefon);
                        Sorgu.Registry_VeriYaz("quateRex", "uyesifre", uyesifre);
                        Sorgu.Registry_VeriYaz("quateRex", "uyeadsoyad", uyeadsoyad);
                        Sorgu.Registry_VeriYaz("quateRex", "firmaad", firmaad);
                        // The FormClosed handler sets yenile to false, so yenile ends as true only
                        // if this write runs after that handler. Closing the form any other way
                        // leaves it false.
                        Close();
                        Sorgu.Registry_VeriYaz("quateRex", "yenile", "true");
                    }
                }
            }
        }
        #endregion
        private void Form_Kayit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, including a close after a successful registration.
            Sorgu.Registry_VeriYaz("quateRex", "yenile", "false");
        }
    }
}
