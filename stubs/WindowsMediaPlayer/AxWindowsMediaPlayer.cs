// Stand-in for AxWMPLib/WMPLib, the Windows Media Player ActiveX control and its interop types.
// No player is here: AxWindowsMediaPlayer is a plain Control that keeps the URL and playlist it is given
// and shows the name of the current file; it plays nothing, so it raises no state changes.
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public interface IWMPMedia { }
    public interface IWMPPlaylist { void appendItem(IWMPMedia item); }
    public interface IWMPControls { void play(); }

    internal class Media : IWMPMedia { public string sourceURL; }
    internal class Playlist : IWMPPlaylist
    {
        public readonly List<IWMPMedia> Items = new List<IWMPMedia>();
        public void appendItem(IWMPMedia item) { Items.Add(item); }
    }
}

namespace AxWMPLib
{
    using WMPLib;

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;
        public _WMPOCXEvents_PlayStateChangeEvent(int newState) { this.newState = newState; }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control, System.ComponentModel.ISupportInitialize, IWMPControls
    {
        private string url = "";

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public AxHost.State OcxState { get; set; }
        public string uiMode { get; set; }
        public IWMPPlaylist currentPlaylist { get; set; }
        public IWMPControls Ctlcontrols { get { return this; } }

        public string URL
        {
            get { return url; }
            set { url = value ?? ""; Text = Path.GetFileName(url); Invalidate(); }
        }

        public IWMPPlaylist newPlaylist(string name, string url) { return new Playlist(); }
        public IWMPMedia newMedia(string url) { return new Media { sourceURL = url }; }

        void IWMPControls.play() { }
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor);
        }
    }
}
