/*
 * Declares the strength-changed event delegate and two display-style enums whose first members are
 * zero and the rest numbered upward.
 */
using System.Windows.Forms;
using System.Resources;

namespace PasswordStrengthControlLib
{
    public delegate void PasswordStrengthChangedEventHandler(object sender, StrengthChangedEventArgs e);

    public enum StrengthStyle
    {
        Solid = 0, Gradient, Wire, Imaged
    }

    public enum TextStyle
    {
        None = 0, Right, Left, Center
    }
}
