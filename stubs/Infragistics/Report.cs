// Stands in for the Infragistics printing and report libraries: the report engine's object model
// (Infragistics.Documents.Reports.Report and its Section, Band, Text and QuickList namespaces).
// The report keeps the sections, bands and texts it is given; Layout.cs paginates them and
// Publishing.cs writes them out.
using System.Collections.Generic;
using Infragistics.Documents.Reports.Graphics;
using Infragistics.Documents.Reports.Report.Band;
using Infragistics.Documents.Reports.Report.QuickList;
using Infragistics.Documents.Reports.Report.Section;
using Infragistics.Documents.Reports.Report.Text;
using AlignmentKind = Infragistics.Documents.Reports.Report.Alignment;

namespace Infragistics.Documents.Reports.Report
{
    /// <summary>
    /// Records what the caller adds as plain lists: sections hold bands or null page breaks, and
    /// bands hold body elements plus a header and a footer. Nothing is measured when content is
    /// added. Generate and Publish each run a new Paginator over the whole tree, and Save writes
    /// the same tree as XML.
    /// </summary>
    public enum FileFormat
    {
        PDF,
        XPS,
        Text,
        PortableDocumentFormat = PDF,
        XMLPaperSpecification = XPS
    }

    public enum PageOrientation
    {
        Portrait,
        Landscape
    }

    public enum Alignment
    {
        Left,
        Right,
        Top,
        Middle,
        Bottom
    }

    /// <summary>Page size in points (1/72 inch), portrait.</summary>
    public class PageSize
    {
        public PageSize(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; private set; }
        public float Height { get; private set; }
    }

    public static class PageSizes
    {
        public static readonly PageSize A4 = new PageSize(595, 842);
    }

    public class Margins
    {
        public Margins()
        {
        }

        public Margins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }

    public class ContentAlignment
    {
        public ContentAlignment(Alignment horizontal, Alignment vertical)
        {
            Horizontal = horizontal;
            Vertical = vertical;
        }

        public Alignment Horizontal { get; set; }
        public Alignment Vertical { get; set; }
    }

    public class FixedHeight
    {
        public FixedHeight(float value)
        {
            Value = value;
        }

        public float Value { get; private set; }
    }

    public class Border
    {
        public Border(Pen pen)
        {
            Pen = pen;
        }

        public Pen Pen { get; private set; }
    }

    public class Borders
    {
        public Border Top { get; set; }
        public Border Bottom { get; set; }
    }

    public interface IRule
    {
        Margins Margins { get; }
    }

    public class Report
    {
        internal readonly List<SectionElement> Sections = new List<SectionElement>();

        public ISection AddSection()
        {
            SectionElement section = new SectionElement();
            Sections.Add(section);
            return section;
        }

        public Projection.IProjectionPageCollection Generate()
        {
            return new Paginator().Layout(this);
        }

        public void Publish(string fileName, FileFormat format)
        {
            List<ProjectionPage> pages = new Paginator().Layout(this).Pages;
            switch (format)
            {
                case FileFormat.PDF:
                    PdfWriter.Write(fileName, pages);
                    break;
                case FileFormat.XPS:
                    XpsWriter.Write(fileName, pages);
                    break;
                default:
                    PlainTextWriter.Write(fileName, pages);
                    break;
            }
        }

        /// <summary>Saves the report's structure and texts as XML.</summary>
        public void Save(string fileName)
        {
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(fileName, new System.Xml.XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartElement("Report");
                foreach (SectionElement section in Sections)
                {
                    section.WriteXml(writer);
                }
                writer.WriteEndElement();
            }
        }
    }

    /// <summary>One piece of a band's body, laid out in order by the paginator.</summary>
    internal abstract class Element
    {
        public Margins Margins { get; } = new Margins();
        public Borders Borders { get; } = new Borders();

        public abstract void Layout(Paginator paginator);
        public abstract void WriteXml(System.Xml.XmlWriter writer);
    }

    internal class TextElement : Element, IText
    {
        public readonly List<KeyValuePair<string, Style>> Contents = new List<KeyValuePair<string, Style>>();

        public void AddContent(string text, Style style)
        {
            Contents.Add(new KeyValuePair<string, Style>(text ?? "", style));
        }

        public override void Layout(Paginator paginator)
        {
            paginator.PlaceText(this);
        }

        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("Text");
            foreach (KeyValuePair<string, Style> content in Contents)
            {
                writer.WriteStartElement("Content");
                writer.WriteAttributeString("Font", content.Value.Font.Name);
                writer.WriteAttributeString("Size", content.Value.Font.Size.ToString(System.Globalization.CultureInfo.InvariantCulture));
                writer.WriteAttributeString("Style", content.Value.Font.Style.ToString());
                writer.WriteString(content.Key);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
    }

    internal class QuickListElement : Element, IQuickList
    {
        public readonly List<string> Items = new List<string>();

        public Font Font { get; set; }

        public void AddItem(string text)
        {
            Items.Add(text ?? "");
        }

        public override void Layout(Paginator paginator)
        {
            paginator.PlaceQuickList(this);
        }

        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("QuickList");
            foreach (string item in Items)
            {
                writer.WriteElementString("Item", item);
            }
            writer.WriteEndElement();
        }
    }

