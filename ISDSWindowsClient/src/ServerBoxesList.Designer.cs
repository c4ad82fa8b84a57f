namespace ISDSWindowsClient
{
    partial class ServerBoxesList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnNewServerBox = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnUp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDown = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnRemoveServerBox = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSetServerBox = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lvServerBoxesList = new System.Windows.Forms.ListView();
            this.lvcNameServerBox = new System.Windows.Forms.ColumnHeader();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.pictureBox1);
            this.kryptonPanel1.Controls.Add(this.btnNewServerBox);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Controls.Add(this.btnRemoveServerBox);
            this.kryptonPanel1.Controls.Add(this.btnSetServerBox);
            this.kryptonPanel1.Controls.Add(this.btnClose);
            this.kryptonPanel1.Controls.Add(this.lvServerBoxesList);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(498, 399);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::ISDSWindowsClient.Properties.Resources.ei0061_32;
            this.pictureBox1.Location = new System.Drawing.Point(12, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // btnNewServerBox
            // 
            this.btnNewServerBox.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnNewServerBox.Location = new System.Drawing.Point(12, 40);
            this.btnNewServerBox.Name = "btnNewServerBox";
            this.btnNewServerBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.btnNewServerBox.Size = new System.Drawing.Size(88, 27);
            this.btnNewServerBox.TabIndex = 11;
            this.btnNewServerBox.Text = "Nové";
            this.btnNewServerBox.Values.ExtraText = "";
            this.btnNewServerBox.Values.Image = null;
            this.btnNewServerBox.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNewServerBox.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNewServerBox.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNewServerBox.Values.Text = "Nové";
            this.btnNewServerBox.Click += new System.EventHandler(this.btnNewServerBox_Click);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.kryptonPanel2.Controls.Add(this.btnUp);
            this.kryptonPanel2.Controls.Add(this.btnDown);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Location = new System.Drawing.Point(434, 73);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(60, 280);
            this.kryptonPanel2.TabIndex = 15;
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnUp.Enabled = false;
            this.btnUp.Location = new System.Drawing.Point(9, 71);
            this.btnUp.Name = "btnUp";
            this.btnUp.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.btnUp.Size = new System.Drawing.Size(39, 55);
            this.btnUp.TabIndex = 4;
            this.btnUp.Values.ExtraText = "";
            this.btnUp.Values.Image = global::ISDSWindowsClient.Properties.Resources.arrowup;
            this.btnUp.Values.ImageStates.ImageCheckedNormal = null;
            this.btnUp.Values.ImageStates.ImageCheckedPressed = null;
            this.btnUp.Values.ImageStates.ImageCheckedTracking = null;
            this.btnUp.Values.Text = "";
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnDown.Enabled = false;
            this.btnDown.Location = new System.Drawing.Point(9, 132);
            this.btnDown.Name = "btnDown";
            this.btnDown.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.btnDown.Size = new System.Drawing.Size(39, 55);
            this.btnDown.TabIndex = 5;
            this.btnDown.Values.ExtraText = "";
            this.btnDown.Values.Image = global::ISDSWindowsClient.Properties.Resources.arrowdown;
            this.btnDown.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDown.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDown.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDown.Values.Text = "";
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel2.Location = new System.Drawing.Point(6, 45);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.kryptonLabel2.Size = new System.Drawing.Size(46, 20);
            this.kryptonLabel2.TabIndex = 10;
            this.kryptonLabel2.Text = "Pořadí";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Pořadí";
            // 
            // btnRemoveServerBox
            // 
            this.btnRemoveServerBox.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnRemoveServerBox.Enabled = false;
            this.btnRemoveServerBox.Location = new System.Drawing.Point(106, 40);
            this.btnRemoveServerBox.Name = "btnRemoveServerBox";
            this.btnRemoveServerBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.btnRemoveServerBox.Size = new System.Drawing.Size(88, 27);
            this.btnRemoveServerBox.TabIndex = 13;
            this.btnRemoveServerBox.Text = "Odebrat";
            this.btnRemoveServerBox.Values.ExtraText = "";
            this.btnRemoveServerBox.Values.Image = null;
            this.btnRemoveServerBox.Values.ImageStates.ImageCheckedNormal = null;
            this.btnRemoveServerBox.Values.ImageStates.ImageCheckedPressed = null;
            this.btnRemoveServerBox.Values.ImageStates.ImageCheckedTracking = null;
            this.btnRemoveServerBox.Values.Text = "Odebrat";
            this.btnRemoveServerBox.Click += new System.EventHandler(this.btnRemoveServerBox_Click);
            // 
            // btnSetServerBox
            // 
            this.btnSetServerBox.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnSetServerBox.Enabled = false;
            this.btnSetServerBox.Location = new System.Drawing.Point(200, 40);
            this.btnSetServerBox.Name = "btnSetServerBox";
            this.btnSetServerBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.btnSetServerBox.Size = new System.Drawing.Size(88, 27);
            this.btnSetServerBox.TabIndex = 12;
            this.btnSetServerBox.Text = "Změnit";
            this.btnSetServerBox.Values.ExtraText = "";
            this.btnSetServerBox.Values.Image = null;
            this.btnSetServerBox.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSetServerBox.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSetServerBox.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSetServerBox.Values.Text = "Změnit";
            this.btnSetServerBox.Click += new System.EventHandler(this.btnSetServerBox_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClose.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnClose.Location = new System.Drawing.Point(183, 359);
            this.btnClose.Name = "btnClose";
            this.btnClose.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.btnClose.Size = new System.Drawing.Size(73, 28);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Zavřít";
            this.btnClose.Values.ExtraText = "";
            this.btnClose.Values.Image = null;
            this.btnClose.Values.ImageStates.ImageCheckedNormal = null;
            this.btnClose.Values.ImageStates.ImageCheckedPressed = null;
            this.btnClose.Values.ImageStates.ImageCheckedTracking = null;
            this.btnClose.Values.Text = "Zavřít";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lvServerBoxesList
            // 
            this.lvServerBoxesList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvServerBoxesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcNameServerBox});
            this.lvServerBoxesList.FullRowSelect = true;
            this.lvServerBoxesList.HideSelection = false;
            this.lvServerBoxesList.Location = new System.Drawing.Point(11, 73);
            this.lvServerBoxesList.MultiSelect = false;
            this.lvServerBoxesList.Name = "lvServerBoxesList";
            this.lvServerBoxesList.Size = new System.Drawing.Size(417, 280);
            this.lvServerBoxesList.TabIndex = 10;
            this.lvServerBoxesList.UseCompatibleStateImageBehavior = false;
            this.lvServerBoxesList.View = System.Windows.Forms.View.Details;
            this.lvServerBoxesList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvServerBoxesList_ItemSelectionChanged);
            // 
            // lvcNameServerBox
            // 
            this.lvcNameServerBox.Text = "Název serverové schránky";
            this.lvcNameServerBox.Width = 413;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(50, 12);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.kryptonLabel1.Size = new System.Drawing.Size(196, 20);
            this.kryptonLabel1.TabIndex = 9;
            this.kryptonLabel1.Text = "Připojení k serverovým schránkám";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Připojení k serverovým schránkám";
            // 
            // ServerBoxesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 399);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServerBoxesList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seznam serverových schránek";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNewServerBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnUp;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDown;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemoveServerBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSetServerBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private System.Windows.Forms.ListView lvServerBoxesList;
        private System.Windows.Forms.ColumnHeader lvcNameServerBox;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
