// Stands in for the Infragistics printing and report libraries: Report.Generate's pages
// (Infragistics.Documents.Reports.Report.Projection). The report's texts are laid out top to
// bottom, wrapped to the page width and broken into pages simply; a page draws its texts and
// lines with System.Drawing, in points.
using System.Collections.Generic;
using System.Linq;
using Infragistics.Documents.Reports.Graphics;
using Infragistics.Documents.Reports.Report.Text;
using AlignmentKind = Infragistics.Documents.Reports.Report.Alignment;

namespace Infragistics.Documents.Reports.Report.Projection
{
    public interface IProjectionPage
    {
        float Width { get; }
        float Height { get; }
        void Draw(Graphics.Graphics graphics);
    }

    public interface IProjectionPageCollection
    {
        int Count { get; }
        IProjectionPage this[int index] { get; }
    }
}

namespace Infragistics.Documents.Reports.Report
{
    /// <summary>A text drawn with its top left corner at X, Y (points from the page's top left).</summary>
    internal class TextItem
    {
        public float X;
        public float Y;
        public string Text;
        public Font Font;
        public Brush Brush;
    }

    internal class LineItem
    {
        public float X1, Y1, X2, Y2;
        public Pen Pen;
    }

    internal class ProjectionPage : Projection.IProjectionPage
    {
        public readonly List<TextItem> Texts = new List<TextItem>();
        public readonly List<LineItem> Lines = new List<LineItem>();

        public ProjectionPage(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; private set; }
        public float Height { get; private set; }

