// Stand-in for the Windows Media Player ActiveX control (AxWMPLib, WMPLib), which is COM and
// exists on no machine here. It shows no picture and plays no sound, but keeps a real clock:
// while URL names an existing file, the position advances with the elapsed time times the rate.
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public class WMPControls
    {
        internal bool playing = false;
        internal double rate = 1;
        private double start = 0;
        private Stopwatch clock = new Stopwatch();

        public double currentPosition
        {
            get { return playing ? start + clock.Elapsed.TotalSeconds * rate : 0; }
            set
            {
                start = value;
                clock.Restart();
            }
        }
    }

    public class WMPSettings
    {
        internal WMPControls controls;

        public double rate
        {
            get { return controls.rate; }
            set
            {
                // The time played so far keeps the old rate; only what follows takes the new one.
                controls.currentPosition = controls.currentPosition;
                controls.rate = value;
            }
        }
    }
}

namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_DoubleClickEventHandler(object sender, _WMPOCXEvents_DoubleClickEvent e);

    public class _WMPOCXEvents_DoubleClickEvent
    {
    }

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";
        public WMPLib.WMPControls Ctlcontrols = new WMPLib.WMPControls();
        public WMPLib.WMPSettings settings = new WMPLib.WMPSettings();
        public bool fullScreen = false;
        public AxHost.State OcxState;
        public event _WMPOCXEvents_DoubleClickEventHandler DoubleClickEvent;

        public AxWindowsMediaPlayer()
        {
            settings.controls = Ctlcontrols;
        }

        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                Ctlcontrols.playing = File.Exists(value);
                Ctlcontrols.currentPosition = 0;
            }
        }

        public void close()
        {
            URL = "";
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (DoubleClickEvent != null)
            {
                DoubleClickEvent(this, new _WMPOCXEvents_DoubleClickEvent());
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
