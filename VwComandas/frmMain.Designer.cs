namespace VwComandas
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flWatch = new System.IO.FileSystemWatcher();
            this.cmdMenos = new System.Windows.Forms.Button();
            this.cmdMas = new System.Windows.Forms.Button();
            this.cmdConfig = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.lblPages = new System.Windows.Forms.Label();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.cmdDoIt = new System.Windows.Forms.Button();
            this.lblCopyright = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.flWatch)).BeginInit();
            this.SuspendLayout();
            // 
            // flWatch
            // 
            this.flWatch.EnableRaisingEvents = true;
            this.flWatch.Filter = "*.txt";
            this.flWatch.SynchronizingObject = this;
            this.flWatch.Created += new System.IO.FileSystemEventHandler(this.flWatch_Created);
            // 
            // cmdMenos
            // 
            this.cmdMenos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMenos.BackColor = System.Drawing.Color.White;
            this.cmdMenos.Image = global::VwComandas.Properties.Resources.up;
            this.cmdMenos.Location = new System.Drawing.Point(574, 348);
            this.cmdMenos.Name = "cmdMenos";
            this.cmdMenos.Size = new System.Drawing.Size(135, 45);
            this.cmdMenos.TabIndex = 1;
            this.cmdMenos.UseVisualStyleBackColor = false;
            this.cmdMenos.Click += new System.EventHandler(this.cmdMenos_Click);
            // 
            // cmdMas
            // 
            this.cmdMas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMas.BackColor = System.Drawing.Color.White;
            this.cmdMas.Image = global::VwComandas.Properties.Resources.down;
            this.cmdMas.Location = new System.Drawing.Point(715, 348);
            this.cmdMas.Name = "cmdMas";
            this.cmdMas.Size = new System.Drawing.Size(135, 45);
            this.cmdMas.TabIndex = 0;
            this.cmdMas.UseVisualStyleBackColor = false;
            this.cmdMas.Click += new System.EventHandler(this.cmdMas_Click);
            // 
            // cmdConfig
            // 
            this.cmdConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdConfig.Location = new System.Drawing.Point(108, 348);
            this.cmdConfig.Name = "cmdConfig";
            this.cmdConfig.Size = new System.Drawing.Size(114, 44);
            this.cmdConfig.TabIndex = 2;
            this.cmdConfig.Text = "Configurar";
            this.cmdConfig.UseVisualStyleBackColor = true;
            this.cmdConfig.Click += new System.EventHandler(this.cmdConfig_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdSalir.Location = new System.Drawing.Point(12, 348);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(90, 44);
            this.cmdSalir.TabIndex = 3;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // lblPages
            // 
            this.lblPages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPages.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPages.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblPages.Location = new System.Drawing.Point(474, 348);
            this.lblPages.Name = "lblPages";
            this.lblPages.Size = new System.Drawing.Size(100, 43);
            this.lblPages.TabIndex = 4;
            this.lblPages.Text = "0/0";
            this.lblPages.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRefresh.Location = new System.Drawing.Point(372, 348);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(103, 44);
            this.cmdRefresh.TabIndex = 5;
            this.cmdRefresh.Text = "Actualizar";
            this.cmdRefresh.UseVisualStyleBackColor = true;
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdDoIt
            // 
            this.cmdDoIt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdDoIt.Location = new System.Drawing.Point(228, 348);
            this.cmdDoIt.Name = "cmdDoIt";
            this.cmdDoIt.Size = new System.Drawing.Size(138, 43);
            this.cmdDoIt.TabIndex = 6;
            this.cmdDoIt.Text = "Hecho!";
            this.cmdDoIt.UseVisualStyleBackColor = true;
            this.cmdDoIt.Click += new System.EventHandler(this.cmdDoIt_Click);
            // 
            // lblCopyright
            // 
            this.lblCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyright.ForeColor = System.Drawing.Color.Maroon;
            this.lblCopyright.Location = new System.Drawing.Point(484, 328);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(366, 17);
            this.lblCopyright.TabIndex = 7;
            this.lblCopyright.Text = "Copyright(c) Grupo Valretra de Chiapas SA de CV";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 395);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.cmdDoIt);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.lblPages);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdConfig);
            this.Controls.Add(this.cmdMenos);
            this.Controls.Add(this.cmdMas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMain";
            this.Text = "Visor de comandas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.flWatch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.FileSystemWatcher flWatch;
        private System.Collections.ArrayList lstArchivos = new System.Collections.ArrayList();
        private System.Windows.Forms.Button cmdMas;
        private System.Windows.Forms.Button cmdMenos;
        private System.Windows.Forms.Button cmdConfig;
        private int currentPage = 0;
        private int MaxPage = 0;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Label lblPages;
        private System.Windows.Forms.Button cmdRefresh;
        private System.Windows.Forms.Button cmdDoIt;
        private System.Drawing.Color c_backcolor = System.Drawing.Color.White;
        private System.Drawing.Color c_selcolor = System.Drawing.Color.FromArgb(255, 255, 128);
        private System.Drawing.Color c_specialcolor = System.Drawing.Color.Red;
        private System.Drawing.Color c_specialforecolor = System.Drawing.Color.DarkBlue;
        private System.Windows.Forms.Label lblCopyright;
    }
}
