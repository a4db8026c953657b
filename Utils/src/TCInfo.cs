/*
 * Stores and looks up a thin client's version in one XML file at a fixed path. XMLWrite rebuilds
 * the whole document on each call, with a ThinClient root holding TCNum and Verion children.
 * XMLRead loads that file and returns the Verion text of the first ThinClient whose TCNum matches,
 * or null when none does.
 */
using System;
using System.Linq;
using System.Xml;

namespace Utils
{
    public class TCInfo
    {
        string xmlFilePath = "c://TCVersion.xml";


        void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        }

        public string XMLRead(string TCNum)
        {
            string version = null;
            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources such as DTDs are not fetched while loading.
            doc.XmlResolver = null;
            doc.Load(xmlFilePath);
            foreach (XmlNode node in doc.GetElementsByTagName("ThinClient"))
            {
                if (node["TCNum"].InnerText == TCNum)
                {
                    version = node["Verion"].InnerText;
                    break;
                }
            }
            return version;
        }

        public void XMLWrite(string TCNum, string Verion)
        {
            XmlDocument doc = new XmlDocument();
            //<?xml version="1.0" encoding="utf-8"?>
            XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", "");
            doc.AppendChild(node);
            //根节点
            XmlNode rootNode = doc.CreateElement("ThinClient");
            // The root itself is the ThinClient record, so the file holds one record and each
            // write replaces it.
            doc.AppendChild(rootNode);

            //节点
            CreateNode(doc, rootNode, "TCNum", TCNum);
            CreateNode(doc, rootNode, "Verion", Verion);

            try
            {
                doc.Save(xmlFilePath);
            }
            catch (Exception e)
            {
                // Save failures are printed, then passed on to the caller.
                Console.WriteLine(e.Message);
                throw;
            }

        }


    }
}
