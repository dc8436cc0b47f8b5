// Stand-in for the host's icon pool CDLAB.WinCan.ResourcesPool: every icon is a blank placeholder.
using System.Drawing;

namespace CDLAB.WinCan.ResourcesPool
{
    public static class ImageResources
    {
        public static Image ButtonIcon32x32(string Name)
        {
            return new Bitmap(32, 32);
        }
    }
}
