// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): the part of Krypton's drawing that shows
// content the Windows Forms controls have no place for - a label's image beside its text, and the extra text
// (ExtraText, a header's Description) at the right end of the control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    internal static class ContentPainter
    {
        private const int ExtraTextGap = 6;

        /// <summary>Width the extra text adds to a control's preferred size.</summary>
        internal static int ExtraTextWidth(Control control, string extraText)
        {
            return string.IsNullOrEmpty(extraText) ? 0 : ExtraTextGap + TextRenderer.MeasureText(extraText, control.Font).Width;
        }

        /// <summary>
        /// After content changed: a self-sizing label takes its new preferred size, and the control redraws.
        /// (A self-sizing button only grows past the size it was given, which the layout does by itself.)
        /// </summary>
        internal static void Refit(Control control)
        {
            if (control.AutoSize && control is Label)
                control.Size = control.PreferredSize;
            control.Invalidate();
        }

        internal static void DrawExtraText(Graphics g, Control control, string extraText)
        {
            if (!string.IsNullOrEmpty(extraText))
                TextRenderer.DrawText(g, extraText, control.Font, control.ClientRectangle, control.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>
    /// Content of a label-like control. A Label draws its own Image over its text; Krypton puts the image left of
    /// the text. The image is therefore kept here and drawn left, and the text is moved right by the left padding.
    /// </summary>
    internal sealed class LabelContent
    {
        private const int ImageGap = 3;
        private readonly Label label;
        private Image image;

        internal LabelContent(Label label)
        {
            this.label = label;
            Values = new LabelValues(label, () => image, SetImage);
        }

        internal LabelValues Values { get; private set; }

        private void SetImage(Image value)
        {
            image = value;
            label.Padding = new Padding(value == null ? 0 : value.Width + ImageGap,
                label.Padding.Top, label.Padding.Right, label.Padding.Bottom);
            ContentPainter.Refit(label);
        }

        /// <summary>Preferred size of the label: room for the extra text, at least as high as the image.</summary>
        internal Size PreferredSize(Size textSize)
        {
            int width = textSize.Width + ContentPainter.ExtraTextWidth(label, Values.ExtraText);
            return new Size(width, image == null ? textSize.Height : Math.Max(textSize.Height, image.Height));
        }

        internal void Paint(Graphics g)
        {
            if (image != null)
                g.DrawImage(image, 0, (label.Height - image.Height) / 2, image.Width, image.Height);
            ContentPainter.DrawExtraText(g, label, Values.ExtraText);
        }
    }
}
