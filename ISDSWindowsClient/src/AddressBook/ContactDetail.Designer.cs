namespace ISDSWindowsClient.AddressBook
{
    partial class ContactDetail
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
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.comboGroup = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbEmail = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbNote = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbPerson = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbPhone = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbIdDataBox = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbState = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbFirmName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbTypeDataBox = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbNumberInStreet = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbNumberInMunicipality = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbZipCode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbCity = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tbStreet = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbDisplayName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.comboGroup);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel16);
            this.kryptonPanel1.Controls.Add(this.tbEmail);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel15);
            this.kryptonPanel1.Controls.Add(this.tbNote);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel1.Controls.Add(this.tbPerson);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel1.Controls.Add(this.tbPhone);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.lbIdDataBox);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel13);
            this.kryptonPanel1.Controls.Add(this.tbState);
            this.kryptonPanel1.Controls.Add(this.tbFirmName);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel11);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel1.Controls.Add(this.lbTypeDataBox);
            this.kryptonPanel1.Controls.Add(this.tbNumberInStreet);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel1.Controls.Add(this.tbNumberInMunicipality);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel1.Controls.Add(this.tbZipCode);
            this.kryptonPanel1.Controls.Add(this.tbCity);
            this.kryptonPanel1.Controls.Add(this.tbStreet);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.tbDisplayName);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(530, 284);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // comboGroup
            // 
            this.comboGroup.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.comboGroup.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.comboGroup.DropDownWidth = 133;
            this.comboGroup.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.comboGroup.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.comboGroup.Location = new System.Drawing.Point(411, 44);
            this.comboGroup.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboGroup.Name = "comboGroup";
            this.comboGroup.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.comboGroup.Size = new System.Drawing.Size(100, 21);
            this.comboGroup.TabIndex = 3;
            this.comboGroup.Text = "kryptonComboBox1";
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel16.Location = new System.Drawing.Point(353, 44);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel16.Size = new System.Drawing.Size(56, 20);
            this.kryptonLabel16.TabIndex = 29;
            this.kryptonLabel16.Text = "Skupina:";
            this.kryptonLabel16.Values.ExtraText = "";
            this.kryptonLabel16.Values.Image = null;
            this.kryptonLabel16.Values.Text = "Skupina:";
            // 
            // tbEmail
            // 
            this.tbEmail.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbEmail.Location = new System.Drawing.Point(166, 71);
            this.tbEmail.MaxLength = 255;
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbEmail.Size = new System.Drawing.Size(182, 20);
            this.tbEmail.TabIndex = 4;
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel15.Location = new System.Drawing.Point(116, 71);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel15.Size = new System.Drawing.Size(47, 20);
            this.kryptonLabel15.TabIndex = 28;
            this.kryptonLabel15.Text = "E-mail:";
            this.kryptonLabel15.Values.ExtraText = "";
            this.kryptonLabel15.Values.Image = null;
            this.kryptonLabel15.Values.Text = "E-mail:";
            // 
            // tbNote
            // 
            this.tbNote.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbNote.Location = new System.Drawing.Point(166, 96);
            this.tbNote.Multiline = true;
            this.tbNote.Name = "tbNote";
            this.tbNote.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbNote.Size = new System.Drawing.Size(345, 37);
            this.tbNote.TabIndex = 6;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel14.Location = new System.Drawing.Point(96, 96);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel14.Size = new System.Drawing.Size(69, 20);
            this.kryptonLabel14.TabIndex = 26;
            this.kryptonLabel14.Text = "Poznámka:";
            this.kryptonLabel14.Values.ExtraText = "";
            this.kryptonLabel14.Values.Image = null;
            this.kryptonLabel14.Values.Text = "Poznámka:";
            // 
            // tbPerson
            // 
            this.tbPerson.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbPerson.Location = new System.Drawing.Point(166, 45);
            this.tbPerson.MaxLength = 255;
            this.tbPerson.Name = "tbPerson";
            this.tbPerson.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbPerson.Size = new System.Drawing.Size(182, 20);
            this.tbPerson.TabIndex = 2;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel12.Location = new System.Drawing.Point(65, 45);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel12.Size = new System.Drawing.Size(102, 20);
            this.kryptonLabel12.TabIndex = 24;
            this.kryptonLabel12.Text = "Kontaktní osoba:";
            this.kryptonLabel12.Values.ExtraText = "";
            this.kryptonLabel12.Values.Image = null;
            this.kryptonLabel12.Values.Text = "Kontaktní osoba:";
            // 
            // tbPhone
            // 
            this.tbPhone.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbPhone.Location = new System.Drawing.Point(411, 70);
            this.tbPhone.MaxLength = 20;
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbPhone.Size = new System.Drawing.Size(100, 20);
            this.tbPhone.TabIndex = 5;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(356, 70);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel2.Size = new System.Drawing.Size(54, 20);
            this.kryptonLabel2.TabIndex = 22;
            this.kryptonLabel2.Text = "Telefon:";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Telefon:";
            // 
            // lbIdDataBox
            // 
            this.lbIdDataBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.lbIdDataBox.Location = new System.Drawing.Point(166, 166);
            this.lbIdDataBox.Name = "lbIdDataBox";
            this.lbIdDataBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbIdDataBox.Size = new System.Drawing.Size(13, 22);
            this.lbIdDataBox.TabIndex = 8;
            this.lbIdDataBox.Text = "-";
            this.lbIdDataBox.Values.ExtraText = "";
            this.lbIdDataBox.Values.Image = null;
            this.lbIdDataBox.Values.Text = "-";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel13.Location = new System.Drawing.Point(89, 166);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel13.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel13.TabIndex = 20;
            this.kryptonLabel13.Text = "ID schránky:";
            this.kryptonLabel13.Values.ExtraText = "";
            this.kryptonLabel13.Values.Image = null;
            this.kryptonLabel13.Values.Text = "ID schránky:";
            // 
            // tbState
            // 
            this.tbState.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbState.Location = new System.Drawing.Point(166, 245);
            this.tbState.MaxLength = 255;
            this.tbState.Name = "tbState";
            this.tbState.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbState.ReadOnly = true;
            this.tbState.Size = new System.Drawing.Size(345, 20);
            this.tbState.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbState.TabIndex = 15;
            this.tbState.Text = "-";
            // 
            // tbFirmName
            // 
            this.tbFirmName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbFirmName.Location = new System.Drawing.Point(166, 140);
            this.tbFirmName.MaxLength = 255;
            this.tbFirmName.Name = "tbFirmName";
            this.tbFirmName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbFirmName.ReadOnly = true;
            this.tbFirmName.Size = new System.Drawing.Size(345, 20);
            this.tbFirmName.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbFirmName.TabIndex = 7;
            this.tbFirmName.Text = "-";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel11.Location = new System.Drawing.Point(12, 140);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel11.Size = new System.Drawing.Size(159, 20);
            this.kryptonLabel11.TabIndex = 16;
            this.kryptonLabel11.Text = "Název firmy nebo subjektu:";
            this.kryptonLabel11.Values.ExtraText = "";
            this.kryptonLabel11.Values.Image = null;
            this.kryptonLabel11.Values.Text = "Název firmy nebo subjektu:";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel10.Location = new System.Drawing.Point(12, 193);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel10.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel10.TabIndex = 15;
            this.kryptonLabel10.Text = "Adresa";
            this.kryptonLabel10.Values.ExtraText = "";
            this.kryptonLabel10.Values.Image = null;
            this.kryptonLabel10.Values.Text = "Adresa";
            // 
            // lbTypeDataBox
            // 
            this.lbTypeDataBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.lbTypeDataBox.Location = new System.Drawing.Point(364, 166);
            this.lbTypeDataBox.Name = "lbTypeDataBox";
            this.lbTypeDataBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.lbTypeDataBox.Size = new System.Drawing.Size(13, 22);
            this.lbTypeDataBox.TabIndex = 9;
            this.lbTypeDataBox.Text = "-";
            this.lbTypeDataBox.Values.ExtraText = "";
            this.lbTypeDataBox.Values.Image = null;
            this.lbTypeDataBox.Values.Text = "-";
            // 
            // tbNumberInStreet
            // 
            this.tbNumberInStreet.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbNumberInStreet.Location = new System.Drawing.Point(474, 193);
            this.tbNumberInStreet.MaxLength = 10;
            this.tbNumberInStreet.Name = "tbNumberInStreet";
            this.tbNumberInStreet.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbNumberInStreet.ReadOnly = true;
            this.tbNumberInStreet.Size = new System.Drawing.Size(37, 20);
            this.tbNumberInStreet.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbNumberInStreet.TabIndex = 12;
            this.tbNumberInStreet.Text = "-";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel8.Location = new System.Drawing.Point(460, 193);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel8.Size = new System.Drawing.Size(15, 20);
            this.kryptonLabel8.TabIndex = 12;
            this.kryptonLabel8.Text = "/";
            this.kryptonLabel8.Values.ExtraText = "";
            this.kryptonLabel8.Values.Image = null;
            this.kryptonLabel8.Values.Text = "/";
            // 
            // tbNumberInMunicipality
            // 
            this.tbNumberInMunicipality.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbNumberInMunicipality.Location = new System.Drawing.Point(424, 193);
            this.tbNumberInMunicipality.MaxLength = 10;
            this.tbNumberInMunicipality.Name = "tbNumberInMunicipality";
            this.tbNumberInMunicipality.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbNumberInMunicipality.ReadOnly = true;
            this.tbNumberInMunicipality.Size = new System.Drawing.Size(38, 20);
            this.tbNumberInMunicipality.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbNumberInMunicipality.TabIndex = 11;
            this.tbNumberInMunicipality.Text = "-";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel7.Location = new System.Drawing.Point(129, 245);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel7.Size = new System.Drawing.Size(34, 20);
            this.kryptonLabel7.TabIndex = 10;
            this.kryptonLabel7.Text = "Stát:";
            this.kryptonLabel7.Values.ExtraText = "";
            this.kryptonLabel7.Values.Image = null;
            this.kryptonLabel7.Values.Text = "Stát:";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel6.Location = new System.Drawing.Point(368, 193);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel6.Size = new System.Drawing.Size(55, 20);
            this.kryptonLabel6.TabIndex = 9;
            this.kryptonLabel6.Text = "č.p./č.o.:";
            this.kryptonLabel6.Values.ExtraText = "";
            this.kryptonLabel6.Values.Image = null;
            this.kryptonLabel6.Values.Text = "č.p./č.o.:";
            // 
            // tbZipCode
            // 
            this.tbZipCode.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbZipCode.Location = new System.Drawing.Point(424, 219);
            this.tbZipCode.MaxLength = 10;
            this.tbZipCode.Name = "tbZipCode";
            this.tbZipCode.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbZipCode.ReadOnly = true;
            this.tbZipCode.Size = new System.Drawing.Size(87, 20);
            this.tbZipCode.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbZipCode.TabIndex = 14;
            this.tbZipCode.Text = "-";
            // 
            // tbCity
            // 
            this.tbCity.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbCity.Location = new System.Drawing.Point(166, 219);
            this.tbCity.MaxLength = 255;
            this.tbCity.Name = "tbCity";
            this.tbCity.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbCity.ReadOnly = true;
            this.tbCity.Size = new System.Drawing.Size(191, 20);
            this.tbCity.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbCity.TabIndex = 13;
            this.tbCity.Text = "-";
            // 
            // tbStreet
            // 
            this.tbStreet.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbStreet.Location = new System.Drawing.Point(166, 193);
            this.tbStreet.MaxLength = 255;
            this.tbStreet.Name = "tbStreet";
            this.tbStreet.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbStreet.ReadOnly = true;
            this.tbStreet.Size = new System.Drawing.Size(191, 20);
            this.tbStreet.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tbStreet.TabIndex = 10;
            this.tbStreet.Text = "-";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel5.Location = new System.Drawing.Point(122, 219);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel5.Size = new System.Drawing.Size(42, 20);
            this.kryptonLabel5.TabIndex = 5;
            this.kryptonLabel5.Text = "Obec:";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "Obec:";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel4.Location = new System.Drawing.Point(387, 219);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel4.Size = new System.Drawing.Size(34, 20);
            this.kryptonLabel4.TabIndex = 4;
            this.kryptonLabel4.Text = "PSČ:";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "PSČ:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(124, 193);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel3.Size = new System.Drawing.Size(40, 20);
            this.kryptonLabel3.TabIndex = 3;
            this.kryptonLabel3.Text = "Ulice:";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Ulice:";
            // 
            // tbDisplayName
            // 
            this.tbDisplayName.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.tbDisplayName.Location = new System.Drawing.Point(166, 18);
            this.tbDisplayName.MaxLength = 255;
            this.tbDisplayName.Name = "tbDisplayName";
            this.tbDisplayName.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.tbDisplayName.Size = new System.Drawing.Size(345, 20);
            this.tbDisplayName.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(30, 18);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Size = new System.Drawing.Size(140, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Text = "Vlastní název v adresáři:";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Vlastní název v adresáři:";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel9.Location = new System.Drawing.Point(280, 166);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel9.Size = new System.Drawing.Size(84, 20);
            this.kryptonLabel9.TabIndex = 21;
            this.kryptonLabel9.Text = "Typ schránky:";
            this.kryptonLabel9.Values.ExtraText = "";
            this.kryptonLabel9.Values.Image = null;
            this.kryptonLabel9.Values.Text = "Typ schránky:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ContactDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ContactDetail";
            this.Size = new System.Drawing.Size(530, 284);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbDisplayName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbStreet;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbZipCode;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbCity;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbNumberInMunicipality;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTypeDataBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbNumberInStreet;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbFirmName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbState;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbIdDataBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbPhone;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbNote;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbPerson;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbEmail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox comboGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
    }
}
