/*
 * A user control that edits the settings of one data box: pausing downloads, hiding it in a list,
 * the interval for checking new messages, and a folder for saving downloaded attachments. Its
 * public properties read and write the child controls directly, so a host loads values through
 * them and reads them back when saving. The test button does no work itself but raises
 * TestButtonClicked for the host. Choosing or validating the attachment folder shows message
 * dialogs and probes the folder by writing and deleting a temporary file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ISDSWindowsClient.Configuration.DataBox
{
    /// <summary>
    /// Univerzální nastavení datové schránky.
    /// </summary>
    public partial class UniversalConfiguration : UserControl
    {

        #region +++ Události. +++

        /// <summary>
        /// Událost, která nastane, kdy je stisknuto výchozí tlačítko pro otestování datové schránky.
        /// </summary>
        public event System.EventHandler TestButtonClicked;

        #endregion


        #region +++ Metody. +++

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public UniversalConfiguration()
        {
            InitializeComponent();
            // Runs after InitializeComponent so visibility matches the unchecked deactivate box:
            // cbHide hidden, the synchronization controls shown.
            SetVisibilities();
        }

        /// <summary>
        /// Vykonat test.
        /// </summary>
        protected void DoTest()
        {
            // With no subscriber, clicking the test button does nothing.
            if (this.TestButtonClicked != null)
            {
                this.TestButtonClicked(this, new EventArgs());
            }
        }

        #endregion


        #region +++ Vlastnosti. +++

        /// <summary>
        /// Povolení tlačítka test.
        /// </summary>
        public bool TestButtonEnabled
        {
            set
            {
                // Write-only; the designer starts the button disabled, so it stays unusable until
                // the host sets this to true.
                btnDataBoxCheck.Enabled = value;
            }
        }

        /// <summary>
        /// Interval synchronizace zpráv datové schránky.
        /// </summary>
        public decimal AutoSynchronizeIntervalInMinutes
        {
            get
            {
                // Folds the checkbox and the numeric field into one number where 0 means off:
                // checked with 5 gives 5, unchecked gives 0 whatever the field holds.
                return cbAutoSynchronize.Checked == true ? nudAutoSynchronize.Value : 0; 
            }
            set
            {
                // Only values in 1..9999 reach the field, because NumericUpDown rejects values
                // outside its range. Setting 0 keeps the old value (5 by default) and unchecks the
                // box, so re-checking it restores that value.
                if (value >= nudAutoSynchronize.Minimum && value <= nudAutoSynchronize.Maximum)
                {
                    nudAutoSynchronize.Value = value;                    
                }
                // Changing Checked raises cbAutoSynchronize_CheckedChanged, which enables or
                // disables the field. A value above 9999 checks the box but keeps the previous
                // interval.
                cbAutoSynchronize.Checked = value > 0;
            }
        }

        /// <summary>
        /// Datová schránka deaktivována.
        /// </summary>
        public bool Deactivated
        {
            get
            {
                return cbDeactivate.Checked;
            }
            set
            {
                // Setting this raises cbDeactivate_CheckedChanged, which reruns SetVisibilities.
                cbDeactivate.Checked = value;
            }
        }

        /// <summary>
        /// Skryt datovou schránka v seznamu
        /// </summary>
        public bool Hidden
        {
            get
            {
                return cbHide.Checked;
            }
            set
            {
                cbHide.Checked = value;
            }
        }

        /// <summary>
        /// Příznak, zda zobrazovat deaktivaci schránky.
        /// </summary>
        public bool ShowDeactivated
        {
            set
            {
                // Only visibility changes; Deactivated still reports the checkbox state while it
                // is hidden.
                cbDeactivate.Visible = value;
            }
        }
        
        /// <summary>
        /// Cesta ke složce do které se mají ukládat přílohy.
        /// </summary>
        public string SaveAttachmentsFolderPath
        {
            // The getter trims, the setter stores the text as given, so "  D:\A  " reads back as
            // "D:\A".
            get { return tbSaveAttachmentsToFolder.Text.Trim(); }
            set { tbSaveAttachmentsToFolder.Text = value; }
        }

        /// <summary>
        /// Uzivatel již byl varovan o NEšifrovaném ukládání příloh na disk.
        /// </summary>
        private bool saveAttachmentsToFolderUserHasBeenWarned = false;
        
        /// <summary>
        /// Property určuje, zda se mají přílohy ukládat do zvolené složky.
        /// </summary>
        public bool SaveAttachmentsToFolderWhenDownloaded
        {
            get
            {
                return cbSaveAttachmentsToFolderWhenDownloaded.Checked;
            }
            set
            {
                // While fillingForm is true, the CheckedChanged handler skips the warning and the
                // folder dialog, so loading saved settings shows no dialogs.
                fillingForm = true;
                cbSaveAttachmentsToFolderWhenDownloaded.Checked = value;
                fillingForm = false;
            }
        }
        #endregion


        #region +++ Události A Udalosti +++

        /// <summary>
        /// Automatická synchronizace změněna.
        /// </summary>
        private void cbAutoSynchronize_CheckedChanged(object sender, EventArgs e)
        {
            // The interval field is editable only while automatic checking is on.
            this.nudAutoSynchronize.Enabled = this.cbAutoSynchronize.Checked;
        }

        /// <summary>
        /// Interval automatické synchronizace změněn.
        /// </summary>
        private void nudAutoSynchronize_ValueChanged(object sender, EventArgs e)
        {
            // Picks the Czech word forms for the count: 1 gives "každou … minutu", 2 to 4 give
            // "každé … minuty", 5 and above give "každých … minut".
            if (this.nudAutoSynchronize.Value == 1)
            {
                this.lbKazdych.Text = "každou";
                this.lbMinute.Text = "minutu";
            }
            else if(this.nudAutoSynchronize.Value >= 2 && this.nudAutoSynchronize.Value <= 4)
            {
                this.lbKazdych.Text = "každé";
                this.lbMinute.Text = "minuty";
            }
            else
            {
                this.lbKazdych.Text = "každých";
                this.lbMinute.Text = "minut";
            }
        }

        /// <summary>
        /// Stisk tlačítka pro test účtu.
        /// </summary>
        private void btnDataBoxCheck_Click(object sender, EventArgs e)
        {
            this.DoTest();
        }

        private void btSaveAttachmentsToFolder_Click(object sender, EventArgs e)
        {
            ChooseFolderForSavingAttachments();
        }

        private void ChooseFolderForSavingAttachments()
        {
            // Only OK changes the path; cancelling keeps the previous text.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            DialogResult dr = dialog.ShowDialog(this);
            if (dr == DialogResult.OK)
            {
                tbSaveAttachmentsToFolder.Text = dialog.SelectedPath;
                // The result is ignored here, so a rejected folder stays in the text box after its
                // error dialog; ValidateFolderForSavingAttachments catches it later.
                TestFolderForSavingAttachments();
            }
        }

        /// <summary>
        /// Ověří platnost složky pro ukládání příloh z datových zpráv
        /// </summary>
        /// <returns></returns>
        public bool ValidateFolderForSavingAttachments()
        {
            // With saving turned off, any path, even an empty one, passes.
            if (cbSaveAttachmentsToFolderWhenDownloaded.Checked == false)
            {
                return true;
            }

            // A path of only spaces counts as empty.
            if (string.IsNullOrEmpty(this.tbSaveAttachmentsToFolder.Text.Trim()))
            {
                MessageDialogs.ShowError(this,
                    "Pokud si přejete ukládat přílohy na disk, zvolte prosím platnou složku, do které se budou přílohy ukládat.");
                return false;
            }


            return TestFolderForSavingAttachments();
        }

        /// <summary>
        /// Otestuje platnost složky pro ukládání příloh z datových zpráv 
        /// </summary>
        /// <returns></returns>
        private bool TestFolderForSavingAttachments()
        {
            var folder = this.tbSaveAttachmentsToFolder.Text.Trim();
            var directoryInfo = new DirectoryInfo(folder);

            if (directoryInfo.Exists == false)
            {
                MessageDialogs.ShowError(this,
                    "Vybraná složka neexistuje.");
                return false;
            }

            // A GUID in the name keeps the probe from overwriting an existing file.
            var file = new FileInfo(System.IO.Path.Combine(folder, "test_" + Guid.NewGuid().ToString("N") + ".txt"));
            try
            {
                // Any write failure shows the exception message and rejects the folder.
                File.WriteAllText(file.FullName, "Test zápisu.");
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowError(this,
                    "Do vybrané složky nelze zapisovat. " + ex.Message);
                return false;
            }

            try
            {
                // A failed delete only warns and still accepts the folder, leaving the test file
                // in place.
                file.Delete();
            }
            catch (Exception ex)
            {
                MessageDialogs.ShowHand(this,
                    "Z vybrané složky nelze mazat. " + ex.Message);
            }

            return true;
        }

        /// <summary>
        /// Nastal pokus o automatické ukládání příloh do složky na disku.
        /// </summary>
        private void cbSaveAttachmentsToFolderWhenDownloaded_CheckedChanged(object sender, EventArgs e)
        {
            // The handler fires on both user clicks and property assignment; only user clicks get
            // the dialogs.
            if (!fillingForm)
            {
                // The unencrypted-storage warning appears at most once per control instance,
                // because the flag is never reset.
                if (cbSaveAttachmentsToFolderWhenDownloaded.Checked && !saveAttachmentsToFolderUserHasBeenWarned)
                {
                    MessageDialogs.ShowInfo(this,
                        "Varování: Přílohy Vašich datových zpráv budou uloženy do zvolené složky na disku nešifrované a budou tak dostupné i ostatním uživatelům.");
                    saveAttachmentsToFolderUserHasBeenWarned = true;
                }

                // If no folder is set yet, turning saving on opens the folder dialog right away;
                // if the user cancels, the box stays checked with an empty path.
                if (cbSaveAttachmentsToFolderWhenDownloaded.Checked && String.IsNullOrEmpty(tbSaveAttachmentsToFolder.Text))
                {
                    ChooseFolderForSavingAttachments();
                }
            }
        }


        /// <summary>
        /// True only inside the SaveAttachmentsToFolderWhenDownloaded setter.
        /// </summary>
        private bool fillingForm;

        #endregion



        private void cbDeactivate_CheckedChanged(object sender, EventArgs e)
        {
            SetVisibilities();
        }

        private void SetVisibilities()
        {
            // Deactivating shows the hide option and hides all four synchronization controls;
            // reactivating does the reverse.
            this.cbHide.Visible = this.cbDeactivate.Checked;
            this.cbAutoSynchronize.Visible = 
                this.nudAutoSynchronize.Visible = 
                    this.lbKazdych.Visible = 
                        this.lbMinute.Visible = !this.cbDeactivate.Checked;            
        }
    }
}
