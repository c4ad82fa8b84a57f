// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): KryptonForm, the panels and groups, the
// split container and the border edge on Windows Forms containers, and KryptonManager. Palette and style
// properties only hold their values. Groups, group boxes and split containers hold their children in Krypton
// panels (Panel, Panel1, Panel2), as in Krypton.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
    }

    /// <summary>The component that holds Krypton's global palette; it belongs to its form's container.</summary>
    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public PaletteMode PaletteMode { get; set; }

        public PaletteBackStyle PanelBackStyle { get; set; }

        /// <summary>Layout waits until the designer code has set all properties (EndInit).</summary>
        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }
    }

    /// <summary>A bordered group; its children go into Panel.</summary>
    public class KryptonGroup : Panel, ISupportInitialize
    {
        public KryptonGroup()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Panel = new KryptonPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
        }

        public KryptonPanel Panel { get; private set; }

        public PaletteBackStyle GroupBackStyle { get; set; }

        public PaletteBorderStyle GroupBorderStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }
    }

    /// <summary>A group box whose caption is Values.Heading; its children go into Panel.</summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Values = new CaptionValues(this);
            Panel = new KryptonPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
        }

        public KryptonPanel Panel { get; private set; }

        public CaptionValues Values { get; private set; }

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }
    }

    /// <summary>A split container whose halves hold their children in Krypton panels.</summary>
    public class KryptonSplitContainer : SplitContainer
    {
        public KryptonSplitContainer()
        {
            Panel1 = new KryptonPanel { Dock = DockStyle.Fill };
            Panel2 = new KryptonPanel { Dock = DockStyle.Fill };
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new KryptonPanel Panel1 { get; private set; }

        public new KryptonPanel Panel2 { get; private set; }

        public PaletteBackStyle ContainerBackStyle { get; set; }

        public SeparatorStyle SeparatorStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>A one-pixel separating line (the control filled with the border colour).</summary>
    public class KryptonBorderEdge : Control
    {
        public KryptonBorderEdge()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public PaletteBorderStyle BorderStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, ClientRectangle);
            base.OnPaint(e);
        }
    }
}
