using System.Windows.Forms;

namespace MercuryUI
{
    /// <summary>
    /// A text box that offers every paste to its owner first. Under Mono no WM_PASTE reaches
    /// WndProc, so the paste keys are caught where they arrive, in ProcessCmdKey.
    /// </summary>
    public class TextBoxEx : TextBox
    {
        public delegate void PasteEvent(string text, out bool handled);
        public event PasteEvent OnPaste;

        /// <summary>
        /// When a handler sets handled, the ordinary paste is skipped; otherwise it happens as usual.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert)) && OnPaste != null)
            {
                bool handled;
                OnPaste(Clipboard.GetText(), out handled);
                if (handled)
                {
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
