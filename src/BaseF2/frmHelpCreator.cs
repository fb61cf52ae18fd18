/*
 * Edits a per-form help document as a tree and stores it as an XML file under a help folder found
 * by climbing three directories above the executable path, with an HTML preview. When the form is
 * shown, it resolves that help root and then takes one of two paths: it either creates a new file
 * holding an empty element named after the form plus a single root tree node, or loads the
 * existing file into the tree through FillTree and previews it. Context-menu handlers gather
 * content from modal dialogs or the clipboard, and AddNode places each new node according to the
 * selected node's type. Double-clicking a node edits it in place. Save maps the tree back to XML
 * through MapTreeToXml, replaces the form's element in the file and caches that element in
 * _currentXml. _currentXml is the only input ShowHtml renders, so the preview shows the last load
 * or save, not unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Janus.Windows.UI;
using DataApp;
using System.IO;
using Types;

namespace BaseF2
{
    public partial class frmHelpCreator : frmBase
    {
        #region S: Private Fields and Properties
        /// <summary>
        /// Element name used inside the XML file, and the file name whenever _formId is not
        /// positive; it must therefore be a valid XML element name.
        /// </summary>
        private string _formName;
        /// <summary>
        /// When positive, this number becomes the XML file name and the image subfolder name in
        /// place of _formName.
        /// </summary>
        private int _formId;
        /// <summary>
        /// Sub-path for help-creator files. Image folders are built as this path plus \Img\ plus
        /// the file name, and that relative path is what image nodes store.
        /// </summary>
        private string _helpCreatorPath = (DataApp.Globals.BaseDirectory.HelpCreator);
        /// <summary>
        /// Folder under _helpRootPath that holds one XML file per form.
        /// </summary>
        private string _xmlPath = (DataApp.Globals.BaseDirectory.HelpCreatorXML);
        /// <summary>
        /// Folder under _helpRootPath that is passed to the HTML generator and substituted for the
        /// {\ marker in the previewed HTML.
        /// </summary>
        private string _htmlPath = (DataApp.Globals.BaseDirectory.HelpCreatorHTML);
        /// <summary>
        /// Stays null until the Shown handler fills it through GetHelpRootPath; every disk path in
        /// this class is prefixed with it, so no file work can happen before Shown.
        /// </summary>
        private string _helpRootPath;

        // برای جستجو
        List<TreeNode> _allNodes;

        // مشخصات نود انتخاب شده
        HelpCommon.XmlNodeData _selectedNodeData = new HelpCommon.XmlNodeData();

        // برای نگهداری همه گره‌های مجموعه‌های باز شده
        string _currentXml;

        #endregion E: Private Fields and Properties

        #region S:: Constructor
        /// <summary>
        /// سازنده
        /// </summary>   
        public frmHelpCreator(DataApp.TData AData, string formName, int formId)
            : base(AData)
        {
            // SetMenuImages reads imageList, which is only populated with its resource stream
            // inside InitializeComponent, so this call must come first.
            InitializeComponent();
            _formName = formName;
            _formId = formId;
            // Example: formName "Orders" with formId 42 gives the caption "Orders {00042}", since
            // the 00000 format pads to five digits; with formId 0 the caption is just "Orders".
            uiPanelTree.Text = formName + (formId > 0 ? String.Format(" {{{0:00000}}}", formId) : string.Empty);
            SetMenuImages();
        }
        #endregion E:: Constructor

        #region  column edit functions

        /// <summary>
        /// بر رسی وجود فایل اکس ام ال یا اچ تی ام ال
        /// </summary>
        private CustomException CheckFileExists(string formName, int formId, ref bool isExistFile)
        {
            // Reset before the try block so that a thrown exception leaves the caller seeing
            // false.
            isExistFile = false;
            CustomException myException = null;
            try
            {

                // Same naming rule as GetFilePath and CreateFile: formId 42 maps to 42.xml, while
                // formId 0 with form name Orders maps to Orders.xml.
                string fileName = formId > 0 ? formId.ToString() : formName;
                // A missing XML folder is treated as an error rather than being created here; the
                // message includes the folder path that was looked for.
                if (!Directory.Exists(_helpRootPath + _xmlPath)) throw new Exception("پوشه کاربران در مسیر زیر یافت نشد\n"
                       + _helpRootPath + _xmlPath + " لطفا به بخش پشتیبانی اطلاع دهید");
                isExistFile = File.Exists(_helpRootPath + _xmlPath + @"\" + fileName + ".xml");
            }
            catch (Exception ee)
            {
                // Like the other helpers here, this method reports failure by returning the
                // exception instead of throwing it; callers throw it themselves if they want it to
                // surface.
                if (ee is CustomException) myException = ee as CustomException;
                else myException = new CustomException(ee.Message, myException);
            }
            return myException;
        }

        /// <summary>
        /// Calls GetFilePath only for its error result and discards the path it finds.
        /// </summary>
        CustomException FindFile(string formName, int formId)
        {
            string aa = string.Empty;
            return GetFilePath(formName, formId, ref aa);
        }

        /// <summary>
        /// بررسی وجود فایل
        /// </summary>
        private CustomException GetFilePath(string formName, int formId, ref string filePath)
        {
            // Returns null when there is no error, whether or not the file exists; filePath stays
            // empty when it does not exist, and callers must check for that.
            CustomException myException = null;
            filePath = string.Empty;

            try
            {

                string fileName = formId > 0 ? formId.ToString() : formName;
                if (!Directory.Exists(_helpRootPath + _xmlPath)) throw new Exception("پوشه کاربران در مسیر زیر یافت نشد\n"
                       + _helpRootPath + _xmlPath + " لطفا به بخش پشتیبانی اطلاع دهید");
                bool isExistFile = File.Exists(_helpRootPath + _xmlPath + @"\" + fileName + ".xml");
                if (isExistFile)
                {
                    // The file is expected to have a root element whose first child is named after
                    // the form; a file without root makes node null and the failure is returned
                    // through the catch.
                    XDocument xml = XDocument.Load(_helpRootPath + _xmlPath + @"\" + fileName + ".xml");
                    XElement node = xml.Element("root");
                    if (node.HasElements)
                    {
                        // Compared case-insensitively, so a file named 42.xml that already belongs
                        // to a different form name is rejected rather than overwritten by this
                        // form.
                        string nodeName = node.Elements().FirstOrDefault().Name.ToString();
                        if (nodeName.ToLower() != formName.ToLower())
                        {
                            throw new Types.CustomException("فایل وجود دارد"
                                , "فایل قبلا با کد فرم"
                                + formName + " ایجاد شده است", null);
                        }
                    }
                    // The path is set only after the name check passes, so a conflicting file
                    // leaves filePath empty.
                    filePath = _helpRootPath + _xmlPath + @"\" + fileName + ".xml";
                }
            }
            catch (Exception ee)
            {
                if (ee is CustomException) myException = ee as CustomException;
                else myException = new CustomException(ee.Message, myException);
            }
            return myException;

        }

        /// <summary>
        /// Only called from Shown when CheckFileExists found no file; XDocument.Save would replace
        /// an existing file.
        /// </summary>
        private CustomException CreateFile(string formName, int formId, ref string filePath)
        {
            CustomException myException = null;
            try
            {
                if (!Directory.Exists(_helpRootPath + _xmlPath)) throw new Exception("پوشه کاربران در مسیر زیر یافت نشد\n"
                       + _helpRootPath + _xmlPath + " لطفا به بخش پشتیبانی اطلاع دهید");
                string fileName = formId > 0 ? formId.ToString() : formName;
                // Declares Windows-1256 encoding for the saved file.
                XDocument xml = new XDocument(
                new XDeclaration("1.0", "Windows-1256", "yes"),
                new object[]
                {
                    new XElement("root"),
                });
                // The new file holds root with one empty child named after the form, which is
                // exactly the shape GetFilePath and LoadTree expect.
                xml.Element("root").Add(new XElement(formName));
                xml.Save(_helpRootPath + _xmlPath + @"\" + fileName + ".xml");
                filePath = _helpRootPath + _xmlPath + @"\" + fileName + ".xml";

            }
            catch (Exception ee)
            {
                if (ee is CustomException) myException = ee as CustomException;
                else myException = new CustomException(ee.Message, myException);
            }
            return myException;
        }


        /// <summary>
        /// بدست آوردن مسیر فایل‌های ذخیره شده
        /// </summary>
        private CustomException GetHelpRootPath(ref string path)
        {
            CustomException myException = null;
            try
            {
                // Three GetParent calls walk up from the executable folder, and the help folder is
                // the Help subfolder at that level.
                string pathDirectory = Directory.GetParent(FData.ExePath_EndedWithSlash).FullName;
                pathDirectory = Directory.GetParent(pathDirectory).FullName;
                pathDirectory = Directory.GetParent(pathDirectory).FullName;
                path = pathDirectory + "\\Help";// مسیر فایل‌های ایجاد شده
            }
            catch (Exception ee)
            {
                if (ee is CustomException) myException = ee as CustomException;
                else myException = new CustomException(ee.Message, myException);
            }
            return myException;
        }

        /// <summary>
        /// تبدیل درخت به فایل  و ذخیره آن
        /// </summary>
        private CustomException SaveTree()
        {
            CustomException myException = null;
            try
            {
                string pathFileName = string.Empty;

                //بررسی وجود فایل
                myException = GetFilePath(_formName, _formId, ref pathFileName);
                if (myException != null) throw myException;

                // ایجاد و بارگزاری فایل
                XDocument xml = XDocument.Load(pathFileName);
                XElement xeRoot = xml.Element("root");// بدست آوردن ریشه فایل
                XElement xeTemp = new XElement(_formName);// ایجاد یک المان جدید از فرم
                // Starts from the children of the first top-level tree node, because that root
                // node corresponds to xeTemp itself, the element named after the form.
                MapTreeToXml(treeHelp.Nodes[0], xeTemp);//--  نگاشت زیر درخت از فرم به المان جدید

                // ایجاد یک نگاشت جدید و حذف المان اضافی با همان نام
                xeRoot.Add(xeTemp);
                var xeTemplist = xeRoot.Elements(_formName);
                // Count is 1 only when the file had no element for this form yet, in which case
                // nothing is removed.
                if (xeTemplist.Count() > 1)
                {
                    xeTemplist.FirstOrDefault().Remove();
                }

                // ذخیره فایل
                xml.Save(pathFileName);


                // بدست آوردن گره نمایش داده شده در تکس باکس
                _currentXml = xeTemp.ToString();

            }
            catch (Exception ee)
            {
                if (ee is CustomException) myException = ee as CustomException;
                else myException = new CustomException(ee.Message, myException);
            }
            return myException;

        }


        /// <summary>
        /// بازگذاری فایل و نمایش درخت 
        /// </summary>
        CustomException LoadTree(string filePath)
        {
            // Errors from parsing, an unknown element name in FillTree, or a file without this
            // form's element are all caught and returned instead of thrown.
            CustomException myException = null;

            try
            {
                // ایجاد فایل و بارگذاری
                XDocument xml = XDocument.Load(filePath);
                // بدست آوردن المان ریشه فایل
                XElement xeRoot = xml.Element("root");
                // An empty root leaves the tree empty and _currentXml unset, so ShowHtml will not
                // render anything.
                if (xeRoot.Elements().FirstOrDefault() != null)
                {
                    // Layout is suspended during the recursive fill so the tree does not redraw
                    // after every added node.
                    treeHelp.SuspendLayout();
                    // پیاده رویک درختی در المان بارگذاری شده
                    FillTree(xeRoot, null);
                    treeHelp.ExpandAll();
                    treeHelp.ResumeLayout();
                    // بدست آوردن گره نمایش داده شده در تکس باکس
                    _currentXml = xeRoot.Element(_formName).ToString();
                }

            }

            catch (Exception ee)
            {
                if (ee is CustomException) myException = ee as CustomException;
                else myException = new CustomException(ee.Message, myException);
            }
            return myException;
        }


        /// <summary>
        /// پیاده روی فایل دریافتی در تکس باکس
        /// </summary>
        void FillTree(XElement element, TreeNode parentNode)
        {
            // Direct children of root become top-level root nodes whose text is the element name.
            // Deeper elements must be named after an eNodeType member, because Enum.Parse throws
            // on any other name.
            foreach (var item in element.Elements())
            {
                HelpCommon.XmlNodeData tag = new HelpCommon.XmlNodeData();
                if (parentNode == null)
                {
                    tag.Value = item.Name.ToString();
                    tag.NodeType = HelpCommon.XmlNodeData.eNodeType.root;
                }
                if (parentNode != null)
                {
                    // The element name itself carries the node type, mirroring MapTreeToXml, which
                    // names each element after NodeTypeString.
                    tag.NodeType = (HelpCommon.XmlNodeData.eNodeType)Enum.Parse(typeof(HelpCommon.XmlNodeData.eNodeType), item.Name.ToString());
                    if (item.Name == Enum.ToObject(typeof(HelpCommon.XmlNodeData.eNodeType), HelpCommon.XmlNodeData.eNodeType.tag).ToString())
                    {
                        // Tag elements store their subtype in a TagType attribute and their
                        // content as inner text.
                        tag.TagType = (HelpCommon.XmlNodeData.eTag)Enum.Parse(typeof(HelpCommon.XmlNodeData.eTag), item.Attribute("TagType").Value);
                        tag.Value = item.Value;
                    }
                    else if (item.Name == Enum.ToObject(typeof(HelpCommon.XmlNodeData.eNodeType), HelpCommon.XmlNodeData.eNodeType.list).ToString())
                    {
                        // List elements carry no data in the file, so they get a fixed display
                        // label, the same one mnuList_Click assigns.
                        tag.Value = "مجموعه";
                    }
                    else if (item.Name == Enum.ToObject(typeof(HelpCommon.XmlNodeData.eNodeType), HelpCommon.XmlNodeData.eNodeType.item).ToString())
                    {
                        // Item elements keep their text in a Title attribute, matching what
                        // MapTreeToXml writes for items.
                        tag.Value = item.Attribute("Title").Value;
                    }
                }
                var newNode = CreteNode(tag);

                if (parentNode == null) treeHelp.Nodes.Add(newNode);
                else parentNode.Nodes.Add(newNode);
                // Recursion depth follows the XML nesting, so lists with items and items with tags
                // under them are rebuilt as subtrees.
                if (item.HasElements) FillTree(item, newNode);
            }
        }

        /// <summary>
        /// پیاده روی درخت  و نگاشت آن به فایل 
        /// </summary>
        /// <param name="node">درخت</param>
        /// <param name="element">المان</param>
        private void MapTreeToXml(TreeNode node, XElement element)
        {
            // Walks the direct children of node and recurses, so the element nesting copies the
            // tree nesting in order.
            foreach (TreeNode item in node.Nodes)
            {
                // Each visited node's data is written into the shared _selectedNodeData field,
                // which therefore holds the last mapped node once a save finishes.
                _selectedNodeData = (HelpCommon.XmlNodeData)item.Tag;
                XElement newElement = null;
                if (_selectedNodeData.NodeType == HelpCommon.XmlNodeData.eNodeType.list)
                {
                    // Lists are written as empty elements; their label is restored by FillTree,
                    // not read from the file.
                    newElement = new XElement(_selectedNodeData.NodeTypeString);
                }
                else if (_selectedNodeData.NodeType == HelpCommon.XmlNodeData.eNodeType.item)
                {
                    newElement = new XElement(_selectedNodeData.NodeTypeString);
                    newElement.Attributes("Title");
                    // Items keep their text in the Title attribute rather than as element content,
                    // so any child elements they have do not mix with that text.
                    newElement.SetAttributeValue("Title", _selectedNodeData.Value);

                }
                else newElement = new XElement(_selectedNodeData.NodeTypeString, _selectedNodeData.Value);

                // Only tag nodes get a TagType attribute, which FillTree needs to rebuild the
                // title, text or image subtype.
                if (_selectedNodeData.NodeType == HelpCommon.XmlNodeData.eNodeType.tag)
                {
                    newElement.Attributes("TagType");
                    newElement.SetAttributeValue("TagType", _selectedNodeData.TagTypeString);
                }
                element.Add(newElement);

                if (item.Nodes.Count > 0) MapTreeToXml(item, newElement);
            }
        }

        #endregion  column edit functions

        #region equip form
        /// <summary>
        /// حذف درخت
        /// </summary>
        private void DeleteNode()
        {
            // A return value of 0 is taken as the first button; any other answer leaves the tree
            // untouched.
            if (FData.MiddleLayer.MessageCenter.ShowMessage("آیا مایل به حذف گره هستید؟", "بله", "خیر")
                == 0)
            {
                // Relies on SelectedNode being set, which treeHelp_MouseDown does before it opens
                // the context menu.
                var xmlData = (HelpCommon.XmlNodeData)treeHelp.SelectedNode.Tag;
                // Removing the node also removes its whole subtree from the tree, but nothing
                // reaches the XML file until Save.
                treeHelp.SelectedNode.Remove();
                if (xmlData.NodeType == HelpCommon.XmlNodeData.eNodeType.tag && xmlData.TagType == HelpCommon.XmlNodeData.eTag.img)
                {
                    // Image node values are paths relative to _helpRootPath, so the full path is
                    // rebuilt here. The image file is deleted at once, even though the tree change
                    // is not saved until Save.
                    File.Delete(_helpRootPath + xmlData.Value);
                    // اگر تصویر باشد حذف فایل تصویر متناظر
                }
            }
        }
        #endregion

        #region S:: Forms Call
        /// <summary>
        /// تشخیص فرم های مناسب متن های مختلف
        /// </summary>
        HelpCommon.XmlNodeData ShowTitleForm(HelpCommon.eTitleType titleType, HelpCommon.XmlNodeData data)
        {
            // برای عنوان
            HelpCommon.XmlNodeData xmlData;
            // A non-empty data object is handed to the dialog as is, so edits change the caller's
            // object in place; otherwise the dialog fills a new empty object.
            xmlData = (data != null && !data.isEmpty()) ? data : new HelpCommon.XmlNodeData();
            frmTitle frmTitle = new frmTitle(FData, titleType, xmlData);
            frmTitle.StartPosition = FormStartPosition.CenterParent;
            // Modal call; the returned object is whatever the dialog left in xmlData, and callers
            // test isEmpty to decide whether anything was entered.
            frmTitle.ShowDialog();
            frmTitle.Dispose();
            return xmlData;
        }

        HelpCommon.XmlNodeData ShowTextForm(HelpCommon.XmlNodeData data)
        {
            // برای متن ساده
            HelpCommon.XmlNodeData xmlData;
            // Same reuse rule as ShowTitleForm: existing node data is edited in place, while new
            // text starts from an empty object.
            xmlData = (data != null && !data.isEmpty()) ? data : new HelpCommon.XmlNodeData();
            // The form id, form name and paths are passed along so the text dialog can work with
            // the same file locations as this form.
            frmText frmText = new frmText(FData, xmlData, frmText.eFormKind.text, _formId, _formName, _helpCreatorPath, _helpRootPath);
            frmText.StartPosition = FormStartPosition.CenterParent;
            frmText.ShowDialog();
            frmText.Dispose();
            return xmlData;
        }

        /// <summary>
        /// Unlike the dialog-based helpers, this method adds the node itself through AddNode and
        /// throws on failure instead of returning an exception.
        /// </summary>
        HelpCommon.XmlNodeData AddImageFromClipboard(HelpCommon.XmlNodeData data, bool insertAfter)
        {
            CustomException myException = null;
            // The image comes from the clipboard, so the user must copy an image before choosing
            // this menu item.
            System.Drawing.Image img = Clipboard.GetImage();
            if (img == null)
            {
                myException = new CustomException("تصویری در حافظه نیست لطفا ابتدا تصویر مورد نظر را کپی کنید");
                throw myException;
            }

            HelpCommon.XmlNodeData xmlData = new HelpCommon.XmlNodeData();
            // ایجاد یک فایل برای تصایر جدید

            string imgName = string.Empty;
            myException = HelpCommon.GetRandomImageFileName("", out imgName);
            if (myException != null) throw myException;
            string fileName = _formId > 0 ? _formId.ToString() : _formName;
            // Image folder relative to the help root, for example the help-creator path plus
            // \Img\42 for form id 42; it is stored without _helpRootPath.
            string path = _helpCreatorPath + @"\Img\" + fileName;

            // The per-form image folder is created the first time it is needed.
            if (!Directory.Exists(_helpRootPath + path))
            {
                var directory = Directory.CreateDirectory(_helpRootPath + path);
                if (directory == null)
                {
                    myException = new CustomException("امکان ایجاد فایل وجود ندارد" + _helpRootPath + path);
                    throw myException;
                }
            }

            // If the random name is already taken, the user is told and no node is added; the
            // returned object is still empty.
            if (File.Exists(_helpRootPath + path + @"\" + imgName))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("فایلی با این نام وجود دارد لطفا مجددا اقدام فرمایید");
            }
            else
            {
                // Saved as JPEG whatever the clipboard format, under the full path, while the node
                // keeps only the relative path.
                img.Save(_helpRootPath + path + @"\" + imgName, System.Drawing.Imaging.ImageFormat.Jpeg);
                xmlData.NodeType = HelpCommon.XmlNodeData.eNodeType.tag;
                xmlData.TagType = HelpCommon.XmlNodeData.eTag.img;
                xmlData.Value = path + @"\" + imgName; // به گونه ای که در پوشهههههه مموقع نصهههههههههب دوباره بتوانیم تصویر رامبنمایش بگذاریم

                // Placement follows the same AddNode rules as the other insert commands, using the
                // node selected when the menu opened.
                AddNode(treeHelp.SelectedNode, xmlData, insertAfter);
            }
            return xmlData;
        }

        HelpCommon.XmlNodeData ShowItemForm(HelpCommon.XmlNodeData data)
        {
            HelpCommon.XmlNodeData xmlData;
            xmlData = (data != null && !data.isEmpty()) ? data : new HelpCommon.XmlNodeData();
            // Uses the same text dialog in item mode, resized to 600 by 200 before it is shown.
            frmText frmText = new frmText(FData, xmlData, frmText.eFormKind.item, _formId, _formName, _helpCreatorPath, _helpRootPath);
            frmText.StartPosition = FormStartPosition.CenterParent;
            frmText.Width = 600;
            frmText.Height = 200;
            frmText.ShowDialog();
            frmText.Dispose();
            return xmlData;
        }
        #endregion E:: Forms Call

        #region S:: Functions
        /// <summary>
        /// افزودن گره جدید
        /// </summary>
        TreeNode AddNode(TreeNode selectedNode, HelpCommon.XmlNodeData data, bool insertAfter)
        {
            // The node is built before its position is chosen. The branches below work on the
            // selected node's type and require selectedNode to be non-null unless data is the
            // root.
            TreeNode myNode = CreteNode(data);

            HelpCommon.XmlNodeData tagParent = (selectedNode != null) ? (HelpCommon.XmlNodeData)selectedNode.Tag : null;
            // Placement table: a root node goes to the top level; anything under a selected root
            // becomes its child; an item on a list goes inside it; a non-item on a list goes
            // beside it; an item on an item goes beside it; a non-item on an item goes inside it;
            // anything on a tag goes beside it.
            if (data.NodeType == HelpCommon.XmlNodeData.eNodeType.root) treeHelp.Nodes.Add(myNode);//اگر نود ریشه انتخاب شده بود 
            else if (tagParent.NodeType == HelpCommon.XmlNodeData.eNodeType.root) selectedNode.Nodes.Add(myNode);//اگر گره انتخاب شده ریشه بود - گره جدید زیر ریشه قرار می گیرد
            else if (tagParent.NodeType == HelpCommon.XmlNodeData.eNodeType.list && data.NodeType == HelpCommon.XmlNodeData.eNodeType.item)
            { selectedNode.Nodes.Add(myNode); }// اگر گره جدید آیتم  است 
            else if (tagParent.NodeType == HelpCommon.XmlNodeData.eNodeType.list && !(data.NodeType == HelpCommon.XmlNodeData.eNodeType.item))
            {
                // For example, adding text while a list is selected places the text next to the
                // list, not in it, so lists directly contain only items.
                InsertSibling(insertAfter, selectedNode, myNode, tagParent);
            }
            else if (tagParent.NodeType == HelpCommon.XmlNodeData.eNodeType.item && data.NodeType == HelpCommon.XmlNodeData.eNodeType.item)
            {
                // Items placed beside the selected item stay inside the same list.
                InsertSibling(insertAfter, selectedNode, myNode, tagParent);
            }
            else if (tagParent.NodeType == HelpCommon.XmlNodeData.eNodeType.item && !(data.NodeType == HelpCommon.XmlNodeData.eNodeType.item))
            { selectedNode.Nodes.Add(myNode); }
            else if (tagParent.NodeType == HelpCommon.XmlNodeData.eNodeType.tag)
            {
                // Tag nodes never get children through AddNode; new content always becomes their
                // sibling.
                InsertSibling(insertAfter, selectedNode, myNode, tagParent);
            }
            // Top-level nodes have no parent, so the root node added in Shown is neither expanded
            // nor selected here.
            if (myNode.Parent != null)
            {
                myNode.Parent.Expand();
                treeHelp.SelectedNode = myNode;
            }
            // If no branch matched, the node is returned without being attached to the tree.
            return myNode;
        }

        /// <summary>
        /// ایجاد گره جدید
        /// </summary>
        TreeNode CreteNode(HelpCommon.XmlNodeData data)
        {
            // Value must be non-null because its length is read for the display text.
            TreeNode node = new TreeNode();
            node.Tag = data;
            // Display text is capped: a 25-character value shows its first 20 characters followed
            // by "...", while a 19-character value shows in full.
            node.Text = data.Value.Length < 20 ? data.Value : data.Value.Substring(0, 20) + "...";
            // The same index is used for normal and selected states, so the icon does not change
            // on selection.
            int imageNo = GetImageIndex(data);
            node.ImageIndex = imageNo;
            node.SelectedImageIndex = imageNo;
            return node;
        }

        /// <summary>
        /// Called only for list, item and tag nodes, which always have a parent; selectedData is
        /// used only to skip root in the before case.
        /// </summary>
        void InsertSibling(bool insertAfter, TreeNode selectedNode, TreeNode newNode, HelpCommon.XmlNodeData selectedData)
        {
            if (insertAfter)
            {
                // For an existing child Index is at most Count-1, so this inserts at Index+1. With
                // 3 siblings and Index 1 the new node goes to position 2; with Index 2 it goes to
                // position 3, which is the end.
                if (!(selectedNode.Parent.Nodes.Count - 1 < selectedNode.Index)) selectedNode.Parent.Nodes.Insert(selectedNode.Index + 1, newNode);
                else selectedNode.Parent.Nodes.Add(newNode);
            }
            else
            {
                // Inserting at the selected node's own index pushes it down one place, so the new
                // node ends up directly before it.
                if (selectedData.NodeType != HelpCommon.XmlNodeData.eNodeType.root) selectedNode.Parent.Nodes.Insert(selectedNode.Index, newNode);
            }
        }

        /// <summary>
        /// Indexes match the key order set on imageList: 1 to 3 are the three title sizes, 4 text,
        /// 5 list, 6 item, 7 image. Root nodes, null data and anything unmatched use 0.
        /// </summary>
        int GetImageIndex(HelpCommon.XmlNodeData data)
        {
            int imageNo = 0;
            if (data == null) imageNo = 0;
            else if (data.NodeType == HelpCommon.XmlNodeData.eNodeType.tag && data.TagType == HelpCommon.XmlNodeData.eTag.bt) imageNo = 1;
            else if (data.NodeType == HelpCommon.XmlNodeData.eNodeType.tag && data.TagType == HelpCommon.XmlNodeData.eTag.mt) imageNo = 2;
            else if (data.NodeType == HelpCommon.XmlNodeData.eNodeType.tag && data.TagType == HelpCommon.XmlNodeData.eTag.st) imageNo = 3;
            else if (data.NodeType == HelpCommon.XmlNodeData.eNodeType.tag && data.TagType == HelpCommon.XmlNodeData.eTag.p) imageNo = 4;
            else if (data.NodeType == HelpCommon.XmlNodeData.eNodeType.tag && data.TagType == HelpCommon.XmlNodeData.eTag.img) imageNo = 7;
            else if (data.NodeType == HelpCommon.XmlNodeData.eNodeType.list) imageNo = 5;
            else if (data.NodeType == HelpCommon.XmlNodeData.eNodeType.item) imageNo = 6;
            return imageNo;
        }
        #endregion E:: Functions

        #region S:: Form Controls Event
        private void frmHelpCreator_Shown(object sender, EventArgs e)
        {
            // Loading a blank page gives the browser a Document that ShowHtml later clears and
            // writes into.
            webBrowser.Navigate("about:blank");

            // دریافت مسیر فایل‌های ذخیره شده
            CustomException myException = GetHelpRootPath(ref _helpRootPath);
            if (myException != null) throw myException;
            string pathFileName = string.Empty;
            bool isExistFile = false;
            // چک کردن وجود فایل قبلاً ساخته شده و ثبت شده
            myException = CheckFileExists(_formName, _formId, ref isExistFile);
            if (myException != null) throw myException;

            // Clearing here means the tree is rebuilt each time the form is shown.
            treeHelp.Nodes.Clear();

            // A new form gets a single root node named after the form and a file with an empty
            // element of that name. No preview is built because _currentXml is still empty.
            if (!isExistFile)
            {
                HelpCommon.XmlNodeData tagDataNode = new HelpCommon.XmlNodeData();
                tagDataNode.Value = _formName;
                tagDataNode.NodeType = HelpCommon.XmlNodeData.eNodeType.root;
                AddNode(null, tagDataNode, true);
                myException = CreateFile(_formName, _formId, ref pathFileName);
                if (myException != null) throw myException;
            }

            else
            {
                // یافتن فایل با استفاده از آدرس
                myException = GetFilePath(_formName, _formId, ref pathFileName);
                if (myException != null) throw myException;
                // بارگذاری درخت از نود دریافتی در فایل‌
                myException = LoadTree(pathFileName);
                if (myException != null) throw myException;

                //نمایش گره ذخیره شده در تکس باکس
                myException = ShowHtml();
                if (myException != null) throw myException;
            }



        }

        /// <summary>
        /// Right-click selects the node under the cursor before the menu opens, so the menu
        /// handlers act on that node; clicks on empty space show no menu.
        /// </summary>
        void treeHelp_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var ctl = treeHelp.GetNodeAt(e.X, e.Y);
                if (ctl != null)
                {
                    treeHelp.SelectedNode = ctl;
                    // Mouse coordinates are relative to the tree, so they are converted to screen
                    // coordinates for ContextMenuStrip.Show.
                    System.Drawing.Point p = treeHelp.PointToScreen(new System.Drawing.Point(e.X, e.Y));
                    contextMenu.Show(p);
                }
            }
        }

        void mnuTitle_Click(object sender, EventArgs e)
        {
            // The After and Before menu items share this handler, and the sender decides both the
            // title size and the insert direction.
            if (treeHelp.SelectedNode == null) return;

            HelpCommon.eTitleType tipo = HelpCommon.eTitleType.Big;
            ToolStripMenuItem sender1 = (ToolStripMenuItem)sender;
            if (sender1 == mnuBigTitleAfter || sender1 == mnuBigTitleBefore) tipo = HelpCommon.eTitleType.Big;
            if (sender1 == mnuMediumTitleAfter || sender1 == mnuMediumTitleBefore) tipo = HelpCommon.eTitleType.Medieum;
            if (sender1 == mnuSmallTitleAfter || sender1 == mnuSmallTitleBefore) tipo = HelpCommon.eTitleType.Small;

            // بازگشت آدرس فایل با گره جدید
            HelpCommon.XmlNodeData dataXml = ShowTitleForm(tipo, null);

            if (!dataXml.isEmpty())
            {
                // True only for the three After items; any Before item inserts before the selected
                // node.
                bool insertAfter = (sender1 == mnuBigTitleAfter || sender1 == mnuMediumTitleAfter) || sender1 == mnuSmallTitleAfter ? true : false;
                AddNode(treeHelp.SelectedNode, dataXml, insertAfter);
            }
        }


        /// <summary>
        /// جستجوی گره 
        /// </summary>
        List<TreeNode> GetAllNodes(TreeView tree)
        {
            // The same list instance is reused and cleared, so a list returned by an earlier call
            // is emptied by the next one.
            if (_allNodes == null) _allNodes = new List<TreeNode>();
            else _allNodes.Clear();

            // Collection starts below the first top-level node, so that root node itself is never
            // in the result.
            CollectNodes(tree.Nodes[0]);
            return _allNodes;
        }

        void CollectNodes(TreeNode node)
        {
            // Depth-first pre-order: each node is added before its children, so the result follows
            // document order.
            foreach (TreeNode item in node.Nodes)
            {
                _allNodes.Add(item);
                if (item.Nodes.Count > 0) CollectNodes(item);
            }
        }

        /// <summary>
        /// رویداد ویرایش گره
        /// </summary>
        void treeHelp_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only titles, text, images and items react to a double-click; root and list nodes
            // fall through every branch and nothing happens.
            HelpCommon.XmlNodeData tagXml = e.Node.Tag as HelpCommon.XmlNodeData;
            if (tagXml.NodeType == HelpCommon.XmlNodeData.eNodeType.tag &&
                (tagXml.TagType == HelpCommon.XmlNodeData.eTag.bt || tagXml.TagType == HelpCommon.XmlNodeData.eTag.mt || tagXml.TagType == HelpCommon.XmlNodeData.eTag.st))
            {

                // Maps the tag subtype back to the title size the dialog expects: bt to Big, mt to
                // Medieum, anything else to Small.
                HelpCommon.eTitleType titleTyp = ((tagXml.TagType == HelpCommon.XmlNodeData.eTag.bt) ? HelpCommon.eTitleType.Big :
                                                    ((tagXml.TagType == HelpCommon.XmlNodeData.eTag.mt) ? HelpCommon.eTitleType.Medieum : HelpCommon.eTitleType.Small));
                HelpCommon.XmlNodeData dataXml = ShowTitleForm(titleTyp, tagXml);
                // ShowTitleForm returns the same object it was given when that object is
                // non-empty, so the Tag stays the same instance and only the text is refreshed
                // from the edited value.
                e.Node.Tag = dataXml;
                e.Node.Text = tagXml.Value.Length < 20 ? tagXml.Value : tagXml.Value.Substring(0, 20) + "...";
            }
            else if (tagXml.NodeType == HelpCommon.XmlNodeData.eNodeType.tag && tagXml.TagType == HelpCommon.XmlNodeData.eTag.p)
            {
                HelpCommon.XmlNodeData xmlData = ShowTextForm(tagXml);
                e.Node.Tag = xmlData;
                e.Node.Text = tagXml.Value.Length < 20 ? tagXml.Value : tagXml.Value.Substring(0, 20) + "...";
            }
            else if (tagXml.NodeType == HelpCommon.XmlNodeData.eNodeType.tag && tagXml.TagType == HelpCommon.XmlNodeData.eTag.img)
            {
                // The image is loaded from its relative path under _helpRootPath and disposed by
                // the using block once the viewer closes, which releases the file.
                using (System.Drawing.Image img = System.Drawing.Image.FromFile(_helpRootPath + tagXml.Value))
                {
                    frmHelpImage frmImage = new frmHelpImage(FData, img);
                    frmImage.StartPosition = FormStartPosition.CenterParent;
                    frmImage.ShowDialog();
                    frmImage.Dispose();
                }
            }
            else if (tagXml.NodeType == HelpCommon.XmlNodeData.eNodeType.item)
            {
                HelpCommon.XmlNodeData xmlData = ShowItemForm(tagXml);
                e.Node.Tag = xmlData;
                e.Node.Text = tagXml.Value.Length < 20 ? tagXml.Value : tagXml.Value.Substring(0, 20) + "...";
            }
        }

        /// <summary>
        /// رویداد کلیک منو
        /// </summary>
        private void mnuText_Click(object sender, EventArgs e)
        {
            if (treeHelp.SelectedNode == null) return;
            ToolStripMenuItem sender1 = (ToolStripMenuItem)sender;
            HelpCommon.XmlNodeData xmlData = ShowTextForm(null);
            // Nothing is added when the text dialog returns empty data.
            if (!xmlData.isEmpty())
            {
                bool insertAfter = (sender1 == mnuTextAfter) ? true : false;
                AddNode(treeHelp.SelectedNode, xmlData, insertAfter);
            }

        }

        private void mnuImage_Click(object sender, EventArgs e)
        {
            if (treeHelp.SelectedNode == null) return;
            ToolStripMenuItem sender1 = (ToolStripMenuItem)sender;
            bool isRoot = false;
            if (sender1 == mnuImageAfter) isRoot = true; else isRoot = false;
            // The local named isRoot actually carries the insert direction: true for the After
            // item, false for the Before item.
            AddImageFromClipboard(null, isRoot);
        }

        private void mnuList_Click(object sender, EventArgs e)
        {
            if (treeHelp.SelectedNode == null) return;
            ToolStripMenuItem sender1 = (ToolStripMenuItem)sender;
            HelpCommon.XmlNodeData xmlData = new HelpCommon.XmlNodeData();
            xmlData.NodeType = HelpCommon.XmlNodeData.eNodeType.list;
            // Uses the same fixed label that FillTree gives list elements, so a new list and a
            // reloaded list look the same.
            xmlData.Value = "مجموعه";

            bool isRoot = false;
            if (sender1 == mnuListAfter) isRoot = true; else isRoot = false;
            // No dialog is shown; an empty list node is added at once, and items are added under
            // it later.
            AddNode(treeHelp.SelectedNode, xmlData, isRoot);
        }


        private void mnuItem_Click(object sender, EventArgs e)
        {
            if (treeHelp.SelectedNode == null) return;
            ToolStripMenuItem sender1 = (ToolStripMenuItem)sender;
            // Items can only be placed relative to a list or another item; from any other
            // selection the user gets a message and nothing is added.
            if ((treeHelp.SelectedNode.Tag as HelpCommon.XmlNodeData).NodeType != HelpCommon.XmlNodeData.eNodeType.list
                && (treeHelp.SelectedNode.Tag as HelpCommon.XmlNodeData).NodeType != HelpCommon.XmlNodeData.eNodeType.item)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("گره منتخب فاقد زیر مجموعه است. فرمان قابل اجرا نیست.");
                return;
            }

            HelpCommon.XmlNodeData xmlData = ShowItemForm(null);
            if (!xmlData.isEmpty())
            {
                // With a list selected, AddNode puts the item inside the list whatever the
                // direction; with an item selected, the direction decides whether it goes after or
                // before that item.
                bool insertAfter = (sender1 == mnuItemAfter) ? true : false;
                AddNode(treeHelp.SelectedNode, xmlData, insertAfter);
            }

        }
        #endregion  command bar

        private void uiCommandBar_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {

        }

        /// <summary>
        /// Errors returned by SaveTree or ShowHtml are thrown out of the event handler.
        /// </summary>
        private void uiCommandManager_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            CustomException myException = null;
            if (e.Command == cmdSave)
            {
                // ذخیره فایل
                myException = SaveTree();
                if (myException != null) throw myException;
            }
            else if (e.Command == cmdPreview)
            {
                // قالب بندی
                myException = ShowHtml();
                if (myException != null) throw myException;
            }
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            DeleteNode();//حذف گره و زیر مجموعه‌های مربوطه
        }

        private void SetMenuImages()
        {
            // Menu icons use the same imageList indexes as GetImageIndex, so each menu entry shows
            // the icon its node will get.
            mnuBigTitleAfter.Image = imageList.Images[1];
            mnuBigTitleBefore.Image = imageList.Images[1];

            mnuMediumTitleAfter.Image = imageList.Images[2];
            mnuMediumTitleBefore.Image = imageList.Images[2];

            mnuSmallTitleAfter.Image = imageList.Images[3];
            mnuSmallTitleBefore.Image = imageList.Images[3];

            mnuTextAfter.Image = imageList.Images[4];
            mnuTextBefore.Image = imageList.Images[4];

            mnuListAfter.Image = imageList.Images[5];
            mnuListBefore.Image = imageList.Images[5];

            mnuItemAfter.Image = imageList.Images[6];
            mnuItemBefore.Image = imageList.Images[6];

            mnuImageAfter.Image = imageList.Images[7];
            mnuImageBefore.Image = imageList.Images[7];
        }

        private void contextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>   
        /// نمایش متن ساده در یک فایل اچ تی ام ال    
        /// </summary>
        CustomException ShowHtml()
        {
            CustomException myException = null;

            try
            {
                // An empty cache means nothing has been loaded or saved yet, so the preview and
                // source panes are left unchanged and null is returned.
                if (!string.IsNullOrEmpty(_currentXml))
                {
                    HelpCommon myDesign = new HelpCommon();
                    string aa = string.Empty;
                    myException = myDesign.CreateHtmlFromXml(_currentXml, out aa, _helpRootPath + _htmlPath, _helpRootPath);
                    if (myException != null) throw myException;
                    // The source pane shows the generated HTML before any marker substitution, so
                    // it still contains the {\ and {/ markers.
                    rtbSource.Text = aa;
                    // Clears the current browser document before the new HTML is written.
                    webBrowser.Document.OpenNew(true);
                    // Markers are expanded only for the browser copy: {\ becomes the HTML folder
                    // under the help root followed by a backslash, and {/ becomes the help root
                    // itself, so relative resources load from disk.
                    aa = aa.Replace(@"{\", _helpRootPath + _htmlPath + @"\");
                    aa = aa.Replace(@"{/", _helpRootPath);
                    webBrowser.Document.Write(aa);
                }
            }
            catch (Exception ee)
            {
                if (ee is CustomException) myException = (CustomException)ee; else myException = new CustomException(ee.Message, ee);
            }

            return myException;
        }
    }


}
