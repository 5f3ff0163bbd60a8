// Stand-in for the program's web server (Program.phpconfig), which cannot be had here. It takes the
// form-encoded POSTs of Sorgu.Bilgi_Al, picks the action by "islem" and answers JSON arrays, keeping
// firms and members in memory while it runs. Activation codes are printed here in place of the SMS.
// Passwords and activation codes are checked here and never sent back on login.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Web;

class PhpSunucu
{
    static readonly List<Dictionary<string, string>> uyeler = new List<Dictionary<string, string>>();
    static readonly Random rastgele = new Random();
    static string[] adresler;

    static void Main(string[] args)
    {
        adresler = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "adresdata.txt"));
        HttpListener dinleyici = new HttpListener();
        dinleyici.Prefixes.Add(args[0]);
        dinleyici.Start();
        Console.WriteLine("Dinleniyor: " + args[0]);
        while (true)
        {
            HttpListenerContext istek = dinleyici.GetContext();
            string govde = new StreamReader(istek.Request.InputStream, Encoding.UTF8).ReadToEnd();
            byte[] cevap = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(Islem(HttpUtility.ParseQueryString(govde))));
            istek.Response.ContentType = "application/json; charset=utf-8";
            istek.Response.OutputStream.Write(cevap, 0, cevap.Length);
            istek.Response.Close();
        }
    }

    static List<Dictionary<string, string>> Islem(NameValueCollection veri)
    {
        Dictionary<string, string> uye = uyeler.FirstOrDefault(u => u["uyetelefon"] == veri["uyetelefon"] || u["uyeid"] == veri["uyeid"]);
        switch (veri["islem"])
        {
            case "quateRex_Kayit":
                if (uye != null)
                    return new List<Dictionary<string, string>>();
                uye = new Dictionary<string, string>();
                foreach (string alan in veri.AllKeys.Where(a => a != "islem"))
                    uye[alan] = veri[alan];
                uye["firmaid"] = (uyeler.Count + 1).ToString();
                uye["uyeid"] = (uyeler.Count + 1).ToString();
                uye["uyeaktivasyon"] = "N";
                uye["uyeaktivasyonkod"] = rastgele.Next(100000, 1000000).ToString();
                uyeler.Add(uye);
                Console.WriteLine("SMS " + uye["uyetelefon"] + ": aktivasyon kodu " + uye["uyeaktivasyonkod"]);
                return Secim(uye, "firmaid", "uyeid", "uyetelefon", "uyesifre", "uyeadsoyad", "firmaad", "uyeaktivasyonkod");
            case "quateRex_Giris":
                if (uye == null)
                    return new List<Dictionary<string, string>>();
                bool dogru = uye["uyesifre"] == veri["uyesifre"];
                Dictionary<string, string> giris = new[] { "uyeid", "firmaid", "uyetelefon", "uyeadsoyad", "firmaad", "uyeaktivasyon" }
                    .ToDictionary(a => a, a => dogru ? uye[a] : "");
                giris["uyegiris"] = dogru ? "Y" : "N";
                return new List<Dictionary<string, string>> { giris };
            case "quateRex_Aktivasyon":
                if (uye == null || (uye["uyeaktivasyon"] == "N" && uye["uyeaktivasyonkod"] != veri["uyeaktivasyonkod"]))
                    return new List<Dictionary<string, string>>();
                uye["uyeaktivasyon"] = "Y";
                return Secim(uye, "uyeid", "uyeaktivasyon");
            case "quateRex_AdresData":
                string[] alanlar = { "il", "ilce", "semt", "mahalle", "postakod" };
                return adresler.Select(satir => satir.Split(';'))
                    .Select(d => alanlar.Select((a, i) => (a, d[i])).ToDictionary(x => x.a, x => x.Item2)).ToList();
        }
        return new List<Dictionary<string, string>>();
    }

    static List<Dictionary<string, string>> Secim(Dictionary<string, string> uye, params string[] alanlar)
    {
        return new List<Dictionary<string, string>> { alanlar.ToDictionary(a => a, a => uye[a]) };
    }
}
