/*
 * Checks the COM face of WinCanTG09 through reflection: the class implements the dual, COM-visible
 * IWinCanTG09 and the .NET-only IWinCanTG09Net, and carries the ProgId that COM clients create it
 * by.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using BRARANO.WinCanTG09;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinCanTG09.Tests
{
    public class clsComSurfaceTests
    {
        //--------------------------------------------------
        // J13: the COM class and its two interfaces

        [Fact]
        public void WinCanTG09_ImplementsTheComAndTheDotNetInterface()
        {
            object TG09 = new BRARANO.WinCanTG09.WinCanTG09();

            Assert.IsAssignableFrom<IWinCanTG09>(TG09);
            Assert.IsAssignableFrom<IWinCanTG09Net>(TG09);
            Assert.True(typeof(IWinCanTG09).GetCustomAttribute<ComVisibleAttribute>().Value);
            Assert.Equal(ComInterfaceType.InterfaceIsDual, typeof(IWinCanTG09).GetCustomAttribute<InterfaceTypeAttribute>().Value);
            // GetCustomAttribute gives null when the attribute is absent, so this line also
            // requires ComVisible(false) to be declared outright.
            Assert.False(typeof(IWinCanTG09Net).GetCustomAttribute<ComVisibleAttribute>().Value);
            Assert.Equal("WinCanTG09.WinCanTG09", TG09.GetType().GetCustomAttribute<ProgIdAttribute>().Value);
        }
    }
}
