namespace ISDSWindowsClient.Message
{
    partial class MessageDetail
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbSenderCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbSender = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbSenderIdCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbSenderId = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbRecipientIdCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbRecipientId = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btFindRecipient = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbRecipientCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbRecipient = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbSubjectCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbSubject = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbSenderRefNumberCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbSenderRefNumber = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbSenderIdentCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbSenderIdent = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbRecipientRefNumberCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbRecipientRefNumber = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbRecipientIdentCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbRecipientIdent = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbToHandsCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbToHands = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbLegalTitleCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbLawCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbLegalTitleLaw = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbYearCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbLegalTitleYear = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbSectCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbLegalTitleSect = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbParCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbLegalTitlePar = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbPointCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbLegalTitlePoint = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbPersonalDelivery = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.cbForbidSubstDelivery = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.lbStatusCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbStatus = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbDeliveryTimeCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbDeliveryTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbAcceptanceTimeCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbAcceptanceTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbAttachmentsCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lvAttachments = new System.Windows.Forms.ListView();
            this.btOpenFile = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btAddFile = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btRemoveFile = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btSaveFile = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btSaveAllFiles = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chFileName = new System.Windows.Forms.ColumnHeader();
            this.chFileSize = new System.Windows.Forms.ColumnHeader();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.lbSenderCaption);
            this.kryptonPanel1.Controls.Add(this.lbSender);
            this.kryptonPanel1.Controls.Add(this.lbSenderIdCaption);
            this.kryptonPanel1.Controls.Add(this.lbSenderId);
            this.kryptonPanel1.Controls.Add(this.lbRecipientIdCaption);
            this.kryptonPanel1.Controls.Add(this.tbRecipientId);
            this.kryptonPanel1.Controls.Add(this.btFindRecipient);
            this.kryptonPanel1.Controls.Add(this.lbRecipientCaption);
            this.kryptonPanel1.Controls.Add(this.lbRecipient);
            this.kryptonPanel1.Controls.Add(this.lbSubjectCaption);
            this.kryptonPanel1.Controls.Add(this.tbSubject);
            this.kryptonPanel1.Controls.Add(this.lbSenderRefNumberCaption);
            this.kryptonPanel1.Controls.Add(this.tbSenderRefNumber);
            this.kryptonPanel1.Controls.Add(this.lbSenderIdentCaption);
            this.kryptonPanel1.Controls.Add(this.tbSenderIdent);
            this.kryptonPanel1.Controls.Add(this.lbRecipientRefNumberCaption);
            this.kryptonPanel1.Controls.Add(this.tbRecipientRefNumber);
            this.kryptonPanel1.Controls.Add(this.lbRecipientIdentCaption);
            this.kryptonPanel1.Controls.Add(this.tbRecipientIdent);
            this.kryptonPanel1.Controls.Add(this.lbToHandsCaption);
            this.kryptonPanel1.Controls.Add(this.tbToHands);
            this.kryptonPanel1.Controls.Add(this.lbLegalTitleCaption);
            this.kryptonPanel1.Controls.Add(this.lbLawCaption);
            this.kryptonPanel1.Controls.Add(this.tbLegalTitleLaw);
            this.kryptonPanel1.Controls.Add(this.lbYearCaption);
            this.kryptonPanel1.Controls.Add(this.tbLegalTitleYear);
            this.kryptonPanel1.Controls.Add(this.lbSectCaption);
            this.kryptonPanel1.Controls.Add(this.tbLegalTitleSect);
            this.kryptonPanel1.Controls.Add(this.lbParCaption);
            this.kryptonPanel1.Controls.Add(this.tbLegalTitlePar);
            this.kryptonPanel1.Controls.Add(this.lbPointCaption);
            this.kryptonPanel1.Controls.Add(this.tbLegalTitlePoint);
            this.kryptonPanel1.Controls.Add(this.cbPersonalDelivery);
            this.kryptonPanel1.Controls.Add(this.cbForbidSubstDelivery);
            this.kryptonPanel1.Controls.Add(this.lbStatusCaption);
            this.kryptonPanel1.Controls.Add(this.lbStatus);
            this.kryptonPanel1.Controls.Add(this.lbDeliveryTimeCaption);
            this.kryptonPanel1.Controls.Add(this.lbDeliveryTime);
            this.kryptonPanel1.Controls.Add(this.lbAcceptanceTimeCaption);
            this.kryptonPanel1.Controls.Add(this.lbAcceptanceTime);
            this.kryptonPanel1.Controls.Add(this.lbAttachmentsCaption);
            this.kryptonPanel1.Controls.Add(this.lvAttachments);
            this.kryptonPanel1.Controls.Add(this.btOpenFile);
            this.kryptonPanel1.Controls.Add(this.btAddFile);
            this.kryptonPanel1.Controls.Add(this.btRemoveFile);
            this.kryptonPanel1.Controls.Add(this.btSaveFile);
            this.kryptonPanel1.Controls.Add(this.btSaveAllFiles);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(514, 535);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // lbSenderCaption
            // 
            this.lbSenderCaption.Location = new System.Drawing.Point(8, 8);
            this.lbSenderCaption.Name = "lbSenderCaption";
            this.lbSenderCaption.Size = new System.Drawing.Size(77, 20);
            this.lbSenderCaption.TabIndex = 1;
            this.lbSenderCaption.Values.Text = "Odesílatel:";
            // 
            // lbSender
            // 
            this.lbSender.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSender.AutoSize = false;
            this.lbSender.Location = new System.Drawing.Point(110, 8);
            this.lbSender.Name = "lbSender";
            this.lbSender.Size = new System.Drawing.Size(394, 20);
            this.lbSender.TabIndex = 2;
            this.lbSender.Values.Text = "";
            // 
            // lbSenderIdCaption
            // 
            this.lbSenderIdCaption.Location = new System.Drawing.Point(8, 30);
            this.lbSenderIdCaption.Name = "lbSenderIdCaption";
            this.lbSenderIdCaption.Size = new System.Drawing.Size(84, 20);
            this.lbSenderIdCaption.TabIndex = 3;
            this.lbSenderIdCaption.Values.Text = "ID schránky:";
            // 
            // lbSenderId
            // 
            this.lbSenderId.AutoSize = false;
            this.lbSenderId.Location = new System.Drawing.Point(110, 30);
            this.lbSenderId.Name = "lbSenderId";
            this.lbSenderId.Size = new System.Drawing.Size(150, 20);
            this.lbSenderId.TabIndex = 4;
            this.lbSenderId.Values.Text = "";
            // 
            // lbRecipientIdCaption
            // 
            this.lbRecipientIdCaption.Location = new System.Drawing.Point(8, 58);
            this.lbRecipientIdCaption.Name = "lbRecipientIdCaption";
            this.lbRecipientIdCaption.Size = new System.Drawing.Size(98, 20);
            this.lbRecipientIdCaption.TabIndex = 5;
            this.lbRecipientIdCaption.Values.Text = "Příjemce (ID):";
            // 
            // tbRecipientId
            // 
            this.tbRecipientId.Location = new System.Drawing.Point(110, 58);
            this.tbRecipientId.MaxLength = 7;
            this.tbRecipientId.Name = "tbRecipientId";
            this.tbRecipientId.Size = new System.Drawing.Size(100, 20);
            this.tbRecipientId.TabIndex = 6;
            // 
            // btFindRecipient
            // 
            this.btFindRecipient.Location = new System.Drawing.Point(216, 56);
            this.btFindRecipient.Name = "btFindRecipient";
            this.btFindRecipient.Size = new System.Drawing.Size(80, 25);
            this.btFindRecipient.TabIndex = 7;
            this.btFindRecipient.Values.Text = "Vyhledat";
            this.btFindRecipient.Click += new System.EventHandler(this.btFindRecipient_Click);
            // 
            // lbRecipientCaption
            // 
            this.lbRecipientCaption.Location = new System.Drawing.Point(8, 84);
            this.lbRecipientCaption.Name = "lbRecipientCaption";
            this.lbRecipientCaption.Size = new System.Drawing.Size(98, 20);
            this.lbRecipientCaption.TabIndex = 8;
            this.lbRecipientCaption.Values.Text = "Název, adresa:";
            // 
            // lbRecipient
            // 
            this.lbRecipient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbRecipient.AutoSize = false;
            this.lbRecipient.Location = new System.Drawing.Point(110, 84);
            this.lbRecipient.Name = "lbRecipient";
            this.lbRecipient.Size = new System.Drawing.Size(394, 34);
            this.lbRecipient.TabIndex = 9;
            this.lbRecipient.Values.Text = "";
            // 
            // lbSubjectCaption
            // 
            this.lbSubjectCaption.Location = new System.Drawing.Point(8, 122);
            this.lbSubjectCaption.Name = "lbSubjectCaption";
            this.lbSubjectCaption.Size = new System.Drawing.Size(28, 20);
            this.lbSubjectCaption.TabIndex = 10;
            this.lbSubjectCaption.Values.Text = "Věc:";
            // 
            // tbSubject
            // 
            this.tbSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSubject.Location = new System.Drawing.Point(110, 122);
            this.tbSubject.MaxLength = 255;
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Size = new System.Drawing.Size(394, 20);
            this.tbSubject.TabIndex = 11;
            this.tbSubject.TextChanged += new System.EventHandler(this.tbSubject_TextChanged);
            // 
            // lbSenderRefNumberCaption
            // 
            this.lbSenderRefNumberCaption.Location = new System.Drawing.Point(8, 148);
            this.lbSenderRefNumberCaption.Name = "lbSenderRefNumberCaption";
            this.lbSenderRefNumberCaption.Size = new System.Drawing.Size(70, 20);
            this.lbSenderRefNumberCaption.TabIndex = 12;
            this.lbSenderRefNumberCaption.Values.Text = "Naše č.j.:";
            // 
            // tbSenderRefNumber
            // 
            this.tbSenderRefNumber.Location = new System.Drawing.Point(110, 148);
            this.tbSenderRefNumber.MaxLength = 50;
            this.tbSenderRefNumber.Name = "tbSenderRefNumber";
            this.tbSenderRefNumber.Size = new System.Drawing.Size(140, 20);
            this.tbSenderRefNumber.TabIndex = 13;
            // 
            // lbSenderIdentCaption
            // 
            this.lbSenderIdentCaption.Location = new System.Drawing.Point(262, 148);
            this.lbSenderIdentCaption.Name = "lbSenderIdentCaption";
            this.lbSenderIdentCaption.Size = new System.Drawing.Size(91, 20);
            this.lbSenderIdentCaption.TabIndex = 14;
            this.lbSenderIdentCaption.Values.Text = "Naše sp. zn.:";
            // 
            // tbSenderIdent
            // 
            this.tbSenderIdent.Location = new System.Drawing.Point(354, 148);
            this.tbSenderIdent.MaxLength = 50;
            this.tbSenderIdent.Name = "tbSenderIdent";
            this.tbSenderIdent.Size = new System.Drawing.Size(150, 20);
            this.tbSenderIdent.TabIndex = 15;
            // 
            // lbRecipientRefNumberCaption
            // 
            this.lbRecipientRefNumberCaption.Location = new System.Drawing.Point(8, 174);
            this.lbRecipientRefNumberCaption.Name = "lbRecipientRefNumberCaption";
            this.lbRecipientRefNumberCaption.Size = new System.Drawing.Size(70, 20);
            this.lbRecipientRefNumberCaption.TabIndex = 16;
            this.lbRecipientRefNumberCaption.Values.Text = "Vaše č.j.:";
            // 
            // tbRecipientRefNumber
            // 
            this.tbRecipientRefNumber.Location = new System.Drawing.Point(110, 174);
            this.tbRecipientRefNumber.MaxLength = 50;
            this.tbRecipientRefNumber.Name = "tbRecipientRefNumber";
            this.tbRecipientRefNumber.Size = new System.Drawing.Size(140, 20);
            this.tbRecipientRefNumber.TabIndex = 17;
            // 
            // lbRecipientIdentCaption
            // 
            this.lbRecipientIdentCaption.Location = new System.Drawing.Point(262, 174);
            this.lbRecipientIdentCaption.Name = "lbRecipientIdentCaption";
            this.lbRecipientIdentCaption.Size = new System.Drawing.Size(91, 20);
            this.lbRecipientIdentCaption.TabIndex = 18;
            this.lbRecipientIdentCaption.Values.Text = "Vaše sp. zn.:";
            // 
            // tbRecipientIdent
            // 
            this.tbRecipientIdent.Location = new System.Drawing.Point(354, 174);
            this.tbRecipientIdent.MaxLength = 50;
            this.tbRecipientIdent.Name = "tbRecipientIdent";
            this.tbRecipientIdent.Size = new System.Drawing.Size(150, 20);
            this.tbRecipientIdent.TabIndex = 19;
            // 
            // lbToHandsCaption
            // 
            this.lbToHandsCaption.Location = new System.Drawing.Point(8, 200);
            this.lbToHandsCaption.Name = "lbToHandsCaption";
            this.lbToHandsCaption.Size = new System.Drawing.Size(56, 20);
            this.lbToHandsCaption.TabIndex = 20;
            this.lbToHandsCaption.Values.Text = "K rukám:";
            // 
            // tbToHands
            // 
            this.tbToHands.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbToHands.Location = new System.Drawing.Point(110, 200);
            this.tbToHands.MaxLength = 50;
            this.tbToHands.Name = "tbToHands";
            this.tbToHands.Size = new System.Drawing.Size(394, 20);
            this.tbToHands.TabIndex = 21;
            // 
            // lbLegalTitleCaption
            // 
            this.lbLegalTitleCaption.Location = new System.Drawing.Point(8, 226);
            this.lbLegalTitleCaption.Name = "lbLegalTitleCaption";
            this.lbLegalTitleCaption.Size = new System.Drawing.Size(63, 20);
            this.lbLegalTitleCaption.TabIndex = 22;
            this.lbLegalTitleCaption.Values.Text = "Zmocnění:";
            // 
            // lbLawCaption
            // 
            this.lbLawCaption.Location = new System.Drawing.Point(110, 226);
            this.lbLawCaption.Name = "lbLawCaption";
            this.lbLawCaption.Size = new System.Drawing.Size(56, 20);
            this.lbLawCaption.TabIndex = 23;
            this.lbLawCaption.Values.Text = "zákon č.";
            // 
            // tbLegalTitleLaw
            // 
            this.tbLegalTitleLaw.Location = new System.Drawing.Point(166, 226);
            this.tbLegalTitleLaw.MaxLength = 4;
            this.tbLegalTitleLaw.Name = "tbLegalTitleLaw";
            this.tbLegalTitleLaw.Size = new System.Drawing.Size(44, 20);
            this.tbLegalTitleLaw.TabIndex = 24;
            this.tbLegalTitleLaw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLegalTitleNumber_KeyPress);
            // 
            // lbYearCaption
            // 
            this.lbYearCaption.Location = new System.Drawing.Point(212, 226);
            this.lbYearCaption.Name = "lbYearCaption";
            this.lbYearCaption.Size = new System.Drawing.Size(20, 20);
            this.lbYearCaption.TabIndex = 25;
            this.lbYearCaption.Values.Text = "/";
            // 
            // tbLegalTitleYear
            // 
            this.tbLegalTitleYear.Location = new System.Drawing.Point(224, 226);
            this.tbLegalTitleYear.MaxLength = 4;
            this.tbLegalTitleYear.Name = "tbLegalTitleYear";
            this.tbLegalTitleYear.Size = new System.Drawing.Size(40, 20);
            this.tbLegalTitleYear.TabIndex = 26;
            this.tbLegalTitleYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbLegalTitleNumber_KeyPress);
            // 
            // lbSectCaption
            // 
            this.lbSectCaption.Location = new System.Drawing.Point(270, 226);
            this.lbSectCaption.Name = "lbSectCaption";
            this.lbSectCaption.Size = new System.Drawing.Size(20, 20);
            this.lbSectCaption.TabIndex = 27;
            this.lbSectCaption.Values.Text = "§";
            // 
            // tbLegalTitleSect
            // 
            this.tbLegalTitleSect.Location = new System.Drawing.Point(284, 226);
            this.tbLegalTitleSect.MaxLength = 10;
            this.tbLegalTitleSect.Name = "tbLegalTitleSect";
            this.tbLegalTitleSect.Size = new System.Drawing.Size(40, 20);
            this.tbLegalTitleSect.TabIndex = 28;
            // 
            // lbParCaption
            // 
            this.lbParCaption.Location = new System.Drawing.Point(330, 226);
            this.lbParCaption.Name = "lbParCaption";
            this.lbParCaption.Size = new System.Drawing.Size(35, 20);
            this.lbParCaption.TabIndex = 29;
            this.lbParCaption.Values.Text = "odst.";
            // 
            // tbLegalTitlePar
            // 
            this.tbLegalTitlePar.Location = new System.Drawing.Point(366, 226);
            this.tbLegalTitlePar.MaxLength = 10;
            this.tbLegalTitlePar.Name = "tbLegalTitlePar";
            this.tbLegalTitlePar.Size = new System.Drawing.Size(40, 20);
            this.tbLegalTitlePar.TabIndex = 30;
            // 
            // lbPointCaption
            // 
            this.lbPointCaption.Location = new System.Drawing.Point(412, 226);
            this.lbPointCaption.Name = "lbPointCaption";
            this.lbPointCaption.Size = new System.Drawing.Size(35, 20);
            this.lbPointCaption.TabIndex = 31;
            this.lbPointCaption.Values.Text = "písm.";
            // 
            // tbLegalTitlePoint
            // 
            this.tbLegalTitlePoint.Location = new System.Drawing.Point(452, 226);
            this.tbLegalTitlePoint.MaxLength = 10;
            this.tbLegalTitlePoint.Name = "tbLegalTitlePoint";
            this.tbLegalTitlePoint.Size = new System.Drawing.Size(40, 20);
            this.tbLegalTitlePoint.TabIndex = 32;
            // 
            // cbPersonalDelivery
            // 
            this.cbPersonalDelivery.Location = new System.Drawing.Point(110, 252);
            this.cbPersonalDelivery.Name = "cbPersonalDelivery";
            this.cbPersonalDelivery.Size = new System.Drawing.Size(146, 20);
            this.cbPersonalDelivery.TabIndex = 33;
            this.cbPersonalDelivery.Values.Text = "Do vlastních rukou";
            // 
            // cbForbidSubstDelivery
            // 
            this.cbForbidSubstDelivery.Location = new System.Drawing.Point(280, 252);
            this.cbForbidSubstDelivery.Name = "cbForbidSubstDelivery";
            this.cbForbidSubstDelivery.Size = new System.Drawing.Size(174, 20);
            this.cbForbidSubstDelivery.TabIndex = 34;
            this.cbForbidSubstDelivery.Values.Text = "Zakázat doručení fikcí";
            // 
            // lbStatusCaption
            // 
            this.lbStatusCaption.Location = new System.Drawing.Point(8, 278);
            this.lbStatusCaption.Name = "lbStatusCaption";
            this.lbStatusCaption.Size = new System.Drawing.Size(35, 20);
            this.lbStatusCaption.TabIndex = 35;
            this.lbStatusCaption.Values.Text = "Stav:";
            // 
            // lbStatus
            // 
            this.lbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStatus.AutoSize = false;
            this.lbStatus.Location = new System.Drawing.Point(110, 278);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(394, 20);
            this.lbStatus.TabIndex = 36;
            this.lbStatus.Values.Text = "";
            // 
            // lbDeliveryTimeCaption
            // 
            this.lbDeliveryTimeCaption.Location = new System.Drawing.Point(8, 300);
            this.lbDeliveryTimeCaption.Name = "lbDeliveryTimeCaption";
            this.lbDeliveryTimeCaption.Size = new System.Drawing.Size(49, 20);
            this.lbDeliveryTimeCaption.TabIndex = 37;
            this.lbDeliveryTimeCaption.Values.Text = "Dodáno:";
            // 
            // lbDeliveryTime
            // 
            this.lbDeliveryTime.AutoSize = false;
            this.lbDeliveryTime.Location = new System.Drawing.Point(110, 300);
            this.lbDeliveryTime.Name = "lbDeliveryTime";
            this.lbDeliveryTime.Size = new System.Drawing.Size(140, 20);
            this.lbDeliveryTime.TabIndex = 38;
            this.lbDeliveryTime.Values.Text = "";
            // 
            // lbAcceptanceTimeCaption
            // 
            this.lbAcceptanceTimeCaption.Location = new System.Drawing.Point(262, 300);
            this.lbAcceptanceTimeCaption.Name = "lbAcceptanceTimeCaption";
            this.lbAcceptanceTimeCaption.Size = new System.Drawing.Size(63, 20);
            this.lbAcceptanceTimeCaption.TabIndex = 39;
            this.lbAcceptanceTimeCaption.Values.Text = "Doručeno:";
            // 
            // lbAcceptanceTime
            // 
            this.lbAcceptanceTime.AutoSize = false;
            this.lbAcceptanceTime.Location = new System.Drawing.Point(354, 300);
            this.lbAcceptanceTime.Name = "lbAcceptanceTime";
            this.lbAcceptanceTime.Size = new System.Drawing.Size(150, 20);
            this.lbAcceptanceTime.TabIndex = 40;
            this.lbAcceptanceTime.Values.Text = "";
            // 
            // lbAttachmentsCaption
            // 
            this.lbAttachmentsCaption.Location = new System.Drawing.Point(8, 326);
            this.lbAttachmentsCaption.Name = "lbAttachmentsCaption";
            this.lbAttachmentsCaption.Size = new System.Drawing.Size(56, 20);
            this.lbAttachmentsCaption.TabIndex = 41;
            this.lbAttachmentsCaption.Values.Text = "Přílohy:";
            // 
            // lvAttachments
            // 
            this.lvAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAttachments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFileName,
            this.chFileSize});
            this.lvAttachments.FullRowSelect = true;
            this.lvAttachments.HideSelection = false;
            this.lvAttachments.Location = new System.Drawing.Point(8, 348);
            this.lvAttachments.Name = "lvAttachments";
            this.lvAttachments.Size = new System.Drawing.Size(496, 144);
            this.lvAttachments.TabIndex = 42;
            this.lvAttachments.UseCompatibleStateImageBehavior = false;
            this.lvAttachments.View = System.Windows.Forms.View.Details;
            this.lvAttachments.DoubleClick += new System.EventHandler(this.lvAttachments_DoubleClick);
            // 
            // btOpenFile
            // 
            this.btOpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btOpenFile.Location = new System.Drawing.Point(8, 500);
            this.btOpenFile.Name = "btOpenFile";
            this.btOpenFile.Size = new System.Drawing.Size(96, 25);
            this.btOpenFile.TabIndex = 43;
            this.btOpenFile.Values.Text = "Otevřít";
            this.btOpenFile.Click += new System.EventHandler(this.btOpenFile_Click);
            // 
            // btAddFile
            // 
            this.btAddFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btAddFile.Location = new System.Drawing.Point(110, 500);
            this.btAddFile.Name = "btAddFile";
            this.btAddFile.Size = new System.Drawing.Size(96, 25);
            this.btAddFile.TabIndex = 44;
            this.btAddFile.Values.Text = "Připojit...";
            this.btAddFile.Click += new System.EventHandler(this.btAddFile_Click);
            // 
            // btRemoveFile
            // 
            this.btRemoveFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btRemoveFile.Location = new System.Drawing.Point(212, 500);
            this.btRemoveFile.Name = "btRemoveFile";
            this.btRemoveFile.Size = new System.Drawing.Size(96, 25);
            this.btRemoveFile.TabIndex = 45;
            this.btRemoveFile.Values.Text = "Odebrat";
            this.btRemoveFile.Click += new System.EventHandler(this.btRemoveFile_Click);
            // 
            // btSaveFile
            // 
            this.btSaveFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btSaveFile.Location = new System.Drawing.Point(110, 500);
            this.btSaveFile.Name = "btSaveFile";
            this.btSaveFile.Size = new System.Drawing.Size(96, 25);
            this.btSaveFile.TabIndex = 46;
            this.btSaveFile.Values.Text = "Uložit...";
            this.btSaveFile.Click += new System.EventHandler(this.btSaveFile_Click);
            // 
            // btSaveAllFiles
            // 
            this.btSaveAllFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btSaveAllFiles.Location = new System.Drawing.Point(212, 500);
            this.btSaveAllFiles.Name = "btSaveAllFiles";
            this.btSaveAllFiles.Size = new System.Drawing.Size(96, 25);
            this.btSaveAllFiles.TabIndex = 47;
            this.btSaveAllFiles.Values.Text = "Uložit vše...";
            this.btSaveAllFiles.Click += new System.EventHandler(this.btSaveAllFiles_Click);
            // 
            // chFileName
            // 
            this.chFileName.Text = "Název souboru";
            this.chFileName.Width = 380;
            // 
            // chFileSize
            // 
            this.chFileSize.Text = "Velikost";
            this.chFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chFileSize.Width = 90;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // MessageDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.MinimumSize = new System.Drawing.Size(514, 535);
            this.Name = "MessageDetail";
            this.Size = new System.Drawing.Size(514, 535);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSenderCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSender;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSenderIdCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSenderId;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbRecipientIdCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbRecipientId;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btFindRecipient;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbRecipientCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbRecipient;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSubjectCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbSubject;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSenderRefNumberCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbSenderRefNumber;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSenderIdentCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbSenderIdent;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbRecipientRefNumberCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbRecipientRefNumber;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbRecipientIdentCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbRecipientIdent;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbToHandsCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbToHands;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbLegalTitleCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbLawCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbLegalTitleLaw;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbYearCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbLegalTitleYear;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSectCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbLegalTitleSect;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbParCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbLegalTitlePar;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPointCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbLegalTitlePoint;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbPersonalDelivery;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbForbidSubstDelivery;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbStatusCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbDeliveryTimeCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbDeliveryTime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbAcceptanceTimeCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbAcceptanceTime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbAttachmentsCaption;
        private System.Windows.Forms.ListView lvAttachments;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btOpenFile;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btAddFile;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btRemoveFile;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btSaveFile;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btSaveAllFiles;
        private System.Windows.Forms.ColumnHeader chFileName;
        private System.Windows.Forms.ColumnHeader chFileSize;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
