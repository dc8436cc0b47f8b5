// Stand-in for the host's CDLAB.Core.clsCore.
namespace CDLAB.Core
{
    public static class clsCore
    {
        public enum enmClassTypes
        {
            Internal
        }

        public static string GetAssLocation()
        {
            return typeof(clsCore).Assembly.Location;
        }
    }
}
