// Stand-in for the host's CDLAB.Core.clsConfiguration: an XML settings document beside the
// application, one element per section holding one element per key.
using System;
using System.IO;
using System.Xml.Linq;

namespace CDLAB.Core
{
    public class clsConfiguration
    {
        public enum enmLocations
        {
            AppPathApp
        }

        private string m_sDocumentFullName;
        private XDocument m_Document;

        public clsConfiguration(enmLocations Location, string Name)
        {
            m_sDocumentFullName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Name + ".xml");

            if (File.Exists(m_sDocumentFullName))
                m_Document = XDocument.Load(m_sDocumentFullName);
            else
                m_Document = new XDocument(new XElement("Settings"));
        }

        public string DocumentFullName
        {
            get { return m_sDocumentFullName; }
        }

        //--------------------------------------------------

        public string GetString(string Section, string Key, string Default)
        {
            XElement Value = m_Document.Root.Element(Section)?.Element(Key);
            return Value == null ? Default : Value.Value;
        }

        public int GetInt(string Section, string Key, int Default)
        {
            int i;
            return int.TryParse(GetString(Section, Key, ""), out i) ? i : Default;
        }

        public bool GetBool(string Section, string Key, bool Default)
        {
            // Values are stored as 1/0 or as True/False, depending on the caller.
            string s = GetString(Section, Key, "");
            bool b;
            int i;
            if (bool.TryParse(s, out b))
                return b;
            if (int.TryParse(s, out i))
                return i != 0;
            return Default;
        }

        //--------------------------------------------------

        public void Set(string Section, string Key, string Value)
        {
            // Saved at once, since other instances read the same document.
            XElement SectionElement = m_Document.Root.Element(Section);
            if (SectionElement == null)
                m_Document.Root.Add(SectionElement = new XElement(Section));

            SectionElement.SetElementValue(Key, Value ?? "");
            m_Document.Save(m_sDocumentFullName);
        }

        public void Set(string Section, string Key, int Value)
        {
            Set(Section, Key, Value.ToString());
        }

        public void Set(string Section, string Key, bool Value)
        {
            Set(Section, Key, Value.ToString());
        }
    }
}
