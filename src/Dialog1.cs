/*
 * Shows the read-only licence text and reports the user's choice through DialogResult: OK when OK
 * is clicked or Enter pressed, Cancel for the Cancel button or Esc. The caller learns the choice
 * from the value ShowDialog returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    //
    // The licence agreement: OK accepts it, Cancel declines
    //
    [DesignerGenerated()]
    public partial class Dialog1 : Form
    {
        private IContainer components;

        private TextBox m_TextBox1;
        private Button m_OK_Button;
        private Button m_Cancel_Button;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OK is the AcceptButton and Cancel the CancelButton; Cancel also carries
        /// DialogResult.Cancel, so it closes the dialog even without its Click handler.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.TextBox1 = new TextBox();
            this.OK_Button = new Button();
            this.Cancel_Button = new Button();
            this.SuspendLayout();
            //
            // TextBox1
            //
            this.TextBox1.Location = new Point(12, 12);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.ScrollBars = ScrollBars.Vertical;
            this.TextBox1.Size = new Size(420, 230);
            this.TextBox1.TabIndex = 2;
            this.TextBox1.Text = "EVALUATION LICENSE AGREEMENT\r\n\r\n" +
                "This copy of The Offer Analyzer is lent to you for evaluation. You may install it on your own computer and run up to five reports with it.\r\n\r\n" +
                "To go on using it after that, buy a license from Sample Vendor LLC and activate its serial number.\r\n\r\n" +
                "You may not sell, rent or hand on this copy, nor take it apart to find how it works.\r\n\r\n" +
                "The reports are estimates from the figures you enter. They are no advice on what to sell your home for, and Sample Vendor LLC is not liable for any loss from a decision you make with them.\r\n\r\n" +
                "The software is provided as it is, with no warranty of any kind.\r\n\r\n" +
                "Click OK to accept this agreement, or Cancel to decline it.";
            //
            // OK_Button
            //
            this.OK_Button.Location = new Point(276, 252);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new Size(75, 23);
            this.OK_Button.TabIndex = 0;
            this.OK_Button.Text = "OK";
            //
            // Cancel_Button
            //
            this.Cancel_Button.DialogResult = DialogResult.Cancel;
            this.Cancel_Button.Location = new Point(357, 252);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new Size(75, 23);
            this.Cancel_Button.TabIndex = 1;
            this.Cancel_Button.Text = "Cancel";
            //
            // Dialog1
            //
            this.AcceptButton = this.OK_Button;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new Size(444, 287);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.TextBox1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dialog1";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "License Agreement";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual TextBox TextBox1
        {
            get { return m_TextBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox1 = value; }
        }

        /// <summary>
        /// Setting a new button moves the OK handler onto it and detaches it from the previous one.
        /// </summary>
        internal virtual Button OK_Button
        {
            get
            {
                return m_OK_Button;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_OK_Button != null)
                {
                    m_OK_Button.Click -= this.OK_Button_Click;
                }
                m_OK_Button = value;
                if (m_OK_Button != null)
                {
                    m_OK_Button.Click += this.OK_Button_Click;
                }
            }
        }

        internal virtual Button Cancel_Button
        {
            get
            {
                return m_Cancel_Button;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_Cancel_Button != null)
                {
                    m_Cancel_Button.Click -= this.Cancel_Button_Click;
                }
                m_Cancel_Button = value;
                if (m_Cancel_Button != null)
                {
                    m_Cancel_Button.Click += this.Cancel_Button_Click;
                }
            }
        }

        public Dialog1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult before Close is what lets ShowDialog return OK instead of Cancel.
        /// </summary>
        private void OK_Button_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Mirrors OK with DialogResult.Cancel, the same value a modal form returns when closed
        /// from its title bar.
        /// </summary>
        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
