// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): KryptonCommand and KryptonContextMenu with
// its items. Show builds a Windows Forms ContextMenuStrip from the items; clicking a menu item raises the
// Execute event of the KryptonCommand bound to it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>An action shared by menu items; the items show its text, image and enabled state.</summary>
    public class KryptonCommand : Component
    {
        public KryptonCommand()
        {
            Text = "";
            Enabled = true;
        }

        public event EventHandler Execute;

        public string Text { get; set; }
        public string ExtraText { get; set; }
        public string TextLine1 { get; set; }
        public string TextLine2 { get; set; }
        public Image ImageSmall { get; set; }
        public Image ImageLarge { get; set; }
        public bool Enabled { get; set; }

        public void PerformExecute()
        {
            if (Execute != null)
                Execute(this, EventArgs.Empty);
        }
    }

    public class KryptonContextMenuCollection : Collection<KryptonContextMenuItemBase>
    {
        public void AddRange(KryptonContextMenuItemBase[] items)
        {
            foreach (KryptonContextMenuItemBase item in items)
                Add(item);
        }
    }

    public abstract class KryptonContextMenuItemBase : Component
    {
        protected KryptonContextMenuItemBase()
        {
            Visible = true;
        }

        public bool Visible { get; set; }

        public object Tag { get; set; }

        /// <summary>Child item at the index; an item without children has none (null).</summary>
        public virtual KryptonContextMenuItemBase this[int index]
        {
            get { return null; }
        }

        /// <summary>Adds the strip items that show this item; an item kind the menu does not draw adds none.</summary>
        internal virtual void AddToolStripItems(ToolStripItemCollection target)
        {
        }
    }

    /// <summary>A group of menu items, shown between separators.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItems()
        {
            Items = new KryptonContextMenuCollection();
            ImageColumn = true;
        }

        public KryptonContextMenuCollection Items { get; private set; }

        /// <summary>Whether the group leaves a column for item images.</summary>
        public bool ImageColumn { get; set; }

        public override KryptonContextMenuItemBase this[int index]
        {
            get { return Items[index]; }
        }

        internal override void AddToolStripItems(ToolStripItemCollection target)
        {
            if (target.Count > 0)
                target.Add(new ToolStripSeparator());
            foreach (KryptonContextMenuItemBase item in Items.Where(i => i.Visible))
                item.AddToolStripItems(target);
        }
    }

    /// <summary>A menu item; bound to a KryptonCommand it shows the command's text, image and enabled state.</summary>
    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItem()
        {
            Text = "";
        }

        public string Text { get; set; }

        public Color ImageTransparentColor { get; set; }

        public KryptonCommand KryptonCommand { get; set; }

        internal override void AddToolStripItems(ToolStripItemCollection target)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(KryptonCommand != null ? KryptonCommand.Text : Text);
            menuItem.ImageTransparentColor = ImageTransparentColor;
            if (KryptonCommand != null)
            {
                menuItem.Image = KryptonCommand.ImageSmall;
                menuItem.Enabled = KryptonCommand.Enabled;
                menuItem.Click += (sender, e) => KryptonCommand.PerformExecute();
            }
            target.Add(menuItem);
        }
    }

    public class KryptonContextMenuSeparator : KryptonContextMenuItemBase
    {
        internal override void AddToolStripItems(ToolStripItemCollection target)
        {
            target.Add(new ToolStripSeparator());
        }
    }

    public class KryptonContextMenuHeading : KryptonContextMenuItemBase
    {
        public string ExtraText { get; set; }

        public Color ImageTransparentColor { get; set; }
    }

    public class KryptonContextMenuColorColumns : KryptonContextMenuItemBase
    {
    }

    /// <summary>A context menu; each Show raises Opening and then shows the items as they are at that moment.</summary>
    public class KryptonContextMenu : Component
    {
        private ContextMenuStrip strip;

        public KryptonContextMenu()
        {
            Items = new KryptonContextMenuCollection();
        }

        public event CancelEventHandler Opening;

        public KryptonContextMenuCollection Items { get; private set; }

        public PaletteMode PaletteMode { get; set; }

        public object Tag { get; set; }

        public bool Show()
        {
            return Show(null);
        }

        /// <summary>Shows the menu at the mouse position.</summary>
        public bool Show(object caller)
        {
            return Show(caller, Control.MousePosition);
        }

        /// <summary>Shows the menu at a screen point; false when an Opening handler cancelled it.</summary>
        public bool Show(object caller, Point screenPt)
        {
            CancelEventArgs e = new CancelEventArgs();
            if (Opening != null)
                Opening(this, e);
            if (e.Cancel)
                return false;

            if (strip == null)
                strip = new ContextMenuStrip();
            foreach (ToolStripItem old in strip.Items.Cast<ToolStripItem>().ToList())
                old.Dispose();
            strip.Items.Clear();
            foreach (KryptonContextMenuItemBase item in Items.Where(i => i.Visible))
                item.AddToolStripItems(strip.Items);
            strip.ShowImageMargin = Items.OfType<KryptonContextMenuItems>().All(group => group.ImageColumn);

            Control control = caller as Control;
            if (control != null)
                strip.Show(control, control.PointToClient(screenPt));
            else
                strip.Show(screenPt);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && strip != null)
                strip.Dispose();
            base.Dispose(disposing);
        }
    }
}
