// Stand-in for the Aspose.Words and Aspose.Pdf document engines, written from the project's callers.
// The engines (document layout, rendering to TIFF) are not rebuilt: opening a document throws
// NotSupportedException. SetLicense is a licence check and always refuses, as with no valid licence.
using System;
using System.Collections.Generic;
using System.IO;

namespace Aspose
{
    internal static class Engine
    {
        internal static NotSupportedException Absent() =>
            new NotSupportedException("The document engine is not available here (stand-in).");

        internal static void RefuseLicense(Stream stream) =>
            throw new InvalidOperationException("The license is not valid: no license key was supplied.");
    }
}

namespace Aspose.Words
{
    public enum NodeType { Shape }
    public enum SaveFormat { Docx }
    public enum HeaderFooterType { HeaderEven, HeaderPrimary, HeaderFirst }

    public class License
    {
        public void SetLicense(Stream stream) => Engine.RefuseLicense(stream);
    }

    public abstract class Node
    {
        public Document Document { get; protected set; }
        public void Remove() => throw Engine.Absent();
        public Node Clone(bool isCloneChildren) => throw Engine.Absent();
    }

    public abstract class CompositeNode : Node
    {
        public Node AppendChild(Node newChild) => throw Engine.Absent();
    }

    public class Document : CompositeNode
    {
        public Document(string fileName) { throw Engine.Absent(); }
        public Document(Stream stream) { throw Engine.Absent(); }
        public int PageCount => throw Engine.Absent();
        public IEnumerable<Section> Sections => throw Engine.Absent();
        public IEnumerable<Node> GetChildNodes(NodeType nodeType, bool isDeep) => throw Engine.Absent();
        public PageInfo GetPageInfo(int pageIndex) => throw Engine.Absent();
        public void Save(Stream stream, SaveFormat saveFormat) => throw Engine.Absent();
        public Saving.SaveOutputParameters Save(string fileName) => throw Engine.Absent();
    }

    public class PageInfo
    {
        public float WidthInPoints { get; }
        public float HeightInPoints { get; }
    }

    public class Section : CompositeNode
    {
        public HeaderFooterCollection HeadersFooters { get; } = new HeaderFooterCollection();
    }

    public class HeaderFooterCollection
    {
        public HeaderFooter this[HeaderFooterType headerFooterType] => throw Engine.Absent();
        public void Add(HeaderFooter node) => throw Engine.Absent();
    }

    public class HeaderFooter : CompositeNode
    {
        public HeaderFooter(Document doc, HeaderFooterType headerFooterType) { Document = doc; }
    }

    public class Paragraph : CompositeNode
    {
        public Paragraph(Document doc) { Document = doc; }
    }
}

namespace Aspose.Words.Saving
{
    public class SaveOutputParameters { }
}

namespace Aspose.Words.Drawing
{
    public enum ShapeType { TextPlainText, Image }
    public enum RelativeHorizontalPosition { Page }
    public enum RelativeVerticalPosition { Page }
    public enum WrapType { None }
    public enum HorizontalAlignment { Center }
    public enum VerticalAlignment { Center }

    public class Shape : CompositeNode
    {
        public Shape(Document doc, ShapeType shapeType) { Document = doc; }
        public string Name { get; set; }
        public ImageData ImageData { get; } = new ImageData();
        public TextPath TextPath { get; } = new TextPath();
        public Fill Fill { get; } = new Fill();
        public double Width { get; set; }
        public double Height { get; set; }
        public System.Drawing.Color StrokeColor { get; set; }
        public RelativeHorizontalPosition RelativeHorizontalPosition { get; set; }
        public RelativeVerticalPosition RelativeVerticalPosition { get; set; }
        public WrapType WrapType { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
    }

    public class ImageData
    {
        public string SourceFullName { get; set; }
        public string Title { get; set; }
        public void SetImage(byte[] imageBytes) => throw Engine.Absent();
    }

    public class TextPath { public string FontFamily { get; set; } }
    public class Fill { public System.Drawing.Color Color { get; set; } }
}

namespace Aspose.Pdf
{
    public class License
    {
        public void SetLicense(Stream stream) => Engine.RefuseLicense(stream);
    }

    public class Document : IDisposable
    {
        public Document(string filename) { throw Engine.Absent(); }
        public void Dispose() { }
    }
}

namespace Aspose.Pdf.Devices
{
    public enum CompressionType { None }
    public enum ColorDepth { Default }
    public enum ShapeType { None }

    public class Resolution
    {
        public Resolution(int value) { Value = value; }
        public int Value { get; }
    }

    public class TiffSettings
    {
        public CompressionType Compression { get; set; }
        public ColorDepth Depth { get; set; }
        public ShapeType Shape { get; set; }
        public bool SkipBlankPages { get; set; }
    }

    public class TiffDevice
    {
        public TiffDevice(Resolution resolution, TiffSettings settings) { }
        public void Process(Document document, string outputFileName) => throw Engine.Absent();
    }
}
