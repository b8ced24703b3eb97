namespace sysavik._0
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button1 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vybratToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odebratToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nacistZalohuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vytvoritAktualniZalohuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nacistPosledniZalohovanyStavToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Prikaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Preklad1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Preklad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ma_Parametr = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 47);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(121, 37);
            this.button1.TabIndex = 1;
            this.button1.Text = "Vyberte soubory";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(154, 47);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(242, 37);
            this.progressBar1.TabIndex = 3;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.nápovědaToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(764, 28);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vybratToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Size = new System.Drawing.Size(71, 24);
            this.souborToolStripMenuItem.Text = "Soubor";
            // 
            // vybratToolStripMenuItem
            // 
            this.vybratToolStripMenuItem.Name = "vybratToolStripMenuItem";
            this.vybratToolStripMenuItem.Size = new System.Drawing.Size(162, 26);
            this.vybratToolStripMenuItem.Text = "Uložit do...";
            this.vybratToolStripMenuItem.Click += new System.EventHandler(this.vybratToolStripMenuItem_Click_1);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nápovědaToolStripMenuItem1,
            this.infoToolStripMenuItem1});
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(80, 24);
            this.nápovědaToolStripMenuItem.Text = "Program";
            // 
            // nápovědaToolStripMenuItem1
            // 
            this.nápovědaToolStripMenuItem1.Name = "nápovědaToolStripMenuItem1";
            this.nápovědaToolStripMenuItem1.Size = new System.Drawing.Size(161, 26);
            this.nápovědaToolStripMenuItem1.Text = "Nápověda";
            this.nápovědaToolStripMenuItem1.Click += new System.EventHandler(this.nápovědaToolStripMenuItem1_Click);
            // 
            // infoToolStripMenuItem1
            // 
            this.infoToolStripMenuItem1.Name = "infoToolStripMenuItem1";
            this.infoToolStripMenuItem1.Size = new System.Drawing.Size(161, 26);
            this.infoToolStripMenuItem1.Text = "Info";
            this.infoToolStripMenuItem1.Click += new System.EventHandler(this.infoToolStripMenuItem1_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odebratToolStripMenuItem,
            this.nacistZalohuToolStripMenuItem,
            this.vytvoritAktualniZalohuToolStripMenuItem,
            this.nacistPosledniZalohovanyStavToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(87, 24);
            this.infoToolStripMenuItem.Text = "Databáze";
            this.infoToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // odebratToolStripMenuItem
            // 
            this.odebratToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("odebratToolStripMenuItem.Image")));
            this.odebratToolStripMenuItem.Name = "odebratToolStripMenuItem";
            this.odebratToolStripMenuItem.Size = new System.Drawing.Size(303, 26);
            this.odebratToolStripMenuItem.Text = "Odebrat";
            this.odebratToolStripMenuItem.Click += new System.EventHandler(this.odebratToolStripMenuItem_Click);
            // 
            // nacistZalohuToolStripMenuItem
            // 
            this.nacistZalohuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nacistZalohuToolStripMenuItem.Image")));
            this.nacistZalohuToolStripMenuItem.Name = "nacistZalohuToolStripMenuItem";
            this.nacistZalohuToolStripMenuItem.Size = new System.Drawing.Size(303, 26);
            this.nacistZalohuToolStripMenuItem.Text = "Obnovit původní nastavení";
            this.nacistZalohuToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.nacistZalohuToolStripMenuItem.Click += new System.EventHandler(this.nacistZalohuToolStripMenuItem_Click);
            // 
            // vytvoritAktualniZalohuToolStripMenuItem
            // 
            this.vytvoritAktualniZalohuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("vytvoritAktualniZalohuToolStripMenuItem.Image")));
            this.vytvoritAktualniZalohuToolStripMenuItem.Name = "vytvoritAktualniZalohuToolStripMenuItem";
            this.vytvoritAktualniZalohuToolStripMenuItem.Size = new System.Drawing.Size(303, 26);
            this.vytvoritAktualniZalohuToolStripMenuItem.Text = "Vytvořit aktuální zálohu";
            this.vytvoritAktualniZalohuToolStripMenuItem.Click += new System.EventHandler(this.vytvoritAktualniZalohuToolStripMenuItem_Click);
            // 
            // nacistPosledniZalohovanyStavToolStripMenuItem
            // 
            this.nacistPosledniZalohovanyStavToolStripMenuItem.Image = global::sysavik._0.Properties.Resources._14269300821582779200_48;
            this.nacistPosledniZalohovanyStavToolStripMenuItem.Name = "nacistPosledniZalohovanyStavToolStripMenuItem";
            this.nacistPosledniZalohovanyStavToolStripMenuItem.Size = new System.Drawing.Size(303, 26);
            this.nacistPosledniZalohovanyStavToolStripMenuItem.Text = "Načíst poslední zálohovaný stav";
            this.nacistPosledniZalohovanyStavToolStripMenuItem.Click += new System.EventHandler(this.nacistPosledniZalohovanyStavToolStripMenuItem_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Prikaz,
            this.Preklad1,
            this.Preklad2,
            this.Ma_Parametr});
            this.dataGridView1.Location = new System.Drawing.Point(12, 100);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 51;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(740, 433);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnAdded);
            this.dataGridView1.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_DefaultValuesNeeded);
            // 
            // Prikaz
            // 
            this.Prikaz.HeaderText = "Příkaz";
            this.Prikaz.MinimumWidth = 6;
            this.Prikaz.Name = "Prikaz";
            this.Prikaz.Width = 125;
            // 
            // Preklad1
            // 
            this.Preklad1.HeaderText = "Překlad1";
            this.Preklad1.MinimumWidth = 6;
            this.Preklad1.Name = "Preklad1";
            this.Preklad1.Width = 125;
            // 
            // Preklad2
            // 
            this.Preklad2.HeaderText = "Překlad2";
            this.Preklad2.MinimumWidth = 6;
            this.Preklad2.Name = "Preklad2";
            this.Preklad2.Width = 125;
            // 
            // Ma_Parametr
            // 
            this.Ma_Parametr.HeaderText = "Ma Parametr";
            this.Ma_Parametr.MinimumWidth = 6;
            this.Ma_Parametr.Name = "Ma_Parametr";
            this.Ma_Parametr.Width = 125;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(764, 545);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "DataConverter";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem souborToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vybratToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prikaz;
        private System.Windows.Forms.DataGridViewTextBoxColumn Preklad1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Preklad2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Ma_Parametr;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem odebratToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nacistZalohuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vytvoritAktualniZalohuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nacistPosledniZalohovanyStavToolStripMenuItem;
    }
}
