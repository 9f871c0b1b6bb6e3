namespace ecraninternet
{
    partial class F
    {
        private void InitializeComponent()
        {
            this.n = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // n
            // 
            this.n.Dock = System.Windows.Forms.DockStyle.Fill;
            this.n.Font = new System.Drawing.Font("Calibri", 12F);
            this.n.Name = "n";
            this.n.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // F
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(284, 100);
            this.Controls.Add(this.n);
            this.Name = "F";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Info";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label n;
    }
}
