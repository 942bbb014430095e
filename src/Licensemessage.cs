using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    //
    // Shown by Register() while it asks the licence server
    //
    [DesignerGenerated()]
    public partial class Licensemessage : Form
    {
        private IContainer components;

        private Label m_Label1;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.SuspendLayout();
            //
            // Label1
            //
            this.Label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label1.Location = new Point(12, 20);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(376, 40);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Contacting the license server, please wait";
            this.Label1.TextAlign = ContentAlignment.MiddleCenter;
            //
            // Licensemessage
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 80);
            this.ControlBox = false;
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Licensemessage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "License";
            this.ResumeLayout(false);
        }

        internal virtual Label Label1
        {
            get { return m_Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label1 = value; }
        }

        public Licensemessage()
        {
            this.InitializeComponent();
        }
    }
}
