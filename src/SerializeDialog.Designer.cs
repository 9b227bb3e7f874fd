namespace MercuryUI
{
    partial class SerializeDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.infoLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.continueButton = new System.Windows.Forms.Button();
            this.demoButton = new System.Windows.Forms.Button();
            this.purchaseHyperlink = new System.Windows.Forms.LinkLabel();
            this.upgradeSerialNumberLabel = new System.Windows.Forms.Label();
            this.upgradeableProductsLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.upgradeSerialNumberFields = new MercuryUI.SerialNumberFields();
            this.serialNumberFields = new MercuryUI.SerialNumberFields();
            System.Windows.Forms.Label serialNumberLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerializeDialog));
            serialNumberLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(serialNumberLabel, "label1");
            serialNumberLabel.BackColor = System.Drawing.Color.Transparent;
            serialNumberLabel.Name = "label1";
            // 
            // infoLabel
            // 
            this.infoLabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.infoLabel, "infoLabel");
            this.infoLabel.Name = "infoLabel";
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.BackColor = System.Drawing.Color.Transparent;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // continueButton
            // 
            resources.ApplyResources(this.continueButton, "continueButton");
            this.continueButton.BackColor = System.Drawing.Color.Transparent;
            this.continueButton.Name = "continueButton";
            this.continueButton.UseVisualStyleBackColor = false;
            this.continueButton.Click += new System.EventHandler(this.continueButton_Click);
            // 
            // demoButton
            // 
            resources.ApplyResources(this.demoButton, "demoButton");
            this.demoButton.BackColor = System.Drawing.Color.Transparent;
            this.demoButton.Name = "demoButton";
            this.demoButton.UseVisualStyleBackColor = false;
            this.demoButton.Click += new System.EventHandler(this.demoButton_Click);
            // 
            // purchaseHyperlink
            // 
            resources.ApplyResources(this.purchaseHyperlink, "purchaseHyperlink");
            this.purchaseHyperlink.BackColor = System.Drawing.Color.Transparent;
            this.purchaseHyperlink.Name = "purchaseHyperlink";
            this.purchaseHyperlink.TabStop = true;
            this.purchaseHyperlink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.purchaseHyperlink_LinkClicked);
            // 
            // upgradeSerialNumberLabel
            // 
            this.upgradeSerialNumberLabel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.upgradeSerialNumberLabel, "upgradeSerialNumberLabel");
            this.upgradeSerialNumberLabel.Name = "upgradeSerialNumberLabel";
            this.upgradeSerialNumberLabel.Tag = "UpgradeControl";
            // 
            // upgradeableProductsLabel
            // 
            resources.ApplyResources(this.upgradeableProductsLabel, "upgradeableProductsLabel");
            this.upgradeableProductsLabel.BackColor = System.Drawing.Color.Transparent;
            this.upgradeableProductsLabel.Name = "upgradeableProductsLabel";
            this.upgradeableProductsLabel.Tag = "UpgradeControl";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.purchaseHyperlink, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cancelButton, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.demoButton, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.continueButton, 3, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // upgradeSerialNumberFields
            // 
            this.upgradeSerialNumberFields.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.upgradeSerialNumberFields, "upgradeSerialNumberFields");
            this.upgradeSerialNumberFields.Name = "upgradeSerialNumberFields";
            this.upgradeSerialNumberFields.Tag = "UpgradeControl";
            // 
            // serialNumberFields
            // 
            this.serialNumberFields.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.serialNumberFields, "serialNumberFields");
            this.serialNumberFields.Name = "serialNumberFields";
            // 
            // SerializeDialog
            // 
            this.AcceptButton = this.demoButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.upgradeSerialNumberFields);
            this.Controls.Add(this.serialNumberFields);
            this.Controls.Add(this.upgradeableProductsLabel);
            this.Controls.Add(this.upgradeSerialNumberLabel);
            this.Controls.Add(serialNumberLabel);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerializeDialog";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button continueButton;
        private System.Windows.Forms.Button demoButton;
        private System.Windows.Forms.LinkLabel purchaseHyperlink;
        private System.Windows.Forms.Label upgradeableProductsLabel;
        private System.Windows.Forms.Label upgradeSerialNumberLabel;
        private SerialNumberFields serialNumberFields;
        private SerialNumberFields upgradeSerialNumberFields;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
