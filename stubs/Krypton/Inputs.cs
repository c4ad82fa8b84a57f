// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): the input controls (text boxes, combo box,
// numeric up-down, date picker, lists) on their Windows Forms counterparts. Style, palette and state properties
// only hold their values.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox()
        {
            StateCommon = new PaletteTriple();
        }

        public InputControlStyle InputControlStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        public PaletteTriple StateCommon { get; private set; }
    }

    public class KryptonRichTextBox : RichTextBox
    {
        public KryptonRichTextBox()
        {
            StateCommon = new PaletteTriple();
        }

        public InputControlStyle InputControlStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        public PaletteTriple StateCommon { get; private set; }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public PaletteBackStyle DropBackStyle { get; set; }

        public ButtonStyle DropButtonStyle { get; set; }

        public InputControlStyle InputControlStyle { get; set; }

        public ButtonStyle ItemStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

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

    public class KryptonNumericUpDown : NumericUpDown
    {
        public InputControlStyle InputControlStyle { get; set; }

        public ButtonStyle UpDownButtonStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        public KryptonDateTimePicker()
        {
            // The date is only stored in this stub, so the base DateTimePicker's calendar keeps
            // its own today mark, whereas Krypton's picker marks this date.
            CalendarTodayDate = DateTime.Today;
        }

        /// <summary>The date the drop-down calendar marks as today.</summary>
        public DateTime CalendarTodayDate { get; set; }
    }

    public class KryptonListBox : ListBox
    {
        public PaletteBackStyle BackStyle { get; set; }

        /// <summary>
        /// This hides ListBox.BorderStyle and only stores the style, so the list keeps its default
        /// Windows border, whereas Krypton draws the border this style names.
        /// </summary>
        public new PaletteBorderStyle BorderStyle { get; set; }

        public ButtonStyle ItemStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonCheckedListBox : CheckedListBox
    {
        public KryptonCheckedListBox()
        {
            StateNormal = new PaletteTriple();
            OverrideFocus = new PaletteListItemTriple();
        }

        public PaletteBackStyle BackStyle { get; set; }

        public new PaletteBorderStyle BorderStyle { get; set; }

        public new CheckedSelectionMode SelectionMode
        {
            get { return base.SelectionMode == System.Windows.Forms.SelectionMode.None ? CheckedSelectionMode.None : CheckedSelectionMode.One; }
            set { base.SelectionMode = value == CheckedSelectionMode.None ? System.Windows.Forms.SelectionMode.None : System.Windows.Forms.SelectionMode.One; }
        }

        public PaletteTriple StateNormal { get; private set; }

        public PaletteListItemTriple OverrideFocus { get; private set; }
    }
}
