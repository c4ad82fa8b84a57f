// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): the content values of its controls
// (Values.Text/ExtraText/Image, Heading/Description) and the palette state objects (StateCommon, StateNormal,
// OverrideFocus). Content values reach the control's own text and image; palette states only hold their values.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Text, extra text and image of a label, check box or radio button.</summary>
    public class LabelValues
    {
        private readonly Control owner;
        private readonly Func<Image> getImage;
        private readonly Action<Image> setImage;
        private string extraText = "";

        internal LabelValues(Control owner, Func<Image> getImage, Action<Image> setImage)
        {
            this.owner = owner;
            this.getImage = getImage;
            this.setImage = setImage;
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        /// <summary>Second text, drawn at the right end of the control.</summary>
        public string ExtraText
        {
            get { return extraText; }
            set
            {
                extraText = value;
                ContentPainter.Refit(owner);
            }
        }

        public Image Image
        {
            get { return getImage(); }
            set { setImage(value); }
        }
    }

    /// <summary>Content of a button: label values plus the images of its checked states.</summary>
    public class ButtonValues : LabelValues
    {
        internal ButtonValues(ButtonBase owner)
            : base(owner, () => owner.Image, image => owner.Image = image)
        {
            ImageStates = new ButtonImageStates();
        }

        public ButtonImageStates ImageStates { get; private set; }
    }

    public class ButtonImageStates
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    /// <summary>Content of a header: heading (the control's text), description and image.</summary>
    public class HeaderValues
    {
        private readonly LabelValues content;

        internal HeaderValues(LabelValues content)
        {
            this.content = content;
        }

        public string Heading
        {
            get { return content.Text; }
            set { content.Text = value; }
        }

        public string Description
        {
            get { return content.ExtraText; }
            set { content.ExtraText = value; }
        }

        public Image Image
        {
            get { return content.Image; }
            set { content.Image = value; }
        }
    }

    /// <summary>Caption of a group box: its heading is the group box's text.</summary>
    public class CaptionValues
    {
        private readonly Control owner;

        internal CaptionValues(Control owner)
        {
            this.owner = owner;
        }

        public string Heading
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    public class PaletteBack
    {
        public Color Color1 { get; set; }
    }

    public class PaletteBorder
    {
        public Color Color1 { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
    }

    /// <summary>Background and border of one control state.</summary>
    public class PaletteTriple
    {
        public PaletteTriple()
        {
            Back = new PaletteBack();
            Border = new PaletteBorder();
        }

        public PaletteBack Back { get; private set; }
        public PaletteBorder Border { get; private set; }
    }

    /// <summary>State of a list item (OverrideFocus of a list).</summary>
    public class PaletteListItemTriple
    {
        public PaletteListItemTriple()
        {
            Item = new PaletteTriple();
        }

        public PaletteTriple Item { get; private set; }
    }
}
