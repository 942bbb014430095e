/*
 * Estimates what keeping the home unsold costs each month and sends that figure to the main form.
 * On load, the twelve text boxes are refilled from stored user settings, with "0" wherever nothing
 * is stored yet. Calculate parses eleven inputs plus the offer typed on the main form. It then
 * writes the rounded monthly cost to this form and to the main form, and saves every box back to
 * settings. Loading and saving must use identical key strings, or a saved value will never come
 * back.
 */
using System;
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
    // Estimate Cost: the cost a month of keeping the home on the market
    //
    [DesignerGenerated()]
    public partial class Cost : Form
    {
        private IContainer components;
        /// <summary>
        /// Fields 1 to 11 hold the inputs in the order the formula names them; TextBox12 holds only
        /// the computed result.
        /// </summary>
        private Label m_Label1;
        private TextBox m_TextBox1;
        private Label m_Label2;
        private TextBox m_TextBox2;
        private Label m_Label3;
        private TextBox m_TextBox3;
        private Label m_Label4;
        private TextBox m_TextBox4;
        private Label m_Label5;
        private TextBox m_TextBox5;
        private Label m_Label6;
        private TextBox m_TextBox6;
        private Label m_Label7;
        private TextBox m_TextBox7;
        private Label m_Label8;
        private TextBox m_TextBox8;
        private Label m_Label9;
        private TextBox m_TextBox9;
        private Label m_Label10;
        private TextBox m_TextBox10;
        private Label m_Label11;
        private TextBox m_TextBox11;
        private Label m_Label12;
        private TextBox m_TextBox12;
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

        /// <summary>
        /// TextBox12 is read-only so the result is only set by the calculation, and Button1 is the
        /// AcceptButton so pressing Enter in any box runs it.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.TextBox1 = new TextBox();
            this.Label2 = new Label();
            this.TextBox2 = new TextBox();
            this.Label3 = new Label();
            this.TextBox3 = new TextBox();
            this.Label4 = new Label();
            this.TextBox4 = new TextBox();
            this.Label5 = new Label();
            this.TextBox5 = new TextBox();
            this.Label6 = new Label();
            this.TextBox6 = new TextBox();
            this.Label7 = new Label();
            this.TextBox7 = new TextBox();
            this.Label8 = new Label();
            this.TextBox8 = new TextBox();
            this.Label9 = new Label();
            this.TextBox9 = new TextBox();
            this.Label10 = new Label();
            this.TextBox10 = new TextBox();
            this.Label11 = new Label();
            this.TextBox11 = new TextBox();
            this.Label12 = new Label();
            this.TextBox12 = new TextBox();
            this.Button1 = new Button();
            this.SuspendLayout();
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(12, 15);
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Mortgage balance";
            //
            // TextBox1
            //
            this.TextBox1.Location = new Point(190, 12);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(80, 20);
            this.TextBox1.TabIndex = 1;
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(12, 41);
            this.Label2.Name = "Label2";
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Interest rate (% / year)";
            //
            // TextBox2
            //
            this.TextBox2.Location = new Point(190, 38);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new Size(80, 20);
            this.TextBox2.TabIndex = 3;
            //
            // Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(12, 67);
            this.Label3.Name = "Label3";
            this.Label3.TabIndex = 4;
            this.Label3.Text = "PMI / month";
            //
            // TextBox3
            //
            this.TextBox3.Location = new Point(190, 64);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new Size(80, 20);
            this.TextBox3.TabIndex = 5;
            //
            // Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new Point(12, 93);
            this.Label4.Name = "Label4";
            this.Label4.TabIndex = 6;
            this.Label4.Text = "Property tax / year";
            //
            // TextBox4
            //
            this.TextBox4.Location = new Point(190, 90);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new Size(80, 20);
            this.TextBox4.TabIndex = 7;
            //
            // Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Location = new Point(12, 119);
            this.Label5.Name = "Label5";
            this.Label5.TabIndex = 8;
            this.Label5.Text = "Income tax bracket (%)";
            //
            // TextBox5
            //
            this.TextBox5.Location = new Point(190, 116);
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Size = new Size(80, 20);
            this.TextBox5.TabIndex = 9;
            //
            // Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Location = new Point(12, 145);
            this.Label6.Name = "Label6";
            this.Label6.TabIndex = 10;
            this.Label6.Text = "Insurance / year";
            //
            // TextBox6
            //
            this.TextBox6.Location = new Point(190, 142);
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Size = new Size(80, 20);
            this.TextBox6.TabIndex = 11;
            //
            // Label7
            //
            this.Label7.AutoSize = true;
            this.Label7.Location = new Point(12, 171);
            this.Label7.Name = "Label7";
            this.Label7.TabIndex = 12;
            this.Label7.Text = "Association fee / month";
            //
            // TextBox7
            //
            this.TextBox7.Location = new Point(190, 168);
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Size = new Size(80, 20);
            this.TextBox7.TabIndex = 13;
            //
            // Label8
            //
            this.Label8.AutoSize = true;
            this.Label8.Location = new Point(12, 197);
            this.Label8.Name = "Label8";
            this.Label8.TabIndex = 14;
            this.Label8.Text = "Utilities / month";
            //
            // TextBox8
            //
            this.TextBox8.Location = new Point(190, 194);
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Size = new Size(80, 20);
            this.TextBox8.TabIndex = 15;
            //
            // Label9
            //
            this.Label9.AutoSize = true;
            this.Label9.Location = new Point(12, 223);
            this.Label9.Name = "Label9";
            this.Label9.TabIndex = 16;
            this.Label9.Text = "Maintenance / month";
            //
            // TextBox9
            //
            this.TextBox9.Location = new Point(190, 220);
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.Size = new Size(80, 20);
            this.TextBox9.TabIndex = 17;
            //
            // Label10
            //
            this.Label10.AutoSize = true;
            this.Label10.Location = new Point(12, 249);
            this.Label10.Name = "Label10";
            this.Label10.TabIndex = 18;
            this.Label10.Text = "Other cost / month";
            //
            // TextBox10
            //
            this.TextBox10.Location = new Point(190, 246);
            this.TextBox10.Name = "TextBox10";
            this.TextBox10.Size = new Size(80, 20);
            this.TextBox10.TabIndex = 19;
            //
            // Label11
            //
            this.Label11.AutoSize = true;
            this.Label11.Location = new Point(12, 275);
            this.Label11.Name = "Label11";
            this.Label11.TabIndex = 20;
            this.Label11.Text = "Opportunity return (% / year)";
            //
            // TextBox11
            //
            this.TextBox11.Location = new Point(190, 272);
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.Size = new Size(80, 20);
            this.TextBox11.TabIndex = 21;
            //
            // Label12
            //
            this.Label12.AutoSize = true;
            this.Label12.Location = new Point(12, 311);
            this.Label12.Name = "Label12";
            this.Label12.TabIndex = 22;
            this.Label12.Text = "Cost / Month";
            //
            // TextBox12
            //
            this.TextBox12.Location = new Point(190, 308);
            this.TextBox12.Name = "TextBox12";
            this.TextBox12.ReadOnly = true;
            this.TextBox12.Size = new Size(80, 20);
            this.TextBox12.TabIndex = 23;
            //
            // Button1
            //
            this.Button1.Location = new Point(190, 334);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(80, 23);
            this.Button1.TabIndex = 24;
            this.Button1.Text = "Calculate";
            this.Button1.UseVisualStyleBackColor = true;
            //
            // Cost
            //
            this.AcceptButton = this.Button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 369);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.TextBox12);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.TextBox11);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.TextBox10);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.TextBox9);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.TextBox8);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.TextBox7);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.TextBox6);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.TextBox5);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.TextBox4);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Cost";
            this.Text = "Estimate Cost";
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

        internal virtual Label Label4
        {
            get { return m_Label4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label4 = value; }
        }

        internal virtual TextBox TextBox4
        {
            get { return m_TextBox4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox4 = value; }
        }

        internal virtual Label Label5
        {
            get { return m_Label5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label5 = value; }
        }

        internal virtual TextBox TextBox5
        {
            get { return m_TextBox5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox5 = value; }
        }

        internal virtual Label Label6
        {
            get { return m_Label6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label6 = value; }
        }

        internal virtual TextBox TextBox6
        {
            get { return m_TextBox6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox6 = value; }
        }

        internal virtual Label Label7
        {
            get { return m_Label7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label7 = value; }
        }

        internal virtual TextBox TextBox7
        {
            get { return m_TextBox7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox7 = value; }
        }

        internal virtual Label Label8
        {
            get { return m_Label8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label8 = value; }
        }

        internal virtual TextBox TextBox8
        {
            get { return m_TextBox8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox8 = value; }
        }

        internal virtual Label Label9
        {
            get { return m_Label9; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label9 = value; }
        }

        internal virtual TextBox TextBox9
        {
            get { return m_TextBox9; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox9 = value; }
        }

        internal virtual Label Label10
        {
            get { return m_Label10; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label10 = value; }
        }

        internal virtual TextBox TextBox10
        {
            get { return m_TextBox10; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox10 = value; }
        }

        internal virtual Label Label11
        {
            get { return m_Label11; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label11 = value; }
        }

        internal virtual TextBox TextBox11
        {
            get { return m_TextBox11; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox11 = value; }
        }

        internal virtual Label Label12
        {
            get { return m_Label12; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label12 = value; }
        }

        internal virtual TextBox TextBox12
        {
            get { return m_TextBox12; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox12 = value; }
        }

        /// <summary>
        /// Swapping the button detaches Button1_Click from the old instance before attaching it to
        /// the new one, so the calculation runs once per click.
        /// </summary>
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

        /// <summary>
        /// Load is hooked first; the Button1 property setter wires the Calculate click during
        /// InitializeComponent.
        /// </summary>
        public Cost()
        {
            Load += Cost_Load;
            this.InitializeComponent();
        }

        /// <summary>
        /// Every box shows stored text exactly as last saved, or "0" when no value exists, so a
        /// first run parses without error.
        /// </summary>
        private void Cost_Load(object sender, EventArgs e)
        {
            this.TextBox1.Text = Interaction.GetSetting("BRAVOLIA", "Values", "mort", "0");
            this.TextBox2.Text = Interaction.GetSetting("BRAVOLIA", "Values", "rate", "0");
            this.TextBox3.Text = Interaction.GetSetting("BRAVOLIA", "Values", "pmi", "0");
            this.TextBox4.Text = Interaction.GetSetting("BRAVOLIA", "Values", "tax", "0");
            this.TextBox5.Text = Interaction.GetSetting("BRAVOLIA", "Values", "bracket", "0");
            this.TextBox6.Text = Interaction.GetSetting("BRAVOLIA", "Values", "ins", "0");
            this.TextBox7.Text = Interaction.GetSetting("BRAVOLIA", "Values", "ass", "0");
            this.TextBox8.Text = Interaction.GetSetting("BRAVOLIA", "Values", "util", "0");
            this.TextBox9.Text = Interaction.GetSetting("BRAVOLIA", "Values", "maint", "0");
            this.TextBox10.Text = Interaction.GetSetting("BRAVOLIA", "Values", "other", "0");
            this.TextBox11.Text = Interaction.GetSetting("BRAVOLIA", "Values", "Oportunity return", "0");
            // The last result is restored too, so the previous cost shows before Calculate is
            // pressed again.
            this.TextBox12.Text = Interaction.GetSetting("BRAVOLIA", "Values", "calculated cost", "0");
        }

        // cost a month: interest and property tax after income tax, the other costs, and the return
        // that the equity a sale frees (the offer less the mortgage) would earn

        private void Button1_Click(object sender, EventArgs e)
        {
            // Finds the main form by its Name among open forms; if it is not open, main is null,
            // and reading its offer inside the try below throws and shows the same message.
            Form1 main = (Form1)Application.OpenForms["Form1"];
            double Mort, Rate, PMI, Tax, Bracket, Insurance, Ass, Utilities, Maint, Other, OpportunityReturn, Offer;
            // All twelve parses share one try, so any blank or non-numeric box aborts the whole
            // calculation.
            try
            {
                Mort = Conversions.ToDouble(this.TextBox1.Text);
                Rate = Conversions.ToDouble(this.TextBox2.Text);
                PMI = Conversions.ToDouble(this.TextBox3.Text);
                Tax = Conversions.ToDouble(this.TextBox4.Text);
                Bracket = Conversions.ToDouble(this.TextBox5.Text);
                Insurance = Conversions.ToDouble(this.TextBox6.Text);
                Ass = Conversions.ToDouble(this.TextBox7.Text);
                Utilities = Conversions.ToDouble(this.TextBox8.Text);
                Maint = Conversions.ToDouble(this.TextBox9.Text);
                Other = Conversions.ToDouble(this.TextBox10.Text);
                OpportunityReturn = Conversions.ToDouble(this.TextBox11.Text);
                Offer = Conversions.ToDouble(main.TextBox7.Text);
            }
            catch (Exception)
            {
                // Returning here leaves the result box, the main form and the stored settings
                // unchanged.
                Interaction.MsgBox("Every cost and the offer must be numbers.", MsgBoxStyle.OkOnly, null);
                return;
            }
            // Rates and the bracket are percentages and yearly sums are divided by 12. For
            // example, mortgage 200000 at 6% with a 25% bracket gives 750, tax 3600 gives 225,
            // insurance 1200 gives 100, utilities 200 plus maintenance 100 give 300, and offer
            // 300000 at 3% gives 250, for 1625 in total. An offer below the mortgage makes the
            // last term negative.
            double Calculated = Mort * Rate / 100 / 12 * (1 - Bracket / 100) + PMI + Tax / 12 * (1 - Bracket / 100) + Insurance / 12 + Ass + Utilities + Maint + Other + (Offer - Mort) * OpportunityReturn / 100 / 12;
            // Math.Round uses round-half-to-even, so 1624.5 becomes 1624 and 1625.5 becomes 1626.
            this.TextBox12.Text = Conversions.ToString(Math.Round(Calculated));
            // The main form receives the rounded text rather than the unrounded double.
            main.TextBox2.Text = this.TextBox12.Text;
            // Saving happens only after a successful calculation, so stored inputs always parsed
            // at least once.
            this.save_cost();
        }

        /// <summary>
        /// Stores each box's raw text, not a parsed number, so the Load handler restores exactly
        /// what was typed; the key strings, including their spelling, must stay identical to those
        /// read in Cost_Load.
        /// </summary>
        public void save_cost()
        {
            Interaction.SaveSetting("BRAVOLIA", "Values", "mort", this.TextBox1.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "rate", this.TextBox2.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "pmi", this.TextBox3.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "tax", this.TextBox4.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "bracket", this.TextBox5.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "ins", this.TextBox6.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "ass", this.TextBox7.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "util", this.TextBox8.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "maint", this.TextBox9.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "other", this.TextBox10.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "Oportunity return", this.TextBox11.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "calculated cost", this.TextBox12.Text);
        }
    }
}
