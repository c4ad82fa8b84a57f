// Stands in for the Infragistics printing libraries (Infragistics.Win.Printing, the resource
// customizer of Infragistics.Shared and the toolbar style of Infragistics.Win.UltraWinToolbars),
// built on System.Drawing.Printing and the Windows Forms print preview dialog.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    /// <summary>Keeps the texts a program puts in place of a library's own resource strings.</summary>
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public void SetCustomizedString(string resourceName, string customizedText)
        {
            strings[resourceName] = customizedText;
        }

        /// <summary>The customized text, or null when none was set.</summary>
        public string GetCustomizedString(string resourceName)
        {
            string text;
            return strings.TryGetValue(resourceName, out text) ? text : null;
        }
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolbarStyle
    {
        Default
    }

    public static class Resources
    {
        public static Infragistics.Shared.ResourceCustomizer Customizer { get; } = new Infragistics.Shared.ResourceCustomizer();
    }
}

namespace Infragistics.Win.Printing
{
    public static class Resources
    {
        public static Infragistics.Shared.ResourceCustomizer Customizer { get; } = new Infragistics.Shared.ResourceCustomizer();
    }

    /// <summary>Raised when the preview's Print button is used; Cancel keeps the preview from printing.</summary>
    public class PrintingEventArgs : CancelEventArgs
    {
    }

    public delegate void PrintingEventHandler(object sender, PrintingEventArgs e);

    public class UltraPrintDocument : PrintDocument
    {
        public UltraPrintDocument()
        {
        }

        public UltraPrintDocument(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Draws the pages into images without a printer: A4 in hundredths of an inch, with the
        /// framework's default one-inch margins, as PrintPageEventArgs gives them.
        /// </summary>
        internal List<Image> RenderPages()
        {
            Rectangle pageBounds = new Rectangle(0, 0, 827, 1169);
            Rectangle marginBounds = new Rectangle(100, 100, 627, 969);
            List<Image> pages = new List<Image>();
            PrintEventArgs begin = new PrintEventArgs();
            OnBeginPrint(begin);
            if (begin.Cancel)
                return pages;
            bool morePages;
            do
            {
                Bitmap image = new Bitmap(pageBounds.Width, pageBounds.Height);
                image.SetResolution(100, 100);
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image))
                {
                    graphics.Clear(Color.White);
                    PrintPageEventArgs page = new PrintPageEventArgs(graphics, marginBounds, pageBounds, DefaultPageSettings);
                    OnPrintPage(page);
                    morePages = page.HasMorePages && !page.Cancel;
                }
                pages.Add(image);
            }
            while (morePages);
            OnEndPrint(new PrintEventArgs());
            return pages;
        }
    }

    public class UltraPrintPreviewDialog : PrintPreviewDialog
    {
        private PrintDocument document;
        private bool printButtonHooked;
        private FlowLayoutPanel pagePanel;
        private PrintController printController;

        public UltraPrintPreviewDialog()
        {
        }

        public UltraPrintPreviewDialog(IContainer container)
        {
            container.Add(this);
        }

        public event PrintingEventHandler Printing;

        public Infragistics.Win.UltraWinToolbars.ToolbarStyle Style { get; set; }

        public new PrintDocument Document
        {
            get { return document; }
            set { document = value; }
        }

        public new DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        public new DialogResult ShowDialog(IWin32Window owner)
        {
            PreparePreview();
            return base.ShowDialog(owner);
        }

        /// <summary>
        /// With a printer the dialog's own preview shows the document. Without one the framework
        /// can't lay out a page, so the document's pages are drawn into images shown in its place.
        /// </summary>
        private void PreparePreview()
        {
            string caption = Resources.Customizer.GetCustomizedString("PrintPreview_DialogCaption");
            if (caption != null)
                Text = caption;
            HookPrintButton();

            if (pagePanel != null)
            {
                foreach (PictureBox picture in pagePanel.Controls)
                    picture.Image.Dispose();
                Controls.Remove(pagePanel);
                pagePanel.Dispose();
                pagePanel = null;
            }

            UltraPrintDocument ultraDocument = document as UltraPrintDocument;
            if (ultraDocument != null && !ultraDocument.PrinterSettings.IsValid)
            {
                base.Document = null;
                PrintPreviewControl.Visible = false;
                pagePanel = new FlowLayoutPanel
                {
                    Dock = DockStyle.Fill,
                    AutoScroll = true,
                    FlowDirection = FlowDirection.TopDown,
                    WrapContents = false,
                    BackColor = SystemColors.AppWorkspace
                };
                foreach (Image image in ultraDocument.RenderPages())
                {
                    pagePanel.Controls.Add(new PictureBox
                    {
                        Image = image,
                        SizeMode = PictureBoxSizeMode.Zoom,
                        Size = new Size(image.Width * 3 / 4, image.Height * 3 / 4),
                        Margin = new Padding(12)
                    });
                }
                Controls.Add(pagePanel);
                pagePanel.BringToFront();
            }
            else
            {
                printController = document.PrintController;
                PrintPreviewControl.Visible = true;
                base.Document = document;
                PrintPreviewControl.InvalidatePreview();
            }
        }

        /// <summary>The dialog's Print button (the first on its toolbar) goes through the Printing event.</summary>
        private void HookPrintButton()
        {
            if (printButtonHooked)
                return;
            string printText = Resources.Customizer.GetCustomizedString("PrintPreview_Tool_Print");
            foreach (Control control in Controls)
            {
                ToolBar toolBar = control as ToolBar;
                if (toolBar != null && toolBar.Buttons.Count > 0)
                {
                    ToolBarButton printButton = toolBar.Buttons[0];
                    if (printText != null)
                        printButton.ToolTipText = printText;
                    toolBar.ButtonClick += (sender, e) => { if (e.Button == printButton) PrintFromPreview(); };
                    printButtonHooked = true;
                }
                ToolStrip toolStrip = control as ToolStrip;
                if (toolStrip != null && toolStrip.Items.Count > 0)
                {
                    // The strip's own button prints at once, so a button of this dialog takes its place.
                    ToolStripItem own = toolStrip.Items[0];
                    ToolStripButton printButton = new ToolStripButton(own.Text, own.Image, (sender, e) => PrintFromPreview())
                    {
                        DisplayStyle = own.DisplayStyle,
                        ToolTipText = printText ?? own.ToolTipText
                    };
                    toolStrip.Items.RemoveAt(0);
                    toolStrip.Items.Insert(0, printButton);
                    printButtonHooked = true;
                }
            }
        }

        /// <summary>
        /// Mono's preview draws the document through a preview controller that it leaves on the document each time it
        /// paints: the document leaves the preview and gets its own controller back, so that a print reaches the printer.
        /// </summary>
        private void DetachDocument()
        {
            if (printController == null)
                return;
            base.Document = null;
            document.PrintController = printController;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DetachDocument();
            base.OnFormClosed(e);
        }

        private void PrintFromPreview()
        {
            DetachDocument();
            PrintingEventArgs e = new PrintingEventArgs();
            if (Printing != null)
                Printing(this, e);
            if (!e.Cancel && document != null)
                document.Print();
            if (printController != null)
                base.Document = document;
        }
    }
}
