/*
 * Tests the registration form. The address lists must fill one level at a time from
 * tbl_1001adresdata. A complete registration must close the form and pass phone and password back
 * to the login form. An empty field or an already registered phone must give a warning. Kayit_Ac
 * starts with the database check on, so the address table is filled, then opens the form through
 * the login form's button.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static _quateRex.Tests.Yardimci;

namespace _quateRex.Tests
{
    public class KayitTest : Yardimci
    {
        static Form_Kayit Kayit_Ac(out Form_Giris giris)
        {
            giris = Baslat("true");
            Alan<Button>(giris, "button_kayit").PerformClick();
            // Bekle pumps messages for up to ten seconds until the registration form appears.
            return Bekle(() => Application.OpenForms.OfType<Form_Kayit>().FirstOrDefault());
        }

        static string[] Secenekler(Form_Kayit kayit, string liste)
        {
            ComboBox comboBox = Alan<ComboBox>(kayit, liste);
            // GetItemText returns each item's display text, so the lists compare as names rather
            // than row objects.
            return comboBox.Items.Cast<object>().Select(comboBox.GetItemText).ToArray();
        }

        /// <summary>
        /// Setting SelectedValue from code does not raise SelectionChangeCommitted, which fires
        /// only on user changes. The handler is therefore invoked by reflection to load the next
        /// list.
        /// </summary>
        static void Sec(Form_Kayit kayit, string liste, string deger)
        {
            Alan<ComboBox>(kayit, liste).SelectedValue = deger;
            Cagir(kayit, liste + "_SelectionChangeCommitted");
        }

        static void Doldur(Form_Kayit kayit, string telefon)
        {
            // The order matters, since each choice loads the list below it.
            Sec(kayit, "comboBox_firmail", "Ankara");
            Sec(kayit, "comboBox_firmailce", "Çankaya");
            Sec(kayit, "comboBox_firmasemt", "Kızılay");
            Sec(kayit, "comboBox_firmamahalle", "Kızılay");
            foreach (string alan in new[] { "uyeadsoyad", "uyesifre", "firmaad", "firmatelefon", "firmaadres" })
                Alan<TextBox>(kayit, "textBox_" + alan).Text = alan + "1";
            Alan<TextBox>(kayit, "textBox_uyetelefon").Text = telefon;
        }

        [Fact]
        public void Kayit_AdresleriSirayla_Doldurur_UyeyiKaydeder_GirisFormunaYazar()
        {
            string telefon = Yeni_Telefon();
            Form_Kayit kayit = Kayit_Ac(out Form_Giris giris);

            // OrderBy puts "Seçiniz" first (its key false sorts before true), then the remaining
            // names in alphabetical order.
            Assert.Equal(new[] { "Seçiniz", "Ankara", "İstanbul", "İzmir" }, Secenekler(kayit, "comboBox_firmail").OrderBy(s => s != "Seçiniz").ThenBy(s => s));
            Sec(kayit, "comboBox_firmail", "Ankara");
            Assert.Equal(new[] { "Seçiniz", "Çankaya", "Keçiören" }, Secenekler(kayit, "comboBox_firmailce").OrderBy(s => s != "Seçiniz").ThenBy(s => s));
            // The semt list holds only the placeholder until an ilçe is chosen.
            Assert.Equal(new[] { "Seçiniz" }, Secenekler(kayit, "comboBox_firmasemt"));
            Doldur(kayit, telefon);
            Assert.Equal("Kızılay", Alan<ComboBox>(kayit, "comboBox_firmamahalle").Text);

            // A successful registration shows no message box and disposes the form.
            Assert.Empty(Mesajlar(() => Alan<Button>(kayit, "button_kayit").PerformClick()));

            Assert.True(kayit.IsDisposed);
            // The wait allows the login form's boxes to be filled after the registration form
            // closes.
            Assert.Equal(telefon, Bekle(() => Alan<TextBox>(giris, "textBox_telefon").Text == telefon ? telefon : null));
            Assert.Equal("uyesifre1", Alan<TextBox>(giris, "textBox_sifre").Text);
        }

        [Fact]
        public void Kayit_BosAlan_VeKayitliTelefon_KaydetmezUyarir()
        {
            string telefon = Yeni_Telefon();
            // Registering this phone beforehand makes the form's own registration of it fail.
            Uye_Kaydet(telefon, "1");
            Form_Kayit kayit = Kayit_Ac(out _);

            Assert.Equal(new[] { "Lütfen Boş Alan Bırakmayınız !" }, Mesajlar(() => Alan<Button>(kayit, "button_kayit").PerformClick()));
            Doldur(kayit, telefon);
            // A registered phone gives the general failure message, and the form stays open.
            Assert.Equal(new[] { "Kayıt Yapılamadı. Lütfen Bilgilerinizi Kontrol Ediniz !" }, Mesajlar(() => Alan<Button>(kayit, "button_kayit").PerformClick()));
            Assert.True(kayit.Visible);
        }
    }
}
