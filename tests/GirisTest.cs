/*
 * Tests the login form. One test covers activation with the code issued at registration and later
 * logins with remembered credentials. The other checks the warnings for a malformed phone, an
 * unknown number and a wrong password. Giris_Ac starts without the database check and fills both
 * boxes. Tikla clicks a button and returns the text of each message box it raised.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static _quateRex.Tests.Yardimci;

namespace _quateRex.Tests
{
    public class GirisTest : Yardimci
    {
        static Form_Giris Giris_Ac(string telefon, string sifre)
        {
            // "false" skips the database check, so login tests do not rebuild the tables.
            Form_Giris giris = Baslat("false");
            Alan<TextBox>(giris, "textBox_telefon").Text = telefon;
            Alan<TextBox>(giris, "textBox_sifre").Text = sifre;
            return giris;
        }

        static string[] Tikla(Form form, string buton)
        {
            return Mesajlar(() => Alan<Button>(form, buton).PerformClick()).ToArray();
        }

        [Fact]
        public void Giris_AktivasyonKoduyla_AnaSayfayaUlasir_SonrakiGirisDogrudan()
        {
            string telefon = Yeni_Telefon();
            // Uye_Kaydet registers directly on the server, whose reply carries the activation
            // code.
            string kod = (string)Uye_Kaydet(telefon, "sifre")["uyeaktivasyonkod"];
            // The stored code is cleared first, so the form has nothing saved from an earlier run.
            Kayit_Yaz("uyeaktivasyonkod", null);
            Form_Giris giris = Giris_Ac(telefon, "sifre");

            Assert.Equal(new[] { "Aktivasyon Kodu Telefonunuza Gonderiliştir !" }, Tikla(giris, "button_giris"));
            // The form must not keep the activation code in the registry.
            Assert.Null(Kayit_Oku("uyeaktivasyonkod"));
            Assert.True(Alan<GroupBox>(giris, "groupBox_aktivasyon").Visible);
            Alan<TextBox>(giris, "textBox_aktivasyon").Text = "000000";
            // A wrong code must give a warning and keep the form open; the right code must then
            // open the main page with no message.
            Assert.Equal(new[] { "Girilen Aktivasyon Doku Yanlış !" }, Tikla(giris, "button_aktivasyon"));
            Alan<TextBox>(giris, "textBox_aktivasyon").Text = kod;
            Assert.Empty(Tikla(giris, "button_aktivasyon"));
            Assert.True(Application.OpenForms.OfType<Form_AnaSayfa>().Single().Visible);
            Assert.False(giris.Visible);

            // A second start must fill phone and password from what the first login saved, and go
            // straight to the main page without activation.
            giris = Baslat("false");
            Assert.Equal(telefon, Alan<TextBox>(giris, "textBox_telefon").Text);
            Assert.Equal("sifre", Alan<TextBox>(giris, "textBox_sifre").Text);
            Assert.Empty(Tikla(giris, "button_giris"));
            Assert.True(Application.OpenForms.OfType<Form_AnaSayfa>().Single().Visible);
        }

        /// <summary>
        /// The first two cases fail by shape (nine digits, or a leading 4). The third number is not
        /// registered. The fourth has the wrong password for the member registered below.
        /// </summary>
        [Theory]
        [InlineData("512345678", "sifre", "Lütfen Telefon Numaranızı Kontrol Ediniz !")]
        [InlineData("4000000001", "sifre", "Lütfen Telefon Numaranızı Kontrol Ediniz !")]
        [InlineData("5000000000", "sifre", "Bu Numaraya Kayıtlı Bir Hesap Bulunamadı !")]
        [InlineData("5000000001", "yanlis", "Lütfen Şifrenizi Kontrol Ediniz !")]
        public void Giris_Hatalari_Uyarir_AnaSayfayiAcmaz(string telefon, string sifre, string mesaj)
        {
            Uye_Kaydet("5000000001", "sifre");
            Form_Giris giris = Giris_Ac(telefon, sifre);

            Assert.Equal(new[] { mesaj }, Tikla(giris, "button_giris"));
            // A failed login must leave no main page and no activation box.
            Assert.Empty(Application.OpenForms.OfType<Form_AnaSayfa>());
            Assert.False(Alan<GroupBox>(giris, "groupBox_aktivasyon").Visible);
        }
    }
}
