// Plain stand-in for the host's video grabber CDLAB.Tech.Multimedia.clsVCR: it only remembers the
// window its live video goes to.
using System;

namespace CDLAB.Tech.Multimedia
{
    public class clsVCR
    {
        public IntPtr HWndVideo { get; private set; }

        public void StartLiveVideo(IntPtr HWnd)
        {
            HWndVideo = HWnd;
        }
    }
}
