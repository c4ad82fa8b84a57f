/*
 * Shows the password dialog modally and, as soon as it is shown, types a password and clicks OK.
 * The test then checks the dialog result and the Password property.
 */
using System.Windows.Forms;
using ISDSWindowsClient;
using Xunit;

namespace Tests
{
    /// <summary>The client's Krypton dialogs as the program shows them (run under xvfb-run).</summary>
    public class KryptonFormTests
    {
        [Fact]
        public void RequiringPasswordForm_OkReturnsTypedPassword()
        {
            using (RequiringPasswordForm form = new RequiringPasswordForm("Schránka účetní", true))
            {
                // Shown fires inside ShowDialog's own loop, so the click closes the dialog and
                // lets ShowDialog return.
                form.Shown += (sender, e) =>
                {
                    form.Controls.Find("tbPassword", true)[0].Text = "Heslo-123";
                    ((Button)form.Controls.Find("btOk", true)[0]).PerformClick();
                };

                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal("Heslo-123", form.Password);
            }
        }
    }
}
