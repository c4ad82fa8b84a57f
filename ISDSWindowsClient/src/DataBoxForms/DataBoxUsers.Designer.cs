namespace ISDSWindowsClient.DataBoxForms
{
    partial class DataBoxUsers
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataBoxUsers));
            this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelRights = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.lb128 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbDataBoxId = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbDataBoxName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lvDataBoxUsers = new System.Windows.Forms.ListView();
            this.chLogin = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chLoginType = new System.Windows.Forms.ColumnHeader();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRights.Panel)).BeginInit();
            this.panelRights.Panel.SuspendLayout();
            this.panelRights.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonLabel13);
            this.kryptonPanel.Controls.Add(this.panelRights);
            this.kryptonPanel.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel.Controls.Add(this.btClose);
            this.kryptonPanel.Controls.Add(this.lbDataBoxId);
            this.kryptonPanel.Controls.Add(this.lbDataBoxName);
            this.kryptonPanel.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel.Controls.Add(this.lvDataBoxUsers);
            this.kryptonPanel.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(807, 660);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel13.Location = new System.Drawing.Point(21, 532);
            this.kryptonLabel13.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(425, 24);
            this.kryptonLabel13.TabIndex = 11;
            this.kryptonLabel13.Values.Text = "DZ - datová zpráva, DS - datová schránka, DT - datový trezor";
            // 
            // panelRights
            // 
            this.panelRights.Enabled = false;
            this.panelRights.Location = new System.Drawing.Point(16, 288);
            this.panelRights.Margin = new System.Windows.Forms.Padding(4);
            this.panelRights.Name = "panelRights";
            // 
            // panelRights.Panel
            // 
            this.panelRights.Panel.Controls.Add(this.lb128);
            this.panelRights.Panel.Controls.Add(this.lb16);
            this.panelRights.Panel.Controls.Add(this.lb8);
            this.panelRights.Panel.Controls.Add(this.lb4);
            this.panelRights.Panel.Controls.Add(this.lb2);
            this.panelRights.Panel.Controls.Add(this.lb1);
            this.panelRights.Panel.Controls.Add(this.lb32);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel12);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel10);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel9);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel8);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel7);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel6);
            this.panelRights.Panel.Controls.Add(this.kryptonLabel5);
            this.panelRights.Size = new System.Drawing.Size(775, 236);
            this.panelRights.TabIndex = 10;
            // 
            // lb128
            // 
            this.lb128.Location = new System.Drawing.Point(589, 196);
            this.lb128.Margin = new System.Windows.Forms.Padding(4);
            this.lb128.Name = "lb128";
            this.lb128.Size = new System.Drawing.Size(18, 24);
            this.lb128.TabIndex = 15;
            this.lb128.Values.Text = "-";
            // 
            // lb16
            // 
            this.lb16.Location = new System.Drawing.Point(589, 164);
            this.lb16.Margin = new System.Windows.Forms.Padding(4);
            this.lb16.Name = "lb16";
            this.lb16.Size = new System.Drawing.Size(18, 24);
            this.lb16.TabIndex = 13;
            this.lb16.Values.Text = "-";
            // 
            // lb8
            // 
            this.lb8.Location = new System.Drawing.Point(589, 132);
            this.lb8.Margin = new System.Windows.Forms.Padding(4);
            this.lb8.Name = "lb8";
            this.lb8.Size = new System.Drawing.Size(18, 24);
            this.lb8.TabIndex = 12;
            this.lb8.Values.Text = "-";
            // 
            // lb4
            // 
            this.lb4.Location = new System.Drawing.Point(589, 100);
            this.lb4.Margin = new System.Windows.Forms.Padding(4);
            this.lb4.Name = "lb4";
            this.lb4.Size = new System.Drawing.Size(18, 24);
            this.lb4.TabIndex = 11;
            this.lb4.Values.Text = "-";
            // 
            // lb2
            // 
            this.lb2.Location = new System.Drawing.Point(589, 68);
            this.lb2.Margin = new System.Windows.Forms.Padding(4);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(18, 24);
            this.lb2.TabIndex = 10;
            this.lb2.Values.Text = "-";
            // 
            // lb1
            // 
            this.lb1.Location = new System.Drawing.Point(589, 36);
            this.lb1.Margin = new System.Windows.Forms.Padding(4);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(18, 24);
            this.lb1.TabIndex = 9;
            this.lb1.Values.Text = "-";
            // 
            // lb32
            // 
            this.lb32.Location = new System.Drawing.Point(589, 4);
            this.lb32.Margin = new System.Windows.Forms.Padding(4);
            this.lb32.Name = "lb32";
            this.lb32.Size = new System.Drawing.Size(18, 24);
            this.lb32.TabIndex = 8;
            this.lb32.Values.Text = "-";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(4, 196);
            this.kryptonLabel12.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(182, 24);
            this.kryptonLabel12.TabIndex = 7;
            this.kryptonLabel12.Values.Text = "Právo mazat zprávy v DT:";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(4, 164);
            this.kryptonLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(154, 24);
            this.kryptonLabel10.TabIndex = 5;
            this.kryptonLabel10.Values.Text = "Právo vyhledávat DS:";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(4, 132);
            this.kryptonLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(442, 24);
            this.kryptonLabel9.TabIndex = 4;
            this.kryptonLabel9.Values.Text = "Právo načítat seznamy DZ, Dodejky, Doručenky a Nedoručenky:";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(4, 100);
            this.kryptonLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(360, 24);
            this.kryptonLabel8.TabIndex = 3;
            this.kryptonLabel8.Values.Text = "Právo vytvářet a odesílat DZ, stahovat odeslané DZ:";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(4, 68);
            this.kryptonLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(358, 24);
            this.kryptonLabel7.TabIndex = 2;
            this.kryptonLabel7.Values.Text = "Právo stahovat a číst DZ určené do vlastních rukou:";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(4, 36);
            this.kryptonLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(219, 24);
            this.kryptonLabel6.TabIndex = 1;
            this.kryptonLabel6.Values.Text = "Právo stahovat a číst došlé DZ:";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(4, 4);
            this.kryptonLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(540, 24);
            this.kryptonLabel5.TabIndex = 0;
            this.kryptonLabel5.Values.Text = "Právo spravovat datovou schránku (nastavení, oprávněné osoby, práva apod.):";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel4.Location = new System.Drawing.Point(16, 256);
            this.kryptonLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(52, 24);
            this.kryptonLabel4.TabIndex = 8;
            this.kryptonLabel4.Values.Text = "Práva:";
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.AutoSize = true;
            this.btClose.Location = new System.Drawing.Point(663, 610);
            this.btClose.Margin = new System.Windows.Forms.Padding(4);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(128, 34);
            this.btClose.TabIndex = 7;
            this.btClose.Values.Text = "Zavřít";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // lbDataBoxId
            // 
            this.lbDataBoxId.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lbDataBoxId.Location = new System.Drawing.Point(204, 47);
            this.lbDataBoxId.Margin = new System.Windows.Forms.Padding(4);
            this.lbDataBoxId.Name = "lbDataBoxId";
            this.lbDataBoxId.Size = new System.Drawing.Size(18, 24);
            this.lbDataBoxId.TabIndex = 5;
            this.lbDataBoxId.Values.Text = "-";
            // 
            // lbDataBoxName
            // 
            this.lbDataBoxName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lbDataBoxName.Location = new System.Drawing.Point(204, 15);
            this.lbDataBoxName.Margin = new System.Windows.Forms.Padding(4);
            this.lbDataBoxName.Name = "lbDataBoxName";
            this.lbDataBoxName.Size = new System.Drawing.Size(18, 24);
            this.lbDataBoxName.TabIndex = 4;
            this.lbDataBoxName.Values.Text = "-";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(16, 79);
            this.kryptonLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(77, 24);
            this.kryptonLabel3.TabIndex = 3;
            this.kryptonLabel3.Values.Text = "Uživatelé:";
            // 
            // lvDataBoxUsers
            // 
            this.lvDataBoxUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLogin,
            this.chName,
            this.chLoginType});
            this.lvDataBoxUsers.FullRowSelect = true;
            this.lvDataBoxUsers.GridLines = true;
            this.lvDataBoxUsers.HideSelection = false;
            this.lvDataBoxUsers.Location = new System.Drawing.Point(16, 111);
            this.lvDataBoxUsers.Margin = new System.Windows.Forms.Padding(4);
            this.lvDataBoxUsers.MultiSelect = false;
            this.lvDataBoxUsers.Name = "lvDataBoxUsers";
            this.lvDataBoxUsers.Size = new System.Drawing.Size(773, 137);
            this.lvDataBoxUsers.TabIndex = 2;
            this.lvDataBoxUsers.UseCompatibleStateImageBehavior = false;
            this.lvDataBoxUsers.View = System.Windows.Forms.View.Details;
            this.lvDataBoxUsers.SelectedIndexChanged += new System.EventHandler(this.lvDataBoxUsers_SelectedIndexChanged);
            // 
            // chLogin
            // 
            this.chLogin.Text = "ID";
            this.chLogin.Width = 107;
            // 
            // chName
            // 
            this.chName.Text = "Jméno";
            this.chName.Width = 222;
            // 
            // chLoginType
            // 
            this.chLoginType.Text = "Typ";
            this.chLoginType.Width = 187;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(16, 47);
            this.kryptonLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(94, 24);
            this.kryptonLabel2.TabIndex = 1;
            this.kryptonLabel2.Values.Text = "ID schránky:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(16, 15);
            this.kryptonLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(167, 24);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Vlastní název schránky:";
            // 
            // DataBoxUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 660);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataBoxUsers";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Uživatelé datové schránky";
            this.Shown += new System.EventHandler(this.DataBoxUsers_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRights.Panel)).EndInit();
            this.panelRights.Panel.ResumeLayout(false);
            this.panelRights.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRights)).EndInit();
            this.panelRights.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private System.Windows.Forms.ListView lvDataBoxUsers;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbDataBoxId;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbDataBoxName;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btClose;
        private System.Windows.Forms.ColumnHeader chLogin;
        private System.Windows.Forms.ColumnHeader chLoginType;
        private System.Windows.Forms.ColumnHeader chName;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup panelRights;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb128;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb16;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb8;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb32;
    }
}
