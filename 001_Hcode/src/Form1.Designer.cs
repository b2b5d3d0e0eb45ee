namespace H_code
{
    partial class Form1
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
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.celkem_znaku = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.celkem_zn_kom = new System.Windows.Forms.Label();
            this.Save = new System.Windows.Forms.SaveFileDialog();
            this.Open = new System.Windows.Forms.OpenFileDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.konec = new System.Windows.Forms.ToolStripMenuItem();
            this.ulozit = new System.Windows.Forms.ToolStripMenuItem();
            this.otevrit = new System.Windows.Forms.ToolStripMenuItem();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.komprese_button = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.vypis_znaky = new System.Windows.Forms.TextBox();
            this.test_pocet = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.celkem_zn_puvodni = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.pocetzn = new System.Windows.Forms.Button();
            this.smaz = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.procenta1 = new System.Windows.Forms.Label();
            this.procenta2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(432, 393);
            this.textBox2.Margin = new System.Windows.Forms.Padding(2);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(107, 162);
            this.textBox2.TabIndex = 37;
            // 
            // celkem_znaku
            // 
            this.celkem_znaku.AutoSize = true;
            this.celkem_znaku.Location = new System.Drawing.Point(664, 37);
            this.celkem_znaku.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.celkem_znaku.Name = "celkem_znaku";
            this.celkem_znaku.Size = new System.Drawing.Size(110, 13);
            this.celkem_znaku.TabIndex = 31;
            this.celkem_znaku.Text = "Celkový počet znaků:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(7, 58);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2);
            this.textBox1.MaxLength = 96777216;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(410, 497);
            this.textBox1.TabIndex = 28;
            // 
            // celkem_zn_kom
            // 
            this.celkem_zn_kom.AutoSize = true;
            this.celkem_zn_kom.Location = new System.Drawing.Point(784, 37);
            this.celkem_zn_kom.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.celkem_zn_kom.Name = "celkem_zn_kom";
            this.celkem_zn_kom.Size = new System.Drawing.Size(43, 13);
            this.celkem_zn_kom.TabIndex = 27;
            this.celkem_zn_kom.Text = "______";
            // 
            // Save
            // 
            this.Save.FileName = "saveFileDialog1";
            // 
            // Open
            // 
            this.Open.FileName = "OpenFileDialog";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(547, 285);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Soubor po kompresi";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 37);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Načtený soubor";
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            this.nápovědaToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.nápovědaToolStripMenuItem.Text = "Nápověda";
            // 
            // oProgramuToolStripMenuItem
            // 
            this.oProgramuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nápovědaToolStripMenuItem});
            this.oProgramuToolStripMenuItem.Name = "oProgramuToolStripMenuItem";
            this.oProgramuToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.oProgramuToolStripMenuItem.Text = "O programu";
            // 
            // konec
            // 
            this.konec.Name = "konec";
            this.konec.Size = new System.Drawing.Size(110, 22);
            this.konec.Text = "Konec";
            this.konec.Click += new System.EventHandler(this.konec_Click);
            // 
            // ulozit
            // 
            this.ulozit.Name = "ulozit";
            this.ulozit.Size = new System.Drawing.Size(110, 22);
            this.ulozit.Text = "Uložit";
            this.ulozit.Click += new System.EventHandler(this.ulozit_Click);
            // 
            // otevrit
            // 
            this.otevrit.Name = "otevrit";
            this.otevrit.Size = new System.Drawing.Size(110, 22);
            this.otevrit.Text = "Otevřít";
            this.otevrit.Click += new System.EventHandler(this.otevrit_Click);
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otevrit,
            this.ulozit,
            this.konec});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            this.souborToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.souborToolStripMenuItem.Text = "Soubor";
            // 
            // komprese_button
            // 
            this.komprese_button.Location = new System.Drawing.Point(432, 168);
            this.komprese_button.Margin = new System.Windows.Forms.Padding(2);
            this.komprese_button.Name = "komprese_button";
            this.komprese_button.Size = new System.Drawing.Size(106, 41);
            this.komprese_button.TabIndex = 23;
            this.komprese_button.Text = "Zjisti znaky a četnost";
            this.komprese_button.UseVisualStyleBackColor = true;
            this.komprese_button.Click += new System.EventHandler(this.komprese_button_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.oProgramuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1101, 24);
            this.menuStrip1.TabIndex = 24;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // vypis_znaky
            // 
            this.vypis_znaky.Location = new System.Drawing.Point(550, 58);
            this.vypis_znaky.Margin = new System.Windows.Forms.Padding(2);
            this.vypis_znaky.MaxLength = 126777216;
            this.vypis_znaky.Multiline = true;
            this.vypis_znaky.Name = "vypis_znaky";
            this.vypis_znaky.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.vypis_znaky.Size = new System.Drawing.Size(540, 192);
            this.vypis_znaky.TabIndex = 38;
            // 
            // test_pocet
            // 
            this.test_pocet.AutoSize = true;
            this.test_pocet.Location = new System.Drawing.Point(784, 285);
            this.test_pocet.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.test_pocet.Name = "test_pocet";
            this.test_pocet.Size = new System.Drawing.Size(43, 13);
            this.test_pocet.TabIndex = 39;
            this.test_pocet.Text = "______";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(433, 253);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(106, 45);
            this.button1.TabIndex = 40;
            this.button1.Text = "Huffmanova komprese";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(549, 37);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Základní komprese";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(664, 285);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.TabIndex = 42;
            this.label4.Text = "Celkový počet znaků:";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(550, 310);
            this.textBox3.Margin = new System.Windows.Forms.Padding(2);
            this.textBox3.MaxLength = 176777216;
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox3.Size = new System.Drawing.Size(540, 245);
            this.textBox3.TabIndex = 43;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(430, 369);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 13);
            this.label5.TabIndex = 44;
            this.label5.Text = "Přehled znaků/četnost";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(89, 37);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 45;
            this.label6.Text = "Celkový počet znaků:";
            // 
            // celkem_zn_puvodni
            // 
            this.celkem_zn_puvodni.AutoSize = true;
            this.celkem_zn_puvodni.Location = new System.Drawing.Point(200, 37);
            this.celkem_zn_puvodni.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.celkem_zn_puvodni.Name = "celkem_zn_puvodni";
            this.celkem_zn_puvodni.Size = new System.Drawing.Size(43, 13);
            this.celkem_zn_puvodni.TabIndex = 46;
            this.celkem_zn_puvodni.Text = "______";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(433, 310);
            this.button2.Margin = new System.Windows.Forms.Padding(2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(106, 30);
            this.button2.TabIndex = 47;
            this.button2.Text = "Tabulka";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pocetzn
            // 
            this.pocetzn.Location = new System.Drawing.Point(432, 58);
            this.pocetzn.Name = "pocetzn";
            this.pocetzn.Size = new System.Drawing.Size(106, 42);
            this.pocetzn.TabIndex = 50;
            this.pocetzn.Text = "Počet znaků na vstupu";
            this.pocetzn.UseVisualStyleBackColor = true;
            this.pocetzn.Click += new System.EventHandler(this.pocetzn_Click);
            // 
            // smaz
            // 
            this.smaz.Location = new System.Drawing.Point(433, 570);
            this.smaz.Name = "smaz";
            this.smaz.Size = new System.Drawing.Size(107, 37);
            this.smaz.TabIndex = 51;
            this.smaz.Text = "Vše smazat";
            this.smaz.UseVisualStyleBackColor = true;
            this.smaz.Click += new System.EventHandler(this.smaz_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(432, 105);
            this.button3.Margin = new System.Windows.Forms.Padding(2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(106, 41);
            this.button3.TabIndex = 52;
            this.button3.Text = "Komprese - vypiš";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // procenta1
            // 
            this.procenta1.AutoSize = true;
            this.procenta1.Location = new System.Drawing.Point(1047, 37);
            this.procenta1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.procenta1.Name = "procenta1";
            this.procenta1.Size = new System.Drawing.Size(33, 13);
            this.procenta1.TabIndex = 53;
            this.procenta1.Text = "100%";
            // 
            // procenta2
            // 
            this.procenta2.AutoSize = true;
            this.procenta2.Location = new System.Drawing.Point(1047, 285);
            this.procenta2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.procenta2.Name = "procenta2";
            this.procenta2.Size = new System.Drawing.Size(43, 13);
            this.procenta2.TabIndex = 54;
            this.procenta2.Text = "______";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(916, 285);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(127, 13);
            this.label9.TabIndex = 55;
            this.label9.Text = "Komprese snížena o [%] :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(968, 37);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 13);
            this.label10.TabIndex = 56;
            this.label10.Text = "Cekový počet:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1101, 619);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.procenta2);
            this.Controls.Add(this.procenta1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.smaz);
            this.Controls.Add(this.pocetzn);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.celkem_zn_puvodni);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.test_pocet);
            this.Controls.Add(this.vypis_znaky);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.celkem_znaku);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.celkem_zn_kom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.komprese_button);
            this.Controls.Add(this.menuStrip1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Form1";
            this.Text = "Huffman code";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label celkem_znaku;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label celkem_zn_kom;
        private System.Windows.Forms.SaveFileDialog Save;
        private System.Windows.Forms.OpenFileDialog Open;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem nápovědaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oProgramuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem konec;
        private System.Windows.Forms.ToolStripMenuItem ulozit;
        private System.Windows.Forms.ToolStripMenuItem otevrit;
        private System.Windows.Forms.ToolStripMenuItem souborToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.TextBox vypis_znaky;
        private System.Windows.Forms.Label test_pocet;
        public System.Windows.Forms.Button komprese_button;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label celkem_zn_puvodni;
        public System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button pocetzn;
        private System.Windows.Forms.Button smaz;
        public System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label procenta1;
        private System.Windows.Forms.Label procenta2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
    }
}
