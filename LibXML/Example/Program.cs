/*
 * Runs libXML end to end on one file: one instance creates it, adds a root with an attribute and
 * two children, and saves; a second instance opens it, reads values by XPath, changes Counter,
 * saves and reopens so the change is read back from disk.
 */
using System;
using System.IO;
using System.Xml;
using LibXML;

namespace Example
{
    /// <summary>
    /// Builds, reads and edits example.xml with libXML, in the folder given or the current one.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string strPath = Path.Combine(args.Length > 0 ? args[0] : Environment.CurrentDirectory, "example.xml");

            libXML buildXML = new libXML();
            // CreateXML takes the target path, so the parameterless SaveXML below writes to it.
            buildXML.CreateXML(strPath);
            XmlNode rootNode = buildXML.AddRootNode("Printer");
            buildXML.AddAttrib(rootNode, "Model", "Demo");
            XmlNode msgNode = buildXML.AddSubNode(rootNode, "Message");
            buildXML.AddSubNode(msgNode, "Name", "LOT");
            buildXML.AddSubNode(msgNode, "Counter", "0");
            buildXML.SaveXML();
            Console.WriteLine("Saved " + strPath);

            libXML readXML = new libXML();
            readXML.OpenXML(strPath);
            // The XPath ends in @Model, so GetNode returns the attribute node, whose Value is
            // Demo.
            Console.WriteLine("Root: " + readXML.GetRootNode().Name + ", Model: " + readXML.GetNode("/Printer/@Model").Value);
            Console.WriteLine("Name: " + readXML.GetNodeValue("/Printer/Message/Name"));
            Console.WriteLine("Counter: " + readXML.GetNodeValue("/Printer/Message/Counter"));

            readXML.ReplaceNodeValue("/Printer/Message/Counter", "1");
            readXML.SaveXML(strPath);
            // Reopening reloads from disk, so the printed Counter is what was saved, 1, not only
            // the in-memory edit.
            readXML.OpenXML(strPath);
            Console.WriteLine("Edited Counter: " + readXML.GetNodeValue("/Printer/Message/Counter"));
        }
    }
}
