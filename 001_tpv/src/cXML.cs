using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace tpv
{
    /// <summary>
    /// nastaveni programu v xml souboru (koren /Nastaveni, stejne soubory jako SaveSettingsToXML);
    /// chybejici uzel se cte jako null, zapis chybejici uzly a soubor zalozi
    /// </summary>
    public class cXML
    {
        private string path = string.Empty;
        private string xmlFilePath = AppDomain.CurrentDomain.BaseDirectory + "Settings\\appsettings.xml";
        private string rootNode = "/Nastaveni/";

        /// <summary>
        /// adresar s nastavenim (soubor settings.xml)
        /// </summary>
        public string Path
        {
            get { return path; }
            set { path = value; xmlFilePath = value + "settings.xml"; }
        }

        /// <summary>
        /// hodnota uzlu, null kdyz uzel neexistuje
        /// </summary>
        public string GetValueFromNod(string xPath)
        {
            XmlNode node = Nacti().SelectSingleNode(UplnaCesta(xPath));
            if (node == null)
                return null;
            return node.InnerText;
        }

        /// <summary>
        /// jmena a hodnoty podrizenych uzlu
        /// </summary>
        public Dictionary<string, string> GetValuesFromNode(string xPath)
        {
            Dictionary<string, string> hodnoty = new Dictionary<string, string>();
            XmlNode node = Nacti().SelectSingleNode(UplnaCesta(xPath));
            if (node != null)
            {
                foreach (XmlNode n in node.ChildNodes)
                {
                    if (n is XmlElement)
                        hodnoty[n.Name] = n.InnerText;
                }
            }
            return hodnoty;
        }

        public void WriteValue(string xPath, string value)
        {
            XmlDocument xml = Nacti();
            XmlNode node = xml;
            foreach (string s in UplnaCesta(xPath).Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                XmlNode dalsi = node.SelectSingleNode(s);
                if (dalsi == null)
                    dalsi = node.AppendChild(xml.CreateElement(s));
                node = dalsi;
            }
            node.InnerText = value;
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(xmlFilePath));
            xml.Save(xmlFilePath);
        }

        private XmlDocument Nacti()
        {
            XmlDocument xml = new XmlDocument();
            try
            {
                xml.Load(xmlFilePath);
            }
            catch
            {
                xml.LoadXml("<Nastaveni></Nastaveni>");
            }
            return xml;
        }

        /// <summary>
        /// "a/b" i "a" jsou pod korenem: "/Nastaveni/a/b"
        /// </summary>
        private string UplnaCesta(string xPath)
        {
            if (!xPath.StartsWith(rootNode))
                xPath = rootNode + xPath.TrimStart('/');
            return xPath.TrimEnd('/');
        }
    }
}
