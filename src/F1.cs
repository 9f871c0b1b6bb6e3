/*
 * A tabbed media player window in which each tab page holds an AxWindowsMediaPlayer as its only
 * control, reached through T (the selected page) and W (its player). Load (I) and tab_ build pages
 * the same way, using the counter i to pick the new page's index; E reverses this. The c0 item ta
 * is run with PerformClick after many changes as a refresh step that syncs tab title, mute, seek
 * range and tab size, and Aero re-applies the glass frame. The timer ti copies the playback
 * position into the tr slider and the nu and nu2 buttons. The border styles Sizable,
 * FixedToolWindow and None serve as normal, simple and full-screen modes, and several handlers
 * branch on them.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms; 
using ecraninternet.Properties;
using WMPLib;
using System.Diagnostics;//process
using AxWMPLib;

namespace ecraninternet
{
    public partial class F1 : Form
    {
        /// <summary>
        /// SendMessage and ReleaseCapture let a mouse press drag the window. This
        /// DwmExtendFrameIntoClientArea takes F1.MARGINS and is the one Aero_ calls.
        /// </summary>
        [DllImport("user32.dll")] public static extern int SendMessage(IntPtr h, int M, int w, int l);[DllImport("user32.dll")] public static extern Boolean ReleaseCapture();[DllImport("dwmapi.dll")] public static extern int DwmExtendFrameIntoClientArea(IntPtr h, ref MARGINS p);
        /// <summary>
        /// With PreserveSig = false, a failing HRESULT from these dwmapi calls is thrown as an
        /// exception rather than returned.
        /// </summary>
        public class DWM {[DllImport("dwmapi.dll", PreserveSig = false)] public static extern void DwmExtendFrameIntoClientArea(IntPtr h, ref MARGINS M);[DllImport("dwmapi.dll", PreserveSig = false)] public static extern bool DwmIsCompositionEnabled();[DllImport("UxTheme.dll")] public static extern int SetWindowThemeAttribute(IntPtr h, WindowThemeAttributeType w, ref WTA_OPTIONS a, uint s);
            public enum WindowThemeAttributeType {WTA_NONCLIENT = 1 }
            /// <summary>
            /// Single-bit flags that can be OR-ed together; OnLoad combines the first two in both
            /// the flags and the mask.
            /// </summary>
            public static uint WTNCA_NODRAWCAPTION = 0x1, WTNCA_NODRAWICON = 0x2, WTNCA_NOSYSMENU = 0x4, WTNCA_NOMIRRORHELP = 0x8;
            public struct MARGINS {public int L, R, T, B;}
            public struct WTA_OPTIONS {public uint F, M;}}
        /// <summary>
        /// The Aero handler passes this MARGINS instead of DWM.MARGINS; both hold the four ints the
        /// native call reads, left, right, top and bottom, and the handler sets only the top.
        /// </summary>
        public struct MARGINS {public int L, R, T, B;}
        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows treat a client-area press as a
        /// press on the caption, which starts a window move.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1, HT_CAPTION = 0x2;
        /// <summary>
        /// i stays one more than the page count, so after a page is added, i - 1 is its index.
        /// Example: Load adds the first page at index 0 and i becomes 2.
        /// </summary>
        public DWM.MARGINS M;int i = 1;
        protected override void OnLoad(EventArgs e) {M = new DWM.MARGINS();DWM.DwmExtendFrameIntoClientArea(Handle, ref M); var opt = new DWM.WTA_OPTIONS {F = DWM.WTNCA_NODRAWCAPTION | DWM.WTNCA_NODRAWICON,M = DWM.WTNCA_NODRAWCAPTION | DWM.WTNCA_NODRAWICON}; DWM.SetWindowThemeAttribute(Handle, DWM.WindowThemeAttributeType.WTA_NONCLIENT, ref opt, (uint)Marshal.SizeOf(typeof(DWM.WTA_OPTIONS))); base.OnLoad(e);}
        /// <summary>
        /// Null when the control has no pages.
        /// </summary>
        private TabPage T
        {
            get
            {
                return t.SelectedTab;
            }
        }
        /// <summary>
        /// Throws if the selected page has no control yet or T is null; callers wrap uses of W in
        /// try blocks where that can happen.
        /// </summary>
        private AxWindowsMediaPlayer W
        {
            get
            {
                return (AxWindowsMediaPlayer)T.Controls[0];
            }
        }

        /// <summary>
        /// Point.Empty until a press on the tab strip with more than one page records where a tab
        /// drag may start.
        /// </summary>
        Point DragStartPosition = Point.Empty;
        public F1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler: sizes the window for the screen DPI and builds the first tab.
        /// </summary>
        private void I(object s, EventArgs e)
        {        
            // Observed results: below 120 DPI gives 984x634, 120 to 143 gives 1226x788, exactly
            // 144 gives 1470x945, and above 144 gives 1954x1251, each with its own minimum size.
            Graphics g = this.CreateGraphics(); if (g.DpiX < 120) {Size = new Size(984, 634);MinimumSize = new Size(664, 454);} else if (g.DpiX >= 120 && g.DpiX < 144) {Size = new Size(1226, 788);MinimumSize = new Size(826, 563);} else if (g.DpiX == 144) {if (g.DpiX > 144) {Size = new Size(1954, 1251);MinimumSize = new Size(1314, 891);} else {Size = new Size(1470, 945);MinimumSize = new Size(990, 675);}} else {Size = new Size(1954, 1251);MinimumSize = new Size(1314, 891);} g.Dispose();
            AxWindowsMediaPlayer a = new AxWindowsMediaPlayer();
            t.TabPages.Add("New Tab");t.SelectTab(i - 1);t.SelectedTab.BackColor = Color.White; a.Dock = DockStyle.Fill;
            a.PlayStateChange += l;
            // p2 is hidden in the designer and appears only here; the ta refresh runs before p2 is
            // shown and before Aero is applied.
            T.Controls.Add(a); i++;ta.PerformClick(); p2.Show(); Aero.PerformClick(); WindowState = FormWindowState.Maximized;
            // Each button holds its own copy of the arrow image, which RotateFlip turns in place
            // once per Load.
            W.stretchToFit = true; W.uiMode = "none"; b.BackgroundImage.RotateFlip(RotateFlipType.Rotate180FlipNone); b10.BackgroundImage.RotateFlip(RotateFlipType.Rotate90FlipNone); SIX.BackgroundImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
            W.Select();
        }

        /// <summary>
        /// Play-state handler attached to every player.
        /// </summary>
        private void l(object s, _WMPOCXEvents_PlayStateChangeEvent e)
        {
            // Playing starts the timer and takes the duration as the seek range; p's text follows the
            // state only in the sizable frame.
            if (e.newState == (int)WMPPlayState.wmppsPlaying) { ti.Start(); ta.PerformClick(); }
            if (FormBorderStyle == FormBorderStyle.Sizable) { this.p.Text = e.newState == (int)WMPPlayState.wmppsPlaying ? "PAUSE" : "PLAY"; }
        }

        /// <summary>
        /// Seek controls stay disabled until a file is chosen; the tab title becomes the file name
        /// without its path.
        /// </summary>
        private void O_(object s, MouseEventArgs e)
        {    
            W.Select();
            OpenFileDialog a = new OpenFileDialog();
            if (a.ShowDialog() == DialogResult.OK) { W.URL = a.FileName; t.SelectedTab.Text = a.SafeFileName; ta.PerformClick(); this.p.Enabled = true; tr.Enabled = true; nu.Enabled = true; nu2.Enabled = true; }
        }

        /// <summary>
        /// The U button adds a tab through the same path as the tab menu item.
        /// </summary>
        private void H(object s, MouseEventArgs e)
        {
            tab.PerformClick();
        }

        private void E(object s, MouseEventArgs e)
        {   
            // Disposing the selected page removes it, the last page gets selected, and i drops to
            // match. Example: three pages with i = 4 become two pages with i = 3.
            if (t.TabPages.Count > 1) {t.SelectedTab.Dispose();  t.SelectTab(t.TabPages.Count - 1); this.i -= 1;W.Select();}
            // w closes tabs, so it is hidden once only one page is left.
            if (t.TabPages.Count == 1) {w.Hide();}
        }

        /// <summary>
        /// Builds a page like Load, then resets the shared toolbar for an empty player.
        /// </summary>
        private void tab_(object s, EventArgs e)
        {       
            AxWindowsMediaPlayer a = new AxWindowsMediaPlayer();
            t.TabPages.Add("New Tab"); t.SelectTab(i - 1); t.SelectedTab.BackColor = Color.White; a.Dock = DockStyle.Fill;
            a.PlayStateChange += l; 
            // Volume goes back to 50, and seek controls are disabled and zeroed until O_ opens a
            // file.
            T.Controls.Add(a); i++; ta.PerformClick(); p2.Show(); W.stretchToFit = true; W.uiMode = "none"; W.Select(); vo.Value = 50; tr.Enabled = false; nu.Enabled = false; nu2.Enabled = false; tr.Value = 0; nu.Text = "00:00"; nu2.Text = "00:00"; this.p.Enabled = false;
            // In simple mode p shows an image instead of text.
            if (FormBorderStyle == FormBorderStyle.Sizable) { this.p.Text = "PLAY"; } else {this.p.Text = "";  this.p.BackgroundImage = new Bitmap(Resources.f);} 
            w.Show(); 
        }

        private void ta_(object s, EventArgs e)
        {          
            // Titles pages without a URL back to "New Tab"; W throws when the page has no player
            // yet.
            try{if(W.URL == "" && t.SelectedTab.Text != "New Tab"){t.SelectedTab.Text = "New Tab";}}catch{}
            // Mute follows up's current icon, compared by reference: v, which up_ sets when
            // muting, sets mute, and the other three icons clear it.
            if (up.BackgroundImage == Resources.v) { W.settings.mute = true; }
            if (up.BackgroundImage == Resources.v_) { W.settings.mute = false; }
            if (up.BackgroundImage == Resources.vm) { W.settings.mute = false; }
            if (up.BackgroundImage == Resources.v_1) { W.settings.mute = false; }
            // The slider counts whole seconds. Example: a 125.7 s item gives Maximum 125. Any
            // failure, such as having no current item, leaves tr unchanged.
            try { tr.Maximum = (int)W.Ctlcontrols.currentItem.duration; tr.Value = (int)W.Ctlcontrols.currentPosition; } catch {}
            // Tab widths use the same DPI bands as I: 245, 329, 368 or 494 pixels wide.
            Graphics g = this.CreateGraphics(); if (g.DpiX < 120) { t.ItemSize = new Size(245, 22); } else if (g.DpiX >= 120 && g.DpiX < 144) { t.ItemSize = new Size(329, 28); } else if (g.DpiX == 144) { if (g.DpiX > 144) { t.ItemSize = new Size(494, 44); } else { t.ItemSize = new Size(368, 33); } }else { t.ItemSize = new Size(494, 44); } g.Dispose();
        }
             
        private void Aero_(object s, EventArgs e)
        {
            // Pixels in colour R become transparent through TransparencyKey. A top margin of 90 *
            // 64 extends the frame down from the top by that many pixels.
            Color R = Color.FromArgb(221, 220, 220); TransparencyKey = R; p1.BackColor = R; p2.BackColor = R; MARGINS v = new MARGINS();v.T = 90 * 64;DwmExtendFrameIntoClientArea(this.Handle, ref v);
        }

        private void p2_(object s, MouseEventArgs e)
        {
            // Window dragging from p2 works in the sizable and simple modes, not in full screen
            // (None).
            if (FormBorderStyle == FormBorderStyle.Sizable) { F1.ReleaseCapture(); F1.SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0); }
            if (FormBorderStyle == FormBorderStyle.FixedToolWindow) { F1.ReleaseCapture(); F1.SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0); }
         }

        private void t_(object s, MouseEventArgs e)
        {        
            // With several pages a press may start a tab drag, so the start point is recorded;
            // with one page the press drags the window instead.
            if (t.TabPages.Count > 1) { DragStartPosition = new Point(e.X, e.Y);}
            else { if (FormBorderStyle == FormBorderStyle.Sizable) { F1.ReleaseCapture(); F1.SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0); };
                if (FormBorderStyle == FormBorderStyle.FixedToolWindow) { F1.ReleaseCapture(); F1.SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0); } }
        }

        /// <summary>
        /// Runs whenever the selected tab changes.
        /// </summary>
        private void t_(object s, EventArgs e)
        {
            // Also fires while a new page has no player yet; the try covers W throwing then, as in ta_.
            ta.PerformClick();
            // Enables the seek controls only when the new page has a URL, and sets p's label from
            // that page's state.
            try { bool o = W.URL != ""; this.p.Enabled = o; tr.Enabled = o; nu.Enabled = o; nu2.Enabled = o; if (FormBorderStyle == FormBorderStyle.Sizable) { this.p.Text = W.playState == WMPPlayState.wmppsPlaying ? "PAUSE" : "PLAY"; } } catch {}
        }

        private void Wi_(object s, EventArgs e)
        {
            // If Process.Start throws, a message box is shown instead.
            try {Process.Start("Launcher.exe");}catch{MessageBox.Show("Launcher.exe is missing.");}
        }

        private void f(object s, EventArgs e)
        {
            // Full-screen mode: border removed, then Normal followed by Maximized re-applies the
            // maximize without a border; TopMost keeps the window on top. b10_ undoes this.
            if (FormBorderStyle != FormBorderStyle.None) { FormBorderStyle = FormBorderStyle.None; WindowState = FormWindowState.Normal; WindowState = FormWindowState.Maximized; p2.BackColor = Color.White; TopMost = true;}
        }

        private void FV_(object s, EventArgs e)
        {
            // Any exception from the player is ignored.
            try{W.fullScreen = true;}catch {}
        }

        private void SI_(object s, EventArgs e)
        {
            // Simple mode: a tool-window frame, p shows an image, and SIX appears to switch back.
            FormBorderStyle = FormBorderStyle.FixedToolWindow; this.p.Text = ""; this.p.BackgroundImage = new Bitmap(Resources.f); SIX.Show();
        }

        private void SIX_(object s, MouseEventArgs e)
        {
            // Restores the sizable frame and p's text, then re-applies the glass frame.
            FormBorderStyle = FormBorderStyle.Sizable; this.p.Text = W.playState == WMPPlayState.wmppsPlaying ? "PAUSE" : "PLAY"; this.p.BackgroundImage = null; SIX.Hide(); Aero.PerformClick();
        }

        private void Z(object s, EventArgs e)
        {
            // Each click calls Show on a new F.
            new F().Show();
        }

        private void b10_(object s, MouseEventArgs e)
        {  
            // In framed modes b10 opens the c1 menu under itself; in full screen it returns to the
            // sizable frame with glass and TopMost turned off.
            if (FormBorderStyle != FormBorderStyle.None ) {c1.Show(b10, new Point(0, b10.Height)); W.Select();}
            else {FormBorderStyle = FormBorderStyle.Sizable; Aero.PerformClick(); TopMost = false;}
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Asks only when more than one page is open; answering No cancels the close.
            if(t.TabPages.Count > 1 && Cl() == false){e.Cancel = true;}
            base.OnFormClosing(e);
        }

        public static bool Cl()
        {
            if (MessageBox.Show("Close all tabs?", "", MessageBoxButtons.YesNo) == DialogResult.Yes) { return true; } else { return false; }
        }
        
        /// <summary>
        /// currentPosition is in seconds like tr, so this jumps 50 s back. Example: tr at 120 seeks
        /// to 70.
        /// </summary>
        private void b_(object s, MouseEventArgs e)
        {
            W.Ctlcontrols.currentPosition = tr.Value -50;W.Select();
        }

        /// <summary>
        /// Jumps 50 s forward from the slider value.
        /// </summary>
        private void fo_(object s, MouseEventArgs e)
        {
            W.Ctlcontrols.currentPosition = tr.Value + 50;W.Select();
        }

        private void p_(object s, MouseEventArgs e)
        {
            if (W.playState == WMPPlayState.wmppsPlaying) { W.Ctlcontrols.pause(); } else { W.Ctlcontrols.play(); } W.Select();
        }

        /// <summary>
        /// Toggles mute. When unmuting, the icon follows the volume bands: above 66 v_1, 34 to 66
        /// vm, 1 to 33 v_, and 0 v.
        /// </summary>
        private void up_(object s, MouseEventArgs e)
        {
            if (W.settings.mute == false) { W.settings.mute = true; up.BackgroundImage = Resources.v; } else { W.settings.mute = false; if (vo.Value > 66) { up.BackgroundImage = Resources.v_1;}
            else if (vo.Value > 33 && vo.Value <= 66) { up.BackgroundImage = Resources.vm;}
            else if (vo.Value > 0 && vo.Value <= 33) { up.BackgroundImage = Resources.v_;}
            else if (vo.Value == 0) { up.BackgroundImage = Resources.v;}}
            W.Select();
        }

        private void vo_(object s, EventArgs e)
        {
            // Volume goes to the selected page's player only; other pages keep their own.
            if (W != null && vo != null ) {W.settings.volume = vo.Value;}
            // The same bands as up_. Example: 40 shows vm.
            if (vo.Value > 66) { up.BackgroundImage = Resources.v_1; }
            else if (vo.Value > 33 && vo.Value <= 66) { up.BackgroundImage = Resources.vm; }
            else if (vo.Value > 0 && vo.Value <= 33) { up.BackgroundImage = Resources.v_; }
            else if (vo.Value == 0) { up.BackgroundImage = Resources.v; }
        }

        private void tr_(object s, MouseEventArgs e)
        {
           // Seeks on release, not during the drag, then restarts the timer that tr_D stopped.
           W.Ctlcontrols.currentPosition = tr.Value; nu.Text = W.Ctlcontrols.currentPositionString; nu2.Text = W.currentMedia.durationString;
           ti.Enabled = true; 
        }

        private void tr_D(object s, MouseEventArgs e)
        {
            // Stops ticks so they cannot move the thumb while the user drags it.
            ti.Enabled = false;
        }

        /// <summary>
        /// Each tick mirrors the player position into tr, nu and nu2.
        /// </summary>
        private void ti_(object s, EventArgs e)
        {
            // The timer runs on after a switch to a tab with no file; the try covers that, as in ta_.
            try { tr.Value = (int)W.Ctlcontrols.currentPosition; nu.Text = W.Ctlcontrols.currentPositionString; nu2.Text = W.currentMedia.durationString; } catch {}
        }

        /// <summary>
        /// Clicking nu hides it and shows nu2; clicking nu2 swaps them back.
        /// </summary>
        private void nu_(object s, MouseEventArgs e)
        {
            nu.Visible = false; nu.Enabled = false; nu2.Visible = true;
        }

        private void nu_T(object s, EventArgs e)
        {
            // An empty text from the player is shown as 00:00.
            if (nu.Text == "") { nu.Text = "00:00"; }
        }

        private void nu2_(object s, MouseEventArgs e)
        {
            nu.Visible = true; nu.Enabled = true; nu2.Visible = false;
        }

        private void nu2_T(object s, EventArgs e)
        {
            if (nu2.Text == "") { nu2.Text = "00:00"; }
        }

        /// <summary>
        /// Starts a tab drag once the left button has moved beyond the system drag distance from
        /// the press point.
        /// </summary>
        private void t_Move(object s, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)return;
            
            Rectangle dragRect = new Rectangle(DragStartPosition, Size.Empty);
            // Grows the empty rectangle by DragSize on every side. Example: a 4x4 DragSize gives
            // an 8x8 box centred on the press.
            dragRect.Inflate(SystemInformation.DragSize);

            TabPage hover = Hover();

            // DoDragDrop returns only when the drag ends; t_Drag handles the reordering meanwhile.
            if (hover != null && !dragRect.Contains(e.X, e.Y)) {
                t.DoDragDrop(hover, DragDropEffects.All);
                // Reset once a drag has run, so a later move without a new press compares against
                // the origin.
                DragStartPosition = Point.Empty; }
        }

        /// <summary>
        /// DragOver handler: swaps the dragged page with the page under the cursor.
        /// </summary>
        private void t_Drag(object s, DragEventArgs e)
        {
            TabPage hover = Hover();
            
            if (hover == null) {
                e.Effect = DragDropEffects.None;
                return;
            }

            if (e.Data.GetDataPresent(typeof(TabPage))) {
                e.Effect = DragDropEffects.Move;

                TabPage srcPage = (TabPage)e.Data.GetData(typeof(TabPage));

                // Hovering over the dragged page's own tab changes nothing.
                if (hover == srcPage)return;

                Rectangle tabRect = this.t.GetTabRect(this.t.TabPages.IndexOf(hover));
                // Shrinking the target rectangle by 3 pixels on each side means the cursor must be
                // inside the target tab, not on its edge, before a swap.
                tabRect.Inflate(-3, -3);

                if (tabRect.Contains(this.t.PointToClient(new Point(e.X, e.Y)))) {
                    Swap(srcPage, hover);
                    this.t.SelectedTab = srcPage;
                }
            }
        }

        /// <summary>
        /// Uses the live cursor position rather than event coordinates, and returns null when no
        /// tab is under it.
        /// </summary>
        private TabPage Hover()
        {       
            for (int i = 0; i <= this.t.TabCount - 1; i++) {
              if (this.t.GetTabRect(i).Contains(this.t.PointToClient(Cursor.Position)))return t.TabPages[i];
            }
            return null;
        }

        /// <summary>
        /// Both indexes are read before either move, so each page is inserted at the other's old
        /// slot.
        /// </summary>
        private void Swap(TabPage tp1, TabPage tp2)
        {
            int index1 = this.t.TabPages.IndexOf(tp1);
            int index2 = this.t.TabPages.IndexOf(tp2);
            // Example: [A,B,C] with Swap(A,C) gives indexes 0 and 2; C moves first to give
            // [C,A,B], then A moves to give [C,B,A].
            this.t.TabPages.Remove(tp2); this.t.TabPages.Insert(index1, tp2);
            this.t.TabPages.Remove(tp1); this.t.TabPages.Insert(index2, tp1);
        }
    }
}
