/*
 * Turns an XML help document into one HTML page and makes random names for image files.
 * CreateHtmlFromXml writes a fixed header with the embedded stylesheet into the shared HTML
 * builder, parses the XML and hands the root to GenerrateChildrenHtml. That method walks the tree
 * with an explicit stack and appends paragraphs, images and bulleted lists in document order. The
 * element names and attribute values it recognises are the member names of XmlNodeData's two
 * enums, and XmlNodeData is the object frmTitle fills in for a single node. Errors are returned as
 * a CustomException instead of thrown, with null meaning success.
 */
using System.Collections.Generic;
using System.Text;
using Types;
using System.IO;
using System;
using System.Xml.Linq;
using System.Linq;

namespace BaseF2
{
  public  class HelpCommon
  {
      /// <summary>
      /// Describes one node of the help XML: its text, the paragraph kind used by tag nodes, and
      /// the element kind. Callers such as frmTitle edit an instance in place.
      /// </summary>
      public class XmlNodeData
      {
          /// <summary>
          /// Member names, through ToString, are the XML element names GenerrateChildrenHtml
          /// matches case-insensitively; root is never matched there.
          /// </summary>
          public enum eNodeType
          {
              tag,
              list,
              item,
              root,
          }
          /// <summary>
          /// Member names are the values of a tag element's first attribute: bt, mt and st become
          /// titles, p a note paragraph, img an image.
          /// </summary>
          public enum eTag
          {
              bt,
              mt,
              st,
              p,
              img,
              none
          }
          public XmlNodeData()
          {
          }
          public XmlNodeData(string value, eTag tagType, eNodeType nodeType)
          {
              Value = value;
              TagType = tagType;
              NodeType = nodeType;
          }
          public bool isEmpty()
          {
              return string.IsNullOrEmpty(Value);
          }
          public string Value { get; set; }
          public eTag TagType { get; set; }
          public eNodeType NodeType { get; set; }
          /// <summary>
          /// Returns the enum member name, for example "list" for eNodeType.list.
          /// </summary>
          public string NodeTypeString
          {
              get
              {
                  return Enum.ToObject(typeof(eNodeType), NodeType).ToString();
              }
          }
          public string TagTypeString
          {
              get
              {
                  return Enum.ToObject(typeof(eTag), TagType).ToString();
              }
          }
      }
        /// <summary>
        /// Heading sizes chosen in frmTitle; Big, Medieum and Small become the bt, mt and st tags.
        /// </summary>
        public enum eTitleType
        {
            Big,
            Medieum,
            Small,
        }

        /// <summary>
        /// Output buffer shared by CreateHtmlFromXml and GenerrateChildrenHtml; each
        /// CreateHtmlFromXml call replaces it, so an instance builds one page at a time.
        /// </summary>
        private StringBuilder HTML;

        public HelpCommon()
        {
            HTML = new StringBuilder();
        }

