using System.Windows.Forms;

namespace iTextTool
{
    /// <summary>
    /// KeyPress filters for the page boxes. A refused key gets e.Handled = true; control keys
    /// such as Backspace always pass.
    /// </summary>
    static class InputLimiter
    {
        public static void TypingOnlyNumber(object sender, KeyPressEventArgs e, bool allowDecimalPoint, bool allowMinus)
        {
            e.Handled = !isAllowed(e.KeyChar, "", allowDecimalPoint, allowMinus);
        }

        public static void TypingOnlyNumberListWithComma(object sender, KeyPressEventArgs e, bool allowDecimalPoint, bool allowMinus)
        {
            e.Handled = !isAllowed(e.KeyChar, ",", allowDecimalPoint, allowMinus);
        }

        /// <summary>
        /// The hyphen here marks a page range, so there is no minus flag.
        /// </summary>
        public static void TypingOnlyNumberListWithCommaUsingHyphen(object sender, KeyPressEventArgs e, bool allowDecimalPoint)
        {
            e.Handled = !isAllowed(e.KeyChar, ",-", allowDecimalPoint, false);
        }

        private static bool isAllowed(char key, string extraChars, bool allowDecimalPoint, bool allowMinus)
        {
            return char.IsControl(key) || (key >= '0' && key <= '9') || extraChars.IndexOf(key) >= 0 ||
                   (allowDecimalPoint && key == '.') || (allowMinus && key == '-');
        }
    }
}
