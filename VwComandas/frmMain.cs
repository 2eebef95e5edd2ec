/*
 * Shows the .txt files of the configured folder as pages of multiline text boxes in a grid whose
 * rows and columns come from the settings, and moves a chosen file into a doitFolder subfolder.
 * createviewers builds the grid, getdirinfo loads the file list and points the watcher at the
 * folder, calcmaxpage counts pages, and showpage fills the boxes; load, refresh and configuration
 * run them in that order. lstArchivos, currentPage and MaxPage are the shared state, and the
 * watcher appends new files to the list as they appear. A box counts as selected only by its back
 * color, which the done button reads back to find the file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace VwComandas
{
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the form's thread because the designer sets the watcher's SynchronizingObject to
        /// this form, so touching controls here is allowed.
        /// </summary>
        private void flWatch_Created(object sender, FileSystemEventArgs e)
        {
            try
            {
                FileInfo nuevo = new FileInfo(Path.Combine(flWatch.Path, e.Name));
                lstArchivos.Add(nuevo);
                // The new file goes at the end of the list, so only a viewer already on the last
                // page needs a redraw to see it.
                calcmaxpage();
                if (currentPage == MaxPage)
                    showpage();

                string texto = readfile(nuevo);
                // A file carrying the special text raises an alert and then jumps the view to the
                // last page, where the new file sits.
                if (texto.Contains(Properties.Settings.Default.vSpecialText))
                {
                    MessageBox.Show(texto, "ALERTA: Se ha recibido una instrucción especial", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    currentPage = MaxPage;
                    showpage();
                }
            }
            catch (System.Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        private void cmdConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // The password dialog appears only when a password has been set; cancelling it
                // leaves the configuration untouched.
                if (Properties.Settings.Default.vPassword != "")
                {
                    dlgPwd frmPwd = new dlgPwd();
                    if (frmPwd.ShowDialog() != DialogResult.OK)
                        return;
                }

                dlgConfig con = new dlgConfig();
                if (con.ShowDialog() == DialogResult.OK)
                {
                    // The grid is rebuilt before reloading and drawing because the rows, columns
                    // or font may have changed and showpage fills whatever boxes exist.
                    createviewers();
                    getdirinfo();
                    showpage();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void getdirinfo() 
        {
            // Events are paused while the list is rebuilt so a file created meanwhile is not added
            // twice, once by the watcher and once by GetFiles.
            flWatch.EnableRaisingEvents = false;

            try 
            {
                DirectoryInfo dir = new DirectoryInfo(Properties.Settings.Default.vPath);
                FileInfo[] files = dir.GetFiles("*.txt");

                lstArchivos.Clear();

                foreach (FileInfo file in files)
                {
                    lstArchivos.Add(file);
                }

                // Every reload starts back on page 1, and calcmaxpage uses this value to set the
                // arrow buttons.
                currentPage = 1;
                calcmaxpage();
            }
            catch (System.Exception ex)
            { MessageBox.Show(ex.Message); }

             // The watcher is re-armed only when a folder is configured; with an empty path it
             // stays off.
             if (Properties.Settings.Default.vPath.Length >0)
             {
                 flWatch.Path = Properties.Settings.Default.vPath;
                 flWatch.EnableRaisingEvents = true;
             }
        }

        private void calcmaxpage()
        {
            // Pages are rounded up: with 2 rows by 3 columns the area is 6, and 13 files give 13 /
            // 6 = 2, then 2 * 6 = 12 < 13 raises it to 3; no files give 0 pages.
            int area = Properties.Settings.Default.vRows * Properties.Settings.Default.vCols;
            MaxPage = lstArchivos.Count / area;

            if (MaxPage * area < lstArchivos.Count)
                MaxPage += 1;

            if (currentPage == MaxPage)
                cmdMas.Enabled = false;
            else
                cmdMas.Enabled = true;

            if (currentPage == 1)
                cmdMenos.Enabled = false;
            else
                cmdMenos.Enabled = true;        
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                createviewers();
                getdirinfo();
                showpage();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private string readfile(FileInfo file )
        {
            StreamReader sr = file.OpenText();
            string buf = sr.ReadToEnd();
            sr.Close();
            return buf;
        }

        /// <summary>
        /// Hides every box and disables the done button first, so boxes past the last file on a
        /// partial page stay hidden and no stale selection survives the redraw.
        /// </summary>
        private void showpage()
        {
            int area = Properties.Settings.Default.vRows * Properties.Settings.Default.vCols;
            cmdDoIt.Enabled = false;
            visibletexts(false);

            // With no files or no valid page, the grid stays hidden.
            if (currentPage < 1)
                return;
            if (MaxPage < 1)
                return;

            // Index of the first file on the page: page 3 with area 6 starts at file 12.
            int curpos = area * (currentPage-1);


            showinfopage();

            // Boxes are filled in the order they sit in Controls, one file each, and the loop
            // stops once the last file in the list has been placed.
            foreach (Control control in this.Controls)
            {
                if (control.GetType().Name == "TextBox")
                {
                    control.Text = readfile((FileInfo)lstArchivos[curpos]);
                    control.Tag = ((FileInfo)lstArchivos[curpos]).Name;
                    control.BackColor = c_backcolor;
                    control.ForeColor = Color.Black;

                    // Special files get a red background and dark blue text; that foreground is
                    // how bkcolortexts later recognises them.
                    if (control.Text.Contains(Properties.Settings.Default.vSpecialText))
                    {
                        control.BackColor = c_specialcolor;
                        control.ForeColor = c_specialforecolor;
                    }

                    control.Visible = true;
                    curpos++;
                }
                if (curpos + 1 > lstArchivos.Count)
                    break;
            }
        }

        /// <summary>
        /// Handler attached to each grid box in createviewers.
        /// </summary>
        private void clickText(object sender, EventArgs e)
        {
            // Clearing the other boxes first keeps at most one box in the selection color, which
            // getselfilename relies on.
            bkcolortexts(c_backcolor);
            ((TextBox)sender).BackColor = c_selcolor;    
            cmdDoIt.Enabled = true;
        }
        
        /// <summary>
        /// Boxes whose text color marks them as special get their red background back instead of
        /// the given color.
        /// </summary>
        private void bkcolortexts(Color v)
        {
            foreach (Control control in this.Controls)
            {
                if (control.GetType().Name == "TextBox")
                    if (control.ForeColor != c_specialforecolor)
                        control.BackColor = v;
                    else
                        control.BackColor = c_specialcolor;
            }        
        }

        private void visibletexts(bool v)
        {
            foreach (Control control in this.Controls)
            {
                if (control.GetType().Name == "TextBox")
                    control.Visible = v;
            }
        }

        /// <summary>
        /// Removes old boxes from the end so each removal does not shift controls not yet visited,
        /// then lays out a vRows by vCols grid.
        /// </summary>
        private void createviewers()
        {
            //eliminar controles anteriores
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                Control contr = Controls[i];
                if (contr.GetType().Name == "TextBox")
                {
                    this.Controls.Remove(contr);
                }
            }         

            //i=fila j= columna
            int height = (Height - cmdConfig.Height -  lblCopyright.Height) / Properties.Settings.Default.vRows;
            int width =Width / Properties.Settings.Default.vCols;
            for (int i = 0; i < Properties.Settings.Default.vRows; i++)
            {
                for (int j = 0; j < Properties.Settings.Default.vCols; j++)
                {
                    try
                    {
                        TextBox t = new TextBox();
                        this.Controls.Add(t);
                        t.Width = width;
                        t.Height = height;
                        t.Left = j * width;
                        t.Top = i * height;
                        t.ScrollBars = ScrollBars.Both;
                        t.Click += new EventHandler(clickText);
                        t.Multiline = true;
                        t.Visible = true;
                        t.Font = new Font("Courier New",(float)Properties.Settings.Default.vFontSize);

                   }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Stops at the last page; the arrow states are set again afterwards because showpage does
        /// not touch them.
        /// </summary>
        private void cmdMas_Click(object sender, EventArgs e)
        {
            if (currentPage == MaxPage)
                return;
            currentPage++;
            showpage();
            if (currentPage == MaxPage)
                cmdMas.Enabled = false;
            else
                cmdMas.Enabled = true;

            if (currentPage == 1)
                cmdMenos.Enabled = false;
            else
                cmdMenos.Enabled = true;       
        }

        /// <summary>
        /// Mirror of cmdMas_Click, stopping at page 1.
        /// </summary>
        private void cmdMenos_Click(object sender, EventArgs e)
        {
            if (currentPage == 1)
                return;
            currentPage--;
            showpage();
            if (currentPage == MaxPage)
                cmdMas.Enabled = false;
            else
                cmdMas.Enabled = true;

            if (currentPage == 1)
                cmdMenos.Enabled = false;
            else
                cmdMenos.Enabled = true;       

        }

        private void showinfopage()
        {
          lblPages.Text = currentPage.ToString() +"/"+ MaxPage.ToString();
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            createviewers();
            getdirinfo(); 
            showpage();
        }

        /// <summary>
        /// The target folder is created first if needed; when that fails makepath has already shown
        /// the error and nothing moves.
        /// </summary>
        private void cmdDoIt_Click(object sender, EventArgs e)
        {
            //Mover el archivo encontrado en el tag de text seleccionado a la carpeta doitFolder

            

            if (makepath(Path.Combine(Properties.Settings.Default.vPath, "doitFolder")))
            {
                string sname = getselfilename();
                if (sname == "")
                    return;
                foreach (FileInfo f in lstArchivos)
                {
                    if (f.Name == sname)
                    {
                        // After the move the file leaves the list, pages are recounted and the
                        // current page is clamped, so removing the only file of the last page
                        // shows the previous page.
                        f.MoveTo(Path.Combine(Properties.Settings.Default.vPath, "doitFolder", f.Name));
                        lstArchivos.Remove(f);
                        calcmaxpage();
                        if (currentPage > MaxPage)
                            currentPage = MaxPage;
                        showpage();
                        // The loop must end here because lstArchivos was just changed, and
                        // continuing the foreach over it would throw.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Tag, which showpage set to the file name, of the box in the selection color,
        /// or an empty string when nothing is selected.
        /// </summary>
        private string getselfilename()
        {
        //retorna el nombre del archivo(el tag del text que contiene)
        //que esta seleccionado

            foreach (Control control in this.Controls)
            {
                if (control.GetType().Name == "TextBox")
                {
                    if (control.BackColor == c_selcolor)
                        return control.Tag.ToString();
                }
            }
        return "";        
        }

        /// <summary>
        /// Returns true when the folder exists or was created, and false after showing the error
        /// otherwise.
        /// </summary>
        private bool makepath(string spath)
        {
            try
            {
                DirectoryInfo Dir = new DirectoryInfo(spath);
                if (!Dir.Exists)
                    Dir.Create();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }


    }
}
