namespace MercuryUI
{
    partial class SerialNumberFields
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.serialNumberPart6 = new System.Windows.Forms.TextBox();
            this.serialNumberPart5 = new System.Windows.Forms.TextBox();
            this.serialNumberPart4 = new System.Windows.Forms.TextBox();
            this.serialNumberPart3 = new System.Windows.Forms.TextBox();
            this.serialNumberPart2 = new System.Windows.Forms.TextBox();
            this.serialNumberPart1 = new MercuryUI.TextBoxEx();
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label6.Location = new System.Drawing.Point(363, 6);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(10, 13);
            label6.TabIndex = 23;
            label6.Text = "-";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label5.Location = new System.Drawing.Point(287, 6);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(10, 13);
            label5.TabIndex = 22;
            label5.Text = "-";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label4.Location = new System.Drawing.Point(211, 6);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(10, 13);
            label4.TabIndex = 21;
            label4.Text = "-";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label3.Location = new System.Drawing.Point(135, 6);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(10, 13);
            label3.TabIndex = 20;
            label3.Text = "-";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label2.Location = new System.Drawing.Point(59, 6);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(10, 13);
            label2.TabIndex = 18;
            label2.Text = "-";
            // 
            // serialNumberPart6
            // 
            this.serialNumberPart6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.serialNumberPart6.Location = new System.Drawing.Point(383, 3);
            this.serialNumberPart6.MaxLength = 4;
            this.serialNumberPart6.Name = "serialNumberPart6";
            this.serialNumberPart6.Size = new System.Drawing.Size(46, 20);
            this.serialNumberPart6.TabIndex = 19;
            this.serialNumberPart6.TextChanged += new System.EventHandler(this.serialNumberPart_TextChanged);
            this.serialNumberPart6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serialNumberPart_KeyDown);
            // 
            // serialNumberPart5
            // 
            this.serialNumberPart5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.serialNumberPart5.Location = new System.Drawing.Point(307, 3);
            this.serialNumberPart5.MaxLength = 4;
            this.serialNumberPart5.Name = "serialNumberPart5";
            this.serialNumberPart5.Size = new System.Drawing.Size(46, 20);
            this.serialNumberPart5.TabIndex = 17;
            this.serialNumberPart5.TextChanged += new System.EventHandler(this.serialNumberPart_TextChanged);
            this.serialNumberPart5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serialNumberPart_KeyDown);
            // 
            // serialNumberPart4
            // 
            this.serialNumberPart4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.serialNumberPart4.Location = new System.Drawing.Point(231, 3);
            this.serialNumberPart4.MaxLength = 4;
            this.serialNumberPart4.Name = "serialNumberPart4";
            this.serialNumberPart4.Size = new System.Drawing.Size(46, 20);
            this.serialNumberPart4.TabIndex = 16;
            this.serialNumberPart4.TextChanged += new System.EventHandler(this.serialNumberPart_TextChanged);
            this.serialNumberPart4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serialNumberPart_KeyDown);
            // 
            // serialNumberPart3
            // 
            this.serialNumberPart3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.serialNumberPart3.Location = new System.Drawing.Point(155, 3);
            this.serialNumberPart3.MaxLength = 4;
            this.serialNumberPart3.Name = "serialNumberPart3";
            this.serialNumberPart3.Size = new System.Drawing.Size(46, 20);
            this.serialNumberPart3.TabIndex = 15;
            this.serialNumberPart3.TextChanged += new System.EventHandler(this.serialNumberPart_TextChanged);
            this.serialNumberPart3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serialNumberPart_KeyDown);
            // 
            // serialNumberPart2
            // 
            this.serialNumberPart2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.serialNumberPart2.Location = new System.Drawing.Point(79, 3);
            this.serialNumberPart2.MaxLength = 4;
            this.serialNumberPart2.Name = "serialNumberPart2";
            this.serialNumberPart2.Size = new System.Drawing.Size(46, 20);
            this.serialNumberPart2.TabIndex = 14;
            this.serialNumberPart2.TextChanged += new System.EventHandler(this.serialNumberPart_TextChanged);
            this.serialNumberPart2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serialNumberPart_KeyDown);
            // 
            // serialNumberPart1
            // 
            this.serialNumberPart1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.serialNumberPart1.Location = new System.Drawing.Point(3, 3);
            this.serialNumberPart1.MaxLength = 4;
            this.serialNumberPart1.Name = "serialNumberPart1";
            this.serialNumberPart1.Size = new System.Drawing.Size(46, 20);
            this.serialNumberPart1.TabIndex = 13;
            this.serialNumberPart1.TextChanged += new System.EventHandler(this.serialNumberPart_TextChanged);
            this.serialNumberPart1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.serialNumberPart_KeyDown);
            // 
            // SerialNumberFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.serialNumberPart6);
            this.Controls.Add(label6);
            this.Controls.Add(this.serialNumberPart5);
            this.Controls.Add(label5);
            this.Controls.Add(this.serialNumberPart4);
            this.Controls.Add(label4);
            this.Controls.Add(this.serialNumberPart3);
            this.Controls.Add(label3);
            this.Controls.Add(this.serialNumberPart2);
            this.Controls.Add(label2);
            this.Controls.Add(this.serialNumberPart1);
            this.Name = "SerialNumberFields";
            this.Size = new System.Drawing.Size(433, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TextBoxEx serialNumberPart1;
        private System.Windows.Forms.TextBox serialNumberPart2;
        private System.Windows.Forms.TextBox serialNumberPart3;
        private System.Windows.Forms.TextBox serialNumberPart4;
        private System.Windows.Forms.TextBox serialNumberPart5;
        private System.Windows.Forms.TextBox serialNumberPart6;
    }
}
