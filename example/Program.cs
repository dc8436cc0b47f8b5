// Example host: does the host program's part and no more. It creates the component and opens its
// configuration dialog with the host's video grabber (the stand-in of stubs/CDLAB).
using System;
using CDLAB.Tech.Multimedia;

namespace BRARANO.WinCanTG09.Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            WinCanTG09 TG09 = new WinCanTG09();

            TG09.DeviceConfigDlg(new clsVCR());
        }
    }
}
