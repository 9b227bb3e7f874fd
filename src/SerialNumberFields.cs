/*
 * Spreads one serial number over six upper-cased text boxes of four characters each and moves the
 * caret between them so they act as one field. Typing a full group moves focus forward through
 * TextChanged, and Backspace, Left and Right at a group's edge step to the neighbouring box
 * through KeyDown and TabTo. A whole serial pasted into the first box is split across all six.
 * Edits end by raising OnSerialNumberChanged, and a paste raises it once.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MercuryUI
{
    public partial class SerialNumberFields : UserControl
    {
        public delegate void Event();
        /// <summary>
        /// Starts with an empty delegate, so raising it needs no null check when nothing is
        /// subscribed.
        /// </summary>
        public event Event OnSerialNumberChanged = delegate { };

        public SerialNumberFields()
        {
            InitializeComponent();

            // Only the first box reports pastes; a paste into boxes two to six takes the normal
            // TextChanged path.
            serialNumberPart1.OnPaste += new TextBoxEx.PasteEvent(serialNumberPart1_OnPaste);
        }

        public List<string> GetSerialNumberComponents()
        {
            return new List<string>() { serialNumberPart1.Text, serialNumberPart2.Text, serialNumberPart3.Text, serialNumberPart4.Text, serialNumberPart5.Text, serialNumberPart6.Text };
        }

        public void ClearAllFields()
        {
            serialNumberPart1.Clear();
            serialNumberPart2.Clear();
            serialNumberPart3.Clear();
            serialNumberPart4.Clear();
            serialNumberPart5.Clear();
            serialNumberPart6.Clear();
        }

        public void SetFocusToFirstField()
        {
            serialNumberPart1.Focus();
        }

        bool suppressTextChanged;
        void serialNumberPart1_OnPaste(string text, out bool handled)
        {
            handled = false;
            text = text.Trim();
            // A full serial is six groups of four plus five dashes, 4 × 6 + 5 = 29 characters, and
            // it is spread out only while every box is still empty; otherwise handled stays false
            // and the paste is left alone.
            if (text.Length == 29
                && serialNumberPart1.Text.Length == 0
                && serialNumberPart2.Text.Length == 0
                && serialNumberPart3.Text.Length == 0
                && serialNumberPart4.Text.Length == 0
                && serialNumberPart5.Text.Length == 0
                && serialNumberPart6.Text.Length == 0)
            {
                // Length 29 alone does not fix the grouping, so the count of dash-separated pieces
                // must also be exactly six.
                string[] splitText = text.Split('-');
                if (splitText.Length == 6)
                {
                    // Set around the six assignments so serialNumberPart_TextChanged neither jumps
                    // focus nor raises a change for each one; the change is raised once below.
                    suppressTextChanged = true;
                    serialNumberPart1.Text = splitText[0];
                    serialNumberPart2.Text = splitText[1];
                    serialNumberPart3.Text = splitText[2];
                    serialNumberPart4.Text = splitText[3];
                    serialNumberPart5.Text = splitText[4];
                    serialNumberPart6.Text = splitText[5];
                    serialNumberPart6.Focus();
                    suppressTextChanged = false;
                    handled = true;
                }
            }

            if (handled)
            {
                OnSerialNumberChanged();
            }
        }

        void TabTo(TextBox txtBox, bool selectBegin)
        {
            txtBox.Focus();
            // Clearing the selection length first leaves a plain caret at SelectionStart rather
            // than a highlighted range.
            txtBox.SelectionLength = 0;
            if (selectBegin)
            {
                txtBox.SelectionStart = 0;
            }
            else
            {
                txtBox.SelectionStart = txtBox.MaxLength;
            }
        }
        private void serialNumberPart_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            if (txtBox != null)
            {
                // With the caret at the start of a box, step back to the previous box with the
                // caret at its end. The first box has no predecessor, and the return skips the
                // Right check below.
                if ((e.KeyCode == Keys.Back || e.KeyCode == Keys.Left) && txtBox.SelectionStart == 0)
                {
                    if (txtBox == serialNumberPart6)
                    {
                        TabTo(serialNumberPart5, false);
                    }

                    if (txtBox == serialNumberPart5)
                    {
                        TabTo(serialNumberPart4, false);
                    }

                    if (txtBox == serialNumberPart4)
                    {
                        TabTo(serialNumberPart3, false);
                    }

                    if (txtBox == serialNumberPart3)
                    {
                        TabTo(serialNumberPart2, false);
                    }

                    if (txtBox == serialNumberPart2)
                    {
                        TabTo(serialNumberPart1, false);
                    }

                    return;
                }

                // Right leaves a box only when the caret sits at MaxLength, which needs a full
                // group; the last box has no successor.
                if (e.KeyCode == Keys.Right && txtBox.SelectionStart == txtBox.MaxLength)
                {
                    if (txtBox == serialNumberPart1)
                    {
                        TabTo(serialNumberPart2, true);
                    }

                    if (txtBox == serialNumberPart2)
                    {
                        TabTo(serialNumberPart3, true);
                    }

                    if (txtBox == serialNumberPart3)
                    {
                        TabTo(serialNumberPart4, true);
                    }

                    if (txtBox == serialNumberPart4)
                    {
                        TabTo(serialNumberPart5, true);
                    }

                    if (txtBox == serialNumberPart5)
                    {
                        TabTo(serialNumberPart6, true);
                    }
                }
            }
        }

        private void serialNumberPart_TextChanged(object sender, EventArgs e)
        {
            if (suppressTextChanged)
            {
                return;
            }

            TextBox txtBox = sender as TextBox;
            if (txtBox != null)
            {
                // A full group in any box but the last moves focus to the next tab stop, so typing
                // flows from group to group.
                if (txtBox != serialNumberPart6 && txtBox.Text.Length >= txtBox.MaxLength)
                {
                    this.SelectNextControl(txtBox, true, true, true, true);
                }
            }
            // Raised for every user edit, including deletions and edits that leave a group short.
            OnSerialNumberChanged();
        }
    }
}
