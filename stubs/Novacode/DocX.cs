// Stand-in for the Novacode DocX library (Word .docx files), written from the project's callers.
// It reads and writes the .docx package itself: core properties, paragraphs, their pictures and the image parts.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace Novacode
{
    public class DocX : IDisposable
    {
        internal static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        internal static readonly XNamespace WP = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing";
        internal static readonly XNamespace A = "http://schemas.openxmlformats.org/drawingml/2006/main";
        internal static readonly XNamespace R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace Rels = "http://schemas.openxmlformats.org/package/2006/relationships";
        private const string MainPart = "word/document.xml";

        private readonly MemoryStream _Package = new MemoryStream();
        private readonly ZipArchive _Zip;
        private readonly XDocument _Main;

        /// <summary>Core properties by qualified name, such as "dc:description".</summary>
        public Dictionary<string, string> CoreProperties { get; } = new Dictionary<string, string>();
        public List<Paragraph> Paragraphs { get; }
        public List<Image> Images { get; }

        private DocX(byte[] data)
        {
            _Package.Write(data, 0, data.Length);
            _Package.Position = 0;
            _Zip = new ZipArchive(_Package, ZipArchiveMode.Update, true);
            _Main = Read(MainPart);
            XDocument core = Read("docProps/core.xml");
            if (core != null)
                foreach (XElement e in core.Root.Elements())
                    CoreProperties[e.GetPrefixOfNamespace(e.Name.Namespace) + ":" + e.Name.LocalName] = e.Value;
            Paragraphs = _Main.Descendants(W + "p").Select(p => new Paragraph(p)).ToList();
            XDocument rels = Read("word/_rels/document.xml.rels");
            Images = rels == null ? new List<Image>() : rels.Root.Elements(Rels + "Relationship")
                .Where(r => ((string)r.Attribute("Type")).EndsWith("/image") && (string)r.Attribute("TargetMode") != "External")
                .Select(r => new Image((string)r.Attribute("Id"), _Zip.GetEntry(PartName((string)r.Attribute("Target")))))
                .Where(i => i.Entry != null).ToList();
        }

        public static DocX Load(string filename) => new DocX(File.ReadAllBytes(filename));

        private static string PartName(string target) =>
            target.StartsWith("/") ? target.Substring(1) : "word/" + target;

        private XDocument Read(string name)
        {
            ZipArchiveEntry entry = _Zip.GetEntry(name);
            if (entry == null) return null;
            using (Stream s = entry.Open()) return XDocument.Load(s);
        }

        /// <summary>Writes the document, with its changed pictures, to the stream.</summary>
        public void SaveAs(Stream stream)
        {
            using (Stream s = _Zip.GetEntry(MainPart).Open())
            {
                s.SetLength(0);
                _Main.Save(s);
            }
            _Zip.Dispose();
            _Package.WriteTo(stream);
        }

        public void Dispose() => _Zip.Dispose();
    }

    public class Paragraph
    {
        internal Paragraph(XElement p)
        {
            Pictures = p.Descendants(DocX.W + "drawing").Select(d => new Picture(d)).Where(pic => pic.DocPr != null).ToList();
        }

        public List<Picture> Pictures { get; }
    }

    public class Picture
    {
        internal readonly XElement DocPr;
        private readonly XElement _Blip;

        internal Picture(XElement drawing)
        {
            DocPr = drawing.Descendants(DocX.WP + "docPr").FirstOrDefault();
            _Blip = drawing.Descendants(DocX.A + "blip").FirstOrDefault();
        }

        /// <summary>The picture's description (alternative text).</summary>
        public string Description
        {
            get => (string)DocPr.Attribute("descr");
            set => DocPr.SetAttributeValue("descr", value);
        }

        /// <summary>The relationship id of the image the picture shows.</summary>
        public string Id => _Blip == null ? null : (string)_Blip.Attribute(DocX.R + "embed");
    }

    public class Image
    {
        internal readonly ZipArchiveEntry Entry;

        internal Image(string id, ZipArchiveEntry entry)
        {
            Id = id;
            Entry = entry;
        }

        public string Id { get; }

        /// <summary>The image part's content; what is written to it is saved with the document.</summary>
        public Stream GetStream(FileMode mode, FileAccess access)
        {
            Stream s = Entry.Open();
            if (mode == FileMode.Create || mode == FileMode.Truncate) s.SetLength(0);
            return s;
        }
    }
}
