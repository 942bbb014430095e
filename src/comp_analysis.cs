using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    //
    // Estimate Great/Average offer from the prices of comparable homes
    //
    [DesignerGenerated()]
    public partial class comp_analysis : Form
    {
        private IContainer components;
        private Label m_Label1;
        private TextBox m_TextBox1;
        private Label m_Label2;
        private TextBox m_TextBox2;
        private Label m_Label3;
        private TextBox m_TextBox3;
        private Button m_Button1;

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
            this.TextBox1 = new TextBox();
            this.Label2 = new Label();
            this.TextBox2 = new TextBox();
            this.Label3 = new Label();
            this.TextBox3 = new TextBox();
            this.Button1 = new Button();
            this.SuspendLayout();
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(12, 12);
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Sale prices of comparable homes recently sold (separated by commas)";
            //
            // TextBox1
            //
            this.TextBox1.Location = new Point(12, 29);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(400, 20);
            this.TextBox1.TabIndex = 1;
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(12, 58);
            this.Label2.Name = "Label2";
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Asking prices of comparable homes now for sale (separated by commas)";
            //
            // TextBox2
            //
            this.TextBox2.Location = new Point(12, 75);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new Size(400, 20);
            this.TextBox2.TabIndex = 3;
            //
            // Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(12, 104);
            this.Label3.Name = "Label3";
            this.Label3.TabIndex = 4;
            this.Label3.Text = "Accept rate (share of the asking price a listed home sells at)";
            //
            // TextBox3
            //
            this.TextBox3.Location = new Point(12, 121);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new Size(60, 20);
            this.TextBox3.TabIndex = 5;
            //
            // Button1
            //
            this.Button1.Location = new Point(337, 150);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(75, 23);
            this.Button1.TabIndex = 6;
            this.Button1.Text = "Estimate";
            this.Button1.UseVisualStyleBackColor = true;
            //
            // comp_analysis
            //
            this.AcceptButton = this.Button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 185);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "comp_analysis";
            this.Text = "Estimate Great/Average offer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual Label Label1
        {
            get { return m_Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label1 = value; }
        }

        internal virtual TextBox TextBox1
        {
            get { return m_TextBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox1 = value; }
        }

        internal virtual Label Label2
        {
            get { return m_Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label2 = value; }
        }

        internal virtual TextBox TextBox2
        {
            get { return m_TextBox2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox2 = value; }
        }

        internal virtual Label Label3
        {
            get { return m_Label3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label3 = value; }
        }

        internal virtual TextBox TextBox3
        {
            get { return m_TextBox3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox3 = value; }
        }

        internal virtual Button Button1
        {
            get
            {
                return m_Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_Button1 != null)
                {
                    m_Button1.Click -= this.Button1_Click;
                }
                m_Button1 = value;
                if (m_Button1 != null)
                {
                    m_Button1.Click += this.Button1_Click;
                }
            }
        }

        public comp_analysis()
        {
            Load += comp_analysis_Load;
            this.InitializeComponent();
        }

        private void comp_analysis_Load(object sender, EventArgs e)
        {
            this.TextBox1.Text = Interaction.GetSetting("BRAVOLIA", "Values", "comp1", "");
            this.TextBox2.Text = Interaction.GetSetting("BRAVOLIA", "Values", "comp2", "");
            this.TextBox3.Text = Interaction.GetSetting("BRAVOLIA", "Values", "accept", "0.7");
        }

        // the prices: the sale prices, and the asking prices times the accept rate; offers are taken as
        // normal around their mean, the great offer (top 10%) 1.2816 sample standard deviations above it

        private void Button1_Click(object sender, EventArgs e)
        {
            List<double> Prices = new List<double>();
            try
            {
                double Accept = Conversions.ToDouble(this.TextBox3.Text);
                this.AddPrices(Prices, this.TextBox1.Text, 1);
                this.AddPrices(Prices, this.TextBox2.Text, Accept);
            }
            catch (Exception)
            {
                Interaction.MsgBox("Prices and the accept rate must be numbers, the prices separated by commas.", MsgBoxStyle.OkOnly, null);
                return;
            }
            if (Prices.Count < 2)
            {
                Interaction.MsgBox("At least two prices are needed to estimate the offers.", MsgBoxStyle.OkOnly, null);
                return;
            }
            double Sum = 0, Squares = 0;
            foreach (double Price in Prices)
            {
                Sum += Price;
            }
            double Mean = Sum / Prices.Count;
            foreach (double Price in Prices)
            {
                Squares += (Price - Mean) * (Price - Mean);
            }
            double Sd = Math.Sqrt(Squares / (Prices.Count - 1));
            Form1 main = (Form1)Application.OpenForms["Form1"];
            main.TextBox5.Text = Conversions.ToString(Math.Round(Mean));
            main.TextBox6.Text = Conversions.ToString(Math.Round(Mean + 1.2816 * Sd));
            this.save_comp();
        }

        private void AddPrices(List<double> Prices, string List, double Factor)
        {
            if (Strings.Len(Strings.Trim(List)) > 0)
            {
                foreach (string Price in Strings.Split(List, ","))
                {
                    Prices.Add(Conversions.ToDouble(Price) * Factor);
                }
            }
        }

        public void save_comp()
        {
            Interaction.SaveSetting("BRAVOLIA", "Values", "comp1", this.TextBox1.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "comp2", this.TextBox2.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "accept", this.TextBox3.Text);
        }
    }
}
