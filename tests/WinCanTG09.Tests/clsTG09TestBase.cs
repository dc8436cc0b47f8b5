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

        protected (string PreText, int X, int Y, bool Visible, BRARANO.WinCanTG09.WinCanTG09.ScreenAttibutes Attrib, double Faktor, double Offset)
            ObjectSettings(BRARANO.WinCanTG09.WinCanTG09.BRARANOObjects Obj)
        {
            string sPreText, sPostText;
            int iX, iY;
            bool bVisible;
            BRARANO.WinCanTG09.WinCanTG09.ScreenAttibutes Attrib;
            double dFaktor, dOffset;

            m_TG09.ObjectGetSettings(Obj, out sPreText, out sPostText, out iX, out iY, out bVisible, out Attrib, out dFaktor, out dOffset);
            return (sPreText, iX, iY, bVisible, Attrib, dFaktor, dOffset);
        }

        public void Dispose()
        {
            m_TG09.Close();
            m_Port.Dispose();
        }
    }
}
