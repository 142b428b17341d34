/*
 * Wraps one XmlDocument held in a field, so callers can load a file or start empty, build or
 * replace the root element, find nodes by XPath, set text, add child elements and attributes, and
 * write the document back to disk. The path stored by OpenXML, CreateXML or SaveXML(path) is where
 * the parameterless SaveXML writes, so one of these must run before saving. Nodes returned by the
 * add methods belong to the current document, and CreateXML swaps that document for a new one.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;

namespace LibXML
{
    public class libXML
    {
        /// <summary>
        /// Target of the parameterless SaveXML; it stays empty until OpenXML, CreateXML or
        /// SaveXML(path) sets it.
        /// </summary>
        string strXmlPath = "";

        /// <summary>
        /// The document every method reads and edits; CreateXML replaces this instance.
        /// </summary>
        XmlDocument m_xdoc = new XmlDocument();
        XmlNode m_rootNode;

        /// <summary>
        /// 打开已经存在的xml文件
        /// </summary>
        /// <param name="strXmlPath"></param>
        /// <returns></returns>
        public bool OpenXML(string strXmlPath)
        {
            // A missing file returns false and leaves both the document and the stored path
            // unchanged, while a file that exists but is not well-formed makes Load throw instead.
            if (!System.IO.File.Exists(strXmlPath))
            {
                return false;
            }
            // With no resolver, external resources such as a referenced DTD are not fetched while
            // loading.
            m_xdoc.XmlResolver = null;
            m_xdoc.Load(strXmlPath);
            // The path is stored only after Load succeeds.
            this.strXmlPath = strXmlPath;
            return true;
        }

        /// <summary>
        /// 新建一个根节点，如果已经存在根节点的话，nide一掉！
        /// </summary>
        /// <param name="strRoot"></param>
        /// <returns></returns>
        public XmlNode AddRootNode(string strRoot)
        {
            m_rootNode = m_xdoc.CreateElement(strRoot);
            // A document may hold only one document element, so an existing root is swapped out
            // along with its whole subtree instead of a second root being appended.
            if (m_xdoc.DocumentElement != null)
            {
                m_xdoc.ReplaceChild(m_rootNode, m_xdoc.DocumentElement);
            }
            else
            {
                m_xdoc.AppendChild(m_rootNode);
            }
            return m_rootNode;
        }

        /// <summary>
        /// 获得根节点-如果没有的话返回null
        /// </summary>
        /// <returns></returns>
        public XmlNode GetRootNode()
        {
            if (m_xdoc.DocumentElement == null)
            {
                return null;
            }
            String strRootName = m_xdoc.DocumentElement.Name;
            // The root's name is used as a relative XPath from the document node, so it matches
            // the document element itself, e.g. root "config" gives SelectSingleNode("config").
            return m_xdoc.SelectSingleNode(strRootName);
        }

        /// <summary>
        /// 获得strNodePath路径下的节点
        /// </summary>
        /// <param name="strPath">绝对路径，如/root/node1</param>
        /// <returns></returns>
        public XmlNode GetNode(string strPath)
        {
            //"/root/node"
            return m_xdoc.SelectSingleNode(strPath);
        }

        /// <summary>
        /// 给strNodePath赋值
        /// </summary>
        /// <param name="strNodePath">绝对路径，如/root/node1</param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public bool ReplaceNodeValue(string strNodePath, string strValue)
        {
            //"/root/node"
            XmlNode node = GetNode(strNodePath);
            // False only when the XPath matches nothing; if it matches several nodes, only the
            // first is changed.
            if (node == null)
            {
                return false;
            }
            else
            {
                return ReplaceNodeValue(node, strValue);
            }
        }

        /// <summary>
        /// 直接用一个节点来修改节点的值
        /// </summary>
        /// <param name="targetNode"></param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public bool ReplaceNodeValue(XmlNode targetNode, string strValue)
        {
            // InnerText replaces every child of the node, child elements included, with a single
            // text node.
            targetNode.InnerText = strValue;
            return true;
        }

        /// <summary>
        /// 新增一个子节点，父节点为parentNode，子节点名称为：strSubNodeName，不指定值
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="strSubNodeName"></param>
        /// <returns></returns>
        public XmlNode AddSubNode(XmlNode parentNode, string strSubNodeName)
        {
            XmlNode subNode = m_xdoc.CreateElement(strSubNodeName);
            // The child goes last among its siblings, and a sibling with the same name is allowed.
            parentNode.AppendChild(subNode);
            return subNode;
        }

        /// <summary>
        /// 新增一个子节点，父节点为parentNode，子节点名称为：strSubNodeName，指定值为strNodeValue
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="strSubNodeName"></param>
        /// <param name="strNodeValue"></param>
        /// <returns></returns>
        public XmlNode AddSubNode(XmlNode parentNode, string strSubNodeName, string strNodeValue)
        {
            XmlNode subNode = m_xdoc.CreateElement(strSubNodeName);
            parentNode.AppendChild(subNode);
            subNode.InnerText = strNodeValue;
            return subNode;
        }

        /// <summary>
        /// 给node节点增加属性，属性名为：strName,属性值为strValue
        /// </summary>
        /// <param name="node"></param>
        /// <param name="strName"></param>
        /// <param name="strValue"></param>
        public void AddAttrib(XmlNode node, string strName, string strValue)
        {
            XmlAttribute attr = m_xdoc.CreateAttribute(strName);
            attr.Value = strValue;
            // An existing attribute with the same name is removed and the new one appended, so
            // this also updates values.
            node.Attributes.Append(attr);
        }

        /// <summary>
        /// 以sXmlPath为新路径，创建一个xml对象
        /// </summary>
        /// <param name="sXmlPath">文件名*.xml/affold/*.xml</param>
        public void CreateXML(string sXmlPath)
        {
            if (m_xdoc != null)
            {
                // The new document is empty with no root, so AddRootNode must run before any
                // children can be added.
                m_xdoc.RemoveAll();
                m_xdoc = null;
                GC.Collect();
            }
            m_xdoc = new XmlDocument();
            this.strXmlPath = sXmlPath;
        }

        /// <summary>
        /// 保存当前xml到指定文件strPath
        /// </summary>
        /// <param name="strPath"></param>
        public void SaveXML(string strPath)
        {
            strXmlPath = strPath;
            SaveXML();
        }

        /// <summary>
        /// 保存xml到CreateXML创建或OpenXML打开的xml文件中
        /// </summary>
        public void SaveXML()
        {
            m_xdoc.CreateXmlDeclaration("1.0", "utf-8", "yes");
            m_xdoc.Save(strXmlPath);
            //解决自动不换行的问题
            UTF8Encoding utfEncoding = new UTF8Encoding(false);
            // The writer overwrites the file with UTF-8 without a byte order mark, and WriteLine
            // then ends the file with a line break after the last closing tag.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(strXmlPath, false, utfEncoding);
            m_xdoc.Save(sw);
            sw.WriteLine();
            sw.Close();
        }

        private static int NodeIndex = 1;

        /// <summary>
        /// 获得某一节点的值：
        /// </summary>
        /// <param name="strNodeName">节点名，必须用绝对路径</param>
        /// <returns></returns>
        public string GetNodeValue(string strNodeName)
        {
            XmlNode node = GetNode(strNodeName);
            // Null means no node matched, which callers can tell apart from a node with empty
            // text.
            if (node == null)
            {
                return null;
            }
            // InnerText joins the text of all descendants, so a node with child elements returns
            // their combined text.
            return node.InnerText;
        }
    }
}
