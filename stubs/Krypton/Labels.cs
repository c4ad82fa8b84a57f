// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): KryptonLabel, KryptonLinkLabel,
// KryptonWrapLabel and KryptonHeader on the Windows Forms Label/LinkLabel. Krypton labels size themselves to
// their content; style and palette properties only hold their values.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonLabel : Label
    {
        private readonly LabelContent content;

        public KryptonLabel()
        {
            content = new LabelContent(this);
            AutoSize = true;
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public LabelValues Values
        {
            get { return content.Values; }
        }

        public LabelStyle LabelStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return content.PreferredSize(base.GetPreferredSize(proposedSize));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            content.Paint(e.Graphics);
        }
    }

    /// <summary>
    /// A link label whose LinkClicked is a plain EventHandler, as in Krypton. Mono's LinkLabel misplaces its text
    /// when padded, so a link label with an image draws itself (image left, link text beside it) and the whole
    /// control is the link, as in Krypton.
    /// </summary>
    public class KryptonLinkLabel : LinkLabel
    {
        private const int ImageGap = 3;
        private Image image;
        private bool hovered;

        public KryptonLinkLabel()
        {
            Values = new LabelValues(this, () => image, SetImage);
            AutoSize = true;
            LinkBehavior = KryptonLinkBehavior.AlwaysUnderline;
        }

        public new event EventHandler LinkClicked;

        public LabelValues Values { get; private set; }

        public LabelStyle LabelStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        public new KryptonLinkBehavior LinkBehavior
        {
            get
            {
                return base.LinkBehavior == System.Windows.Forms.LinkBehavior.HoverUnderline
                    ? KryptonLinkBehavior.HoverUnderline : KryptonLinkBehavior.AlwaysUnderline;
            }
            set
            {
                base.LinkBehavior = value == KryptonLinkBehavior.HoverUnderline
                    ? System.Windows.Forms.LinkBehavior.HoverUnderline : System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            }
        }

        private void SetImage(Image value)
        {
            image = value;
            // With an image the base link label keeps no link of its own; a click anywhere raises LinkClicked.
            LinkArea = value == null ? new LinkArea(0, Text.Length) : new LinkArea(0, 0);
            Cursor = value == null ? Cursors.Default : Cursors.Hand;
            ContentPainter.Refit(this);
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            OnKryptonLinkClicked();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (image != null)
                OnKryptonLinkClicked();
        }

        private void OnKryptonLinkClicked()
        {
            if (LinkClicked != null)
                LinkClicked(this, EventArgs.Empty);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hovered = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hovered = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            if (image == null)
                return base.GetPreferredSize(proposedSize);
            Size text = TextRenderer.MeasureText(Text, Font);
            return new Size(image.Width + ImageGap + text.Width + ContentPainter.ExtraTextWidth(this, Values.ExtraText),
                Math.Max(image.Height, text.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (image == null)
                base.OnPaint(e);
            else
            {
                // Mono's LinkLabel paints its background in OnPaint, which this branch replaces.
                using (SolidBrush back = new SolidBrush(BackColor))
                    e.Graphics.FillRectangle(back, ClientRectangle);
                e.Graphics.DrawImage(image, 0, (Height - image.Height) / 2, image.Width, image.Height);
                bool underline = LinkBehavior == KryptonLinkBehavior.AlwaysUnderline || hovered;
                using (Font font = new Font(Font, underline ? Font.Style | FontStyle.Underline : Font.Style))
                    TextRenderer.DrawText(e.Graphics, Text, font,
                        new Rectangle(image.Width + ImageGap, 0, Width - image.Width - ImageGap, Height),
                        Enabled ? LinkColor : DisabledLinkColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            ContentPainter.DrawExtraText(e.Graphics, this, Values.ExtraText);
        }
    }

    /// <summary>
    /// A label whose text wraps within its width. The size the designer code gives is the wrapped size, so the
    /// label keeps it (a self-sizing Windows Forms label would put the text on one line).
    /// </summary>
    public class KryptonWrapLabel : Label
    {
        public LabelStyle LabelStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>A header bar: the heading is the control's text, the description is drawn at its right end.</summary>
    public class KryptonHeader : Label
    {
        private readonly LabelContent content;

        public KryptonHeader()
        {
            content = new LabelContent(this);
            Values = new HeaderValues(content.Values);
            TextAlign = ContentAlignment.MiddleLeft;
        }

        public HeaderValues Values { get; private set; }

        public PaletteMode PaletteMode { get; set; }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return content.PreferredSize(base.GetPreferredSize(proposedSize));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            content.Paint(e.Graphics);
        }
    }
}
