/*
 * Extension helpers for the forms code: the DataRow behind a Janus grid row, the pages of a TIFF
 * as JPEG images, enum descriptions, blocking invocation on a control's thread, and a
 * reflection-based XML round trip. GetXml and SetXml mirror each other for IXmlSerializableCustom
 * types. Public properties marked with XmlSerializeCustome map to a child element, an attribute or
 * the text of the type's own element, named by the marker's ElementName or by the property name.
 * Unmarked properties holding another IXmlSerializableCustom are handled recursively as nested
 * elements.
 */
using System.Data;
using Types;
using System;
using System.Linq;
using System.Xml.Linq;
using System.Reflection;
using System.Collections;


namespace CustomControls
{
    public static class CustomExtensions
    {
        static public System.Data.DataRow GetDataRow(this Janus.Windows.GridEX.GridEXRow gridEXRow)
        {
            // Works only when the grid is bound through a DataView, as a DataTable source is; for
            // other sources the as-cast yields null and reading Row throws NullReferenceException.
            return (gridEXRow.DataRow as System.Data.DataRowView).Row;
        }

        /// <summary>
        /// Each page of a multipage TIFF as a JPEG image, in page order.
        /// </summary>
        static public System.Collections.Generic.List<System.Drawing.Image> ConvertTiffToJpeg(System.Drawing.Image tiff)
        {
            var pages = new System.Collections.Generic.List<System.Drawing.Image>();
            int count = tiff.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);
            for (int i = 0; i < count; i++)
            {
                // Selecting a frame changes the active page of the passed image, which is left on
                // the last page afterwards. A frame count of 0 yields an empty list, and 3 pages
                // yield 3 images.
                tiff.SelectActiveFrame(System.Drawing.Imaging.FrameDimension.Page, i);
                // The stream stays open because GDI+ needs the source stream for the lifetime of
                // an image read with Image.FromStream.
                var ms = new System.IO.MemoryStream();
                tiff.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                pages.Add(System.Drawing.Image.FromStream(ms));
            }
            return pages;
        }

        /// <summary>
        /// serialize property and attribute which mark with XmlSerializeCustome
        /// </summary>
        /// <param name="xmlSerialize"></param>
        /// <returns></returns>
        static public XElement GetXml(this IXmlSerializableCustom xmlSerialize)
        {

            // The root element takes the object's ElementName; GetProperties without flags returns
            // public properties only.
            XElement xml = new XElement(xmlSerialize.ElementName);

            PropertyInfo[] properties = xmlSerialize.GetType().GetProperties();

            for (int i = 0; i < properties.Count(); i++)
            {
                var customAttr = properties[i].GetCustomAttributes(typeof(XmlSerializeCustome), false).FirstOrDefault();

                if (customAttr is XmlSerializeCustome)
                {
                    XmlSerializeCustome attribute = customAttr as XmlSerializeCustome;

                    string val = string.Empty;

                    // Byte arrays become Base64 text; other values go through the ToGeneral
                    // extension, with string.Empty as its fallback argument.
                    if (properties[i].GetValue(xmlSerialize, null) is byte[])
                        val = Convert.ToBase64String((byte[])properties[i].GetValue(xmlSerialize, null));
                    else
                        val = properties[i].GetValue(xmlSerialize, null).ToGeneral<string>(string.Empty);

                    if (attribute.ItemType == XmlSerializeCustome.eSerializeItemType.Element)
                    {
                        // Always writes the node on every call; IfValueChange writes it only when
                        // the text differs from DefualtValue converted the same way. A blank or
                        // whitespace-only ElementName falls back to the property name.
                        if (attribute.SerializeType == XmlSerializeCustome.eSerializeType.Always)
                            xml.Add(new XElement(string.IsNullOrEmpty(attribute.ElementName.Trim()) ? properties[i].Name : attribute.ElementName.Trim(), val));
                        else if (attribute.SerializeType == XmlSerializeCustome.eSerializeType.IfValueChange)
                            if (val != attribute.DefualtValue.ToGeneral<string>(string.Empty))
                                xml.Add(new XElement(string.IsNullOrEmpty(attribute.ElementName.Trim()) ? properties[i].Name : attribute.ElementName.Trim(), val));
                    }
                    else if (attribute.ItemType == XmlSerializeCustome.eSerializeItemType.Attribute)
                    {
                        if (attribute.SerializeType == XmlSerializeCustome.eSerializeType.Always)
                            xml.Add(new XAttribute(string.IsNullOrEmpty(attribute.ElementName.Trim()) ? properties[i].Name : attribute.ElementName.Trim(), val));
                        else if (attribute.SerializeType == XmlSerializeCustome.eSerializeType.IfValueChange)
                            if (val != attribute.DefualtValue.ToGeneral<string>(string.Empty))
                                xml.Add(new XAttribute(string.IsNullOrEmpty(attribute.ElementName.Trim()) ? properties[i].Name : attribute.ElementName.Trim(), val));

                    }
                    else if (attribute.ItemType == XmlSerializeCustome.eSerializeItemType.Value)
                    {
                        xml.SetValue(val);
                    }


                }
                else if (properties[i].GetValue(xmlSerialize, null) is IXmlSerializableCustom)
                {
                    if (properties[i].GetValue(xmlSerialize, null) is CollectionBase)
                    {
                        // A CollectionBase value gets a wrapper element named by its ElementName,
                        // holding one recursively built child per item; items that do not
                        // implement IXmlSerializableCustom are left out.
                        XElement x = new XElement((properties[i].GetValue(xmlSerialize, null) as IXmlSerializableCustom).ElementName);

                        xml.Add(x);
                        foreach (var item in (properties[i].GetValue(xmlSerialize, null) as CollectionBase))
                        {
                            if (item is IXmlSerializableCustom)
                                x.Add((item as IXmlSerializableCustom).GetXml());

                        }
                    }
                    else
                        xml.Add((properties[i].GetValue(xmlSerialize, null) as IXmlSerializableCustom).GetXml());
                }
            }

            return xml;
        }

