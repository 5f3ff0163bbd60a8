/*
 * Runs the startup steps from a hidden form: when shown, it hides itself, prepares the database,
 * writes the DBKontrol registry flag on a first start, runs the database check, then passes a new
 * Form_Giris to Sorgu.Form_Kontrol.
 */
using System;
using System.Windows.Forms;

namespace _quateRex
{
    public partial class Form_Basla : Form
    {
        Sorgu Sorgu = new Sorgu();
        MySql DB = new MySql();
        DBControl DBControl = new DBControl();

        public Form_Basla()
        {
            InitializeComponent();
        }

        private void Form_Basla_Shown(object sender, EventArgs e)
        {
            // Hidden first so this form does not stay on screen during setup.
            this.Hide();
            DB.db_olustur();
            // The first start checks the database; later starts only when DBKontrol is set to "true".
            if (Sorgu.Registry_VeriOku("quateRex", "DBKontrol") == "")
                Sorgu.Registry_VeriYaz("quateRex", "DBKontrol", "true");
            DBControl.Veritabanı_Kontrol();
            Form_Giris Giris_Form = new Form_Giris();
            Sorgu.Form_Kontrol(Giris_Form);
        }
    }
}
