namespace ecraninternet
{
    partial class F1
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.t = new System.Windows.Forms.TabControl();
            this.c1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Wi = new System.Windows.Forms.ToolStripMenuItem();
            this.F = new System.Windows.Forms.ToolStripMenuItem();
            this.FV = new System.Windows.Forms.ToolStripMenuItem();
            this.SI = new System.Windows.Forms.ToolStripMenuItem();
            this.N = new System.Windows.Forms.ToolStripMenuItem();
            this.p1 = new System.Windows.Forms.Panel();
            this.p4 = new System.Windows.Forms.Panel();
            this.tr = new System.Windows.Forms.TrackBar();
            this.nu = new System.Windows.Forms.Button();
            this.nu2 = new System.Windows.Forms.Button();
            this.p = new System.Windows.Forms.Button();
            this.p3 = new System.Windows.Forms.Panel();
            this.vo = new System.Windows.Forms.TrackBar();
            this.up = new System.Windows.Forms.Button();
            this.b10 = new System.Windows.Forms.Button();
            this.SIX = new System.Windows.Forms.Button();
            this.O = new System.Windows.Forms.Button();
            this.U = new System.Windows.Forms.Button();
            this.w = new System.Windows.Forms.Button();
            this.fo = new System.Windows.Forms.Button();
            this.b = new System.Windows.Forms.Button();
            this.p2 = new System.Windows.Forms.Panel();
            this.c0 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Aero = new System.Windows.Forms.ToolStripMenuItem();
            this.tab = new System.Windows.Forms.ToolStripMenuItem();
            this.ta = new System.Windows.Forms.ToolStripMenuItem();
            this.ti = new System.Windows.Forms.Timer(this.components);
            this.c1.SuspendLayout();
            this.p1.SuspendLayout();
            this.p4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tr)).BeginInit();
            this.p3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vo)).BeginInit();
            this.p2.SuspendLayout();
            this.c0.SuspendLayout();
            this.SuspendLayout();
            // 
            // t
            // 
            this.t.AllowDrop = true;
            this.t.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t.Font = new System.Drawing.Font("Calibri", 12F);
            this.t.ImeMode = System.Windows.Forms.ImeMode.On;
            this.t.ItemSize = new System.Drawing.Size(245, 22);
            this.t.Location = new System.Drawing.Point(0, 25);
            this.t.Name = "t";
            this.t.SelectedIndex = 0;
            this.t.Size = new System.Drawing.Size(968, 570);
            this.t.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.t.TabIndex = 0;
            this.t.SelectedIndexChanged += new System.EventHandler(this.t_);
            this.t.DragOver += new System.Windows.Forms.DragEventHandler(this.t_Drag);
            this.t.MouseDown += new System.Windows.Forms.MouseEventHandler(this.t_);
            this.t.MouseMove += new System.Windows.Forms.MouseEventHandler(this.t_Move);
            // 
            // c1
            // 
            this.c1.BackColor = System.Drawing.Color.White;
            this.c1.DropShadowEnabled = false;
            this.c1.Font = new System.Drawing.Font("Calibri", 12F);
            this.c1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {                     
            this.Wi, this.F, this.FV, this.SI, this.N});
            this.c1.Name = "c1";
            this.c1.ShowImageMargin = false;
            this.c1.Size = new System.Drawing.Size(186, 124);
            // 
            // Wi
            // 
            this.Wi.Name = "Wi";
            this.Wi.Size = new System.Drawing.Size(185, 24);
            this.Wi.Text = "New Window";
            this.Wi.Click += new System.EventHandler(this.Wi_);
            // 
            // F
            // 
            this.F.Name = "F";
            this.F.Size = new System.Drawing.Size(185, 24);
            this.F.Text = "Full Screen Interface";
            this.F.Click += new System.EventHandler(this.f);
            // 
            // FV
            // 
            this.FV.Name = "FV";
            this.FV.Size = new System.Drawing.Size(185, 24);
            this.FV.Text = "Full Screen Video";
            this.FV.Click += new System.EventHandler(this.FV_);
            // 
            // SI
            // 
            this.SI.Name = "SI";
            this.SI.Size = new System.Drawing.Size(185, 24);
            this.SI.Text = "Simple Interface";
            this.SI.Click += new System.EventHandler(this.SI_);
            // 
            // N
            // 
            this.N.Name = "N";
            this.N.Size = new System.Drawing.Size(185, 24);
            this.N.Text = "Info";
            this.N.Click += new System.EventHandler(this.Z);
            // 
            // p1
            // 
            this.p1.BackColor = System.Drawing.Color.White;
            this.p1.Controls.Add(this.p4);
            this.p1.Controls.Add(this.p);
            this.p1.Controls.Add(this.p3);
            this.p1.Controls.Add(this.O);
            this.p1.Controls.Add(this.U);
            this.p1.Controls.Add(this.w);
            this.p1.Controls.Add(this.fo);
            this.p1.Controls.Add(this.b);
            this.p1.Dock = System.Windows.Forms.DockStyle.Top;
            this.p1.Location = new System.Drawing.Point(0, 0);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(968, 25);
            this.p1.TabIndex = 1;
            // 
            // p4
            // 
            this.p4.BackColor = System.Drawing.Color.Transparent;
            this.p4.Controls.Add(this.tr);
            this.p4.Controls.Add(this.nu);
            this.p4.Controls.Add(this.nu2);
            this.p4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p4.Location = new System.Drawing.Point(284, 0);
            this.p4.Margin = new System.Windows.Forms.Padding(2);
            this.p4.Name = "p4";
            this.p4.Size = new System.Drawing.Size(514, 25);
            this.p4.TabIndex = 19;
            // 
            // tr
            // 
            this.tr.BackColor = System.Drawing.Color.White;
            this.tr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tr.Enabled = false;
            this.tr.LargeChange = 50;
            this.tr.Location = new System.Drawing.Point(0, 0);
            this.tr.Margin = new System.Windows.Forms.Padding(2);
            this.tr.Maximum = 10000;
            this.tr.Name = "tr";
            this.tr.Size = new System.Drawing.Size(370, 25);
            this.tr.TabIndex = 16;
            this.tr.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tr_D);
            this.tr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tr_);
            // 
            // nu
            // 
            this.nu.BackColor = System.Drawing.Color.White;
            this.nu.Dock = System.Windows.Forms.DockStyle.Right;
            this.nu.Enabled = false;
            this.nu.FlatAppearance.BorderSize = 0;
            this.nu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nu.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nu.Location = new System.Drawing.Point(370, 0);
            this.nu.Name = "nu";
            this.nu.Size = new System.Drawing.Size(72, 25);
            this.nu.TabIndex = 19;
            this.nu.Text = "00:00";
            this.nu.UseVisualStyleBackColor = false;
            this.nu.TextChanged += new System.EventHandler(this.nu_T);
            this.nu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nu_);
            // 
            // nu2
            // 
            this.nu2.BackColor = System.Drawing.Color.White;
            this.nu2.Dock = System.Windows.Forms.DockStyle.Right;
            this.nu2.Enabled = false;
            this.nu2.FlatAppearance.BorderSize = 0;
            this.nu2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nu2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nu2.Location = new System.Drawing.Point(442, 0);
            this.nu2.Name = "nu2";
            this.nu2.Size = new System.Drawing.Size(72, 25);
            this.nu2.TabIndex = 20;
            this.nu2.Text = "00:00";
            this.nu2.UseVisualStyleBackColor = false;
            this.nu2.Visible = false;
            this.nu2.TextChanged += new System.EventHandler(this.nu2_T);
            this.nu2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nu2_);
            // 
            // p
            // 
            this.p.BackColor = System.Drawing.Color.White;
            this.p.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.p.Dock = System.Windows.Forms.DockStyle.Left;
            this.p.Enabled = false;
            this.p.FlatAppearance.BorderSize = 0;
            this.p.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.p.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.p.Location = new System.Drawing.Point(212, 0);
            this.p.Name = "p";
            this.p.Size = new System.Drawing.Size(72, 25);
            this.p.TabIndex = 13;
            this.p.Text = "PLAY";
            this.p.UseVisualStyleBackColor = false;
            this.p.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p_);
            // 
            // p3
            // 
            this.p3.BackColor = System.Drawing.Color.Transparent;
            this.p3.Controls.Add(this.vo);
            this.p3.Controls.Add(this.up);
            this.p3.Controls.Add(this.b10);
            this.p3.Controls.Add(this.SIX);
            this.p3.Dock = System.Windows.Forms.DockStyle.Right;
            this.p3.Location = new System.Drawing.Point(798, 0);
            this.p3.Margin = new System.Windows.Forms.Padding(2);
            this.p3.Name = "p3";
            this.p3.Size = new System.Drawing.Size(170, 25);
            this.p3.TabIndex = 15;
            // 
            // vo
            // 
            this.vo.BackColor = System.Drawing.Color.White;
            this.vo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vo.Location = new System.Drawing.Point(35, 0);
            this.vo.Margin = new System.Windows.Forms.Padding(2);
            this.vo.Maximum = 100;
            this.vo.Name = "vo";
            this.vo.Size = new System.Drawing.Size(65, 25);
            this.vo.TabIndex = 14;
            this.vo.TickStyle = System.Windows.Forms.TickStyle.None;
            this.vo.Value = 50;
            this.vo.ValueChanged += new System.EventHandler(this.vo_);
            // 
            // up
            // 
            this.up.BackColor = System.Drawing.Color.White;
            this.up.BackgroundImage = global::ecraninternet.Properties.Resources.vm;
            this.up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.up.Dock = System.Windows.Forms.DockStyle.Left;
            this.up.FlatAppearance.BorderSize = 0;
            this.up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.up.Location = new System.Drawing.Point(0, 0);
            this.up.Name = "up";
            this.up.Size = new System.Drawing.Size(35, 25);
            this.up.TabIndex = 8;
            this.up.UseVisualStyleBackColor = false;
            this.up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.up_);
            // 
            // b10
            // 
            this.b10.BackColor = System.Drawing.Color.White;
            this.b10.BackgroundImage = global::ecraninternet.Properties.Resources.f;
            this.b10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b10.Dock = System.Windows.Forms.DockStyle.Right;
            this.b10.FlatAppearance.BorderSize = 0;
            this.b10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b10.Location = new System.Drawing.Point(100, 0);
            this.b10.Name = "b10";
            this.b10.Size = new System.Drawing.Size(35, 25);
            this.b10.TabIndex = 15;
            this.b10.UseVisualStyleBackColor = false;
            this.b10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.b10_);
            // 
            // SIX
            // 
            this.SIX.BackColor = System.Drawing.Color.White;
            this.SIX.BackgroundImage = global::ecraninternet.Properties.Resources.f;
            this.SIX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SIX.Dock = System.Windows.Forms.DockStyle.Right;
            this.SIX.FlatAppearance.BorderSize = 0;
            this.SIX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SIX.Location = new System.Drawing.Point(135, 0);
            this.SIX.Name = "SIX";
            this.SIX.Size = new System.Drawing.Size(35, 25);
            this.SIX.TabIndex = 16;
            this.SIX.UseVisualStyleBackColor = false;
            this.SIX.Visible = false;
            this.SIX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SIX_);
            // 
            // O
            // 
            this.O.BackColor = System.Drawing.Color.White;
            this.O.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.O.Dock = System.Windows.Forms.DockStyle.Left;
            this.O.FlatAppearance.BorderSize = 0;
            this.O.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.O.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.O.Location = new System.Drawing.Point(140, 0);
            this.O.Name = "O";
            this.O.Size = new System.Drawing.Size(72, 25);
            this.O.TabIndex = 7;
            this.O.Text = "OPEN";
            this.O.UseVisualStyleBackColor = false;
            this.O.MouseDown += new System.Windows.Forms.MouseEventHandler(this.O_);
            // 
            // U
            // 
            this.U.BackColor = System.Drawing.Color.White;
            this.U.BackgroundImage = global::ecraninternet.Properties.Resources.p;
            this.U.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.U.Dock = System.Windows.Forms.DockStyle.Left;
            this.U.FlatAppearance.BorderSize = 0;
            this.U.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.U.Location = new System.Drawing.Point(105, 0);
            this.U.Name = "U";
            this.U.Size = new System.Drawing.Size(35, 25);
            this.U.TabIndex = 5;
            this.U.UseVisualStyleBackColor = false;
            this.U.MouseDown += new System.Windows.Forms.MouseEventHandler(this.H);
            // 
            // w
            // 
            this.w.BackColor = System.Drawing.Color.White;
            this.w.BackgroundImage = global::ecraninternet.Properties.Resources.m;
            this.w.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.w.Dock = System.Windows.Forms.DockStyle.Left;
            this.w.FlatAppearance.BorderSize = 0;
            this.w.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.w.Location = new System.Drawing.Point(70, 0);
            this.w.Name = "w";
            this.w.Size = new System.Drawing.Size(35, 25);
            this.w.TabIndex = 6;
            this.w.UseVisualStyleBackColor = false;
            this.w.Visible = false;
            this.w.MouseDown += new System.Windows.Forms.MouseEventHandler(this.E);
            // 
            // fo
            // 
            this.fo.BackColor = System.Drawing.Color.White;
            this.fo.BackgroundImage = global::ecraninternet.Properties.Resources.f;
            this.fo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fo.Dock = System.Windows.Forms.DockStyle.Left;
            this.fo.FlatAppearance.BorderSize = 0;
            this.fo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fo.Location = new System.Drawing.Point(35, 0);
            this.fo.Name = "fo";
            this.fo.Size = new System.Drawing.Size(35, 25);
            this.fo.TabIndex = 12;
            this.fo.UseVisualStyleBackColor = false;
            this.fo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fo_);
            // 
            // b
            // 
            this.b.BackColor = System.Drawing.Color.White;
            this.b.BackgroundImage = global::ecraninternet.Properties.Resources.f;
            this.b.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.b.Dock = System.Windows.Forms.DockStyle.Left;
            this.b.FlatAppearance.BorderSize = 0;
            this.b.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b.Location = new System.Drawing.Point(0, 0);
            this.b.Name = "b";
            this.b.Size = new System.Drawing.Size(35, 25);
            this.b.TabIndex = 11;
            this.b.UseVisualStyleBackColor = false;
            this.b.MouseDown += new System.Windows.Forms.MouseEventHandler(this.b_);
            // 
            // p2
            // 
            this.p2.Controls.Add(this.t);
            this.p2.Controls.Add(this.p1);
            this.p2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2.Location = new System.Drawing.Point(0, 0);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(968, 595);
            this.p2.TabIndex = 2;
            this.p2.Visible = false;
            this.p2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.p2_);
            // 
            // c0
            // 
            this.c0.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Aero, this.tab, this.ta});
            this.c0.Name = "c0";
            this.c0.Size = new System.Drawing.Size(68, 70);
            // 
            // Aero
            // 
            this.Aero.Name = "Aero";
            this.Aero.Size = new System.Drawing.Size(67, 22);
            this.Aero.Click += new System.EventHandler(this.Aero_);
            // 
            // tab
            // 
            this.tab.Name = "tab";
            this.tab.Size = new System.Drawing.Size(67, 22);
            this.tab.Click += new System.EventHandler(this.tab_);
            // 
            // ta
            // 
            this.ta.Name = "ta";
            this.ta.Size = new System.Drawing.Size(67, 22);
            this.ta.Click += new System.EventHandler(this.ta_);
            // 
            // ti
            // 
            this.ti.Tick += new System.EventHandler(this.ti_);
            // 
            // F1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(968, 595);
            this.Controls.Add(this.p2);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(664, 454);
            this.Name = "F1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ecran media";
            this.Load += new System.EventHandler(this.I);
            this.c1.ResumeLayout(false);
            this.p1.ResumeLayout(false);
            this.p4.ResumeLayout(false);
            this.p4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tr)).EndInit();
            this.p3.ResumeLayout(false);
            this.p3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vo)).EndInit();
            this.p2.ResumeLayout(false);
            this.c0.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel p1;
        private System.Windows.Forms.Button U;
        private System.Windows.Forms.Button w;
        private System.Windows.Forms.Panel p2;
        private System.Windows.Forms.ContextMenuStrip c1;
        private System.Windows.Forms.ToolStripMenuItem F;
        private System.Windows.Forms.ToolStripMenuItem N;
        private System.Windows.Forms.TabControl t;
        private System.Windows.Forms.ToolStripMenuItem Wi;
        private System.Windows.Forms.ContextMenuStrip c0;
        private System.Windows.Forms.ToolStripMenuItem ta;
        private System.Windows.Forms.ToolStripMenuItem Aero;        
        private System.Windows.Forms.ToolStripMenuItem tab;
        private System.Windows.Forms.Button O;
        private System.Windows.Forms.Button fo;
        private System.Windows.Forms.Button b;
        private System.Windows.Forms.Button up;
        private System.Windows.Forms.Button p;
        private System.Windows.Forms.TrackBar vo;
        private System.Windows.Forms.Panel p3;
        private System.Windows.Forms.Panel p4;
        private System.Windows.Forms.TrackBar tr;
        private System.Windows.Forms.Button nu;
        private System.Windows.Forms.Timer ti;
        private System.Windows.Forms.Button b10;
        private System.Windows.Forms.ToolStripMenuItem FV;
        private System.Windows.Forms.ToolStripMenuItem SI;
        private System.Windows.Forms.Button SIX;
        private System.Windows.Forms.Button nu2;
    }
}
