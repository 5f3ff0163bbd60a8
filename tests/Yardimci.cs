/*
 * Shared helpers that the test classes inherit and import statically. They run SQL without
 * choosing a database, read and write HKCU\Software\quateRex, register members on the web server,
 * and start the program. They also poll while pumping Windows messages, reach private form fields
 * and handlers by reflection, and capture message boxes. Dispose closes every open form after each
 * test. Parallel runs are turned off for the assembly because all tests share the open forms, the
 * registry and the database.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace _quateRex.Tests
{
    /// <summary>
    /// Drives the forms as a person would: pumps their messages, clicks, and answers message boxes.
    /// </summary>
    public class Yardimci : IDisposable
    {
        /// <summary>
        /// Designer controls and event handlers are private instance members, so these flags are
        /// needed to reach them.
        /// </summary>
        const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly Assembly Uygulama = typeof(Form_Giris).Assembly;

        public static object Sql(string sql)
        {
            // Reads the program's static MySql.baglan by reflection. Dropping
            // "database=db_quateRex;" lets the connection open even after the database was
            // dropped; if that exact text is absent, Replace changes nothing.
            string baglan = (string)Uygulama.GetType("_quateRex.MySql").GetField("baglan").GetValue(null);
            using (MySqlConnection baglanti = new MySqlConnection(baglan.Replace("database=db_quateRex;", "")))
            {
                baglanti.Open();
                // ExecuteScalar returns the first column of the first row. COUNT(*) comes back as
                // a long, hence the 3L and 0L in assertions.
                return new MySqlCommand(sql, baglanti).ExecuteScalar();
            }
        }

        public static string Kayit_Oku(string anahtar)
        {
            // CreateSubKey lets reading work before the key exists; a missing value gives null.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\quateRex"))
                return (string)key.GetValue(anahtar);
        }

        public static void Kayit_Yaz(string anahtar, string deger)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\quateRex"))
            {
                // The false argument means deleting a value that is not there raises no error.
                if (deger == null) key.DeleteValue(anahtar, false); else key.SetValue(anahtar, deger);
            }
        }

        /// <summary>Registers a member on the stand-in web server, as another client would.</summary>
        public static JObject Uye_Kaydet(string telefon, string sifre)
        {
            NameValueCollection data = new NameValueCollection { { "islem", "quateRex_Kayit" }, { "uyetelefon", telefon }, { "uyesifre", sifre }, { "uyeadsoyad", "Ali Veli" }, { "firmaad", "Firma" } };
            string adres = (string)Uygulama.GetType("_quateRex.Program").GetField("phpconfig").GetValue(null);
            using (WebClient istemci = new WebClient())
                return (JObject)JArray.Parse(Encoding.UTF8.GetString(istemci.UploadValues(adres, data))).FirstOrDefault();
        }

        public static string Yeni_Telefon()
        {
            // "59" plus eight random digits makes a ten-digit number. Since Next excludes its
            // upper bound, the digits run from 10000000 to 99999998.
            return "59" + new Random().Next(10000000, 99999999);
        }

        /// <summary>Starts the program as Program.Main does and returns the login form it opens.</summary>
        public static Form_Giris Baslat(string dbKontrol)
        {
            // Closing every form first makes Bekle find the new Form_Giris rather than one left
            // from an earlier start.
            Kapat();
            Kayit_Yaz("DBKontrol", dbKontrol);
            // Showing Form_Basla raises its Shown event, whose handler does the startup work.
            new Form_Basla().Show();
            return Bekle(() => Application.OpenForms.OfType<Form_Giris>().FirstOrDefault());
        }

        /// <summary>
        /// Polls every 20 ms for up to ten seconds, pumping messages between tries. A value equal
        /// to default, such as null, false or 0, counts as not ready. When time runs out, that
        /// default is returned.
        /// </summary>
        public static T Bekle<T>(Func<T> deger)
        {
            DateTime son = DateTime.Now.AddSeconds(10);
            T sonuc = deger();
            while (EqualityComparer<T>.Default.Equals(sonuc, default(T)) && DateTime.Now < son)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
                sonuc = deger();
            }
            return sonuc;
        }

        public static T Alan<T>(object form, string ad)
        {
            // A field that does not exist makes GetField return null, and GetValue then throws.
            return (T)form.GetType().GetField(ad, Gizli).GetValue(form);
        }

        public static void Cagir(object form, string ad)
        {
            // The handler gets the form itself as sender and EventArgs.Empty.
            form.GetType().GetMethod(ad, Gizli).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Runs the action and returns the text of each message box it shows, closed with its button.</summary>
        public static List<string> Mesajlar(Action islem)
        {
            List<string> mesajlar = new List<string>();
            // A Windows Forms Timer ticks through the message loop, which the modal message box
            // loop also pumps. Its ticks therefore run while a box is open and close it with its
            // first button.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Boxes are found by the type name MessageBoxForm, and their text and buttons
                    // are read from private fields.
                    foreach (Form kutu in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                    {
                        mesajlar.Add(Alan<string>(kutu, "msgbox_text"));
                        Alan<Button[]>(kutu, "buttons")[0].PerformClick();
                    }
                };
                timer.Start();
                // The timer is disposed once islem returns, so boxes shown after that are not
                // captured.
                islem();
            }
            return mesajlar;
        }

        public static void Kapat()
        {
            // OpenForms is copied with ToList because disposing a form removes it from that
            // collection during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        public void Dispose()
        {
            Kapat();
        }
    }
}
