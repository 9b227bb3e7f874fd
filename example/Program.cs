/*
 * Shows the registration dialog the way a host would and prints one console line for each event it
 * raises. Main fills the dialog's texts from LocalizedStringsManager and starts Continue disabled.
 * The serial-change handler enables Continue only when every serial part holds four characters.
 * With the "upgrade" argument, the Shown handler reveals the upgrade row, and Continue also prints
 * the upgrade serial.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MercuryUI;

namespace Example
{
    /// <summary>
    /// Plays the host's part: shows the registration dialog and prints one line for each of its
    /// events. With the argument "upgrade" it also shows the upgrade serial number row.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Contains uses ordinary case-sensitive string equality, so only the exact argument
            // "upgrade" turns upgrade mode on.
            bool upgrade = args.Contains("upgrade");
            SerializeDialog dialog = new SerializeDialog();
            dialog.Text = LocalizedStringsManager.GetString("SerializeWindowTitle");
            dialog.SetInfoText(LocalizedStringsManager.GetString("RegistrationPrompt"));
            dialog.SetPurchaseTitle(LocalizedStringsManager.GetString("PurchaseProduct"));
            dialog.SetCancelButtonTitle(LocalizedStringsManager.GetString("Cancel"));
            dialog.SetDemoButtonTitle(LocalizedStringsManager.GetString("Demo"));
            // The serial parts start empty, so Continue starts disabled; the change handler below
            // is the only thing that enables it.
            dialog.SetContinueButtonEnabled(false);

            dialog.OnSerialNumberChanged += () =>
            {
                Console.WriteLine("serial number changed: " + string.Join("-", dialog.GetSerialNumberComponents()));
                // All() is true only when every part has exactly four characters, so ABCD-EFGH
                // with four empty parts leaves Continue disabled.
                dialog.SetContinueButtonEnabled(dialog.GetSerialNumberComponents().All(part => part.Length == 4));
            };
            dialog.OnContinueButtonClicked += () =>
            {
                string line = "continue: " + string.Join("-", dialog.GetSerialNumberComponents());
                if (upgrade)
                {
                    // Upgrade parts are printed only in upgrade mode, because the upgrade row
                    // stays hidden otherwise.
                    line += " upgrade: " + string.Join("-", dialog.GetUpgradeSerialNumberComponents());
                }
                Console.WriteLine(line);
                // Closing ends ShowDialog, and Main then returns.
                dialog.Close();
            };
            dialog.OnDemoButtonClicked += () =>
            {
                Console.WriteLine("demo");
                dialog.Close();
            };
            // Cancel closes the dialog by itself, with DialogResult.Cancel.
            dialog.OnCancelButtonClicked += () => Console.WriteLine("cancel");
            dialog.OnPuchaseHyperlinkClicked += () => Console.WriteLine("purchase link");

            if (upgrade)
            {
                // This runs once the dialog is on screen, so the upgrade row grows in on an open
                // window.
                dialog.Shown += (sender, e) =>
                {
                    dialog.SetUpgradeableProductsText(LocalizedStringsManager.GetString("UpgradeableProducts") + " "
                        + string.Join(LocalizedStringsManager.GetString("UpgradeableProductsSeparator"), "Version 1", "Version 2"));
                    dialog.SetUpgradeSerialNumberVisible(true);
                };
            }
            // ShowDialog blocks until Continue, Demo or Cancel closes the dialog, and its result
            // is ignored.
            dialog.ShowDialog();
        }
    }
}