        /// <summary>
        /// Reads values from xElement back into the object's properties by the same naming rules
        /// GetXml uses; a node missing from xElement leaves its property unchanged, because text
        /// stays null.
        /// </summary>
        static public void SetXml(this IXmlSerializableCustom xmlSerialize, XElement xElement)
        {

            PropertyInfo[] properties = xmlSerialize.GetType().GetProperties();

            for (int i = 0; i < properties.Count(); i++)
            {
                var customAttr = properties[i].GetCustomAttributes(typeof(XmlSerializeCustome), false).FirstOrDefault();

                if (customAttr is XmlSerializeCustome)
                {
                    XmlSerializeCustome attribute = customAttr as XmlSerializeCustome;
                    string name = string.IsNullOrEmpty(attribute.ElementName.Trim()) ? properties[i].Name : attribute.ElementName.Trim();
                    string text = null;

                    if (attribute.ItemType == XmlSerializeCustome.eSerializeItemType.Element)
                    {
                        if (xElement.Element(name) != null)
                            text = xElement.Element(name).Value;
                    }
                    else if (attribute.ItemType == XmlSerializeCustome.eSerializeItemType.Attribute)
                    {
                        if (xElement.Attribute(name) != null)
                            text = xElement.Attribute(name).Value;
                    }
                    else if (attribute.ItemType == XmlSerializeCustome.eSerializeItemType.Value)
                    {
                        // Value properties read the concatenation of the element's direct text
                        // nodes only; text inside child elements is not included.
                        if (xElement.Nodes().OfType<XText>().Any())
                            text = string.Concat(xElement.Nodes().OfType<XText>().Select(t => t.Value));
                    }

                    // if its our property
                    if (text != null)
                    {
                        Type myType_Old = properties[i].PropertyType;

                        // Enums are parsed by name; byte arrays are read from Base64; other types
                        // go through Convert.ChangeType, which throws on text that does not convert.
                        if (myType_Old.IsEnum)
                            properties[i].SetValue(xmlSerialize, Enum.Parse(myType_Old, text), null);
                        else if (myType_Old == typeof(byte[]))
                            properties[i].SetValue(xmlSerialize, Convert.FromBase64String(text), null);
                        else
                            properties[i].SetValue(xmlSerialize, Convert.ChangeType(text, properties[i].PropertyType), null);
                    }

                }
                else if (properties[i].GetValue(xmlSerialize, null) is IXmlSerializableCustom)
                {
                    IXmlSerializableCustom Obj = properties[i].GetValue(xmlSerialize, null) as IXmlSerializableCustom;

                    if (properties[i].GetValue(xmlSerialize, null) is CollectionBase)
                    {
                        // A collection type without an Add method stops the whole read with an
                        // exception before its element is read.
                        if (properties[i].PropertyType.GetMethod("Add") == null)
                            throw new Exception("Propery with collectionbase type must has 'Add' method , add the 'Add' method yo the " + properties[i].Name + "  class ");
                    }

                    // The nested object reads from the child of xElement named by its own
                    // ElementName, which is where GetXml placed it.
                    Obj.SetXml(xElement.Element(Obj.ElementName));
                }
            }
        }

        /// <summary>
        /// The Description attribute of the enum member, or its name when it has none.
        /// </summary>
        static public string GetEnumDescription(this Enum value)
        {
            // GetField returns null for a value that is not a single defined member, such as a
            // combined flags value whose ToString is "Read, Write", and that name text is then
            // returned.
            FieldInfo field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false).FirstOrDefault() as System.ComponentModel.DescriptionAttribute;
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>Runs Action on Control's thread and waits until it is done.</summary>
        static public void InvokeWait(this System.Windows.Forms.Control Control, Action Action)
        {
            // Control.Invoke marshals Action to the thread that owns the control's handle and
            // blocks until it returns; called from that thread it runs the action directly, and an
            // exception from the action is rethrown to the caller.
            Control.Invoke(Action);
        }

    }
}
