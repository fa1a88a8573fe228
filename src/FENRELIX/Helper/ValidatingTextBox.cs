using System;
using System.Windows.Forms;

namespace FENRELIX.Helper
{
    /// <summary>
    /// TextBox that checks each typed character against ValidationString: with
    /// ValidateAgainstValid only characters in it pass, with ValidateAgainstInvalid they are
    /// rejected. A rejected character is swallowed. Control characters always pass.
    /// </summary>
    public class ValidatingTextBox : TextBox
    {
        public event EventHandler CharValidationSuccessful;
        public event CharValidationFailedEventHandler CharValidationFailed;

        public bool CaseSensitiveValidation { get; set; }

        public ValidationType ValidationMode { get; set; }

        public string ValidationString { get; set; } = "";

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                string valid = this.ValidationString;
                string c = e.KeyChar.ToString();
                if (!this.CaseSensitiveValidation)
                {
                    valid = valid.ToLowerInvariant();
                    c = c.ToLowerInvariant();
                }
                bool contained = valid.Contains(c);
                if (contained != (this.ValidationMode == ValidationType.ValidateAgainstValid))
                {
                    e.Handled = true;
                    if (this.CharValidationFailed != null)
                    {
                        this.CharValidationFailed(this, new CharValidationFailedEventArgs());
                    }
                }
                else if (this.CharValidationSuccessful != null)
                {
                    this.CharValidationSuccessful(this, EventArgs.Empty);
                }
            }
            base.OnKeyPress(e);
        }
    }

    /// <summary>
    /// Data of ValidatingTextBox.CharValidationFailed.
    /// </summary>
    public class CharValidationFailedEventArgs : EventArgs
    {
    }
}
