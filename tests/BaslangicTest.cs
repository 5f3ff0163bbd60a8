/*
 * Tests startup. Baslat writes DBKontrol to the registry, shows Form_Basla and waits for
 * Form_Giris. With DBKontrol "true" or absent, the three tables must be created and
 * tbl_1001adresdata filled with one row per line of stubs/adresdata.txt. With "false", the
 * database must stay untouched. A dropped column must be put back, and a column that cannot be
 * updated must give a warning and leave the check on.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static _quateRex.Tests.Yardimci;

namespace _quateRex.Tests
{
    public class BaslangicTest : Yardimci
    {
        /// <summary>
        /// Counts how many of the three tables exist; 3 means all of them were created.
        /// </summary>
        const string Tablolar = "SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = 'db_quateRex' AND TABLE_NAME IN ('tbl_1001ayar', 'tbl_1001ayarprogram', 'tbl_1001adresdata')";

        /// <summary>
        /// The null case deletes the DBKontrol value, so startup runs with no flag stored at all.
        /// </summary>
        [Theory]
        [InlineData("true")]
        [InlineData(null)]
        public void Baslangic_VeritabaniniKurar_AdresleriSunucudanDoldurur(string dbKontrol)
        {
            Sql("DROP DATABASE IF EXISTS db_quateRex");

            Form_Giris giris = Baslat(dbKontrol);

            Assert.True(giris.Visible);
            Assert.False(Application.OpenForms.OfType<Form_Basla>().Single().Visible);
            Assert.Equal(3L, Sql(Tablolar));
            // After a successful check, the flag is stored as "false" so the next start skips it.
            Assert.Equal("false", Kayit_Oku("DBKontrol"));
            // The path climbs four folders up from the test output to the repository's stub
            // address file.
            int satir = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/adresdata.txt")).Length;
            Assert.Equal((long)satir, Sql("SELECT COUNT(*) FROM db_quateRex.tbl_1001adresdata"));
        }

        [Fact]
        public void Baslangic_KontrolKapaliyken_TablolaraDokunmaz()
        {
            Sql("DROP DATABASE IF EXISTS db_quateRex");

            Assert.NotNull(Baslat("false"));

            Assert.Equal(0L, Sql(Tablolar));
        }

        [Fact]
        public void Baslangic_EksikKolonuTanimindanGeriEkler()
        {
            // The first start creates the tables, so dropping postakod makes the second start find
            // it missing.
            Baslat("true");
            Sql("ALTER TABLE db_quateRex.tbl_1001adresdata DROP COLUMN postakod");

            Baslat("true");

            Assert.Equal("varchar(5)", Sql("SELECT COLUMN_TYPE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'db_quateRex' AND TABLE_NAME = 'tbl_1001adresdata' AND COLUMN_NAME = 'postakod'"));
        }

        [Fact]
        public void Baslangic_KolonGuncellenemezse_Uyarir_KontrolTekrarlanir()
        {
            Baslat("true");
            // The column is widened and given a 7-character value, so the change back to its
            // defined varchar(5) cannot keep that value.
            Sql("ALTER TABLE db_quateRex.tbl_1001adresdata MODIFY postakod varchar(10)");
            Sql("INSERT INTO db_quateRex.tbl_1001adresdata (postakod) VALUES ('1234567')");
            try
            {
                string mesaj = Assert.Single(Mesajlar(() => Baslat("true")));

                Assert.StartsWith("tbl_1001adresdata Tablosunun Alanları Güncellenemedi !", mesaj);
                // DBKontrol stays "true", so the check runs again on the next start.
                Assert.Equal("true", Kayit_Oku("DBKontrol"));
            }
            finally
            {
                // The row is removed so that later tests can restore the column.
                Sql("DELETE FROM db_quateRex.tbl_1001adresdata WHERE postakod = '1234567'");
            }
        }
    }
}
