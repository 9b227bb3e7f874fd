/*
 * Runs a dialog holding a main serial entry, an optional upgrade serial entry with its labels, and
 * purchase, cancel, demo and continue controls. Clicks and edits in either entry are re-raised as
 * the dialog's own events, leaving all decisions to the caller. The constructor measures two form
 * heights once; SetUpgradeSerialNumberVisible animates between them and shows or hides the three
 * controls tagged "UpgradeControl", revealing them only after a growth completes and hiding them
 * before a shrink.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Transitions;

namespace MercuryUI
{
    public partial class SerializeDialog : Form
    {
        /// <summary>
        /// Target height when the upgrade controls show; the completion handler compares the final
        /// height against it.
        /// </summary>
        private int kFormHeightWithUpgradeControls;
        /// <summary>
        /// Height as laid out at construction, the target when the upgrade controls are hidden.
        /// </summary>
        private int kFormHeightWithoutUpgradeControls;

        public delegate void Event();
        public event Event OnContinueButtonClicked = delegate { };
        public event Event OnDemoButtonClicked = delegate { };
        public event Event OnPuchaseHyperlinkClicked = delegate { };
        public event Event OnCancelButtonClicked = delegate { };
        public event Event OnSerialNumberChanged = delegate { };

        public SerializeDialog()
        {
            // Called before InitializeComponent creates any control, so the controls are created
            // with visual styles.
            Application.EnableVisualStyles();
            InitializeComponent();

            // Make the info label 3 lines high.  We can't use AutoSize since we need to ultimately
            // set the form size to some array of controls including this control, and AutoSize leaves
            // the size of the control unknown until after the layout occurs (and our layout requires the
            // size of this control up front.)
            infoLabel.Height = 141;

            // Measured only after infoLabel's height is fixed, since both targets derive from the
            // laid-out form.
            kFormHeightWithoutUpgradeControls = this.Height;
            kFormHeightWithUpgradeControls = this.Height + (this.Bottom - serialNumberFields.Bottom);

            serialNumberFields.OnSerialNumberChanged += serialNumberFields_OnSerialNumberChanged;
            // Both entries feed one handler, so a subscriber cannot tell which changed and reads
            // both through the Get methods.
            upgradeSerialNumberFields.OnSerialNumberChanged += serialNumberFields_OnSerialNumberChanged;
            BackgroundImage = MercuryResources.SerializationDlgBackground;
        }

        public void SetInfoText(string infoText)
        {
            infoLabel.Text = infoText;
        }

        public void SetPurchaseTitle(string purchaseTitle)
        {
            purchaseHyperlink.Text = purchaseTitle;
        }

        public void SetUpgradeableProductsText(string upgradeableProductsText)
        {
            upgradeableProductsLabel.Text = upgradeableProductsText;
        }

        public void SetCancelButtonTitle(string title)
        {
            cancelButton.Text = title;
        }

        public void SetDemoButtonTitle(string title)
        {
            demoButton.Text = title;
        }

        public void SetUpgradeSerialNumberVisible(bool visible)
        {
            // A new ease-in-ease-out transition, with a duration value of 500, is built on every
            // call and animates the form's Height property.
            Transitions.Transition transition =
            new Transitions.Transition(new TransitionType_EaseInEaseOut(500));
            transition.TransitionCompletedEvent += transition_TransitionCompletedEvent;

            if (visible)
            {
                // Phase 1 - grow the window's height, but don't make the upgrade controls visible yet.
                transition.add(this, "Height", kFormHeightWithUpgradeControls);
            }
            else
            {
                // Hide the upgrade controls first.
                ShowUpgradeControls(false);

                // Phase 2 - shrink the window's height.
                transition.add(this, "Height", kFormHeightWithoutUpgradeControls);
            }

            transition.run();
        }

        void transition_TransitionCompletedEvent(object sender, Transition.Args e)
        {
            Transition transition = (Transition)sender;
            // Each call subscribes a fresh transition, so the handler detaches itself once that
            // transition completes.
            transition.TransitionCompletedEvent -= transition_TransitionCompletedEvent;

            // Only a completed growth reaches this height; after a shrink the controls were
            // already hidden and nothing more happens.
            if (Height >= kFormHeightWithUpgradeControls)
            {
                ShowUpgradeControls(true);
                upgradeSerialNumberFields.SetFocusToFirstField();
            }
        }

        private void ShowUpgradeControls(bool visible)
        {
            // Only the form's direct children are checked, which is where the three tagged
            // controls sit.
            foreach (Control control in Controls)
            {
                string tag = control.Tag as string;
                if (tag == "UpgradeControl")
                {
                    control.Visible = visible;
                }
            }
        }

        public List<string> GetSerialNumberComponents()
        {
            return serialNumberFields.GetSerialNumberComponents();
        }

        public List<string> GetUpgradeSerialNumberComponents()
        {
            return upgradeSerialNumberFields.GetSerialNumberComponents();
        }

        public void ClearUpgradeSerialNumber()
        {
            upgradeSerialNumberFields.ClearAllFields();
        }

        private void continueButton_Click(object sender, EventArgs e)
        {
            OnContinueButtonClicked();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            OnCancelButtonClicked();
        }

        private void demoButton_Click(object sender, EventArgs e)
        {
            OnDemoButtonClicked();
        }

        private void purchaseHyperlink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnPuchaseHyperlinkClicked();
        }

        public void DisableDemoButton()
        {
            demoButton.Enabled = false;
        }

        public void HideCancelButton()
        {
            cancelButton.Visible = false;
        }

        public void SetContinueButtonEnabled(bool enable)
        {
            // AcceptButton decides which button Enter presses; demoButton is the starting default.
            continueButton.Enabled = enable;

            //don't draw the blue ring around the continue button if the continue button is disabled
            if (enable)
                AcceptButton = continueButton;
            else
                AcceptButton = demoButton;
        }

        private void serialNumberFields_OnSerialNumberChanged()
        {
            OnSerialNumberChanged();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Done after base.OnShown so the main entry's first box has focus once the form is
            // visible.
            serialNumberFields.SetFocusToFirstField();
        }
    }
}
