/*
 * xUnit tests for libXML, each working in its own temporary folder that the constructor creates
 * and Dispose deletes. Files are written there, opened, edited and saved, and the assertions check
 * both libXML's return values and what a plain XmlDocument or a second libXML instance reads back
 * from disk.
 */
using System;
using System.IO;
using System.Xml;
using LibXML;
using Xunit;

public class LibXMLTests : IDisposable
{
    /// <summary>
    /// A fresh GUID per class instance; xUnit builds one instance per test, so tests never share
    /// files.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public LibXMLTests()
    {
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        // A recursive delete also removes every file the test wrote.
        Directory.Delete(folder, true);
    }

    string WriteFile(string name, string content)
    {
        string path = Path.Combine(folder, name);
        File.WriteAllText(path, content);
        return path;
    }

    [Fact]
    public void Read()
    {
        var xml = new libXML();
        Assert.True(xml.OpenXML(WriteFile("a.xml", "<root><node>value</node><empty/></root>")));
        Assert.Equal("root", xml.GetRootNode().Name);
        Assert.Equal("value", xml.GetNode("/root/node").InnerText);
        Assert.Equal("value", xml.GetNodeValue("/root/node"));
        // An element with no content gives an empty string, while a path matching nothing gives
        // null, so the two cases stay distinct.
        Assert.Equal("", xml.GetNodeValue("/root/empty"));
        Assert.Null(xml.GetNodeValue("/root/missing"));

        // A failed open returns false and, as the next assertion shows, keeps the earlier document
        // loaded.
        Assert.False(xml.OpenXML(Path.Combine(folder, "missing.xml")));
        Assert.Equal("value", xml.GetNodeValue("/root/node"));
    }

    [Fact]
    public void BuildAndSave()
    {
        string path = Path.Combine(folder, "built.xml");
        var xml = new libXML();
        xml.CreateXML(path);
        XmlNode root = xml.AddRootNode("Translate");
        XmlNode language = xml.AddSubNode(root, "Language");
        xml.AddAttrib(language, "Name", "English");
        xml.AddSubNode(language, "btn_CreateConnect", "Connect");
        xml.SaveXML();

        byte[] bytes = File.ReadAllBytes(path);
        // The first byte is '<', so the file starts straight with markup and carries no byte-order
        // mark.
        Assert.Equal((byte)'<', bytes[0]);
        var saved = new XmlDocument();
        saved.Load(path);
        Assert.Equal("English", saved.SelectSingleNode("/Translate/Language/@Name").Value);
        Assert.Equal("Connect", saved.SelectSingleNode("/Translate/Language/btn_CreateConnect").InnerText);

        string copy = Path.Combine(folder, "copy.xml");
        xml.SaveXML(copy);
        // Saving to another path writes exactly the same bytes as the first save.
        Assert.Equal(bytes, File.ReadAllBytes(copy));

        var opened = new libXML();
        opened.OpenXML(copy);
        // AddRootNode on an opened document returns the new root and replaces the old one, so
        // /Translate no longer resolves.
        Assert.Equal("Printer", opened.AddRootNode("Printer").Name);
        Assert.Equal("Printer", opened.GetRootNode().Name);
        Assert.Null(opened.GetNode("/Translate"));
    }

    [Fact]
    public void Edit()
    {
        string path = WriteFile("edit.xml", "<root><a>1</a><b>2</b></root>");
        var xml = new libXML();
        xml.OpenXML(path);
        Assert.True(xml.ReplaceNodeValue("/root/a", "one"));
        Assert.True(xml.ReplaceNodeValue(xml.GetNode("/root/b"), "two"));
        // ReplaceNodeValue returns false when the path matches nothing.
        Assert.False(xml.ReplaceNodeValue("/root/missing", "x"));
        xml.SaveXML(path);

        var reread = new libXML();
        reread.OpenXML(path);
        Assert.Equal("one", reread.GetNodeValue("/root/a"));
        Assert.Equal("two", reread.GetNodeValue("/root/b"));
        Assert.Null(reread.GetNodeValue("/root/missing"));

        reread.ReplaceNodeValue("/root/a", "uno");
        // reread was opened from path, so its parameterless save writes back there, and the first
        // instance sees uno after reopening.
        reread.SaveXML();
        xml.OpenXML(path);
        Assert.Equal("uno", xml.GetNodeValue("/root/a"));
    }
}
