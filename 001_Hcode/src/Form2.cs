using System;
using System.Windows.Forms;

namespace H_code
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)//okno zavřené uživatelem se jen skryje, Form1 ho znovu zobrazí
        {
            // Only user closes are cancelled, so application exit can still close and dispose this
            // window.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
