// Stand-in for Windows Media Player's control (AxWMPLib, WMPLib), a renderer that is not here: only the
// members that ecran media calls. Setting URL opens the file and reads its duration with TagLibSharp; the
// position follows the clock while playing. It makes no sound or picture.
using System;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState { wmppsPaused = 2, wmppsPlaying }
    public interface IWMPSettings { bool mute { get; set; } int volume { get; set; } }
    public interface IWMPMedia { double duration { get; } string durationString { get; } }
    public interface IWMPControls { IWMPMedia currentItem { get; } double currentPosition { get; set; } string currentPositionString { get; } void play(); void pause(); }
}

namespace AxWMPLib
{
    using WMPLib;

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;
        public _WMPOCXEvents_PlayStateChangeEvent(int n) { newState = n; }
    }

    public class AxWindowsMediaPlayer : Control, IWMPSettings, IWMPControls, IWMPMedia
    {
        string u = ""; double d, at; DateTime since;
        public event EventHandler<_WMPOCXEvents_PlayStateChangeEvent> PlayStateChange;
        public bool stretchToFit { get; set; }
        public string uiMode { get; set; }
        public bool fullScreen { get; set; }
        public bool mute { get; set; }
        public int volume { get; set; }
        public WMPPlayState playState { get; private set; }
        public IWMPSettings settings { get { return this; } }
        public IWMPControls Ctlcontrols { get { return this; } }
        public IWMPMedia currentMedia { get { return u == "" ? null : this; } }
        public IWMPMedia currentItem { get { return currentMedia; } }
        public double duration { get { return d; } }
        public string durationString { get { return S(d); } }
        public string currentPositionString { get { return S(currentPosition); } }

        public string URL
        {
            get { return u; }
            // Here setting URL reads the duration at once and switches straight to wmppsPlaying
            // with one PlayStateChange, whereas the Windows Media Player control opens media
            // asynchronously, reports a duration of 0 until the media is open, and passes through
            // transitional states before playing.
            set { u = value; try { d = TagLib.File.Create(value).Properties.Duration.TotalSeconds; } catch { d = 0; } currentPosition = 0; play(); }
        }

        public double currentPosition
        {
            get { return Math.Min(d, at + (playState == WMPPlayState.wmppsPlaying ? (DateTime.Now - since).TotalSeconds : 0)); }
            set { at = Math.Max(0, Math.Min(d, value)); since = DateTime.Now; }
        }

        public void play() { State(WMPPlayState.wmppsPlaying); }
        public void pause() { State(WMPPlayState.wmppsPaused); }

        void State(WMPPlayState s)
        {
            at = currentPosition; since = DateTime.Now; playState = s;
            if (PlayStateChange != null) PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent((int)s));
        }

        static string S(double x) { return TimeSpan.FromSeconds(Math.Floor(x)).ToString(@"mm\:ss"); }
    }
}
