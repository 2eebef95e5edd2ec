/*
 * Edits the viewer settings. The constructor copies each stored setting into its control. Aceptar
 * writes every control back, saves, and closes with OK. Cancelar closes without writing anything.
 */
using System;
using System.Windows.Forms;

namespace VwComandas
{
    public partial class dlgConfig : Form
    {
        public dlgConfig()
        {
            InitializeComponent();

            // A NumericUpDown throws ArgumentOutOfRangeException when given a value outside its
            // range. Here the range is 1 to the default maximum of 100, so each stored number must
            // lie within it.
            nudCols.Value = Properties.Settings.Default.vCols;
            nudRows.Value = Properties.Settings.Default.vRows;
            nudFontSize.Value = Properties.Settings.Default.vFontSize;
            txtPath.Text = Properties.Settings.Default.vPath;
            txtSpecialText.Text = Properties.Settings.Default.vSpecialText;
            txtPassword.Text = Properties.Settings.Default.vPassword;
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.vCols = (int)nudCols.Value;
            Properties.Settings.Default.vRows = (int)nudRows.Value;
            Properties.Settings.Default.vFontSize = nudFontSize.Value;
            Properties.Settings.Default.vPath = txtPath.Text;
            Properties.Settings.Default.vSpecialText = txtSpecialText.Text;
            Properties.Settings.Default.vPassword = txtPassword.Text;
            // Persists the values so that a Reload or a later run reads them back.
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