    internal class RuleElement : Element, IRule
    {
        public override void Layout(Paginator paginator)
        {
            paginator.PlaceRule(this);
        }

        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteElementString("Rule", "");
        }
    }

    internal class StretcherElement : Element
    {
        public override void Layout(Paginator paginator)
        {
            paginator.Stretch();
        }

        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteElementString("Stretcher", "");
        }
    }

    /// <summary>A band's header or footer.</summary>
    internal class BandEdge : IBandHeader, IBandFooter
    {
        public readonly List<TextElement> Texts = new List<TextElement>();

        public bool Repeat { get; set; }
        public FixedHeight Height { get; set; }
        public ContentAlignment Alignment { get; set; } = new ContentAlignment(AlignmentKind.Left, AlignmentKind.Top);
        public Borders Borders { get; } = new Borders();
        public Margins Margins { get; } = new Margins();

        public bool IsUsed { get { return Texts.Count > 0 || Height != null; } }

        public IText AddText()
        {
            TextElement text = new TextElement();
            Texts.Add(text);
            return text;
        }

        public void WriteXml(System.Xml.XmlWriter writer, string name)
        {
            if (!IsUsed)
                return;
            writer.WriteStartElement(name);
            writer.WriteAttributeString("Repeat", Repeat ? "true" : "false");
            foreach (TextElement text in Texts)
            {
                text.WriteXml(writer);
            }
            writer.WriteEndElement();
        }
    }

    internal class BandElement : IBand
    {
        public readonly List<Element> Body = new List<Element>();
        private readonly BandEdge header = new BandEdge();
        private readonly BandEdge footer = new BandEdge();

        public IBandHeader Header { get { return header; } }
        public IBandFooter Footer { get { return footer; } }
        internal BandEdge HeaderEdge { get { return header; } }
        internal BandEdge FooterEdge { get { return footer; } }

        public IText AddText()
        {
            return Add(new TextElement());
        }

        public IQuickList AddQuickList()
        {
            return Add(new QuickListElement());
        }

        public IRule AddRule()
        {
            return Add(new RuleElement());
        }

        public void AddStretcher()
        {
            Add(new StretcherElement());
        }

        private T Add<T>(T element) where T : Element
        {
            Body.Add(element);
            return element;
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("Band");
            header.WriteXml(writer, "Header");
            foreach (Element element in Body)
            {
                element.WriteXml(writer);
            }
            footer.WriteXml(writer, "Footer");
            writer.WriteEndElement();
        }
    }

    internal class SectionElement : ISection
    {
        /// <summary>Bands, and null for a page added with AddPage.</summary>
        public readonly List<BandElement> Parts = new List<BandElement>();

        public PageOrientation PageOrientation { get; set; }
        public PageSize PageSize { get; set; } = PageSizes.A4;
        public Margins PageMargins { get; set; } = new Margins();
        public PageNumbering PageNumbering { get; } = new PageNumbering();

        public IBand AddBand()
        {
            BandElement band = new BandElement();
            Parts.Add(band);
            return band;
        }

        public void AddPage()
        {
            Parts.Add(null);
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("Section");
            writer.WriteAttributeString("Orientation", PageOrientation.ToString());
            foreach (BandElement band in Parts)
            {
                if (band == null)
                    writer.WriteElementString("Page", "");
                else
                    band.WriteXml(writer);
            }
            writer.WriteEndElement();
        }
    }
}

namespace Infragistics.Documents.Reports.Report.Section
{
    public class PageNumbering
    {
        public Text.Style Style { get; set; }
        /// <summary>"[Page #]" becomes the page number, "[TotalPages]" the section's page count.</summary>
        public string Template { get; set; }
        public bool SkipFirst { get; set; }
        public ContentAlignment Alignment { get; } = new ContentAlignment(AlignmentKind.Right, AlignmentKind.Bottom);
        public float OffsetX { get; set; }
        public float OffsetY { get; set; }
    }

    public interface ISection
    {
        PageOrientation PageOrientation { get; set; }
        PageSize PageSize { get; set; }
        Margins PageMargins { get; set; }
        PageNumbering PageNumbering { get; }
        Band.IBand AddBand();
        /// <summary>Adds a page of its own after the content added so far.</summary>
        void AddPage();
    }
}

namespace Infragistics.Documents.Reports.Report.Band
{
    public interface IBandHeader
    {
        bool Repeat { get; set; }
        FixedHeight Height { get; set; }
        ContentAlignment Alignment { get; set; }
        Borders Borders { get; }
        Margins Margins { get; }
        Text.IText AddText();
    }

    public interface IBandFooter
    {
        bool Repeat { get; set; }
        FixedHeight Height { get; set; }
        ContentAlignment Alignment { get; set; }
        Borders Borders { get; }
        Margins Margins { get; }
        Text.IText AddText();
    }

    public interface IBand
    {
        IBandHeader Header { get; }
        IBandFooter Footer { get; }
        Text.IText AddText();
        QuickList.IQuickList AddQuickList();
        IRule AddRule();
        /// <summary>Takes up the rest of the page, so what follows starts on the next one.</summary>
        void AddStretcher();
    }
}

namespace Infragistics.Documents.Reports.Report.Text
{
    public class Style
    {
        public Style(Font font, Brush brush)
        {
            Font = font;
            Brush = brush;
        }

        public Font Font { get; private set; }
        public Brush Brush { get; private set; }
    }

    public interface IText
    {
        Margins Margins { get; }
        Borders Borders { get; }
        void AddContent(string text, Style style);
    }
}

namespace Infragistics.Documents.Reports.Report.QuickList
{
    public interface IQuickList
    {
        Font Font { get; set; }
        void AddItem(string text);
    }
}