        public void Draw(Graphics.Graphics graphics)
        {
            System.Drawing.Graphics g = graphics.Target;
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            // Points as world units; fonts sized in those units. libgdiplus misplaces text drawn on a
            // bitmap with PageUnit Point, and text drawn on a printer's page (which it gives no visible
            // bounds) with any other unit.
            bool printer = g.VisibleClipBounds.IsEmpty;
            g.PageUnit = printer ? System.Drawing.GraphicsUnit.Point : System.Drawing.GraphicsUnit.Pixel;
            if (!printer)
                g.ScaleTransform(g.DpiX / 72f, g.DpiY / 72f);
            foreach (LineItem line in Lines)
            {
                using (System.Drawing.Pen pen = new System.Drawing.Pen(line.Pen.Color.ToDrawing(), line.Pen.Width))
                {
                    g.DrawLine(pen, line.X1, line.Y1, line.X2, line.Y2);
                }
            }
            foreach (TextItem text in Texts)
            {
                using (System.Drawing.Font font = TextMetrics.DrawingFont(text.Font))
                using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(text.Brush.Color.ToDrawing()))
                {
                    g.DrawString(text.Text, font, brush, text.X, text.Y, System.Drawing.StringFormat.GenericTypographic);
                }
            }
            g.Restore(state);
        }
    }

    internal class ProjectionPageCollection : Projection.IProjectionPageCollection
    {
        public readonly List<ProjectionPage> Pages = new List<ProjectionPage>();

        public int Count { get { return Pages.Count; } }

        public Projection.IProjectionPage this[int index] { get { return Pages[index]; } }
    }

    /// <summary>
    /// Text widths: the larger of the width System.Drawing measures for the font (what the drawn
    /// pages show) and a Helvetica-like average per character (what the PDF file shows), so the
    /// same line breaks serve the drawn pages and the published files without overlaps.
    /// </summary>
    internal static class TextMetrics
    {
        private static readonly System.Drawing.Graphics Measure = MeasuringGraphics();
        private static readonly System.Drawing.StringFormat Format = MeasuringFormat();
        private static readonly Dictionary<Font, System.Drawing.Font> Fonts = new Dictionary<Font, System.Drawing.Font>();

        public static float Width(string text, Font font)
        {
            float em = 0;
            foreach (char c in text)
            {
                if (" .,:;!|'il/()[]jtfrI-".IndexOf(c) >= 0)
                    em += 0.3f;
                else if ("mwMW@%".IndexOf(c) >= 0)
                    em += 0.85f;
                else if (char.IsUpper(c))
                    em += 0.68f;
                else
                    em += 0.52f;
            }
            float average = em * font.Size * (font.Bold ? 1.04f : 1f);
            System.Drawing.Font drawingFont;
            lock (Fonts)
            {
                if (!Fonts.TryGetValue(font, out drawingFont))
                {
                    drawingFont = DrawingFont(font);
                    Fonts[font] = drawingFont;
                }
                return System.Math.Max(average, Measure.MeasureString(text, drawingFont, System.Drawing.PointF.Empty, Format).Width);
            }
        }

        /// <summary>The System.Drawing font, sized in world units that stand for points.</summary>
        public static System.Drawing.Font DrawingFont(Font font)
        {
            return new System.Drawing.Font(font.Name, font.Size, (System.Drawing.FontStyle)(int)font.Style, System.Drawing.GraphicsUnit.Pixel);
        }

        private static System.Drawing.Graphics MeasuringGraphics()
        {
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(1, 1));
            graphics.PageUnit = System.Drawing.GraphicsUnit.Pixel;
            return graphics;
        }

        private static System.Drawing.StringFormat MeasuringFormat()
        {
            System.Drawing.StringFormat format = (System.Drawing.StringFormat)System.Drawing.StringFormat.GenericTypographic.Clone();
            format.FormatFlags |= System.Drawing.StringFormatFlags.MeasureTrailingSpaces;
            return format;
        }

        public static float LineHeight(Font font)
        {
            return font.Size * 1.2f;
        }
    }

    /// <summary>One wrapped line: its pieces with X relative to the line start.</summary>
    internal class Line
    {
        public readonly List<TextItem> Pieces = new List<TextItem>();
        public float Width;
        public float Height;
    }

    internal class Paginator
    {
        private static readonly Font DefaultFont = new Font("Arial", 10, FontStyle.Regular);

        private readonly ProjectionPageCollection result = new ProjectionPageCollection();
        private SectionElement section;
        private BandElement band;
        private float pageWidth, pageHeight;
        private float left, right, bodyTop, bodyBottom;
        private ProjectionPage page;
        private bool firstPageOfBand;
        private float y;

        public ProjectionPageCollection Layout(Report report)
        {
            foreach (SectionElement s in report.Sections)
            {
                LayoutSection(s);
            }
            // Headers and footers are placed as a page begins; the texts go out in reading order.
            foreach (ProjectionPage p in result.Pages)
            {
                List<TextItem> ordered = p.Texts.OrderBy(t => t.Y).ThenBy(t => t.X).ToList();
                p.Texts.Clear();
                p.Texts.AddRange(ordered);
            }
            return result;
        }

        private void LayoutSection(SectionElement s)
        {
            section = s;
            bool landscape = s.PageOrientation == PageOrientation.Landscape;
            pageWidth = landscape ? s.PageSize.Height : s.PageSize.Width;
            pageHeight = landscape ? s.PageSize.Width : s.PageSize.Height;
            int firstPage = result.Pages.Count;

            foreach (BandElement part in s.Parts)
            {
                if (part == null)
                {
                    band = null;
                    NewPage();
                    continue;
                }
                // Each band begins on a page of its own.
                band = part;
                firstPageOfBand = true;
                NewPage();
                foreach (Element element in part.Body)
                {
                    element.Layout(this);
                }
                BandEdge footer = part.FooterEdge;
                if (footer.IsUsed && !footer.Repeat)
                {
                    float height = EdgeHeight(footer) + footer.Margins.Top + footer.Margins.Bottom;
                    if (y + height > bodyBottom && y > bodyTop)
                        NewPage();
                    PlaceEdge(footer, y);
                }
            }
            NumberPages(firstPage);
        }

        private void NewPage()
        {
            page = new ProjectionPage(pageWidth, pageHeight);
            result.Pages.Add(page);
            Margins m = section.PageMargins;
            left = m.Left;
            right = pageWidth - m.Right;
            y = m.Top;
            bodyBottom = pageHeight - m.Bottom;
            if (band != null)
            {
                BandEdge header = band.HeaderEdge;
                if (header.IsUsed && (firstPageOfBand || header.Repeat))
                    y = PlaceEdge(header, y);
                BandEdge footer = band.FooterEdge;
                if (footer.IsUsed && footer.Repeat)
                {
                    float height = EdgeHeight(footer) + footer.Margins.Top + footer.Margins.Bottom;
                    PlaceEdge(footer, bodyBottom - height);
                    bodyBottom -= height;
                }
            }
            bodyTop = y;
            firstPageOfBand = false;
        }

        private void EnsureSpace(float height)
        {
            if (y + height > bodyBottom && y > bodyTop)
                NewPage();
        }

        private List<Line> Wrap(IEnumerable<KeyValuePair<string, Style>> contents, float width)
        {
            List<Line> lines = new List<Line>();
            Line line = new Line();
            lines.Add(line);
            foreach (KeyValuePair<string, Style> content in contents)
            {
                Font font = content.Value.Font;
                line.Height = System.Math.Max(line.Height, TextMetrics.LineHeight(font));
                string[] paragraphs = content.Key.Replace("\r", "").Split('\n');
                for (int p = 0; p < paragraphs.Length; p++)
                {
                    if (p > 0)
                    {
                        line = new Line { Height = TextMetrics.LineHeight(font) };
                        lines.Add(line);
                    }
                    foreach (string word in SplitWords(paragraphs[p]))
                    {
                        string token = word;
                        float tokenWidth = TextMetrics.Width(token.TrimEnd(' '), font);
                        if (line.Pieces.Count > 0 && line.Width + tokenWidth > width)
                        {
                            line = new Line { Height = TextMetrics.LineHeight(font) };
                            lines.Add(line);
                            token = token.TrimStart(' ');
                        }
                        TextItem last = line.Pieces.Count > 0 ? line.Pieces[line.Pieces.Count - 1] : null;
                        if (last != null && last.Font == font && last.Brush == content.Value.Brush)
                            last.Text += token;
                        else
                            line.Pieces.Add(new TextItem { X = line.Width, Text = token, Font = font, Brush = content.Value.Brush });
                        line.Width += TextMetrics.Width(token, font);
                    }
                }
            }
            return lines;
        }

        /// <summary>Words, each with the spaces that follow it.</summary>
        private static IEnumerable<string> SplitWords(string text)
        {
            int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                bool endOfWord = text[i] == ' ' && (i + 1 == text.Length || text[i + 1] != ' ');
                if (endOfWord)
                {
                    yield return text.Substring(start, i + 1 - start);
                    start = i + 1;
                }
            }
            if (start < text.Length)
                yield return text.Substring(start);
        }

        private void Emit(ProjectionPage target, Line line, float x, float top)
        {
            foreach (TextItem piece in line.Pieces)
            {
                if (piece.Text.Trim().Length == 0)
                    continue;
                target.Texts.Add(new TextItem { X = x + piece.X, Y = top, Text = piece.Text.TrimEnd(' '), Font = piece.Font, Brush = piece.Brush });
            }
        }

        private void HorizontalLine(ProjectionPage target, Border border, float x1, float x2, float at)
        {
            target.Lines.Add(new LineItem { X1 = x1, Y1 = at, X2 = x2, Y2 = at, Pen = border.Pen });
        }

        public void PlaceText(TextElement text)
        {
            y += text.Margins.Top;
            float x = left + text.Margins.Left;
            float x2 = right - text.Margins.Right;
            List<Line> lines = Wrap(text.Contents, x2 - x);
            if (text.Borders.Top != null)
            {
                EnsureSpace(lines[0].Height);
                HorizontalLine(page, text.Borders.Top, x, x2, y);
                y += text.Borders.Top.Pen.Width;
            }
            foreach (Line line in lines)
            {
                EnsureSpace(line.Height);
                Emit(page, line, x, y);
                y += line.Height;
            }
            if (text.Borders.Bottom != null)
            {
                y += text.Borders.Bottom.Pen.Width;
                HorizontalLine(page, text.Borders.Bottom, x, x2, y);
            }
            y += text.Margins.Bottom;
        }

        public void PlaceQuickList(QuickListElement list)
        {
            Style style = new Style(list.Font ?? DefaultFont, Brushes.Black);
            y += list.Margins.Top;
            float x = left + list.Margins.Left;
            foreach (string item in list.Items)
            {
                List<Line> lines = Wrap(new[] { new KeyValuePair<string, Style>(item, style) }, right - list.Margins.Right - x - 15);
                for (int i = 0; i < lines.Count; i++)
                {
                    EnsureSpace(lines[i].Height);
                    if (i == 0)
                        page.Texts.Add(new TextItem { X = x + 4, Y = y, Text = "\u2022", Font = style.Font, Brush = style.Brush });
                    Emit(page, lines[i], x + 15, y);
                    y += lines[i].Height;
                }
            }
            y += list.Margins.Bottom;
        }

        public void PlaceRule(RuleElement rule)
        {
            y += rule.Margins.Top;
            EnsureSpace(1);
            HorizontalLine(page, new Border(new Pen(Colors.Black, 1)), left + rule.Margins.Left, right - rule.Margins.Right, y);
            y += 1 + rule.Margins.Bottom;
        }

        public void Stretch()
        {
            y = bodyBottom;
        }

        private float EdgeHeight(BandEdge edge)
        {
            if (edge.Height != null)
                return edge.Height.Value;
            float height = 0;
            foreach (TextElement text in edge.Texts)
            {
                height += text.Margins.Top + text.Margins.Bottom;
                foreach (Line line in Wrap(text.Contents, right - left - edge.Margins.Left - edge.Margins.Right - text.Margins.Left - text.Margins.Right))
                    height += line.Height;
            }
            return height;
        }

        /// <summary>Places a header or footer at the given top; returns the y below it.</summary>
        private float PlaceEdge(BandEdge edge, float top)
        {
            float boxTop = top + edge.Margins.Top;
            float x1 = left + edge.Margins.Left;
            float x2 = right - edge.Margins.Right;
            float boxHeight = EdgeHeight(edge);

            List<KeyValuePair<TextElement, List<Line>>> blocks = new List<KeyValuePair<TextElement, List<Line>>>();
            float contentHeight = 0;
            foreach (TextElement text in edge.Texts)
            {
                List<Line> lines = Wrap(text.Contents, x2 - x1 - text.Margins.Left - text.Margins.Right);
                blocks.Add(new KeyValuePair<TextElement, List<Line>>(text, lines));
                contentHeight += text.Margins.Top + text.Margins.Bottom;
                foreach (Line line in lines)
                    contentHeight += line.Height;
            }

            float at = boxTop;
            if (edge.Alignment.Vertical == AlignmentKind.Middle)
                at += (boxHeight - contentHeight) / 2;
            else if (edge.Alignment.Vertical == AlignmentKind.Bottom)
                at += boxHeight - contentHeight;

            foreach (KeyValuePair<TextElement, List<Line>> block in blocks)
            {
                at += block.Key.Margins.Top;
                float lineLeft = x1 + block.Key.Margins.Left;
                float lineRight = x2 - block.Key.Margins.Right;
                foreach (Line line in block.Value)
                {
                    float x = lineLeft;
                    if (edge.Alignment.Horizontal == AlignmentKind.Right)
                        x = lineRight - line.Width;
                    Emit(page, line, x, at);
                    at += line.Height;
                }
                at += block.Key.Margins.Bottom;
            }

            if (edge.Borders.Top != null)
                HorizontalLine(page, edge.Borders.Top, x1, x2, boxTop);
            if (edge.Borders.Bottom != null)
                HorizontalLine(page, edge.Borders.Bottom, x1, x2, boxTop + boxHeight);
            return boxTop + boxHeight + edge.Margins.Bottom;
        }

        /// <summary>Writes the page numbers of the section's pages, placed against the page edges.</summary>
        private void NumberPages(int firstPage)
        {
            Section.PageNumbering numbering = section.PageNumbering;
            if (string.IsNullOrEmpty(numbering.Template))
                return;
            Font font = numbering.Style != null ? numbering.Style.Font : DefaultFont;
            Brush brush = numbering.Style != null ? numbering.Style.Brush : Brushes.Black;
            int total = result.Pages.Count - firstPage;
            for (int i = numbering.SkipFirst ? 1 : 0; i < total; i++)
            {
                string text = numbering.Template.Replace("[Page #]", (i + 1).ToString()).Replace("[TotalPages]", total.ToString());
                float width = TextMetrics.Width(text, font);
                float height = TextMetrics.LineHeight(font);
                float x = numbering.Alignment.Horizontal == AlignmentKind.Right ? pageWidth - width : 0;
                float top = numbering.Alignment.Vertical == AlignmentKind.Bottom ? pageHeight - height
                    : numbering.Alignment.Vertical == AlignmentKind.Middle ? (pageHeight - height) / 2 : 0;
                result.Pages[firstPage + i].Texts.Add(new TextItem { X = x + numbering.OffsetX, Y = top + numbering.OffsetY, Text = text, Font = font, Brush = brush });
            }
        }
    }
}
