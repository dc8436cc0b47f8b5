// Stand-in for the host's CDLAB.Core.clsLogging: appends time-stamped lines to CDLAB.log beside the
// application; the private flags of a component come from the settings document "Logging".
using System;
using System.IO;

namespace CDLAB.Core
{
    public static class clsLogging
    {
        [Flags]
        public enum enmMsgTypes : uint
        {
            Startup = 1,
            Development = 2,
            DevelopmentDebug = 4,
            UseLimitationMsg = 8
        }

        private static readonly object m_Lock = new object();

        //--------------------------------------------------

        public static uint GetPrivateLogFlags(string Component, bool MsgTypes)
        {
            clsConfiguration Settings = new clsConfiguration(clsConfiguration.enmLocations.AppPathApp, "Logging");
            return (uint)Settings.GetInt(Component, MsgTypes ? "MsgTypes" : "DebugFlags", 0);
        }

        public static void WriteMsg(enmMsgTypes MsgType, clsCore.enmClassTypes ClassType, string ClassName, string Function, string Text)
        {
            Write(MsgType + " " + ClassName + "." + Function + ": " + Text);
        }

        public static void WriteException(clsCore.enmClassTypes ClassType, string ClassName, string Function, string Text, Exception Ex)
        {
            Write("Exception " + ClassName + "." + Function + ": " + Text + Ex.Message);
        }

        //--------------------------------------------------

        private static void Write(string Line)
        {
            lock (m_Lock)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CDLAB.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + Line + Environment.NewLine);
            }
        }
    }
}
