/*
 * Shows the application's standard message boxes by wrapping MessageBox.Show with a fixed caption
 * and icon for each kind of message: information, error, notice, question, licence problem and the
 * delete confirmation. Most kinds also have an overload that takes an owner window, so the box
 * opens as a modal child of that window. The question and delete methods return the DialogResult
 * so the caller can act on Yes or No; the others return nothing.
 */
using System.Windows.Forms;
using ISDSLibrary;

namespace ISDSWindowsClient
{
    /// <summary>
    /// Standardní dialogová okna aplikace (MessageBox).
    /// </summary>
    public static class MessageDialogs
    {
        public static void ShowInfo(string text)
        {
            MessageBox.Show(text, "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowInfo(IWin32Window owner, string text)
        {
            MessageBox.Show(owner, text, "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowError(string text)
        {
            MessageBox.Show(text, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowError(IWin32Window owner, string text)
        {
            MessageBox.Show(owner, text, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Upozornění na to, co uživatel nemůže nebo nemá udělat.</summary>
        public static void ShowHand(string text)
        {
            // MessageBoxIcon.Hand has the same value as Error, so only the caption tells this box
            // apart from ShowError.
            MessageBox.Show(text, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void ShowHand(IWin32Window owner, string text)
        {
            MessageBox.Show(owner, text, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>Otázka s odpovědí Ano/Ne.</summary>
        public static DialogResult ShowQuestion(string text)
        {
            return MessageBox.Show(text, "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void ShowLicenseError(string text)
        {
            // Licence problems use the Warning icon and their own caption, not the error style.
            MessageBox.Show(text, "Licence", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowReallyDeleteDataBox(string dataBoxName)
        {
            // Button2 is the default, so pressing Enter answers No and a stray keypress does not
            // confirm the deletion.
            return MessageBox.Show("Opravdu chcete odstranit datovou schránku \"" + dataBoxName + "\"?", "Odstranění datové schránky",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>Chyba při komunikaci s datovou schránkou, popsaná podle druhu chyby.</summary>
        public static void ShowConnectErrorDialog(DataBoxException ex)
        {
            // DataBox.GetConnectErrorText picks the text for the kind of failure, and ShowError
            // shows it without an owner window.
            ShowError(DataBox.GetConnectErrorText(ex));
        }
    }
}