        /// <summary>
        /// On success returns null and sets HtmlStr to the full page; if parsing or conversion
        /// throws, returns a CustomException with the message and HtmlStr stays empty.
        /// ComplateBaseFileFolderAdr is the folder prepended to image file names.
        /// </summary>
        public CustomException CreateHtmlFromXml(string xmlStr, out string HtmlStr, string ComplateBaseFileFolderAdr,string MasterRootExe)
        {
            CustomException RC = null;
            HtmlStr = string.Empty;
            try
            {
                HTML = new StringBuilder("");

                string style=Properties.Resources.style;

                HTML.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\"");
                HTML.AppendLine("   \"http://www.w3.org/TR/html4/loose.dtd\">");
                HTML.AppendLine("  <meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />");
                HTML.AppendLine("  <style type=\"text/css\">");
                HTML.AppendLine(style);
                HTML.AppendLine("  html { overflow: -moz-scrollbars-vertical; }");
                HTML.AppendLine("  </style>");
                HTML.AppendLine("<head><title>My Page</title></head>");
                HTML.AppendLine("<body>");
                // Anchor targeted by the return link appended after the body content.
                HTML.AppendLine("<a name=\"Top\"></a>");
                // Throws on malformed XML, which the catch below turns into the returned
                // CustomException.
                XElement xml = XElement.Parse(xmlStr);
                GenerrateChildrenHtml(xml, MasterRootExe, ComplateBaseFileFolderAdr);
                HTML.AppendLine("<a href=\"#Top\">برگشت به ابتدای گزارش</a>");
                HTML.AppendLine("</body>");
                HTML.AppendLine("</HTML>");

                HtmlStr =HTML.ToString();


            }
            catch (Exception exp)
            {
                RC = new CustomException(exp.Message);
            }
            return RC;
        }
        /// <summary>
        /// Emits HTML for the children of element in document order, not for element itself.
        /// Elements named other than item, tag or list are skipped together with their whole
        /// subtree.
        /// </summary>
        private void GenerrateChildrenHtml(XElement element, string MasterRoot, string imageFolderAdressAdr)
        {


            string XmlNodeTypeItem = Enum.ToObject(typeof(XmlNodeData.eNodeType), XmlNodeData.eNodeType.item).ToString();//"item";
            string XmlNodeTypeTag = Enum.ToObject(typeof(XmlNodeData.eNodeType), XmlNodeData.eNodeType.tag).ToString();//"tag";
            string XmlNodeTypeList = Enum.ToObject(typeof(XmlNodeData.eNodeType), XmlNodeData.eNodeType.list).ToString();//"list";

            string XmlTagTypeb = Enum.ToObject(typeof(XmlNodeData.eTag), XmlNodeData.eTag.p).ToString();//"p";
            string XmlTagTypebt = Enum.ToObject(typeof(XmlNodeData.eTag), XmlNodeData.eTag.bt).ToString();//"bt";
            string XmlTagTypemt = Enum.ToObject(typeof(XmlNodeData.eTag), XmlNodeData.eTag.mt).ToString();//"mt";
            string XmlTagTypest = Enum.ToObject(typeof(XmlNodeData.eTag), XmlNodeData.eTag.st).ToString();//"st";
            string XmlTagTypeimg = Enum.ToObject(typeof(XmlNodeData.eTag), XmlNodeData.eTag.img).ToString();//"img";


            Stack<XElement> nodeList = new Stack<XElement>();
            List<XElement> listofList = new List<XElement>();
            // Children are pushed in reverse so that popping yields them in document order.
            foreach (XElement child in element.Elements().Reverse())
            {
                nodeList.Push(child);
            }

            string SizeOfTextStr = string.Empty;
            string P_Class = string.Empty;
            string Text = string.Empty;
            XElement node = null;
            while (nodeList.Count > 0)
            {
                node = nodeList.Pop();
                // A list node is popped twice: first it opens <ul>, is pushed back beneath its
                // children and recorded in listofList; when popped again after all its children it
                // is found there and closes </ul>. For <list><item Value="a"/><item
                // Value="b"/></list> the output is <ul>, <li>a</li>, <li>b</li>, </ul>.
                if (node.Name.ToString().ToLower() == XmlNodeTypeList.ToLower())
                {
                    if (listofList.Contains(node))
                    {
                        listofList.Remove(node);
                        HTML.AppendLine("</ul>");
                        continue;
                        
                    }
                    HTML.AppendLine("<ul>");
                    nodeList.Push(node);
                    listofList.Add(node);
                    foreach (XElement child in node.Elements().Reverse())
                    {
                        nodeList.Push(child);
                    }
                    continue;
                }
                if (node.Name.ToString().ToLower() == XmlNodeTypeTag.ToLower())
                {
                    // Only the first attribute is read, whatever its name; a tag element without
                    // attributes produces no output.
                    XAttribute xa = node.Attributes().FirstOrDefault();
                    if (xa != null && xa.Value.ToLower() == XmlTagTypeimg)
                    {
                        // A null image folder becomes empty, so the element text is used as a
                        // relative path.
                        HTML.AppendLine("<img src=\"" + Path.Combine(imageFolderAdressAdr ?? string.Empty, node.Value.ToString()) +"\" />");
                        continue;
                    }
                    if (xa != null)
                    {
                        Text = string.Empty;
                        // The attribute value picks the CSS class; the three title kinds also get
                        // right-to-left, right-aligned attributes while p gets none. This match is
                        // case-sensitive, unlike the img test above.
                        switch (xa.Value)
                        {
                            case "bt" :
                                {
                                    P_Class = "Title";
                                    Text = "dir=\"rtl\" align=\"right\"";
                                    break;
                                }
                            case "mt":
                                {
                                    P_Class = "Tilte2";
                                    Text = "dir=\"rtl\" align=\"right\"";
                                    break;
                                }
                            case "st":
                                {
                                    P_Class = "Tilte3";
                                    Text = "dir=\"rtl\" align=\"right\"";
                                    break;
                                }
                            case "p":
                                {
                                    P_Class = "Note";
                                    Text = string.Empty;
                                    break;
                                }
                        }
                        HTML.AppendLine("<p class=\"" + P_Class + "\" " + Text + ">" + node.Value.ToString() + "</p>");
                    }
                    continue;
                }
                if (node.Name.ToString().ToLower() == XmlNodeTypeItem.ToLower())
                {
                    // A missing Value attribute makes this throw, which surfaces as the
                    // CustomException from CreateHtmlFromXml.
                    string value = node.Attribute("Value").Value;
                    HTML.AppendLine("<li>" + value + "</li>");
                    // The children are queued after the <li> is already closed, so nested content
                    // such as a list follows the item instead of sitting inside it.
                    foreach (XElement child in node.Elements().Reverse())
                    {
                        nodeList.Push(child);
                    }
                    continue;
                }
            }
        }

        /// <summary>
        /// Builds a random name keeping the extension of fileName, defaulting to ".jpg" when
        /// fileName is null or empty; returns null on success or a CustomException if FileInfo
        /// rejects the path.
        /// </summary>
        public static CustomException GetRandomImageFileName(string fileName, out string NewFileName)
        {
            CustomException RC = null;
            NewFileName=string.Empty;
            try
            {
                string Extension=string.Empty;
                if (!string.IsNullOrEmpty(fileName))
                {
                    System.IO.FileInfo fi = new FileInfo(fileName);
                    Extension = fi.Extension;
                }
                else
                {
                    Extension = ".jpg";
                }
                // Path.GetRandomFileName gives eight characters, a dot and three more; dropping
                // the dot leaves eleven, so "photo.png" becomes eleven random characters plus
                // ".png". A name with no extension gets none.
                NewFileName = System.IO.Path.GetRandomFileName().Replace(".", "");
                NewFileName = NewFileName + Extension;
            }
            catch (Exception exp)
            {
                RC = new CustomException(exp.Message);
            }
            return RC;
        }
    }
}
