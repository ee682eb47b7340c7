namespace SelnoTor
{
    partial class FormUnit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUnit));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuMenu = new System.Windows.Forms.MenuItem();
            this.menuAbout = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuOptions = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuExit = new System.Windows.Forms.MenuItem();
            this.tBox1 = new System.Windows.Forms.TextBox();
            this.tBox2 = new System.Windows.Forms.TextBox();
            this.pBox1a = new System.Windows.Forms.PictureBox();
            this.pBox2a = new System.Windows.Forms.PictureBox();
            this.pBox3a = new System.Windows.Forms.PictureBox();
            this.pBox4a = new System.Windows.Forms.PictureBox();
            this.pBox5a = new System.Windows.Forms.PictureBox();
            this.pBox6a = new System.Windows.Forms.PictureBox();
            this.pBox7a = new System.Windows.Forms.PictureBox();
            this.pBox8a = new System.Windows.Forms.PictureBox();
            this.pBox9a = new System.Windows.Forms.PictureBox();
            this.pBox0a = new System.Windows.Forms.PictureBox();
            this.pBox0b = new System.Windows.Forms.PictureBox();
            this.pBox9b = new System.Windows.Forms.PictureBox();
            this.pBox8b = new System.Windows.Forms.PictureBox();
            this.pBox7b = new System.Windows.Forms.PictureBox();
            this.pBox6b = new System.Windows.Forms.PictureBox();
            this.pBox5b = new System.Windows.Forms.PictureBox();
            this.pBox4b = new System.Windows.Forms.PictureBox();
            this.pBox3b = new System.Windows.Forms.PictureBox();
            this.pBox2b = new System.Windows.Forms.PictureBox();
            this.pBox1b = new System.Windows.Forms.PictureBox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pBoxPN1 = new System.Windows.Forms.PictureBox();
            this.pBoxD1 = new System.Windows.Forms.PictureBox();
            this.pBoxBack2 = new System.Windows.Forms.PictureBox();
            this.pBoxPN2 = new System.Windows.Forms.PictureBox();
            this.pBoxClear2 = new System.Windows.Forms.PictureBox();
            this.pBoxD2 = new System.Windows.Forms.PictureBox();
            this.pBoxBack1 = new System.Windows.Forms.PictureBox();
            this.pBoxClear1 = new System.Windows.Forms.PictureBox();
            this.cBox1 = new System.Windows.Forms.ComboBox();
            this.cBox2 = new System.Windows.Forms.ComboBox();
            this.cBoxUnit = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuMenu);
            // 
            // menuMenu
            // 
            this.menuMenu.MenuItems.Add(this.menuAbout);
            this.menuMenu.MenuItems.Add(this.menuItem1);
            this.menuMenu.MenuItems.Add(this.menuOptions);
            this.menuMenu.MenuItems.Add(this.menuItem2);
            this.menuMenu.MenuItems.Add(this.menuExit);
            this.menuMenu.Text = "Menu";
            // 
            // menuAbout
            // 
            this.menuAbout.Text = "About";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "-";
            // 
            // menuOptions
            // 
            this.menuOptions.Text = "Options";
            this.menuOptions.Click += new System.EventHandler(this.menuOptions_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "-";
            // 
            // menuExit
            // 
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // tBox1
            // 
            this.tBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tBox1.Location = new System.Drawing.Point(0, 88);
            this.tBox1.Name = "tBox1";
            this.tBox1.Size = new System.Drawing.Size(464, 38);
            this.tBox1.TabIndex = 2;
            this.tBox1.TabStop = false;
            this.tBox1.Text = "0";
            this.tBox1.TextChanged += new System.EventHandler(this.tBox1_TextChanged);
            this.tBox1.GotFocus += new System.EventHandler(this.tBox1_GotFocus);
            // 
            // tBox2
            // 
            this.tBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tBox2.Location = new System.Drawing.Point(0, 172);
            this.tBox2.Name = "tBox2";
            this.tBox2.Size = new System.Drawing.Size(464, 38);
            this.tBox2.TabIndex = 4;
            this.tBox2.TabStop = false;
            this.tBox2.Text = "0";
            this.tBox2.TextChanged += new System.EventHandler(this.tBox2_TextChanged);
            this.tBox2.GotFocus += new System.EventHandler(this.tBox2_GotFocus);
            // 
            // pBox1a
            // 
            this.pBox1a.BackColor = System.Drawing.Color.Transparent;
            this.pBox1a.Image = ((System.Drawing.Image)(resources.GetObject("pBox1a.Image")));
            this.pBox1a.Location = new System.Drawing.Point(0, 144);
            this.pBox1a.Name = "pBox1a";
            this.pBox1a.Size = new System.Drawing.Size(64, 64);
            this.pBox1a.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox1a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBox1a_MouseDown);
            this.pBox1a.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBox1a_MouseUp);
            // 
            // pBox2a
            // 
            this.pBox2a.BackColor = System.Drawing.Color.Transparent;
            this.pBox2a.Image = ((System.Drawing.Image)(resources.GetObject("pBox2a.Image")));
            this.pBox2a.Location = new System.Drawing.Point(72, 144);
            this.pBox2a.Name = "pBox2a";
            this.pBox2a.Size = new System.Drawing.Size(64, 64);
            this.pBox2a.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox2a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBox2a_MouseDown);
            this.pBox2a.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBox2a_MouseUp);
            // 
            // pBox3a
            // 
            this.pBox3a.BackColor = System.Drawing.Color.Transparent;
            this.pBox3a.Image = ((System.Drawing.Image)(resources.GetObject("pBox3a.Image")));
            this.pBox3a.Location = new System.Drawing.Point(144, 144);
            this.pBox3a.Name = "pBox3a";
            this.pBox3a.Size = new System.Drawing.Size(64, 64);
            this.pBox3a.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox3a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBox3a_MouseDown);
            this.pBox3a.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBox3a_MouseUp);
            // 
            // pBox4a
            // 
            this.pBox4a.BackColor = System.Drawing.Color.Transparent;
            this.pBox4a.Image = ((System.Drawing.Image)(resources.GetObject("pBox4a.Image")));
            this.pBox4a.Location = new System.Drawing.Point(0, 72);
            this.pBox4a.Name = "pBox4a";
            this.pBox4a.Size = new System.Drawing.Size(64, 64);
            this.pBox4a.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox4a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBox4a_MouseDown);
            this.pBox4a.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBox4a_MouseUp);
            // 
            // pBox5a
            // 
            this.pBox5a.BackColor = System.Drawing.Color.Transparent;
            this.pBox5a.Image = ((System.Drawing.Image)(resources.GetObject("pBox5a.Image")));
            this.pBox5a.Location = new System.Drawing.Point(72, 72);
            this.pBox5a.Name = "pBox5a";
            this.pBox5a.Size = new System.Drawing.Size(64, 64);
            this.pBox5a.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox5a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBox5a_MouseDown);
            this.pBox5a.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBox5a_MouseUp);
            // 
            // pBox6a
            // 
            this.pBox6a.BackColor = System.Drawing.Color.Transparent;
            this.pBox6a.Image = ((System.Drawing.Image)(resources.GetObject("pBox6a.Image")));
            this.pBox6a.Location = new System.Drawing.Point(144, 72);
            this.pBox6a.Name = "pBox6a";
            this.pBox6a.Size = new System.Drawing.Size(64, 64);
            this.pBox6a.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox6a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBox6a_MouseDown);
            this.pBox6a.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBox6a_MouseUp);
            // 
            // pBox7a
            // 
            this.pBox7a.BackColor = System.Drawing.Color.Transparent;
            this.pBox7a.Image = ((System.Drawing.Image)(resources.GetObject("pBox7a.Image")));
            this.pBox7a.Location = new System.Drawing.Point(0, 0);
            this.pBox7a.Name = "pBox7a";
            this.pBox7a.Size = new System.Drawing.Size(64, 64);
            this.pBox7a.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox7a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBox7a_MouseDown);
            this.pBox7a.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBox7a_MouseUp);
            // 
            // pBox8a
            // 
            this.pBox8a.BackColor = System.Drawing.Color.Transparent;
            this.pBox8a.Image = ((System.Drawing.Image)(resources.GetObject("pBox8a.Image")));
            this.pBox8a.Location = new System.Drawing.Point(72, 0);
            this.pBox8a.Name = "pBox8a";
            this.pBox8a.Size = new System.Drawing.Size(64, 64);
            this.pBox8a.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox8a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBox8a_MouseDown);
            this.pBox8a.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBox8a_MouseUp);
            // 
            // pBox9a
            // 
            this.pBox9a.BackColor = System.Drawing.Color.Transparent;
            this.pBox9a.Image = ((System.Drawing.Image)(resources.GetObject("pBox9a.Image")));
            this.pBox9a.Location = new System.Drawing.Point(144, 0);
            this.pBox9a.Name = "pBox9a";
            this.pBox9a.Size = new System.Drawing.Size(64, 64);
            this.pBox9a.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox9a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBox9a_MouseDown);
            this.pBox9a.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBox9a_MouseUp);
            // 
            // pBox0a
            // 
            this.pBox0a.BackColor = System.Drawing.Color.Transparent;
            this.pBox0a.Image = ((System.Drawing.Image)(resources.GetObject("pBox0a.Image")));
            this.pBox0a.Location = new System.Drawing.Point(0, 216);
            this.pBox0a.Name = "pBox0a";
            this.pBox0a.Size = new System.Drawing.Size(64, 64);
            this.pBox0a.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBox0a.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBox0a_MouseDown);
            this.pBox0a.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBox0a_MouseUp);
            // 
            // pBox0b
            // 
            this.pBox0b.BackColor = System.Drawing.Color.Transparent;
            this.pBox0b.Image = ((System.Drawing.Image)(resources.GetObject("pBox0b.Image")));
            this.pBox0b.Location = new System.Drawing.Point(0, 216);
            this.pBox0b.Name = "pBox0b";
            this.pBox0b.Size = new System.Drawing.Size(64, 64);
            this.pBox0b.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBox9b
            // 
            this.pBox9b.BackColor = System.Drawing.Color.Transparent;
            this.pBox9b.Image = ((System.Drawing.Image)(resources.GetObject("pBox9b.Image")));
            this.pBox9b.Location = new System.Drawing.Point(144, 0);
            this.pBox9b.Name = "pBox9b";
            this.pBox9b.Size = new System.Drawing.Size(64, 64);
            this.pBox9b.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBox8b
            // 
            this.pBox8b.BackColor = System.Drawing.Color.Transparent;
            this.pBox8b.Image = ((System.Drawing.Image)(resources.GetObject("pBox8b.Image")));
            this.pBox8b.Location = new System.Drawing.Point(72, 0);
            this.pBox8b.Name = "pBox8b";
            this.pBox8b.Size = new System.Drawing.Size(64, 64);
            this.pBox8b.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBox7b
            // 
            this.pBox7b.BackColor = System.Drawing.Color.Transparent;
            this.pBox7b.Image = ((System.Drawing.Image)(resources.GetObject("pBox7b.Image")));
            this.pBox7b.Location = new System.Drawing.Point(0, 0);
            this.pBox7b.Name = "pBox7b";
            this.pBox7b.Size = new System.Drawing.Size(64, 64);
            this.pBox7b.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBox6b
            // 
            this.pBox6b.BackColor = System.Drawing.Color.Transparent;
            this.pBox6b.Image = ((System.Drawing.Image)(resources.GetObject("pBox6b.Image")));
            this.pBox6b.Location = new System.Drawing.Point(144, 72);
            this.pBox6b.Name = "pBox6b";
            this.pBox6b.Size = new System.Drawing.Size(64, 64);
            this.pBox6b.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBox5b
            // 
            this.pBox5b.BackColor = System.Drawing.Color.Transparent;
            this.pBox5b.Image = ((System.Drawing.Image)(resources.GetObject("pBox5b.Image")));
            this.pBox5b.Location = new System.Drawing.Point(72, 72);
            this.pBox5b.Name = "pBox5b";
            this.pBox5b.Size = new System.Drawing.Size(64, 64);
            this.pBox5b.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBox4b
            // 
            this.pBox4b.BackColor = System.Drawing.Color.Transparent;
            this.pBox4b.Image = ((System.Drawing.Image)(resources.GetObject("pBox4b.Image")));
            this.pBox4b.Location = new System.Drawing.Point(0, 72);
            this.pBox4b.Name = "pBox4b";
            this.pBox4b.Size = new System.Drawing.Size(64, 64);
            this.pBox4b.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBox3b
            // 
            this.pBox3b.BackColor = System.Drawing.Color.Transparent;
            this.pBox3b.Image = ((System.Drawing.Image)(resources.GetObject("pBox3b.Image")));
            this.pBox3b.Location = new System.Drawing.Point(144, 144);
            this.pBox3b.Name = "pBox3b";
            this.pBox3b.Size = new System.Drawing.Size(64, 64);
            this.pBox3b.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBox2b
            // 
            this.pBox2b.BackColor = System.Drawing.Color.Transparent;
            this.pBox2b.Image = ((System.Drawing.Image)(resources.GetObject("pBox2b.Image")));
            this.pBox2b.Location = new System.Drawing.Point(72, 144);
            this.pBox2b.Name = "pBox2b";
            this.pBox2b.Size = new System.Drawing.Size(64, 64);
            this.pBox2b.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBox1b
            // 
            this.pBox1b.BackColor = System.Drawing.Color.Transparent;
            this.pBox1b.Image = ((System.Drawing.Image)(resources.GetObject("pBox1b.Image")));
            this.pBox1b.Location = new System.Drawing.Point(0, 144);
            this.pBox1b.Name = "pBox1b";
            this.pBox1b.Size = new System.Drawing.Size(64, 64);
            this.pBox1b.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBoxPN1
            // 
            this.pBoxPN1.BackColor = System.Drawing.Color.Transparent;
            this.pBoxPN1.Image = ((System.Drawing.Image)(resources.GetObject("pBoxPN1.Image")));
            this.pBoxPN1.Location = new System.Drawing.Point(144, 216);
            this.pBoxPN1.Name = "pBoxPN1";
            this.pBoxPN1.Size = new System.Drawing.Size(64, 64);
            this.pBoxPN1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxPN1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBoxPN1_MouseDown);
            this.pBoxPN1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBoxPN1_MouseUp);
            // 
            // pBoxD1
            // 
            this.pBoxD1.BackColor = System.Drawing.Color.Transparent;
            this.pBoxD1.Image = ((System.Drawing.Image)(resources.GetObject("pBoxD1.Image")));
            this.pBoxD1.Location = new System.Drawing.Point(72, 216);
            this.pBoxD1.Name = "pBoxD1";
            this.pBoxD1.Size = new System.Drawing.Size(64, 64);
            this.pBoxD1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxD1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBoxD1_MouseDown);
            this.pBoxD1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBoxD1_MouseUp);
            // 
            // pBoxBack2
            // 
            this.pBoxBack2.BackColor = System.Drawing.Color.Transparent;
            this.pBoxBack2.Image = ((System.Drawing.Image)(resources.GetObject("pBoxBack2.Image")));
            this.pBoxBack2.Location = new System.Drawing.Point(216, 0);
            this.pBoxBack2.Name = "pBoxBack2";
            this.pBoxBack2.Size = new System.Drawing.Size(64, 64);
            this.pBoxBack2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBoxPN2
            // 
            this.pBoxPN2.BackColor = System.Drawing.Color.Transparent;
            this.pBoxPN2.Image = ((System.Drawing.Image)(resources.GetObject("pBoxPN2.Image")));
            this.pBoxPN2.Location = new System.Drawing.Point(144, 216);
            this.pBoxPN2.Name = "pBoxPN2";
            this.pBoxPN2.Size = new System.Drawing.Size(64, 64);
            this.pBoxPN2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBoxClear2
            // 
            this.pBoxClear2.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClear2.Image = ((System.Drawing.Image)(resources.GetObject("pBoxClear2.Image")));
            this.pBoxClear2.Location = new System.Drawing.Point(216, 72);
            this.pBoxClear2.Name = "pBoxClear2";
            this.pBoxClear2.Size = new System.Drawing.Size(64, 64);
            this.pBoxClear2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBoxD2
            // 
            this.pBoxD2.BackColor = System.Drawing.Color.Transparent;
            this.pBoxD2.Image = ((System.Drawing.Image)(resources.GetObject("pBoxD2.Image")));
            this.pBoxD2.Location = new System.Drawing.Point(72, 216);
            this.pBoxD2.Name = "pBoxD2";
            this.pBoxD2.Size = new System.Drawing.Size(64, 64);
            this.pBoxD2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pBoxBack1
            // 
            this.pBoxBack1.BackColor = System.Drawing.Color.Transparent;
            this.pBoxBack1.Image = ((System.Drawing.Image)(resources.GetObject("pBoxBack1.Image")));
            this.pBoxBack1.Location = new System.Drawing.Point(216, 0);
            this.pBoxBack1.Name = "pBoxBack1";
            this.pBoxBack1.Size = new System.Drawing.Size(64, 64);
            this.pBoxBack1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxBack1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBoxBack1_MouseDown);
            this.pBoxBack1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBoxBack1_MouseUp);
            // 
            // pBoxClear1
            // 
            this.pBoxClear1.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClear1.Image = ((System.Drawing.Image)(resources.GetObject("pBoxClear1.Image")));
            this.pBoxClear1.Location = new System.Drawing.Point(216, 72);
            this.pBoxClear1.Name = "pBoxClear1";
            this.pBoxClear1.Size = new System.Drawing.Size(64, 64);
            this.pBoxClear1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxClear1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBoxClear1_MouseDown);
            this.pBoxClear1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pBoxClear1_MouseUp);
            // 
            // cBox1
            // 
            this.cBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cBox1.Location = new System.Drawing.Point(0, 44);
            this.cBox1.Name = "cBox1";
            this.cBox1.Size = new System.Drawing.Size(192, 38);
            this.cBox1.TabIndex = 1;
            this.cBox1.TabStop = false;
            this.cBox1.TextChanged += new System.EventHandler(this.cBox1_TextChanged);
            // 
            // cBox2
            // 
            this.cBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cBox2.Location = new System.Drawing.Point(0, 128);
            this.cBox2.Name = "cBox2";
            this.cBox2.Size = new System.Drawing.Size(192, 38);
            this.cBox2.TabIndex = 3;
            this.cBox2.TabStop = false;
            this.cBox2.TextChanged += new System.EventHandler(this.cBox2_TextChanged);
            // 
            // cBoxUnit
            // 
            this.cBoxUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cBoxUnit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cBoxUnit.Location = new System.Drawing.Point(0, 0);
            this.cBoxUnit.Name = "cBoxUnit";
            this.cBoxUnit.Size = new System.Drawing.Size(464, 38);
            this.cBoxUnit.TabIndex = 0;
            this.cBoxUnit.TabStop = false;
            this.cBoxUnit.TextChanged += new System.EventHandler(this.cBoxUnit_TextChanged);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.pBox7a);
            this.panel2.Controls.Add(this.pBox1a);
            this.panel2.Controls.Add(this.pBox2a);
            this.panel2.Controls.Add(this.pBoxPN1);
            this.panel2.Controls.Add(this.pBox6a);
            this.panel2.Controls.Add(this.pBox5a);
            this.panel2.Controls.Add(this.pBox9a);
            this.panel2.Controls.Add(this.pBox3a);
            this.panel2.Controls.Add(this.pBox0a);
            this.panel2.Controls.Add(this.pBoxD1);
            this.panel2.Controls.Add(this.pBox8a);
            this.panel2.Controls.Add(this.pBox4a);
            this.panel2.Controls.Add(this.pBoxClear1);
            this.panel2.Controls.Add(this.pBoxBack1);
            this.panel2.Controls.Add(this.pBox0b);
            this.panel2.Controls.Add(this.pBoxClear2);
            this.panel2.Controls.Add(this.pBox9b);
            this.panel2.Controls.Add(this.pBox8b);
            this.panel2.Controls.Add(this.pBox7b);
            this.panel2.Controls.Add(this.pBox6b);
            this.panel2.Controls.Add(this.pBox5b);
            this.panel2.Controls.Add(this.pBox4b);
            this.panel2.Controls.Add(this.pBox3b);
            this.panel2.Controls.Add(this.pBoxPN2);
            this.panel2.Controls.Add(this.pBox2b);
            this.panel2.Controls.Add(this.pBox1b);
            this.panel2.Controls.Add(this.pBoxD2);
            this.panel2.Controls.Add(this.pBoxBack2);
            this.panel2.Location = new System.Drawing.Point(100, 236);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(280, 280);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tBox2);
            this.panel1.Controls.Add(this.cBox2);
            this.panel1.Controls.Add(this.tBox1);
            this.panel1.Controls.Add(this.cBox1);
            this.panel1.Controls.Add(this.cBoxUnit);
            this.panel1.Location = new System.Drawing.Point(8, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 228);
            // 
            // FormUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(480, 536);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "FormUnit";
            this.Text = "SelnoTor";
            this.Deactivate += new System.EventHandler(this.FormUnit_Deactivate);
            this.Load += new System.EventHandler(this.FormUnit_Load);
            this.Activated += new System.EventHandler(this.FormUnit_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormUnit_Closing);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
