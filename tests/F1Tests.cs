/*
 * Exercises the F1 media window with xUnit, one new shown window per test that is disposed
 * afterwards. Private controls and the W player are reached by reflection, and presses go through
 * each control's own OnMouseDown after Select, so the window's handlers run as they would on a
 * click. Modal dialogs are answered by a WinForms Timer armed before the call that opens them: its
 * ticks run inside the dialog's modal loop, type a file name and press a button. A generated
 * four-second WAV gives exact numbers for the duration, seek and skip checks, and waits pump
 * messages so timer-driven updates take place.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxWMPLib;
using WMPLib;
using Xunit;

namespace ecraninternet.Tests
{
    // Drives F1 as the program shows it: private controls by reflection, their events through their own On... methods.
    public class F1Tests : IDisposable
    {
        const BindingFlags N = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly F1 f = new F1();
        /// <summary>
        /// Showing and pumping once lets the form create its handle and finish loading before any
        /// test touches its controls.
        /// </summary>
        public F1Tests() { f.Show(); Application.DoEvents(); }
        public void Dispose() { f.Dispose(); }

        /// <summary>
        /// GetField gives null for a name F1 lacks, so a mistyped name fails here with a
        /// NullReferenceException rather than at the assertion.
        /// </summary>
        T G<T>(string n) { return (T)typeof(F1).GetField(n, N).GetValue(f); }
        /// <summary>
        /// W is a non-public property rather than a field, so it is read with GetProperty instead
        /// of G.
        /// </summary>
        AxWindowsMediaPlayer W { get { return (AxWindowsMediaPlayer)typeof(F1).GetProperty("W", N).GetValue(f); } }
        TabControl T { get { return G<TabControl>("t"); } }
        /// <summary>
        /// The base Control method is looked up, but Invoke dispatches virtually, so overrides run
        /// and the matching events are raised.
        /// </summary>
        static void On(Control c, string m, EventArgs e) { typeof(Control).GetMethod(m, N).Invoke(c, new object[] { e }); }
        // A press takes the focus first, as a click does.
        void Down(string n) { var c = G<Control>(n); c.Select(); On(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)); }
        void Click(string n) { G<ToolStripMenuItem>(n).PerformClick(); }
        /// <summary>
        /// Loads a fresh copy of a named bitmap from the same resource set as Resources; the tests
        /// compare Width, not the object, to tell the volume icons apart.
        /// </summary>
        static Image R(string n) { return (Image)new System.Resources.ResourceManager("ecraninternet.Properties.Resources", typeof(F1).Assembly).GetObject(n); }

        // Answers the next dialog from inside its modal loop: types the file name when given, then presses button b.
        // Tag keeps the dialog that was answered.
        static Timer Answer(string b, string file = null)
        {
            var tm = new Timer { Interval = 100 };
            tm.Tick += (s, e) => {
                // The newest open form is last; while it is still F1 no dialog is up yet, so the
                // tick returns and tries again 100 ms later.
                var d = Application.OpenForms[Application.OpenForms.Count - 1]; if (d is F1) return;
                // Stopping first keeps a later dialog from being answered too; a Tag still null
                // afterwards proves that no dialog appeared.
                tm.Stop(); tm.Tag = d;
                // The editable combo box is the file-name field; First throws if the dialog has
                // none.
                if (file != null) d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                // The button is found by its caption, such as "Open", "Cancel", "OK", "Yes" or
                // "No".
                d.Controls.OfType<Button>().First(c => c.Text == b).PerformClick();
            };
            tm.Start(); return tm;
        }

        // A silent WAV of the given seconds, 8000 one-byte samples a second.
        static string Wav(int s)
        {
            // Data size is one byte per sample: Wav(4) writes 8000 × 4 = 32000 bytes.
            string p = Path.Combine(Path.GetTempPath(), "ecran.wav"); int n = 8000 * s;
            using (var w = new BinaryWriter(File.Create(p))) {
                // The RIFF size 36 + n counts everything after its own 8 bytes of the 44-byte
                // file; then a 16-byte fmt chunk with format 1 (PCM) and one channel.
                w.Write("RIFF".ToCharArray()); w.Write(36 + n); w.Write("WAVEfmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)1);
                // 8000 Hz, byte rate 8000 (8000 × 1 channel × 1 byte), block align 1, 8 bits per
                // sample, then the data chunk of n zero bytes.
                w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8); w.Write("data".ToCharArray()); w.Write(n); w.Write(new byte[n]);
            }
            return p;
        }

        /// <summary>
        /// The dialog runs modally inside Down, so the answer must be armed first; when Down
        /// returns the file is open.
        /// </summary>
        void Open() { Answer("Open", Wav(4)); Down("O"); Application.DoEvents(); }

        /// <summary>
        /// Pumps messages in 20 ms steps instead of sleeping outright, so the window's timers keep
        /// firing.
        /// </summary>
        static void Wait(double s) { var end = DateTime.Now.AddSeconds(s); while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); } }

        [Fact]
        public void StartsWithOneTabHoldingAPlayer()
        {
            Assert.Single(T.TabPages.Cast<TabPage>());
            Assert.Equal("New Tab", T.TabPages[0].Text);
            Assert.IsType<AxWindowsMediaPlayer>(T.TabPages[0].Controls[0]);
            Assert.False(G<Button>("w").Visible);
            // OnLoad and Aero hand these to the frame call, which reads four ints: left, right, top, bottom.
            Assert.Equal(16, Marshal.SizeOf(typeof(F1.DWM.MARGINS))); Assert.Equal(16, Marshal.SizeOf(typeof(F1.MARGINS)));
            // Offset 8 places T after two 4-byte fields, third of the four.
            Assert.Equal(8, (int)Marshal.OffsetOf(typeof(F1.MARGINS), "T"));
        }

        [Fact]
        public void OpenTakesTheFileAndACancelChangesNothing()
        {
            // Cancel must leave the tab unnamed, the URL empty and play disabled.
            Answer("Cancel"); Down("O");
            Assert.Equal("New Tab", T.SelectedTab.Text); Assert.Equal("", W.URL); Assert.False(G<Button>("p").Enabled);
            Open();
            Assert.Equal("ecran.wav", T.SelectedTab.Text);
            // Maximum 4 matches the WAV's four seconds, so the bar counts whole seconds.
            Assert.Equal(4, G<TrackBar>("tr").Maximum);
            Assert.True(G<Button>("p").Enabled); Assert.True(G<TrackBar>("tr").Enabled);
            Assert.Equal("PAUSE", G<Button>("p").Text);
        }

        [Fact]
        public void PlayPausesAndPlaysWhileTheTimerMovesTheBar()
        {
            Open();
            Down("p"); Assert.Equal(WMPPlayState.wmppsPaused, W.playState); Assert.Equal("PLAY", G<Button>("p").Text);
            Down("p"); Assert.Equal(WMPPlayState.wmppsPlaying, W.playState); Assert.Equal("PAUSE", G<Button>("p").Text);
            Wait(1.3);
            int v = G<TrackBar>("tr").Value;
            // After about 1.3 s of play the bar should stand at 1 or more; the range allows slow
            // ticks, and "00:0" + v matches the mm:ss text for positions under 10 seconds.
            Assert.InRange(v, 1, 4); Assert.Equal("00:0" + v, G<Button>("nu").Text);
        }

        [Fact]
        public void SeekBarAndSkipsStayWithinTheFile()
        {
            Open(); Down("p");
            var tr = G<TrackBar>("tr"); tr.Value = 2;
            // The timer must stop while the bar is held, or its ticks would move the thumb during
            // the drag.
            On(tr, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)); Assert.False(G<Timer>("ti").Enabled);
            On(tr, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)); Assert.True(G<Timer>("ti").Enabled);
            // Releasing seeks to the bar's value 2 and restarts the timer; nu2 shows the duration,
            // 00:04.
            Assert.Equal(2, W.currentPosition); Assert.Equal("00:02", G<Button>("nu").Text); Assert.Equal("00:04", G<Button>("nu2").Text);
            // On a four-second file both skips stop at the file's bounds, 0 and 4.
            Down("b"); Assert.Equal(0, W.currentPosition);
            Down("fo"); Assert.Equal(4, W.currentPosition);
        }

        [Fact]
        public void TimeButtonTogglesPositionAndDuration()
        {
            Open();
            Down("nu"); Assert.False(G<Button>("nu").Visible); Assert.True(G<Button>("nu2").Visible);
            Down("nu2"); Assert.True(G<Button>("nu").Visible); Assert.False(G<Button>("nu2").Visible);
        }

        [Fact]
        public void VolumeSetsThePlayerAndTheIconBand()
        {
            var vo = G<TrackBar>("vo"); var up = G<Button>("up");
            // Volume goes straight to the player, and the icon band follows: 80 gives v_1, 66 vm,
            // 33 v_ and 0 v.
            vo.Value = 80; Assert.Equal(80, W.volume); Assert.Equal(R("v_1").Width, up.BackgroundImage.Width);
            vo.Value = 66; Assert.Equal(R("vm").Width, up.BackgroundImage.Width);
            vo.Value = 33; Assert.Equal(R("v_").Width, up.BackgroundImage.Width);
            vo.Value = 0; Assert.Equal(R("v").Width, up.BackgroundImage.Width);
        }

        [Fact]
        public void MuteTogglesAndRestoresTheBand()
        {
            Down("up"); Assert.True(W.mute); Assert.Equal(R("v").Width, G<Button>("up").BackgroundImage.Width);
            // Unmuting brings back vm, the band shown before muting, not the muted v.
            Down("up"); Assert.False(W.mute); Assert.Equal(R("vm").Width, G<Button>("up").BackgroundImage.Width);
        }

        [Fact]
        public void NewTabAndCloseTabKeepTheLastTab()
        {
            Down("U"); Assert.Equal(2, T.TabCount); Assert.Equal(1, T.SelectedIndex); Assert.True(G<Button>("w").Visible);
            Down("w"); Assert.Equal(1, T.TabCount); Assert.False(G<Button>("w").Visible);
            // Closing the only tab is refused, so one tab always remains.
            Down("w"); Assert.Equal(1, T.TabCount);
            Down("U"); Assert.Equal(1, T.SelectedIndex); Assert.IsType<AxWindowsMediaPlayer>(T.SelectedTab.Controls[0]);
        }

        [Fact]
        public void SwitchingTabsEnablesControlsOnlyForATabWithAFile()
        {
            Open(); Down("U");
            // A new tab has no file, so play is disabled and reads PLAY even though the first tab
            // is playing.
            Assert.False(G<Button>("p").Enabled); Assert.Equal("PLAY", G<Button>("p").Text);
            T.SelectedIndex = 0; Assert.True(G<Button>("p").Enabled); Assert.True(G<TrackBar>("tr").Enabled); Assert.Equal("PAUSE", G<Button>("p").Text);
            T.SelectedIndex = 1; Assert.False(G<Button>("p").Enabled); Assert.False(G<Button>("nu").Enabled); Assert.Equal("PLAY", G<Button>("p").Text);
        }

        [Fact]
        public void DraggingATabOntoAnotherExchangesThem()
        {
            Down("U"); Down("U");
            TabPage a = T.TabPages[0], b = T.TabPages[1], c = T.TabPages[2];
            // The cursor goes to the centre of the first tab, which is where the drop target is
            // read from.
            var r = T.GetTabRect(0); Cursor.Position = T.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
            // Dragging tab c over tab a swaps the two, leaves b in place and selects c.
            On(T, "OnDragOver", new DragEventArgs(new DataObject(c), 0, Cursor.Position.X, Cursor.Position.Y, DragDropEffects.All, DragDropEffects.None));
            Assert.Equal(new[] { c, b, a }, T.TabPages.Cast<TabPage>());
            Assert.Same(c, T.SelectedTab);
        }

        [Fact]
        public void SimpleInterfaceAndBack()
        {
            Click("SI");
            // The simple interface uses a tool-window frame and icon-only buttons, so p has an
            // image and no text.
            Assert.Equal(FormBorderStyle.FixedToolWindow, f.FormBorderStyle); Assert.Equal("", G<Button>("p").Text);
            Assert.NotNull(G<Button>("p").BackgroundImage); Assert.True(G<Button>("SIX").Visible);
            Down("SIX");
            Assert.Equal(FormBorderStyle.Sizable, f.FormBorderStyle); Assert.Equal("PLAY", G<Button>("p").Text);
            Assert.Null(G<Button>("p").BackgroundImage); Assert.False(G<Button>("SIX").Visible);
        }

        [Fact]
        public void InfoShowsNameAndVersion()
        {
            Click("N");
            // Single also checks that the menu item opens exactly one info window.
            var i = Application.OpenForms.OfType<F>().Single();
            Assert.Equal("Info", i.Text);
            // F builds this as product name plus version, so the assembly's product must be "ecran
            // media" at 1.0.0.
            Assert.Equal("ecran media 1.0.0", i.Controls[0].Text);
            i.Close();
        }

        [Fact]
        public void NewWindowStartsTheLauncherOrSaysItIsMissing()
        {
            string cd = Environment.CurrentDirectory;
            try {
                Environment.CurrentDirectory = Path.GetTempPath();
                // From the temp folder there is no launcher beside the current directory, so a
                // message box must appear and is answered OK.
                var m = Answer("OK"); Click("Wi"); Assert.NotNull(m.Tag);
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // From the base directory no message box may appear within three seconds.
                m = Answer("OK"); Click("Wi"); Wait(3); m.Stop(); Assert.Null(m.Tag);
                // Scans /proc command lines for a running Launcher.exe, so this check only works
                // where /proc exists; exactly one must be found and is then killed.
                var l = Directory.GetDirectories("/proc").Where(d => { try { return File.ReadAllText(d + "/cmdline").Contains("Launcher.exe"); } catch { return false; } }).ToList();
                Assert.Single(l);
                System.Diagnostics.Process.GetProcessById(int.Parse(Path.GetFileName(l[0]))).Kill();
            } finally { Environment.CurrentDirectory = cd; }
        }

        [Fact]
        public void FullScreenInterfaceAndTheArrowRestoresTheFrame()
        {
            Click("F");
            Assert.Equal(FormBorderStyle.None, f.FormBorderStyle); Assert.True(f.TopMost);
            // In full-screen mode the arrow restores the sizable frame and clears TopMost instead
            // of opening the menu.
            Down("b10");
            Assert.Equal(FormBorderStyle.Sizable, f.FormBorderStyle); Assert.False(f.TopMost);
        }

        [Fact]
        public void FullScreenVideo()
        {
            Click("FV"); Assert.True(W.fullScreen);
        }

        [Fact]
        public void ArrowOpensTheMenu()
        {
            Down("b10"); Assert.True(G<ContextMenuStrip>("c1").Visible);
            G<ContextMenuStrip>("c1").Close();
        }

        [Fact]
        public void ClosingAsksOnlyWithSeveralTabs()
        {
            Down("U");
            // With two tabs closing asks first, and answering No keeps the window open.
            var m = Answer("No"); f.Close(); Assert.NotNull(m.Tag); Assert.False(f.IsDisposed);
            Answer("Yes"); f.Close(); Assert.True(f.IsDisposed);
            var g = new F1(); g.Show(); Application.DoEvents();
            // A single-tab window closes without a question; Stop disarms the unused answer so it
            // cannot press a button in a later dialog.
            m = Answer("Yes"); g.Close(); m.Stop(); Assert.Null(m.Tag); Assert.True(g.IsDisposed);
        }
    }
}
