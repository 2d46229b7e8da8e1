using System.Windows.Forms;

namespace FenteVel.Client
{
    /// <summary>
    /// Checks for input fields. Each returns true when the field is valid; otherwise it tells the
    /// user, focuses the field and returns false.
    /// </summary>
    public static class Validators
    {
        public static bool IsEmpty(Control owner, Control control)
        {
            if (control.Text.Trim().Length > 0)
                return true;

            MessageBox.Show(owner, "The field must not be empty.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            control.Focus();
            return false;
        }

        public static bool IsNumber(Control owner, Control control, int min, int max, out int value)
        {
            if (int.TryParse(control.Text.Trim(), out value) && value >= min && value <= max)
                return true;

            MessageBox.Show(owner, string.Format("Enter a whole number from {0} to {1}.", min, max), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            control.Focus();
            return false;
        }
    }
}
