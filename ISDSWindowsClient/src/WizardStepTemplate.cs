/*
 * Base layout for one wizard step: a title panel, a divider line, and a body panel with a top and
 * a bottom label. Its three text properties read and write the label text directly, with no
 * separate copy, so the labels are the only place the text is stored.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Šablona pro krok v Wizardu
    /// </summary>
    public partial class WizardStepTemplate : UserControl
    {
        public WizardStepTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nadpis kroku
        /// </summary>
        [Browsable(true)]
        [Category("Appearance"), DefaultValue("Nadpis kroku")]
        [Description("Nadpis kroku")]
        public string TitleText
        {
            // The DefaultValue attribute matches the label's initial designer text, so the
            // Properties window treats unchanged text as the default and does not write it to the
            // using form's designer code.
            get
            {
                return lblStepTitle.Text;
            }
            set
            {
                lblStepTitle.Text = value;
            }
        }

        /// <summary>
        /// Horní text kroku
        /// </summary>
        [Browsable(true)]
        [Category("Appearance"),DefaultValue("Horní text")]
        [Description("Horní text")]
        public string TopText
        {
            get
            {
                return lblTopText.Text;
            }
            // The same DefaultValue pairing as TitleText applies to the top label's initial text.
            set
            {
                lblTopText.Text = value;
            }
        }

        /// <summary>
        /// Dolní text kroku
        /// </summary>
        [Browsable(true)]
        [Category("Appearance"), DefaultValue("Dolní text")]
        [Description("Dolní text")]
        public string BottomText
        {
            get
            {
                return lblBottomText.Text;
            }
            // The bottom label is anchored bottom-left in the designer, so the text set here stays
            // at the foot of the body panel when the step is resized.
            set
            {
                lblBottomText.Text = value;
            }
        }
    }
}
