/*
 * Helper used by the forms for four jobs: registry values under HKCU\Software\<app>, database
 * queries through the MySql wrapper, form-encoded POSTs to the server at Program.phpconfig, and
 * showing forms. DB_Sayi and DB_ComboBox open the shared DB connection and close it again around
 * each query. AdresData_Al gets its address rows from Bilgi_Al and inserts them through a
 * connection of its own. Because Bilgi_Al turns any failure into "[]", a failed fetch makes
 * AdresData_Al insert nothing rather than throw.
 */
using System.Collections.Specialized;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace _quateRex
{
    class Sorgu
    {
        #region Değişkenler
        MySql DB = new MySql();
        #endregion
        #region Registry
        public string Registry_VeriOku(string uygulama, string anahtar)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\" + uygulama))
            {
                // A missing key and a missing value both give "", so callers cannot tell them
                // apart from a stored empty string.
                return key == null ? "" : (key.GetValue(anahtar) ?? "").ToString();
            }
        }

        public void Registry_VeriYaz(string uygulama, string anahtar, string deger)
        {
            // CreateSubKey opens the key or creates it, so writing also works on the first run.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\" + uygulama))
            {
                key.SetValue(anahtar, deger);
            }
        }
        #endregion
        #region Veritabanı
        public string DB_Sayi(string tablo, string alan, string kosul)
        {
            string sonuc = "";
            string s_sql = DB.sql_select(tablo, alan);
            // When kosul is not empty, the query becomes whatever sql_select_extra builds from
            // kosul.
            if (kosul != "")
                s_sql = DB.sql_select_extra(kosul);
            DB.db_connect();
            var dr = DB.sql_query_select(s_sql);
            // Only the first column of the first row is read. With no rows, the result stays "".
            if (dr.Read())
                sonuc = dr[0].ToString();
            // The reader is closed before the connection it uses.
            dr.Close();
            DB.Close();
            return sonuc;
        }

        /// <summary>
        /// Fills the list from the query, headed by "Seçiniz"; secili picks the row whose value it is.
        /// </summary>
        public void DB_ComboBox(string sql, ComboBox comboBox, string display, string value, string secili)
        {
            DB.db_connect();
            DB.sql_adapter_combobox(sql, comboBox);
            DB.Close();
            // The cast assumes sql_adapter_combobox left a DataTable as DataSource. The
            // placeholder is then added to that table, so it shows as an ordinary first item.
            DataTable tablo = (DataTable)comboBox.DataSource;
            DataRow satir = tablo.NewRow();
            // The placeholder's value is "", so a SelectedValue of "" means nothing has been
            // chosen yet.
            satir[value] = "";
            satir[display] = "Seçiniz";
            tablo.Rows.InsertAt(satir, 0);
            comboBox.DisplayMember = display;
            comboBox.ValueMember = value;
            comboBox.SelectedIndex = 0;
            if (secili != "")
                comboBox.SelectedValue = secili;
        }

        public void AdresData_Al()
        {
            NameValueCollection data = new NameValueCollection { { "islem", "quateRex_AdresData" } };
            // Each array element needs all five keys; a missing key makes adres[alan] null, and
            // ToString then throws.
            JArray adresler = JsonConvert.DeserializeObject<JArray>(Bilgi_Al(data));
            using (MySqlConnection baglanti = new MySqlConnection(MySql.baglan))
            {
                baglanti.Open();
                foreach (JToken adres in adresler)
                {
                    // Each row gets a new command with parameters bound by name. Rows are only
                    // appended; nothing here deletes earlier ones.
                    MySqlCommand komut = new MySqlCommand("INSERT INTO tbl_1001adresdata (il, ilce, semt, mahalle, postakod) VALUES (@il, @ilce, @semt, @mahalle, @postakod)", baglanti);
                    foreach (string alan in new[] { "il", "ilce", "semt", "mahalle", "postakod" })
                        komut.Parameters.AddWithValue("@" + alan, adres[alan].ToString());
                    komut.ExecuteNonQuery();
                }
            }
        }
        #endregion
        #region Sunucu
        public string Bilgi_Al(NameValueCollection data)
        {
            try
            {
                using (WebClient istemci = new WebClient())
                {
                    // UploadValues sends data as a form-encoded POST body, and the reply bytes are
                    // read as UTF-8.
                    return Encoding.UTF8.GetString(istemci.UploadValues(Program.phpconfig, "POST", data));
                }
            }
            catch
            {
                // Any exception, such as a network or HTTP error, becomes an empty JSON array,
                // which callers parse as no rows.
                return "[]";
            }
        }
        #endregion
        #region Form
        public void Mesaj(string mesaj)
        {
            MessageBox.Show(mesaj);
        }

        public void Form_Kontrol(Form form)
        {
            // Forms are matched by runtime type. If one of the same type is already open, it is
            // activated and the passed instance is never shown.
            foreach (Form acik in Application.OpenForms)
            {
                if (acik.GetType() == form.GetType())
                {
                    acik.Activate();
                    return;
                }
            }
            form.Show();
        }
        #endregion
    }
}
