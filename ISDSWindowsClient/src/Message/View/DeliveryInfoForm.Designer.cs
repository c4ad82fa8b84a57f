namespace ISDSWindowsClient.Message.View
{
    partial class DeliveryInfoForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbStatusCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbStatus = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbDeliveryTimeCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbDeliveryTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbAcceptanceTimeCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbAcceptanceTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbEventsCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lvEvents = new System.Windows.Forms.ListView();
            this.chTime = new System.Windows.Forms.ColumnHeader();
            this.chDescription = new System.Windows.Forms.ColumnHeader();
            this.btClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.lbStatusCaption);
            this.kryptonPanel.Controls.Add(this.lbStatus);
            this.kryptonPanel.Controls.Add(this.lbDeliveryTimeCaption);
            this.kryptonPanel.Controls.Add(this.lbDeliveryTime);
            this.kryptonPanel.Controls.Add(this.lbAcceptanceTimeCaption);
            this.kryptonPanel.Controls.Add(this.lbAcceptanceTime);
            this.kryptonPanel.Controls.Add(this.lbEventsCaption);
            this.kryptonPanel.Controls.Add(this.lvEvents);
            this.kryptonPanel.Controls.Add(this.btClose);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(524, 331);
            this.kryptonPanel.TabIndex = 0;
            // 
            // lbStatusCaption
            // 
            this.lbStatusCaption.Location = new System.Drawing.Point(10, 10);
            this.lbStatusCaption.Name = "lbStatusCaption";
            this.lbStatusCaption.Size = new System.Drawing.Size(40, 20);
            this.lbStatusCaption.TabIndex = 1;
            this.lbStatusCaption.Values.Text = "Stav:";
            // 
            // lbStatus
            // 
            this.lbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStatus.AutoSize = false;
            this.lbStatus.Location = new System.Drawing.Point(90, 10);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(424, 20);
            this.lbStatus.TabIndex = 2;
            this.lbStatus.Values.Text = "";
            // 
            // lbDeliveryTimeCaption
            // 
            this.lbDeliveryTimeCaption.Location = new System.Drawing.Point(10, 34);
            this.lbDeliveryTimeCaption.Name = "lbDeliveryTimeCaption";
            this.lbDeliveryTimeCaption.Size = new System.Drawing.Size(56, 20);
            this.lbDeliveryTimeCaption.TabIndex = 3;
            this.lbDeliveryTimeCaption.Values.Text = "Dodáno:";
            // 
            // lbDeliveryTime
            // 
            this.lbDeliveryTime.AutoSize = false;
            this.lbDeliveryTime.Location = new System.Drawing.Point(90, 34);
            this.lbDeliveryTime.Name = "lbDeliveryTime";
            this.lbDeliveryTime.Size = new System.Drawing.Size(150, 20);
            this.lbDeliveryTime.TabIndex = 4;
            this.lbDeliveryTime.Values.Text = "";
            // 
            // lbAcceptanceTimeCaption
            // 
            this.lbAcceptanceTimeCaption.Location = new System.Drawing.Point(260, 34);
            this.lbAcceptanceTimeCaption.Name = "lbAcceptanceTimeCaption";
            this.lbAcceptanceTimeCaption.Size = new System.Drawing.Size(64, 20);
            this.lbAcceptanceTimeCaption.TabIndex = 5;
            this.lbAcceptanceTimeCaption.Values.Text = "Doručeno:";
            // 
            // lbAcceptanceTime
            // 
            this.lbAcceptanceTime.AutoSize = false;
            this.lbAcceptanceTime.Location = new System.Drawing.Point(334, 34);
            this.lbAcceptanceTime.Name = "lbAcceptanceTime";
            this.lbAcceptanceTime.Size = new System.Drawing.Size(150, 20);
            this.lbAcceptanceTime.TabIndex = 6;
            this.lbAcceptanceTime.Values.Text = "";
            // 
            // lbEventsCaption
            // 
            this.lbEventsCaption.Location = new System.Drawing.Point(10, 62);
            this.lbEventsCaption.Name = "lbEventsCaption";
            this.lbEventsCaption.Size = new System.Drawing.Size(60, 20);
            this.lbEventsCaption.TabIndex = 7;
            this.lbEventsCaption.Values.Text = "Události:";
            // 
            // lvEvents
            // 
            this.lvEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTime,
            this.chDescription});
            this.lvEvents.FullRowSelect = true;
            this.lvEvents.Location = new System.Drawing.Point(10, 84);
            this.lvEvents.Name = "lvEvents";
            this.lvEvents.Size = new System.Drawing.Size(504, 204);
            this.lvEvents.TabIndex = 8;
            this.lvEvents.UseCompatibleStateImageBehavior = false;
            this.lvEvents.View = System.Windows.Forms.View.Details;
            // 
            // chTime
            // 
            this.chTime.Text = "Čas";
            this.chTime.Width = 120;
            // 
            // chDescription
            // 
            this.chDescription.Text = "Událost";
            this.chDescription.Width = 360;
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(418, 296);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(96, 25);
            this.btClose.TabIndex = 9;
            this.btClose.Values.Text = "Zavřít";
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // DeliveryInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(524, 331);
            this.Controls.Add(this.kryptonPanel);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "DeliveryInfoForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Doručovací historie";
            this.Load += new System.EventHandler(this.DeliveryInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbStatusCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbDeliveryTimeCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbDeliveryTime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbAcceptanceTimeCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbAcceptanceTime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbEventsCaption;
        private System.Windows.Forms.ListView lvEvents;
        private System.Windows.Forms.ColumnHeader chTime;
        private System.Windows.Forms.ColumnHeader chDescription;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btClose;
    }
}
