using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace WinCanTG09.Tests
{
    /// <summary>
    /// Test helper: the TG-09 stand-in (stubs/native/bin/tg09) on the pty port COM&lt;n&gt; in the
    /// working folder, made by socat, which is started and ended by its process id.
    /// </summary>
    sealed class clsTG09Port : IDisposable
    {
        private static readonly string StubsBin = FindStubsBin();

        private readonly string m_sPortName;
        private readonly string m_sScreenFile;
        private readonly Process m_Socat;

        public clsTG09Port(int Port)
        {
            m_sPortName = "COM" + Port;
            m_sScreenFile = Path.GetFullPath("TG09-" + m_sPortName + ".txt");
            File.Delete(m_sScreenFile);

            m_Socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + m_sPortName + " EXEC:\"" + Path.Combine(StubsBin, "tg09") + " " + m_sScreenFile + "\"")
                { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(m_sPortName) && File.Exists(m_sScreenFile)); i++)
                Thread.Sleep(50);
        }

        /// <summary>
        /// The unit's 19 screen rows and then its line "attribute A overlay O font F", read once the
        /// unit has taken all that was sent.
        /// </summary>
        public string[] Screen
        {
            get
            {
                string sLast = null, s = File.ReadAllText(m_sScreenFile);
                while (s != sLast)
                {
                    Thread.Sleep(150);
                    sLast = s;
                    s = File.ReadAllText(m_sScreenFile);
                }
                return s.Split('\n');
            }
        }

        public void Dispose()
        {
            if (!m_Socat.HasExited)
                m_Socat.Kill();
            m_Socat.WaitForExit();
            File.Delete(m_sPortName);
        }

        private static string FindStubsBin()
        {
            string sDir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(sDir, "stubs")))
                sDir = Path.GetDirectoryName(sDir.TrimEnd('/'));
            return Path.Combine(sDir, "stubs", "native", "bin");
        }
    }
}
