/*
 * Shows the About dialog, filling its labels from the running assembly's metadata when the form
 * loads. The constructor hooks the Load handler and then builds the controls. Building the
 * controls assigns the OK button through its property, and that property attaches the Click
 * handler. The version label's design-time text is a format template that the Load handler fills,
 * so the labels must exist before Load runs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    //
    // Help > About Offer Analyzer: product, version, copyright, company and what the program does
    //
    [DesignerGenerated()]
    public partial class AboutBox1 : Form
    {
        /// <summary>
        /// Container for any designer-owned components; Dispose releases it only when disposing is
        /// true and it has been set.
        /// </summary>
        private IContainer components;

        private Label m_LabelProductName;
        private Label m_LabelVersion;
        private Label m_LabelCopyright;
        private Label m_LabelCompanyName;
        private Label m_LabelDescription;
        private Button m_OKButton;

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
        /// Lays out five stacked labels and an OK button at fixed pixel positions; the Version
        /// label starts as the template "Version {0}" for AboutBox1_Load to fill.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.LabelProductName = new Label();
            this.LabelVersion = new Label();
            this.LabelCopyright = new Label();
            this.LabelCompanyName = new Label();
            this.LabelDescription = new Label();
            this.OKButton = new Button();
            this.SuspendLayout();
            //
            // LabelProductName
            //
            this.LabelProductName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.LabelProductName.Location = new Point(12, 12);
            this.LabelProductName.Name = "LabelProductName";
            this.LabelProductName.Size = new Size(336, 17);
            this.LabelProductName.TabIndex = 0;
            this.LabelProductName.Text = "Product Name";
            //
            // LabelVersion
            //
            this.LabelVersion.Location = new Point(12, 36);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.Size = new Size(336, 17);
            this.LabelVersion.TabIndex = 1;
            this.LabelVersion.Text = "Version {0}";
            //
            // LabelCopyright
            //
            this.LabelCopyright.Location = new Point(12, 60);
            this.LabelCopyright.Name = "LabelCopyright";
            this.LabelCopyright.Size = new Size(336, 17);
            this.LabelCopyright.TabIndex = 2;
            this.LabelCopyright.Text = "Copyright";
            //
            // LabelCompanyName
            //
            this.LabelCompanyName.Location = new Point(12, 84);
            this.LabelCompanyName.Name = "LabelCompanyName";
            this.LabelCompanyName.Size = new Size(336, 17);
            this.LabelCompanyName.TabIndex = 3;
            this.LabelCompanyName.Text = "Company Name";
            //
            // LabelDescription
            //
            this.LabelDescription.Location = new Point(12, 108);
            this.LabelDescription.Name = "LabelDescription";
            this.LabelDescription.Size = new Size(336, 34);
            this.LabelDescription.TabIndex = 4;
            this.LabelDescription.Text = "Description";
            //
            // OKButton
            //
            this.OKButton.DialogResult = DialogResult.Cancel;
            this.OKButton.Location = new Point(273, 150);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(75, 23);
            this.OKButton.TabIndex = 5;
            this.OKButton.Text = "&OK";
            //
            // AboutBox1
            //
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.OKButton;
            this.ClientSize = new Size(360, 185);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.LabelDescription);
            this.Controls.Add(this.LabelCompanyName);
            this.Controls.Add(this.LabelCopyright);
            this.Controls.Add(this.LabelVersion);
            this.Controls.Add(this.LabelProductName);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }

        internal virtual Label LabelProductName
        {
            get { return m_LabelProductName; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_LabelProductName = value; }
        }

        internal virtual Label LabelVersion
        {
            get { return m_LabelVersion; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_LabelVersion = value; }
        }

        internal virtual Label LabelCopyright
        {
            get { return m_LabelCopyright; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_LabelCopyright = value; }
        }

        internal virtual Label LabelCompanyName
        {
            get { return m_LabelCompanyName; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_LabelCompanyName = value; }
        }

        internal virtual Label LabelDescription
        {
            get { return m_LabelDescription; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_LabelDescription = value; }
        }

        /// <summary>
        /// Replacing the button moves the Click handler: the old button is detached first, so it
        /// cannot close this form, and a null value leaves no handler attached.
        /// </summary>
        internal virtual Button OKButton
        {
            get
            {
                return m_OKButton;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_OKButton != null)
                {
                    m_OKButton.Click -= this.OKButton_Click;
                }
                m_OKButton = value;
                if (m_OKButton != null)
                {
                    m_OKButton.Click += this.OKButton_Click;
                }
            }
        }

        /// <summary>
        /// Load is subscribed before InitializeComponent, but it fires only when the form is first
        /// shown, after all controls exist.
        /// </summary>
        public AboutBox1()
        {
            Load += AboutBox1_Load;
            this.InitializeComponent();
        }

        private void AboutBox1_Load(object sender, EventArgs e)
        {
            AssemblyInfo Info = new AssemblyInfo(Assembly.GetExecutingAssembly());
            this.Text = "About " + Info.Title;
            this.LabelProductName.Text = Info.ProductName;
            this.LabelVersion.Text = string.Format(this.LabelVersion.Text, Info.Version.ToString(3));
            this.LabelCopyright.Text = Info.Copyright;
            this.LabelCompanyName.Text = Info.CompanyName;
            this.LabelDescription.Text = Info.Description;
        }

        /// <summary>
        /// OK is both AcceptButton and CancelButton, so Enter, Esc or a click all end here or
        /// through its Cancel DialogResult.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
