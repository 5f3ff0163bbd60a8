/*
 * Brings the MySQL schema in line with its definitions when a registry flag asks for it.
 * Veritabanı_Kontrol reads "DBKontrol" and, only when it is "true", creates missing tables, adds
 * or changes columns from embedded XML definitions, seeds empty tables, then writes "false" so
 * later calls skip the work. Each step opens and closes its own connection through the shared DB
 * field, while reads, messages and seeding go through Sorgu. The order matters: tables must exist
 * before their columns are altered or their rows are counted.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;
using System.IO;
using Newtonsoft.Json;

namespace _quateRex
{
    class DBControl
    {
        #region Değişkenler
        Sorgu Sorgu = new Sorgu();
        MySql DB = new MySql();
        string database = "db_quateRex";
        /// <summary>
        /// Fixed list that drives every step; Tablo_Olustur and Veri_doldur act only on these exact
        /// names.
        /// </summary>
        string[] table = { "tbl_1001ayar",
                           "tbl_1001ayarprogram",
                           "tbl_1001adresdata"
                         };
        #endregion
        #region Database Oluştur
        public void Veritabanı_Kontrol()
        {
            try
            {
                // Any exception in the steps below, including a null value from the registry read,
                // lands in the empty catch, so the flag stays "true" and the next call runs the
                // whole check again.
                if (Sorgu.Registry_VeriOku("quateRex", "DBKontrol").ToString() == "true")
                {
                    Veritabanı_Tablo_Kontrol();
                    Veritabanı_Alan_Kontrol();
                    Veritabanı_Veri_Kontrol();
                    // Reached only when all three steps finish without throwing.
                    Sorgu.Registry_VeriYaz("quateRex", "DBKontrol", "false");
                }
            }
            catch { }
        }
        #region Alan Kontrol
        private void Veritabanı_Alan_Kontrol()
        {
            int i = 0;
            Exception hata = null;
            // Each table is handled on its own; a failure in one is shown and the loop moves to the
            // next. The last failure is raised afterwards, so the check is not marked done.
            while (i <= table.Length - 1)
            {
                try
                {
                    XmlDocument oku = new XmlDocument();
                    Assembly assembly = Assembly.GetExecutingAssembly();
                    // The embedded definition is named after the table, e.g.
                    // "DalmeTia.DB_File.tbl_1001ayar.xml". If it is absent, this table fails.
                    using (StreamReader sr = new StreamReader(assembly.GetManifestResourceStream("DalmeTia.DB_File." + table[i] + ".xml")))
                        oku.Load(sr);
                    XmlNodeList nodes = oku.GetElementsByTagName("column");
                    foreach (XmlNode node in nodes)
                    {
                        // An existing column is altered to the XML definition and a missing one is
                        // added, so running this twice gives the same schema.
                        if (Alan_kontrol(table[i], node["field"].InnerText))
                            Alan_Guncelle(table[i], node["field"].InnerText, node["type"].InnerText, node["null"].InnerText, node["key"].InnerText, node["default"].InnerText, node["extra"].InnerText);
                        else
                            Alan_Olustur(table[i], node["field"].InnerText, node["type"].InnerText, node["null"].InnerText, node["key"].InnerText, node["default"].InnerText, node["extra"].InnerText);
                    }
                }
                catch (Exception ex)
                {
                    hata = ex;
                    Sorgu.Mesaj(table[i] + " Tablosunun Alanları Güncellenemedi ! " + ex.Message);
                }
                i++;
            }
            // Raising the last failure sends control to the outer catch and skips the flag reset.
            if (hata != null)
                throw hata;
        }

        private bool Alan_kontrol(string tablo_adi, string alan_adi)
        {
            bool kontrol;
            DB.db_connect();
            // The column name is escaped, but the table name is joined as given; here it always
            // comes from the fixed table list.
            string s_sql = "SHOW COLUMNS FROM " + tablo_adi + " where Field = '" + global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(alan_adi ?? "") + "'";
            var dr = DB.sql_query_select(s_sql);
            // Any returned row means the column exists; the reader and connection are closed
            // before returning either way.
            if (dr.Read())
                kontrol = true;
            else
                kontrol = false;

            dr.Close();
            DB.Close();
            return kontrol;
        }

        private void Alan_Olustur(string tablo_adi, string alan_adi, string deger, string bos, string key, string varsayilan, string extra)
        {
            // "NO" becomes "NOT NULL" and "YES" becomes "NULL"; any other value is passed through
            // unchanged.
            if (bos == "NO") bos = "NOT NULL"; else if (bos == "YES") bos = "NULL";

            // An empty default adds no clause. For example, a default of "0" becomes DEFAULT '0',
            // so field adi, type int(11), null "NO" gives ALTER TABLE … ADD COLUMN `adi` int(11)
            // NOT NULL DEFAULT '0'.
            if (varsayilan != "") varsayilan = "DEFAULT '" + global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(varsayilan ?? "") + "'";

            Sql_Olustur("ALTER TABLE " + tablo_adi + " ADD COLUMN `" + alan_adi + "` " + deger + " " + bos + " " + varsayilan + " " + extra);

        }
        private void Alan_Guncelle(string tablo_adi, string alan_adi, string deger, string bos, string key, string varsayilan, string extra)
        {
            if (bos == "NO") bos = "NOT NULL"; else if (bos == "YES") bos = "NULL";

            if (varsayilan != "") varsayilan = "DEFAULT '" + global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(varsayilan ?? "") + "'";

            // Same clause building as Alan_Olustur, but MODIFY redefines the existing column's
            // type, nullability, default and extra in place.
            Sql_Olustur("ALTER TABLE " + tablo_adi + " MODIFY " + alan_adi + " " + deger + " " + bos + " " + varsayilan + " " + extra);
        }
        #endregion
        #region Tablo Kontrol
        private void Veritabanı_Tablo_Kontrol()
        {
            for (int i = 0; i <= table.Length - 1; i++)
            {
                DB.db_connect();
                string s_sql = "SHOW TABLES FROM " + database + " like '" + global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(table[i]) + "'";
                var dr = DB.sql_query_select(s_sql);
                // No matching row means the table is missing, so it is created with a minimal
                // layout; the column step then adds the remaining fields.
                if (dr.Read() == false)
                {
                    Tablo_Olustur(table[i]);
                }
                dr.Close();
                DB.Close();
            }
        }

        private void Tablo_Olustur(string Tablo)
        {
            #region Ayar Tablosu
            // The two settings tables start with only the firmaid key; names outside these three
            // cases create nothing.
            if (Tablo == "tbl_1001ayar")
            {
                Sql_Olustur("CREATE TABLE `tbl_1001ayar` ( `firmaid` int(11) NOT NULL DEFAULT '0', PRIMARY KEY (`firmaid`) ) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci; ");
            }
            if (Tablo == "tbl_1001ayarprogram")
            {
                Sql_Olustur("CREATE TABLE `tbl_1001ayarprogram` ( `firmaid` int(11) NOT NULL DEFAULT '0', PRIMARY KEY (`firmaid`) ) ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_turkish_ci; ");
            }
            if (Tablo == "tbl_1001adresdata")
            {
                Sql_Olustur(@"CREATE TABLE `tbl_1001adresdata` (
                  `il` varchar(255) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `ilce` varchar(255) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `semt` varchar(255) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `mahalle` varchar(255) COLLATE utf8_turkish_ci DEFAULT NULL,
                  `postakod` varchar(5) COLLATE utf8_turkish_ci DEFAULT NULL
                ) ENGINE = MyISAM DEFAULT CHARSET = utf8 COLLATE = utf8_turkish_ci;");
            }
            #endregion
        }

        private void Sql_Olustur(string SQL)
        {
            DB.db_connect();
            // The finally block closes the connection even when the statement fails; the exception
            // still reaches the caller.
            try
            {
                DB.sql_query(SQL);
            }
            finally
            {
                DB.Close();
            }
        }
        #endregion
        #region Veri Kontrol
        private void Veritabanı_Veri_Kontrol()
        {
            for (int i = 0; i <= table.Length - 1; i++)
            {
                // The count comes back as text, so only the exact string "0" triggers seeding.
                if (Sorgu.DB_Sayi(table[i], "count(*) as sayi", "") == "0")
                    Veri_doldur(table[i]);
            }
        }

        private void Veri_doldur(string table)
        {
            // Only the address table is seeded here; other empty tables are left as they are.
            if (table == "tbl_1001adresdata")
                Sorgu.AdresData_Al();
        }
        #endregion
        #endregion
    }
}
