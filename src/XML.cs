using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;

namespace velronia
{
    static class XML
    {
        /// <summary>
        /// Creates the xml folder under the startup path when missing, then returns that folder
        /// joined with the given name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static string mixFullPath(string XMLfile)
        {
            string mixFullPath = default;
            if ((FileSystem.Dir(Application.StartupPath + @"\" + @"xml", FileAttribute.Directory) ?? "") == "") // 文件夹路径&（if文件存在）
            {
                FileSystem.MkDir(Application.StartupPath + @"\" + @"xml");
            }

            mixFullPath = Application.StartupPath + @"\" + @"xml" + @"\" + XMLfile;
            return mixFullPath;
        }

        public static string getXMLName(string XMLfile)
        {
            // Takes the last backslash segment and drops ".xml" wherever it appears;
            // "C:\app\xml\fav.xml" gives "fav".
            string getXMLName = Strings.Split(XMLfile, @"\")[Strings.Split(XMLfile, @"\").Length-1].Replace(".xml", "");
            return getXMLName;
        }

        public static Array readXML(string XMLfile)
        {
            XMLfile = mixFullPath(XMLfile);
            Array readXML = default;
            string XMLname = getXMLName(XMLfile);
            XmlDocument xmlDoc = new XmlDocument();
            // Layout is content/<name>/item..., where the inner element is named after the file.
            xmlDoc.XmlResolver = null;
            try
            {
                xmlDoc.LoadXml(File.ReadAllText(XMLfile));
            }
            catch (Exception ex)
            {
                // A missing file is created as an empty skeleton; an unreadable existing file
                // is left untouched and read as empty.
                xmlDoc.LoadXml(@"<content><" + XMLname + @"></" + XMLname + @"></content>");
                if (!File.Exists(XMLfile))
                {
                    xmlDoc.Save(XMLfile);
                    xmlDoc.LoadXml(File.ReadAllText(XMLfile));
                }
            }
            XmlNode nodesRes = xmlDoc.SelectSingleNode("content/"+ XMLname);
            // An empty list yields null rather than an empty array.
            if (nodesRes.ChildNodes.Count < 1)
            {
                readXML = null;
            }
            else
            {
                string[] result = new string[nodesRes.ChildNodes.Count - 1 + 1];
                var loopTo = nodesRes.ChildNodes.Count - 1;
                for (int i = 0; i <= loopTo; i++)
                    result[i] = nodesRes.ChildNodes.Item(i).InnerText;
                readXML = result;
            }

            return readXML;
        }

        public static object delXML(string XMLfile, int id, string content = null)
        {
            XMLfile = mixFullPath(XMLfile);
            object delXML = default;
            string XMLname = getXMLName(XMLfile);
            if (content != null)
            {
                content = "<item>" + content.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</item>";
                string getres = File.ReadAllText(XMLfile);
                // Removes every exact, case-sensitive occurrence of the item markup from the raw
                // file; content is escaped the way the stored form is.
                getres = Strings.Replace(getres, content, "", 1, -1, Constants.vbBinaryCompare);
                File.WriteAllText(XMLfile, getres);
            }
            else
            {
                XmlDocument xmlConfig = new XmlDocument();
                xmlConfig.XmlResolver = null;
                try
                {
                    xmlConfig.LoadXml(File.ReadAllText(XMLfile));
                }
                catch (Exception ex)
                {
                    xmlConfig.LoadXml(@"<content><" + XMLname + @"></" + XMLname + @"></content>");
                    xmlConfig.Save(XMLfile);
                    xmlConfig.LoadXml(File.ReadAllText(XMLfile));
                }
                XmlNode xn = xmlConfig.SelectSingleNode("content/"+ XMLname);
                // Without content, id is the zero-based position among the list's child nodes.
                xn.RemoveChild(xn.ChildNodes.Item(id));
                xmlConfig.Save(XMLfile);
            }

            return delXML;
        }

        public static object changeXML(string XMLfile, string content, string newContent)
        {
            XMLfile = mixFullPath(XMLfile);
            object changeXML = default;
            string XMLname = getXMLName(XMLfile);
            content = "<item>" + content.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</item>";
            string getres = File.ReadAllText(XMLfile);
            getres = Strings.Replace(getres, content, "<item>" + newContent.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") + "</item>", 1, -1, Constants.vbBinaryCompare);
            File.WriteAllText(XMLfile, getres);
            return changeXML;
        }

        public static object addXML(string XMLfile, string content)
        {
            XMLfile = mixFullPath(XMLfile);
            object addXML = default;
            string XMLname = getXMLName(XMLfile);
            XmlDocument xmlConfig = new XmlDocument();
            xmlConfig.XmlResolver = null;
            try
            {
                xmlConfig.LoadXml(File.ReadAllText(XMLfile));
            }
            catch (Exception ex)
            {
                xmlConfig.LoadXml(@"<content><" + XMLname + @"></" + XMLname + @"></content>");
                xmlConfig.Save(XMLfile);
                xmlConfig.LoadXml(File.ReadAllText(XMLfile));
            }

            string getres = File.ReadAllText(XMLfile);
            // Skips adding when an existing entry has exactly the same text.
            if (xmlConfig.SelectSingleNode("content/" + XMLname).ChildNodes.Cast<XmlNode>().Any(n => n.InnerText == content))
            {
            }
            else
            {
                XmlNode xn = xmlConfig.SelectSingleNode("content/"+ XMLname);
                XmlElement xe0 = xmlConfig.CreateElement("item");
                // InnerText escapes markup characters before saving.
                xe0.InnerText = content;
                xn.AppendChild(xe0);
                xmlConfig.Save(XMLfile);
            }

            return addXML;
        }
    }
}
