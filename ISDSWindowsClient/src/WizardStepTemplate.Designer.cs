namespace ISDSWindowsClient
{
    partial class WizardStepTemplate
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlTop;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge BorderEdge;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblBottomText;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTopText;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblStepTitle;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBottom = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblBottomText = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTopText = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlTop = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblStepTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.BorderEdge = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBottom.AutoSize = true;
            this.pnlBottom.Controls.Add(this.lblBottomText);
            this.pnlBottom.Controls.Add(this.lblTopText);
            this.pnlBottom.Location = new System.Drawing.Point(0, 60);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.pnlBottom.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.pnlBottom.Size = new System.Drawing.Size(396, 132);
            this.pnlBottom.TabIndex = 0;
            // 
            // lblBottomText
            // 
            this.lblBottomText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBottomText.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lblBottomText.Location = new System.Drawing.Point(17, 96);
            this.lblBottomText.Name = "lblBottomText";
            this.lblBottomText.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lblBottomText.Size = new System.Drawing.Size(77, 24);
            this.lblBottomText.TabIndex = 1;
            this.lblBottomText.Text = "Dolní text";
            this.lblBottomText.Values.ExtraText = "";
            this.lblBottomText.Values.Image = null;
            this.lblBottomText.Values.Text = "Dolní text";
            // 
            // lblTopText
            // 
            this.lblTopText.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lblTopText.Location = new System.Drawing.Point(17, 7);
            this.lblTopText.Name = "lblTopText";
            this.lblTopText.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lblTopText.Size = new System.Drawing.Size(79, 24);
            this.lblTopText.TabIndex = 0;
            this.lblTopText.Text = "Horní text";
            this.lblTopText.Values.ExtraText = "";
            this.lblTopText.Values.Image = null;
            this.lblTopText.Values.Text = "Horní text";
            // 
            // pnlTop
            // 
            this.pnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTop.AutoSize = true;
            this.pnlTop.Controls.Add(this.lblStepTitle);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.pnlTop.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.pnlTop.Size = new System.Drawing.Size(396, 57);
            this.pnlTop.TabIndex = 1;
            // 
            // lblStepTitle
            // 
            this.lblStepTitle.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lblStepTitle.Location = new System.Drawing.Point(13, 10);
            this.lblStepTitle.Name = "lblStepTitle";
            this.lblStepTitle.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lblStepTitle.Size = new System.Drawing.Size(160, 35);
            this.lblStepTitle.TabIndex = 0;
            this.lblStepTitle.Text = "Nadpis kroku";
            this.lblStepTitle.Values.ExtraText = "";
            this.lblStepTitle.Values.Image = null;
            this.lblStepTitle.Values.Text = "Nadpis kroku";
            // 
            // BorderEdge
            // 
            this.BorderEdge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BorderEdge.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.BorderEdge.Location = new System.Drawing.Point(0, 58);
            this.BorderEdge.Name = "BorderEdge";
            this.BorderEdge.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.BorderEdge.Size = new System.Drawing.Size(396, 0);
            this.BorderEdge.TabIndex = 2;
            this.BorderEdge.Text = "kryptonBorderEdge1";
            // 
            // WizardStepTemplate
            // 
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.BorderEdge);
            this.Controls.Add(this.pnlTop);
            this.Name = "WizardStepTemplate";
            this.Size = new System.Drawing.Size(396, 192);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
