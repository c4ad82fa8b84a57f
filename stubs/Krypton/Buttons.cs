// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): KryptonButton, KryptonDropButton,
// KryptonCheckBox and KryptonRadioButton on the Windows Forms buttons. Values.Image shows left of the text,
// Values.ExtraText at the right end; style and palette properties only hold their values.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Puts the Krypton button, check box and radio button types on the Windows Forms Button,
    /// CheckBox and RadioButton, and draws each control's extra text after the base control has
    /// painted itself. Krypton does not build these controls on the Windows Forms buttons; it draws
    /// them itself, so behaviour that comes from the base classes here need not match Krypton.
    /// </summary>
    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ButtonValues(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public ButtonValues Values { get; private set; }

        public ButtonStyle ButtonStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ContentPainter.DrawExtraText(e.Graphics, this, Values.ExtraText);
        }
    }

    /// <summary>
    /// A button with a drop-down part at its right end: a click there shows the KryptonContextMenu under the
    /// button, a click elsewhere (or from the keyboard) is an ordinary Click.
    /// </summary>
    public class KryptonDropButton : KryptonButton
    {
        private const int DropWidth = 16;
        private bool dropPressed;

        public KryptonContextMenu KryptonContextMenu { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            dropPressed = KryptonContextMenu != null && e.Button == MouseButtons.Left && e.X >= Width - DropWidth;
            base.OnMouseDown(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            dropPressed = false;
            base.OnMouseLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (dropPressed)
            {
                dropPressed = false;
                KryptonContextMenu.Show(this, PointToScreen(new Point(0, Height)));
            }
            else
                base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (KryptonContextMenu != null)
            {
                int x = Width - DropWidth / 2, y = Height / 2;
                e.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, new Point[] {
                    new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
            }
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox()
        {
            Values = new LabelValues(this, () => Image, image => Image = image);
            AutoSize = true;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public LabelValues Values { get; private set; }

        public LabelStyle LabelStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ContentPainter.DrawExtraText(e.Graphics, this, Values.ExtraText);
        }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            Values = new LabelValues(this, () => Image, image => Image = image);
            AutoSize = true;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public LabelValues Values { get; private set; }

        public LabelStyle LabelStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ContentPainter.DrawExtraText(e.Graphics, this, Values.ExtraText);
        }
    }
}
