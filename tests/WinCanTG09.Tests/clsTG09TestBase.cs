using System;
using System.IO;

namespace WinCanTG09.Tests
{
    /// <summary>
    /// Test helper: each test starts without a settings document, with the TG-09 stand-in on COM7
    /// and a new WinCanTG09; it ends with Close, as the host ends.
    /// </summary>
    public abstract class clsTG09TestBase : IDisposable
    {
        protected const int PORT = 7;

        internal readonly clsTG09Port m_Port;
        protected BRARANO.WinCanTG09.WinCanTG09 m_TG09 = new BRARANO.WinCanTG09.WinCanTG09();

        protected clsTG09TestBase()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WinCanTG09.xml"));
            m_Port = new clsTG09Port(PORT);
        }

        public void Dispose()
        {
            m_TG09.Close();
            m_Port.Dispose();
        }
    }
}
