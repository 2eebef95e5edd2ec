/*
 * Asks for the configuration password and closes with OK only when the text typed equals the
 * stored vPassword.
 */
using System;
using System.Windows.Forms;

namespace VwComandas
{
    public partial class dlgPwd : Form
    {
        public dlgPwd()
        {
            InitializeComponent();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // This is an exact string comparison.
            if (txtPwd.Text == Properties.Settings.Default.vPassword)
                DialogResult = DialogResult.OK;
            else
            {
                // The dialog stays open with DialogResult None, and the text is selected so it can
                // be retyped.
                lblError.Text = "Contraseña incorrecta";
                txtPwd.SelectAll();
                txtPwd.Focus();
            }
        }
    }
}
