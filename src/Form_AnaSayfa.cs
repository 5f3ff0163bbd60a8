/*
 * Main page form. Closing it ends the whole process with exit code 0, so every other form goes
 * too.
 */
using System;
using System.Windows.Forms;

namespace _quateRex
{
    public partial class Form_AnaSayfa : Form
    {
        public Form_AnaSayfa()
        {
            InitializeComponent();
        }

        private void Form_AnaSayfa_FormClosing(object sender, FormClosingEventArgs e)
        {
            Environment.Exit(0);
        }
    }
}
