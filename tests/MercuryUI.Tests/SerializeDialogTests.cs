/*
 * Drives a shown SerializeDialog through its controls, its public setters and its events. Find
 * reaches controls by name, PumpUntil runs messages while the height animation plays, and each
 * test checks what the host would see: visibility, focus, height, events and DialogResult.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MercuryUI.Tests
{
    /// <summary>
    /// Drives a real SerializeDialog, laid out from its resources and shown as a host shows it.
    /// </summary>
    public class SerializeDialogTests : IDisposable
    {
        private readonly SerializeDialog dialog = new SerializeDialog();

        public SerializeDialogTests()
        {
            dialog.Show();
            // Processing pending messages lets showing and focus settle before any assertion.
            Application.DoEvents();
        }

        public void Dispose()
        {
            dialog.Dispose();
        }

        private Control Find(string name, string parent = null)
        {
            // A parent name is resolved first because both serial entries contain a control named
            // serialNumberPart1.
            Control owner = parent == null ? dialog : Find(parent);
            // Indexing the first match throws when no control of that name exists, which fails the
            // test.
            return owner.Controls.Find(name, true)[0];
        }

        private bool UpgradeRowVisible()
        {
            return Find("upgradeSerialNumberLabel").Visible
                && Find("upgradeableProductsLabel").Visible
                && Find("upgradeSerialNumberFields").Visible;
        }

        /// <summary>
        /// Runs the dialog's messages, and so the transition's timer, until the condition holds.
        /// </summary>
        private static void PumpUntil(Func<bool> condition)
        {
            // The loop gives up after five seconds without failing on its own; the assertion that
            // follows reports it.
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (!condition() && stopwatch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void TheDialogOpensWithItsBackgroundTheUpgradeRowHiddenAndFocusInTheFirstSerialPart()
        {
            Assert.NotNull(dialog.BackgroundImage);
            Assert.False(Find("upgradeSerialNumberLabel").Visible);
            Assert.False(Find("upgradeableProductsLabel").Visible);
            Assert.False(Find("upgradeSerialNumberFields").Visible);
            Assert.True(Find("serialNumberPart1", "serialNumberFields").Focused);
        }

        [Fact]
        public void TheUpgradeRowGrowsInAfterTheWindowAndShrinksOutBeforeIt()
        {
            int height = dialog.Height;

            dialog.SetUpgradeSerialNumberVisible(true);
            // The row is still hidden right after the call, because the window grows first and the
            // row appears only afterwards.
            Assert.False(UpgradeRowVisible());
            PumpUntil(UpgradeRowVisible);
            Assert.True(dialog.Height > height);
            Assert.True(UpgradeRowVisible());
            // Showing the row moves focus into the first upgrade part, and the row sits above
            // tableLayoutPanel1.
            Assert.True(Find("serialNumberPart1", "upgradeSerialNumberFields").Focused);
            Assert.True(Find("upgradeSerialNumberFields").Bottom <= Find("tableLayoutPanel1").Top);

            Find("serialNumberPart1", "upgradeSerialNumberFields").Text = "AB";
            Assert.Equal(new[] { "AB", "", "", "", "", "" }, dialog.GetUpgradeSerialNumberComponents());
            dialog.ClearUpgradeSerialNumber();
            Assert.Equal(new[] { "", "", "", "", "", "" }, dialog.GetUpgradeSerialNumberComponents());

            dialog.SetUpgradeSerialNumberVisible(false);
            // Hiding works the other way round: the row vanishes at once, and then the window
            // shrinks back to exactly its starting height.
            Assert.False(Find("upgradeSerialNumberLabel").Visible);
            Assert.False(Find("upgradeableProductsLabel").Visible);
            Assert.False(Find("upgradeSerialNumberFields").Visible);
            PumpUntil(() => dialog.Height == height);
            Assert.Equal(height, dialog.Height);
        }

        [Fact]
        public void TheButtonsTheLinkAndBothSerialEntriesTellTheHost()
        {
            // Each handler appends its word, so the final string also checks the order of events.
            string raised = "";
            dialog.OnContinueButtonClicked += () => raised += "continue ";
            dialog.OnDemoButtonClicked += () => raised += "demo ";
            dialog.OnCancelButtonClicked += () => raised += "cancel ";
            dialog.OnPuchaseHyperlinkClicked += () => raised += "purchase ";
            dialog.OnSerialNumberChanged += () => raised += "changed ";

            ((Button)Find("continueButton")).PerformClick();
            ((Button)Find("demoButton")).PerformClick();
            LinkLabel link = (LinkLabel)Find("purchaseHyperlink");
            // LinkLabel raises its click through a protected method, so it is called by reflection
            // with the label's first link.
            SerialNumberFieldsTests.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
            Find("serialNumberPart1", "serialNumberFields").Text = "A";
            // Text in the first serial entry or in the upgrade entry raises the dialog's one
            // change event, so two changes are recorded.
            Find("serialNumberPart1", "upgradeSerialNumberFields").Text = "B";
            ((Button)Find("cancelButton")).PerformClick();

            Assert.Equal("continue demo purchase changed changed cancel ", raised);
            // Cancel alone sets DialogResult.Cancel, which closes a modal dialog without the host
            // calling Close.
            Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
        }

        [Fact]
        public void DisablingContinueHandsEnterToDemo()
        {
            dialog.SetContinueButtonEnabled(false);
            Assert.False(Find("continueButton").Enabled);
            // With Continue disabled, Enter goes to Demo through AcceptButton, and enabling
            // Continue takes it back.
            Assert.Same(Find("demoButton"), dialog.AcceptButton);

            dialog.SetContinueButtonEnabled(true);
            Assert.True(Find("continueButton").Enabled);
            Assert.Same(Find("continueButton"), dialog.AcceptButton);
        }
    }
}
