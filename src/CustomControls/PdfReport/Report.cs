using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace CustomControls.PdfReport
{
    public delegate void OnBeforePriview(object sender, BeforePriviewEventArgs e);

    /// <summary>
    /// Lets the caller put an image (the company's logo) into the report's header.
    /// </summary>
    public class BeforePriviewEventArgs : EventArgs
    {
        public System.Drawing.Image HeaderImage { get; set; }
    }

    /// <summary>
    /// The report's title line.
    /// </summary>
    public class ReportHeader
    {
        public string Title { get; set; }

        internal XElement GetXml()
        {
            return new XElement(GetType().Name, new XElement("Title", Title));
        }

        internal void SetXml(XElement element)
        {
            Title = element == null || element.Element("Title") == null ? "" : element.Element("Title").Value;
        }
    }

    /// <summary>
    /// A table report written as a PDF: the header (title and the image BeforePriview gives), the
    /// table's columns over the rows of its DataSource with row numbers and totals as the design
    /// says, and the footer's text rows. The design is the XML that LoadReportDesignFromFile reads.
    /// </summary>
    public class Report
    {
        public event OnBeforePriview BeforePriview;

        public Report()
        {
            Header = new ReportHeader();
            Table = new Table();
            PageFooter = new PageFooter();
        }

        public ReportHeader Header { get; private set; }
        public Table Table { get; private set; }
        public PageFooter PageFooter { get; private set; }

        public XElement GetXml()
        {
            return new XElement("Report", Header.GetXml(), Table.GetXml(), PageFooter.GetXml());
        }

        /// <summary>
        /// Reads the design; the error is returned, not thrown.
        /// </summary>
        public Exception LoadReportDesignFromFile(string fileName)
        {
            try
            {
                XElement element = XElement.Load(fileName);
                Header.SetXml(element.Element(Header.GetType().Name));
                Table.SetXml(element.Element(Table.GetType().Name));
                if (element.Element(PageFooter.GetType().Name) != null)
                    PageFooter.SetXml(element.Element(PageFooter.GetType().Name));
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        public string GetRandomFileName()
        {
            return Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".pdf";
        }

        /// <summary>
        /// Writes the report to fileName; the error is returned, not thrown.
        /// </summary>
        public Exception CreateReport(string fileName)
        {
            try
            {
                BeforePriviewEventArgs args = new BeforePriviewEventArgs();
                if (BeforePriview != null)
                    BeforePriview(this, args);
                DataView view = Table.DataSource as DataView ?? (Table.DataSource is DataTable ? ((DataTable)Table.DataSource).DefaultView : null);
                Column[] columns = Enumerable.Range(0, Table.Columns.Count).Select(i => Table.Columns[i]).ToArray();
                iTextSharp.text.Font font = new iTextSharp.text.Font(ReportFont(), 9);

                using (FileStream stream = new FileStream(fileName, FileMode.Create))
                {
                    Document document = new Document(PageSize.A4, 20, 20, 20, 20);
                    PdfWriter.GetInstance(document, stream);
                    document.Open();
                    if (args.HeaderImage != null)
                        using (MemoryStream ms = new MemoryStream())
                        {
                            args.HeaderImage.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                            iTextSharp.text.Image logo = iTextSharp.text.Image.GetInstance(ms.ToArray());
                            logo.ScaleToFit(80, 80);
                            document.Add(logo);
                        }
                    document.Add(Line(Header.Title, new iTextSharp.text.Font(ReportFont(), 14)));

                    int count = columns.Length + (Table.ShowRowNumber ? 1 : 0);
                    if (count > 0 && Table.Visable)
                    {
                        PdfPTable table = new PdfPTable(count) { WidthPercentage = Table.TableWidthType == eTableWidthType.Max ? 100 : 50, RunDirection = PdfWriter.RUN_DIRECTION_RTL };
                        table.SetWidths((Table.ShowRowNumber ? new float[] { 30 } : new float[0]).Concat(columns.Select(c => (float)Math.Max(c.Width, 1))).ToArray());
                        if (Table.ShowRowNumber)
                            table.AddCell(Cell("ردیف", font));
                        foreach (Column c in columns)
                            table.AddCell(Cell(c.Caption, font));
                        int number = 0;
                        if (view != null)
                            foreach (DataRowView row in view)
                            {
                                if (Table.ShowRowNumber)
                                    table.AddCell(Cell((++number).ToString(), font));
                                foreach (Column c in columns)
                                    table.AddCell(Cell(Text(c, row.Row.Table.Columns.Contains(c.DataMember ?? "") ? row[c.DataMember] : null), font));
                            }
                        if (Table.ShowTotalRow && view != null)
                        {
                            if (Table.ShowRowNumber)
                                table.AddCell(Cell("", font));
                            foreach (Column c in columns)
                                table.AddCell(Cell(Total(c, view), font));
                        }
                        document.Add(table);
                    }
                    if (PageFooter.Visable)
                        foreach (string row in PageFooter.Rows)
                            document.Add(Line(row, font));
                    document.Close();
                }
                return null;
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        static string Text(Column column, object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            if (column.IsCurrency && decimal.TryParse(Convert.ToString(value), out decimal amount))
                return amount.ToString("#,0");
            return Convert.ToString(value);
        }

        /// <summary>
        /// The column's Compute over the rows when it has one, its footer caption otherwise.
        /// </summary>
        static string Total(Column column, DataView view)
        {
            if (column.FooterAppearance == eFooterAppearance.None)
                return "";
            if (column.Compute != null && !string.IsNullOrEmpty(column.Compute.Expression))
                return Text(column, view.ToTable().Compute(column.Compute.Expression, column.Compute.Filter ?? ""));
            return column.FooterCaption;
        }

        static PdfPCell Cell(string text, iTextSharp.text.Font font)
        {
            return new PdfPCell(new Phrase(text ?? "", font)) { RunDirection = PdfWriter.RUN_DIRECTION_RTL };
        }

        static PdfPTable Line(string text, iTextSharp.text.Font font)
        {
            PdfPTable line = new PdfPTable(1) { WidthPercentage = 100, RunDirection = PdfWriter.RUN_DIRECTION_RTL };
            line.AddCell(new PdfPCell(new Phrase(text ?? "", font)) { Border = iTextSharp.text.Rectangle.NO_BORDER, RunDirection = PdfWriter.RUN_DIRECTION_RTL });
            return line;
        }

        /// <summary>
        /// A font with Persian letters: Tahoma on Windows, DejaVu Sans elsewhere.
        /// </summary>
        static BaseFont ReportFont()
        {
            string[] paths =
            {
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "tahoma.ttf"),
                "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf"
            };
            string path = paths.FirstOrDefault(File.Exists);
            return path == null ? BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false) : BaseFont.CreateFont(path, BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
        }
    }
}
