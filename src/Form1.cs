/*
 * Runs the main window of the offer analyzer. When the form is built it restores eight input
 * fields from per-user registry settings, and it writes them back when its window handle is
 * destroyed. On every visibility change it settles the licence state: first through a late-bound
 * COM licensing control, and otherwise from an encoded evaluation record kept in the same
 * settings. Run Analysis parses the fields into a daily chance of an offer, a spread and a daily
 * holding cost, then calls the recursive analyze, which uses NormAD to fill the shared Store and
 * Store2 arrays that the HTML report reads. Scenario files hold the same fields plus cost settings
 * as label and value lines; Save Scenario writes them and Load Scenario reads them back by index,
 * so the two must change together. The control properties attach and detach event handlers in
 * their setters, so controls have to be assigned through those properties for their handlers to
 * run.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    //
    // The Offer Analyzer
    //
    [DesignerGenerated()]
    public partial class Form1 : Form
    {
        /// <summary>
        /// Container of designer components. Dispose releases it only on an explicit dispose, and
        /// only when it has been set.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Backing fields for the designer controls. Read and assign them through the same-named
        /// properties below, whose setters attach the Click and other handlers; writing a field
        /// directly leaves the new control without its handlers.
        /// </summary>
        private Button m_Button1;
        private WebBrowser m_WebBrowser1;
        private TextBox m_TextBox1;
        private Label m_Label1;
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
        private PictureBox m_PictureBox1;
        private Label m_Label9;
        private MenuStrip m_MenuStrip1;
        private ToolStripMenuItem m_HelpToolStripMenuItem;
        private ToolStripMenuItem m_BuyALicenceToolStripMenuItem;
        private ToolStripMenuItem m_EnterLicenceInformationToolStripMenuItem;
        private ToolStripMenuItem m_HelpToolStripMenuItem1;
        private ToolStripMenuItem m_AboutOfferAnalyzerToolStripMenuItem;
        private ToolStripMenuItem m_DownLoadLatestToolStripMenuItem;
        private ToolStripMenuItem m_OpenHelpFilesToolStripMenuItem;
        private Button m_Button2;
        private Panel m_Panel1;
        private ToolStripMenuItem m_FileToolStripMenuItem;
        private ToolStripMenuItem m_SaveScenarioToolStripMenuItem;
        private ToolStripMenuItem m_LoadScenarioToolStripMenuItem;
        private SaveFileDialog m_SaveFileDialog1;
        private OpenFileDialog m_OpenFileDialog1;
        private Button m_Button3;
        private ToolStripMenuItem m_ReportABugToolStripMenuItem;
        private ToolStripMenuItem m_OpenMyLatestReportToolStripMenuItem;
        private ToolStripMenuItem m_ExitToolStripMenuItem;
        private ToolStripMenuItem m_LiceneAgreementToolStripMenuItem;
        private ToolStripMenuItem m_OnlineInformationToolStripMenuItem;
        private Label m_Label10;
        private TextBox m_TextBox8;
        private Button m_Button4;
        private ToolStripMenuItem m_AskAQuestionToolStripMenuItem;
        private Button m_Button5;
        private ToolStripMenuItem m_CheckForUpdateToolStripMenuItem;

        /// <summary>
        /// The container is released only when disposing is true, never on the finalizer path. The
        /// base form then releases its controls and window handle.
        /// </summary>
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
        /// Builds and lays out every control. The Text values set here also serve as the defaults
        /// the constructor passes to GetSetting, so changing one here changes what a first run
        /// shows. WebBrowser1 and PictureBox1 share one rectangle, and the rest of the form
        /// switches between them by visibility. The browser starts with navigation disabled until a
        /// handler enables it. Assigning through the properties rather than the fields is what
        /// wires the handlers, and the download, question and bug menu items are created hidden.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.Button1 = new Button();
            this.WebBrowser1 = new WebBrowser();
            this.TextBox1 = new TextBox();
            this.Label1 = new Label();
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
            this.Label9 = new Label();
            this.MenuStrip1 = new MenuStrip();
            this.FileToolStripMenuItem = new ToolStripMenuItem();
            this.SaveScenarioToolStripMenuItem = new ToolStripMenuItem();
            this.LoadScenarioToolStripMenuItem = new ToolStripMenuItem();
            this.OpenMyLatestReportToolStripMenuItem = new ToolStripMenuItem();
            this.ExitToolStripMenuItem = new ToolStripMenuItem();
            this.HelpToolStripMenuItem = new ToolStripMenuItem();
            this.BuyALicenceToolStripMenuItem = new ToolStripMenuItem();
            this.EnterLicenceInformationToolStripMenuItem = new ToolStripMenuItem();
            this.LiceneAgreementToolStripMenuItem = new ToolStripMenuItem();
            this.HelpToolStripMenuItem1 = new ToolStripMenuItem();
            this.AboutOfferAnalyzerToolStripMenuItem = new ToolStripMenuItem();
            this.DownLoadLatestToolStripMenuItem = new ToolStripMenuItem();
            this.OpenHelpFilesToolStripMenuItem = new ToolStripMenuItem();
            this.AskAQuestionToolStripMenuItem = new ToolStripMenuItem();
            this.ReportABugToolStripMenuItem = new ToolStripMenuItem();
            this.OnlineInformationToolStripMenuItem = new ToolStripMenuItem();
            this.CheckForUpdateToolStripMenuItem = new ToolStripMenuItem();
            this.Button2 = new Button();
            this.Panel1 = new Panel();
            this.SaveFileDialog1 = new SaveFileDialog();
            this.OpenFileDialog1 = new OpenFileDialog();
            this.Button3 = new Button();
            this.Label10 = new Label();
            this.TextBox8 = new TextBox();
            this.Button4 = new Button();
            this.Button5 = new Button();
            this.PictureBox1 = new PictureBox();
            this.MenuStrip1.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((ISupportInitialize)this.PictureBox1).BeginInit();
            this.SuspendLayout();
            //
            // Button1
            //
            this.Button1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Button1.Location = new Point(12, 35);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(162, 45);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Run Analysis";
            this.Button1.UseVisualStyleBackColor = true;
            //
            // WebBrowser1
            //
            this.WebBrowser1.AllowNavigation = false;
            this.WebBrowser1.Location = new Point(0, 86);
            this.WebBrowser1.Margin = new Padding(0);
            this.WebBrowser1.MinimumSize = new Size(20, 20);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.ScrollBarsEnabled = false;
            this.WebBrowser1.Size = new Size(609, 297);
            this.WebBrowser1.TabIndex = 2;
            //
            // TextBox1
            //
            this.TextBox1.Location = new Point(178, 398);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(58, 20);
            this.TextBox1.TabIndex = 3;
            this.TextBox1.Text = "90";
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(46, 405);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(126, 13);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "Maximum days on market";
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(46, 432);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(69, 13);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "Cost / Month";
            //
            // TextBox2
            //
            this.TextBox2.Location = new Point(178, 425);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new Size(58, 20);
            this.TextBox2.TabIndex = 5;
            this.TextBox2.Text = "500";
            //
            // Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(404, 446);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(71, 13);
            this.Label3.TabIndex = 8;
            this.Label3.Text = "Visits / Week";
            //
            // TextBox3
            //
            this.TextBox3.Location = new Point(491, 439);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new Size(58, 20);
            this.TextBox3.TabIndex = 7;
            this.TextBox3.Text = "3";
            //
            // Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new Point(404, 475);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(65, 13);
            this.Label4.TabIndex = 10;
            this.Label4.Text = "Visits / Offer";
            //
            // TextBox4
            //
            this.TextBox4.Location = new Point(491, 468);
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.Size = new Size(58, 20);
            this.TextBox4.TabIndex = 9;
            this.TextBox4.Text = "15";
            //
            // Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Location = new Point(46, 472);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(73, 13);
            this.Label5.TabIndex = 12;
            this.Label5.Text = "Average Offer";
            //
            // TextBox5
            //
            this.TextBox5.Location = new Point(178, 465);
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Size = new Size(58, 20);
            this.TextBox5.TabIndex = 11;
            this.TextBox5.Text = "300000";
            //
            // Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Location = new Point(46, 501);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(106, 13);
            this.Label6.TabIndex = 14;
            this.Label6.Text = "Great Offer (top 10%)";
            //
            // TextBox6
            //
            this.TextBox6.Location = new Point(178, 494);
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Size = new Size(58, 20);
            this.TextBox6.TabIndex = 13;
            this.TextBox6.Text = "320000";
            //
            // Label7
            //
            this.Label7.AutoSize = true;
            this.Label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label7.Location = new Point(24, 15);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(35, 13);
            this.Label7.TabIndex = 16;
            this.Label7.Text = "Offer";
            //
            // TextBox7
            //
            this.TextBox7.Location = new Point(111, 8);
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Size = new Size(58, 20);
            this.TextBox7.TabIndex = 15;
            this.TextBox7.Text = "300000";
            //
            // Label8
            //
            this.Label8.AutoSize = true;
            this.Label8.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label8.Location = new Point(9, 541);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(91, 13);
            this.Label8.TabIndex = 18;
            this.Label8.Text = "                     ";
            //
            // Label9
            //
            this.Label9.AutoSize = true;
            this.Label9.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Label9.Location = new Point(9, 563);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(384, 17);
            this.Label9.TabIndex = 21;
            this.Label9.Text = "Patent Pending    © 2006 Sample Vendor LLC ";
            //
            // MenuStrip1
            //
            this.MenuStrip1.Items.AddRange(new ToolStripItem[] { this.FileToolStripMenuItem, this.HelpToolStripMenuItem, this.HelpToolStripMenuItem1 });
            this.MenuStrip1.Location = new Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new Size(609, 24);
            this.MenuStrip1.TabIndex = 22;
            this.MenuStrip1.Text = "MenuStrip1";
            //
            // FileToolStripMenuItem
            //
            this.FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.SaveScenarioToolStripMenuItem, this.LoadScenarioToolStripMenuItem, this.OpenMyLatestReportToolStripMenuItem, this.ExitToolStripMenuItem });
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new Size(35, 20);
            this.FileToolStripMenuItem.Text = "File";
            //
            // SaveScenarioToolStripMenuItem
            //
            this.SaveScenarioToolStripMenuItem.Image = (Image)resources.GetObject("SaveScenarioToolStripMenuItem.Image");
            this.SaveScenarioToolStripMenuItem.Name = "SaveScenarioToolStripMenuItem";
            this.SaveScenarioToolStripMenuItem.Size = new Size(172, 22);
            this.SaveScenarioToolStripMenuItem.Text = "Save Scenario";
            //
            // LoadScenarioToolStripMenuItem
            //
            this.LoadScenarioToolStripMenuItem.Image = (Image)resources.GetObject("LoadScenarioToolStripMenuItem.Image");
            this.LoadScenarioToolStripMenuItem.Name = "LoadScenarioToolStripMenuItem";
            this.LoadScenarioToolStripMenuItem.Size = new Size(172, 22);
            this.LoadScenarioToolStripMenuItem.Text = "Load Scenario";
            //
            // OpenMyLatestReportToolStripMenuItem
            //
            this.OpenMyLatestReportToolStripMenuItem.Name = "OpenMyLatestReportToolStripMenuItem";
            this.OpenMyLatestReportToolStripMenuItem.Size = new Size(172, 22);
            this.OpenMyLatestReportToolStripMenuItem.Text = "Open the last report";
            //
            // ExitToolStripMenuItem
            //
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new Size(172, 22);
            this.ExitToolStripMenuItem.Text = "Exit";
            //
            // HelpToolStripMenuItem
            //
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.BuyALicenceToolStripMenuItem, this.EnterLicenceInformationToolStripMenuItem, this.LiceneAgreementToolStripMenuItem });
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new Size(54, 20);
            this.HelpToolStripMenuItem.Text = "Licence";
            //
            // BuyALicenceToolStripMenuItem
            //
            this.BuyALicenceToolStripMenuItem.Name = "BuyALicenceToolStripMenuItem";
            this.BuyALicenceToolStripMenuItem.Size = new Size(308, 22);
            this.BuyALicenceToolStripMenuItem.Text = "Buy license";
            //
            // EnterLicenceInformationToolStripMenuItem
            //
            this.EnterLicenceInformationToolStripMenuItem.Name = "EnterLicenceInformationToolStripMenuItem";
            this.EnterLicenceInformationToolStripMenuItem.Size = new Size(308, 22);
            this.EnterLicenceInformationToolStripMenuItem.Text = "Activate Serial number (requires internet access)";
            //
            // LiceneAgreementToolStripMenuItem
            //
            this.LiceneAgreementToolStripMenuItem.Name = "LiceneAgreementToolStripMenuItem";
            this.LiceneAgreementToolStripMenuItem.Size = new Size(308, 22);
            this.LiceneAgreementToolStripMenuItem.Text = "License Agreement";
            //
            // HelpToolStripMenuItem1
            //
            this.HelpToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { this.AboutOfferAnalyzerToolStripMenuItem, this.DownLoadLatestToolStripMenuItem, this.OpenHelpFilesToolStripMenuItem, this.AskAQuestionToolStripMenuItem, this.ReportABugToolStripMenuItem, this.OnlineInformationToolStripMenuItem, this.CheckForUpdateToolStripMenuItem });
            this.HelpToolStripMenuItem1.Name = "HelpToolStripMenuItem1";
            this.HelpToolStripMenuItem1.Size = new Size(40, 20);
            this.HelpToolStripMenuItem1.Text = "Help";
            //
            // AboutOfferAnalyzerToolStripMenuItem
            //
            this.AboutOfferAnalyzerToolStripMenuItem.Image = (Image)resources.GetObject("AboutOfferAnalyzerToolStripMenuItem.Image");
            this.AboutOfferAnalyzerToolStripMenuItem.Name = "AboutOfferAnalyzerToolStripMenuItem";
            this.AboutOfferAnalyzerToolStripMenuItem.Size = new Size(192, 22);
            this.AboutOfferAnalyzerToolStripMenuItem.Text = "About Offer Analyzer";
            //
            // DownLoadLatestToolStripMenuItem
            //
            this.DownLoadLatestToolStripMenuItem.Name = "DownLoadLatestToolStripMenuItem";
            this.DownLoadLatestToolStripMenuItem.Size = new Size(192, 22);
            this.DownLoadLatestToolStripMenuItem.Text = "Down load latest version";
            this.DownLoadLatestToolStripMenuItem.Visible = false;
            //
            // OpenHelpFilesToolStripMenuItem
            //
            this.OpenHelpFilesToolStripMenuItem.Image = (Image)resources.GetObject("OpenHelpFilesToolStripMenuItem.Image");
            this.OpenHelpFilesToolStripMenuItem.Name = "OpenHelpFilesToolStripMenuItem";
            this.OpenHelpFilesToolStripMenuItem.Size = new Size(192, 22);
            this.OpenHelpFilesToolStripMenuItem.Text = "Manual";
            //
            // AskAQuestionToolStripMenuItem
            //
            this.AskAQuestionToolStripMenuItem.Image = (Image)resources.GetObject("AskAQuestionToolStripMenuItem.Image");
            this.AskAQuestionToolStripMenuItem.Name = "AskAQuestionToolStripMenuItem";
            this.AskAQuestionToolStripMenuItem.Size = new Size(192, 22);
            this.AskAQuestionToolStripMenuItem.Text = "Ask a Question";
            this.AskAQuestionToolStripMenuItem.Visible = false;
            //
            // ReportABugToolStripMenuItem
            //
            this.ReportABugToolStripMenuItem.Image = (Image)resources.GetObject("ReportABugToolStripMenuItem.Image");
            this.ReportABugToolStripMenuItem.Name = "ReportABugToolStripMenuItem";
            this.ReportABugToolStripMenuItem.Size = new Size(192, 22);
            this.ReportABugToolStripMenuItem.Text = "Report a bug";
            this.ReportABugToolStripMenuItem.Visible = false;
            //
            // OnlineInformationToolStripMenuItem
            //
            this.OnlineInformationToolStripMenuItem.Image = (Image)resources.GetObject("OnlineInformationToolStripMenuItem.Image");
            this.OnlineInformationToolStripMenuItem.Name = "OnlineInformationToolStripMenuItem";
            this.OnlineInformationToolStripMenuItem.Size = new Size(192, 22);
            this.OnlineInformationToolStripMenuItem.Text = "Online information";
            //
            // CheckForUpdateToolStripMenuItem
            //
            this.CheckForUpdateToolStripMenuItem.Name = "CheckForUpdateToolStripMenuItem";
            this.CheckForUpdateToolStripMenuItem.Size = new Size(192, 22);
            this.CheckForUpdateToolStripMenuItem.Text = "Check for update";
            //
            // Button2
            //
            this.Button2.Location = new Point(242, 425);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(94, 20);
            this.Button2.TabIndex = 23;
            this.Button2.Text = "Estimate Cost";
            this.Button2.UseVisualStyleBackColor = true;
            //
            // Panel1
            //
            this.Panel1.BackColor = SystemColors.GradientInactiveCaption;
            this.Panel1.Controls.Add(this.Label7);
            this.Panel1.Controls.Add(this.TextBox7);
            this.Panel1.Location = new Point(381, 390);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(179, 41);
            this.Panel1.TabIndex = 24;
            //
            // OpenFileDialog1
            //
            this.OpenFileDialog1.FileName = "  ";
            //
            // Button3
            //
            this.Button3.Location = new Point(242, 465);
            this.Button3.Name = "Button3";
            this.Button3.Size = new Size(94, 49);
            this.Button3.TabIndex = 25;
            this.Button3.Text = "Estimate Great/Average offer";
            this.Button3.UseVisualStyleBackColor = true;
            //
            // Label10
            //
            this.Label10.AutoSize = true;
            this.Label10.Location = new Point(404, 508);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(79, 13);
            this.Label10.TabIndex = 26;
            this.Label10.Text = "Commission (%)";
            //
            // TextBox8
            //
            this.TextBox8.Location = new Point(492, 505);
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Size = new Size(58, 20);
            this.TextBox8.TabIndex = 27;
            this.TextBox8.Text = "6";
            //
            // Button4
            //
            this.Button4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Button4.Location = new Point(407, 35);
            this.Button4.Name = "Button4";
            this.Button4.Size = new Size(160, 45);
            this.Button4.TabIndex = 28;
            this.Button4.Text = "Open last report";
            this.Button4.UseVisualStyleBackColor = true;
            //
            // Button5
            //
            this.Button5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.Button5.Location = new Point(222, 35);
            this.Button5.Name = "Button5";
            this.Button5.Size = new Size(135, 45);
            this.Button5.TabIndex = 29;
            this.Button5.Text = "Buy License";
            this.Button5.UseVisualStyleBackColor = true;
            //
            // PictureBox1
            //
            this.PictureBox1.BackColor = SystemColors.Control;
            this.PictureBox1.Image = My.Resources.Resources.screen1;
            this.PictureBox1.ImageLocation = "";
            this.PictureBox1.InitialImage = null;
            this.PictureBox1.Location = new Point(0, 86);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(609, 297);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 20;
            this.PictureBox1.TabStop = false;
            //
            // Form1
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.ClientSize = new Size(609, 581);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.TextBox8);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.TextBox6);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.TextBox5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.TextBox4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.TextBox3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.WebBrowser1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.MenuStrip1);
            this.HelpButton = true;
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "Form1";
            this.Text = "The Offer Analyzer";
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((ISupportInitialize)this.PictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// This setter is the only place Button1's handlers are wired. It unhooks the old control
        /// before the swap and hooks the new one, so assigning the same control twice still leaves
        /// exactly one subscription.
        /// </summary>
        internal virtual Button Button1
        {
            get
            {
                return m_Button1;
            }
            // Synchronized takes a lock on the form instance for the set, so two threads replacing
            // the control cannot interleave the detach and attach steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_Button1 != null)
                {
                    // Detaching first stops the control being replaced from calling into this form
                    // after the swap.
                    m_Button1.Click -= this.Button1_Click;
                    m_Button1.ControlAdded -= this.Button1_ControlAdded;
                }
                m_Button1 = value;
                if (m_Button1 != null)
                {
                    m_Button1.Click += this.Button1_Click;
                    m_Button1.ControlAdded += this.Button1_ControlAdded;
                }
            }
        }

        /// <summary>
        /// Controls without handlers get plain pass-through properties. Their Synchronized setter
        /// matches the wired ones but does nothing more.
        /// </summary>
        internal virtual WebBrowser WebBrowser1
        {
            get { return m_WebBrowser1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_WebBrowser1 = value; }
        }

        internal virtual TextBox TextBox1
        {
            get { return m_TextBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox1 = value; }
        }

        internal virtual Label Label1
        {
            get { return m_Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label1 = value; }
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

        internal virtual PictureBox PictureBox1
        {
            get { return m_PictureBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_PictureBox1 = value; }
        }

        internal virtual Label Label9
        {
            get { return m_Label9; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label9 = value; }
        }

        /// <summary>
        /// MenuStrip1's ItemClicked handler is empty. Each menu action is handled by the Click of
        /// its own item, wired in the item properties below.
        /// </summary>
        internal virtual MenuStrip MenuStrip1
        {
            get
            {
                return m_MenuStrip1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_MenuStrip1 != null)
                {
                    m_MenuStrip1.ItemClicked -= this.MenuStrip1_ItemClicked;
                }
                m_MenuStrip1 = value;
                if (m_MenuStrip1 != null)
                {
                    m_MenuStrip1.ItemClicked += this.MenuStrip1_ItemClicked;
                }
            }
        }

        internal virtual ToolStripMenuItem HelpToolStripMenuItem
        {
            get { return m_HelpToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_HelpToolStripMenuItem = value; }
        }

        /// <summary>
        /// Licence &gt; Buy license runs Buy, the same routine used by the Buy License button and
        /// by the prompts after a failed licence check.
        /// </summary>
        internal virtual ToolStripMenuItem BuyALicenceToolStripMenuItem
        {
            get
            {
                return m_BuyALicenceToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_BuyALicenceToolStripMenuItem != null)
                {
                    m_BuyALicenceToolStripMenuItem.Click -= this.BuyALicenceToolStripMenuItem_Click;
                }
                m_BuyALicenceToolStripMenuItem = value;
                if (m_BuyALicenceToolStripMenuItem != null)
                {
                    m_BuyALicenceToolStripMenuItem.Click += this.BuyALicenceToolStripMenuItem_Click;
                }
            }
        }

        /// <summary>
        /// Activate Serial number shows Dialog1 and goes on to Register only when that dialog
        /// returns OK.
        /// </summary>
        internal virtual ToolStripMenuItem EnterLicenceInformationToolStripMenuItem
        {
            get
            {
                return m_EnterLicenceInformationToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_EnterLicenceInformationToolStripMenuItem != null)
                {
                    m_EnterLicenceInformationToolStripMenuItem.Click -= this.EnterLicenceInformationToolStripMenuItem_Click;
                }
                m_EnterLicenceInformationToolStripMenuItem = value;
                if (m_EnterLicenceInformationToolStripMenuItem != null)
                {
                    m_EnterLicenceInformationToolStripMenuItem.Click += this.EnterLicenceInformationToolStripMenuItem_Click;
                }
            }
        }

        internal virtual ToolStripMenuItem HelpToolStripMenuItem1
        {
            get { return m_HelpToolStripMenuItem1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_HelpToolStripMenuItem1 = value; }
        }

        internal virtual ToolStripMenuItem AboutOfferAnalyzerToolStripMenuItem
        {
            get
            {
                return m_AboutOfferAnalyzerToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_AboutOfferAnalyzerToolStripMenuItem != null)
                {
                    m_AboutOfferAnalyzerToolStripMenuItem.Click -= this.AboutOfferAnalyzerToolStripMenuItem_Click;
                }
                m_AboutOfferAnalyzerToolStripMenuItem = value;
                if (m_AboutOfferAnalyzerToolStripMenuItem != null)
                {
                    m_AboutOfferAnalyzerToolStripMenuItem.Click += this.AboutOfferAnalyzerToolStripMenuItem_Click;
                }
            }
        }

        /// <summary>
        /// The download handler is wired even though the designer hides this item, so making the
        /// item visible is enough to enable it.
        /// </summary>
        internal virtual ToolStripMenuItem DownLoadLatestToolStripMenuItem
        {
            get
            {
                return m_DownLoadLatestToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_DownLoadLatestToolStripMenuItem != null)
                {
                    m_DownLoadLatestToolStripMenuItem.Click -= this.DownLoadLatestToolStripMenuItem_Click;
                }
                m_DownLoadLatestToolStripMenuItem = value;
                if (m_DownLoadLatestToolStripMenuItem != null)
                {
                    m_DownLoadLatestToolStripMenuItem.Click += this.DownLoadLatestToolStripMenuItem_Click;
                }
            }
        }

        internal virtual ToolStripMenuItem OpenHelpFilesToolStripMenuItem
        {
            get
            {
                return m_OpenHelpFilesToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_OpenHelpFilesToolStripMenuItem != null)
                {
                    m_OpenHelpFilesToolStripMenuItem.Click -= this.OpenHelpFilesToolStripMenuItem_Click;
                }
                m_OpenHelpFilesToolStripMenuItem = value;
                if (m_OpenHelpFilesToolStripMenuItem != null)
                {
                    m_OpenHelpFilesToolStripMenuItem.Click += this.OpenHelpFilesToolStripMenuItem_Click;
                }
            }
        }

        /// <summary>
        /// Estimate Cost button: checks the offer field before opening the cost form.
        /// </summary>
        internal virtual Button Button2
        {
            get
            {
                return m_Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_Button2 != null)
                {
                    m_Button2.Click -= this.Button2_Click;
                }
                m_Button2 = value;
                if (m_Button2 != null)
                {
                    m_Button2.Click += this.Button2_Click;
                }
            }
        }

        internal virtual Panel Panel1
        {
            get { return m_Panel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Panel1 = value; }
        }

        internal virtual ToolStripMenuItem FileToolStripMenuItem
        {
            get { return m_FileToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_FileToolStripMenuItem = value; }
        }

        internal virtual ToolStripMenuItem SaveScenarioToolStripMenuItem
        {
            get
            {
                return m_SaveScenarioToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_SaveScenarioToolStripMenuItem != null)
                {
                    m_SaveScenarioToolStripMenuItem.Click -= this.SaveScenarioToolStripMenuItem_Click;
                }
                m_SaveScenarioToolStripMenuItem = value;
                if (m_SaveScenarioToolStripMenuItem != null)
                {
                    m_SaveScenarioToolStripMenuItem.Click += this.SaveScenarioToolStripMenuItem_Click;
                }
            }
        }

        internal virtual ToolStripMenuItem LoadScenarioToolStripMenuItem
        {
            get
            {
                return m_LoadScenarioToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_LoadScenarioToolStripMenuItem != null)
                {
                    m_LoadScenarioToolStripMenuItem.Click -= this.LoadScenarioToolStripMenuItem_Click;
                }
                m_LoadScenarioToolStripMenuItem = value;
                if (m_LoadScenarioToolStripMenuItem != null)
                {
                    m_LoadScenarioToolStripMenuItem.Click += this.LoadScenarioToolStripMenuItem_Click;
                }
            }
        }

        internal virtual SaveFileDialog SaveFileDialog1
        {
            get { return m_SaveFileDialog1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_SaveFileDialog1 = value; }
        }

        internal virtual OpenFileDialog OpenFileDialog1
        {
            get { return m_OpenFileDialog1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_OpenFileDialog1 = value; }
        }

        /// <summary>
        /// Button3 is wired to Button3_Click_1, which opens the comparison form. The similarly
        /// named Button3_Click opens the web page and is reached only through the Online
        /// information item.
        /// </summary>
        internal virtual Button Button3
        {
            get
            {
                return m_Button3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_Button3 != null)
                {
                    m_Button3.Click -= this.Button3_Click_1;
                }
                m_Button3 = value;
                if (m_Button3 != null)
                {
                    m_Button3.Click += this.Button3_Click_1;
                }
            }
        }

        internal virtual ToolStripMenuItem ReportABugToolStripMenuItem
        {
            get
            {
                return m_ReportABugToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_ReportABugToolStripMenuItem != null)
                {
                    m_ReportABugToolStripMenuItem.Click -= this.ReportABugToolStripMenuItem_Click;
                }
                m_ReportABugToolStripMenuItem = value;
                if (m_ReportABugToolStripMenuItem != null)
                {
                    m_ReportABugToolStripMenuItem.Click += this.ReportABugToolStripMenuItem_Click;
                }
            }
        }

        /// <summary>
        /// File &gt; Open the last report shares Button4's handler, so both open report.html from
        /// the startup folder.
        /// </summary>
        internal virtual ToolStripMenuItem OpenMyLatestReportToolStripMenuItem
        {
            get
            {
                return m_OpenMyLatestReportToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_OpenMyLatestReportToolStripMenuItem != null)
                {
                    m_OpenMyLatestReportToolStripMenuItem.Click -= this.OpenMyLatestReportToolStripMenuItem_Click;
                }
                m_OpenMyLatestReportToolStripMenuItem = value;
                if (m_OpenMyLatestReportToolStripMenuItem != null)
                {
                    m_OpenMyLatestReportToolStripMenuItem.Click += this.OpenMyLatestReportToolStripMenuItem_Click;
                }
            }
        }

        internal virtual ToolStripMenuItem ExitToolStripMenuItem
        {
            get
            {
                return m_ExitToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_ExitToolStripMenuItem != null)
                {
                    m_ExitToolStripMenuItem.Click -= this.ExitToolStripMenuItem_Click;
                }
                m_ExitToolStripMenuItem = value;
                if (m_ExitToolStripMenuItem != null)
                {
                    m_ExitToolStripMenuItem.Click += this.ExitToolStripMenuItem_Click;
                }
            }
        }

        internal virtual ToolStripMenuItem LiceneAgreementToolStripMenuItem
        {
            get
            {
                return m_LiceneAgreementToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_LiceneAgreementToolStripMenuItem != null)
                {
                    m_LiceneAgreementToolStripMenuItem.Click -= this.LiceneAgreementToolStripMenuItem_Click;
                }
                m_LiceneAgreementToolStripMenuItem = value;
                if (m_LiceneAgreementToolStripMenuItem != null)
                {
                    m_LiceneAgreementToolStripMenuItem.Click += this.LiceneAgreementToolStripMenuItem_Click;
                }
            }
        }

        internal virtual ToolStripMenuItem OnlineInformationToolStripMenuItem
        {
            get
            {
                return m_OnlineInformationToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_OnlineInformationToolStripMenuItem != null)
                {
                    m_OnlineInformationToolStripMenuItem.Click -= this.OnlineInformationToolStripMenuItem_Click;
                }
                m_OnlineInformationToolStripMenuItem = value;
                if (m_OnlineInformationToolStripMenuItem != null)
                {
                    m_OnlineInformationToolStripMenuItem.Click += this.OnlineInformationToolStripMenuItem_Click;
                }
            }
        }

        internal virtual Label Label10
        {
            get { return m_Label10; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_Label10 = value; }
        }

        internal virtual TextBox TextBox8
        {
            get { return m_TextBox8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { m_TextBox8 = value; }
        }

        internal virtual Button Button4
        {
            get
            {
                return m_Button4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_Button4 != null)
                {
                    m_Button4.Click -= this.Button4_Click;
                }
                m_Button4 = value;
                if (m_Button4 != null)
                {
                    m_Button4.Click += this.Button4_Click;
                }
            }
        }

        internal virtual ToolStripMenuItem AskAQuestionToolStripMenuItem
        {
            get
            {
                return m_AskAQuestionToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_AskAQuestionToolStripMenuItem != null)
                {
                    m_AskAQuestionToolStripMenuItem.Click -= this.AskAQuestionToolStripMenuItem_Click;
                }
                m_AskAQuestionToolStripMenuItem = value;
                if (m_AskAQuestionToolStripMenuItem != null)
                {
                    m_AskAQuestionToolStripMenuItem.Click += this.AskAQuestionToolStripMenuItem_Click;
                }
            }
        }

        /// <summary>
        /// Buy License button. Register and Buy hide it once an activation succeeds, and
        /// Form1_VisibleChanged hides it when the activation check passes.
        /// </summary>
        internal virtual Button Button5
        {
            get
            {
                return m_Button5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_Button5 != null)
                {
                    m_Button5.Click -= this.Button5_Click;
                }
                m_Button5 = value;
                if (m_Button5 != null)
                {
                    m_Button5.Click += this.Button5_Click;
                }
            }
        }

        /// <summary>
        /// Check for update calls the COM control's update check directly, with no licence test
        /// first.
        /// </summary>
        internal virtual ToolStripMenuItem CheckForUpdateToolStripMenuItem
        {
            get
            {
                return m_CheckForUpdateToolStripMenuItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (m_CheckForUpdateToolStripMenuItem != null)
                {
                    m_CheckForUpdateToolStripMenuItem.Click -= this.CheckForUpdateToolStripMenuItem_Click;
                }
                m_CheckForUpdateToolStripMenuItem = value;
                if (m_CheckForUpdateToolStripMenuItem != null)
                {
                    m_CheckForUpdateToolStripMenuItem.Click += this.CheckForUpdateToolStripMenuItem_Click;
                }
            }
        }

        //
        // License types
        // 0 - no licence
        // 1 - evaluation
        // 2 - fully licensed
        //

        private double[] Store = new double[901];
        /// <summary>
        /// Store holds each day's chance of no better offer, and Store2 the chance of at least one
        /// better offer by that day. Both are filled by analyze and indexed by day from 1, and
        /// index 0 is never written. The 901 slots match the 900-day limit that Button1_Click
        /// enforces before calling analyze.
        /// </summary>
        private double[] Store2 = new double[901];
        /// <summary>
        /// Licence level set by verify_licence: 0 for none or expired, 1 for evaluation, 2 for a
        /// dated full licence.
        /// </summary>
        private int License = 0;
        /// <summary>
        /// Identifiers passed to the COM licensing control. PUB goes to activation, validation,
        /// purchase and update calls; ACT goes to activation and ValidateActivation; STR goes to
        /// purchase and the update check. Pkey below goes to ValidateSerialNumber, and Preview to
        /// the update check.
        /// </summary>
        private string PUB = "PUBLISHER_ID_PLACEHOLDER";
        private string ACT = "ACTIVATION_ID_PLACEHOLDER";
        private string STR = "SKU_ID_PLACEHOLDER";
        private string Pkey = "PUBLISHER_KEY_PLACEHOLDER";
        private string Preview = "PREVIEW_ID_PLACEHOLDER";
        /// <summary>
        /// True only when the COM activation check passed or an activation in Register or Buy
        /// succeeded. verify_licence never sets it, so evaluation users still see the buy prompts
        /// and have their report count decremented on each run.
        /// </summary>
        private bool licensed = false;
        /// <summary>
        /// Start page chosen in Form1_VisibleChanged: one address for activated copies and another
        /// otherwise. It is probed for reachability before the browser loads it.
        /// </summary>
        private string main_url;
        /// <summary>
        /// Captured when the form is constructed. report.html and manual.pdf are written and opened
        /// relative to this folder.
        /// </summary>
        private string startpath = Application.StartupPath;
        /// <summary>
        /// Result of the reachability probe made each time the form's visibility changes.
        /// </summary>
        public bool internetaccess;

        //
        // Function that check if datasource is available
        //

        public bool IsConnectionAvailable(object URL, object t)
        {
            // Uri parsing and WebRequest.Create run before the try block, so a malformed address
            // throws to the caller instead of returning false.
            Uri objUrl = new Uri(Conversions.ToString(URL));

            WebRequest objWebReq = WebRequest.Create(objUrl);

            WebResponse objresp;
            try
            {
                // The timeout is in milliseconds and is converted from object with VB rules.
                // Callers pass 2000 for the download page and 1000 for the start page.
                objWebReq.Timeout = Conversions.ToInteger(t);
                // Any completed response counts as available. A timeout, a name-resolution failure
                // or an HTTP error status, which WebRequest raises as an exception, all land in
                // the catch block and return false.
                objresp = objWebReq.GetResponse();
                // Only reachability matters, so the response body is never read and the response
                // is closed at once to free the connection.
                objresp.Close();
                objWebReq = null;
                return true;
            }
            catch (Exception)
            {
                objWebReq = null;
                return false;
            }
        }

        // calculate normalized component of offer analysis algorithm

        public object NormAD(object z)
        {
            // Coefficients of a fifth-degree polynomial in t which, together with the normal
            // density, approximates the standard normal cumulative probability. z arrives as
            // object and is converted with VB rules, so a numeric string also works.
            double b1 = 0.31938153;
            double b2 = -0.356563782;
            double b3 = 1.781477937;
            double b4 = -1.821255978;
            double b5 = 1.330274429;
            double p = 0.2316419;
            double c2 = 0.3989423;
            // Beyond six standard deviations the result is clamped to exactly 1 for large positive
            // z and exactly 0 for large negative z. An infinite z, as from a zero spread with a
            // nonzero numerator in analyze, also takes this path.
            if (Math.Abs(Conversions.ToDouble(z)) < 6)
            {
                // t lies in (0, 1]: it is 1 at z = 0 and shrinks as |z| grows.
                double t = 1.0 / (1.0 + p * Math.Abs(Conversions.ToDouble(z)));
                // c2 times exp(-z*z/2) is the standard normal density at z. The multiply and
                // divide are late-bound so they work on the boxed z.
                double density = c2 * Math.Exp(Conversions.ToDouble(Operators.MultiplyObject(Operators.NegateObject(z), Operators.DivideObject(z, 2))));
                // Horner form of b1·t + b2·t² + … + b5·t⁵. At z = 0, t = 1 and the bracket sums to
                // about 1.2533; with a density of 0.3989423 the result is 1 − 0.3989423 × 1.2533 ≈
                // 0.5000, the expected middle value.
                double probability = ((((b5 * t + b4) * t + b3) * t + b2) * t + b1) * t;
                probability = 1 - density * probability;
                // The polynomial is built for |z|, so negative z uses the symmetry P(−z) = 1 −
                // P(z). For example, z = 1.2816 gives about 0.90, so z = −1.2816 gives about 0.10.
                if (Operators.ConditionalCompareObjectLess(z, 0, false))
                {
                    probability = 1 - probability;
                }
                return probability;
            }
            else if (Operators.ConditionalCompareObjectGreater(z, 0, false))
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        // Main loop: calculate the value

        public object analyze(object prob, int tdays, int tday, object m, object sd, object cost, object price)
        {
            // Works backward from day tday to day 1 by recursion. Each level's factor is 1 − prob
            // × (1 − NormAD((price + tday·cost − m) / sd)), the chance that day brings no offer
            // above this offer plus tday days of holding cost. The return value is the product of
            // the factors for days 1..tday. Store receives each factor and Store2 receives one
            // minus the running product. tday must be at least 1 for the recursion to reach its
            // terminal case, and the recursion depth equals tday.
            object result;
            double A;
            double B;
            //prob is nodemand, etc.
            if (tday == 1) // terminal point
            {
                // Day 1 factor. With the defaults (prob ≈ 0.02857, m = 300000, sd ≈ 15606, cost ≈
                // 16.44, price = 300000), z ≈ 0.00105 and NormAD ≈ 0.5004, so A ≈ 1 − 0.02857 ×
                // 0.4996 ≈ 0.98573.
                A = Conversions.ToDouble(Operators.SubtractObject(1, Operators.MultiplyObject(prob, Operators.SubtractObject(1, NormAD(Operators.DivideObject(Operators.SubtractObject(Operators.AddObject(price, Operators.MultiplyObject(tday, cost)), m), sd))))));
                this.Store[tday] = A;
                // Store2[1] = 1 − A, about 0.0143 with the defaults: the chance of a better offer
                // on the first day.
                this.Store2[tday] = 1 - A;
                // B repeats A's expression, so the terminal level returns the same value it stored
                // in Store[1].
                B = Conversions.ToDouble(Operators.SubtractObject(1, Operators.MultiplyObject(prob, Operators.SubtractObject(1, NormAD(Operators.DivideObject(Operators.SubtractObject(Operators.AddObject(price, Operators.MultiplyObject(tday, cost)), m), sd))))));
                result = B;
            }
            else
            {
                //get the top even further
                double T = Conversions.ToDouble(Operators.SubtractObject(1, Operators.MultiplyObject(prob, Operators.SubtractObject(1, NormAD(Operators.DivideObject(Operators.SubtractObject(Operators.AddObject(price, Operators.MultiplyObject(tday, cost)), m), sd))))));
                // Today's factor on its own. Because the bar rises by cost each day, later days
                // need larger offers, so with a positive cost the factors climb toward 1 as tday
                // grows.
                this.Store[tday] = T;

                // Recursing first fills Store and Store2 for days 1..tday−1, then multiplies by
                // today's factor; checked makes an overflow in the subtraction throw. With the
                // defaults the day-90 factor is about 1 − 0.02857 × 0.462 ≈ 0.9868, and the
                // running product over 90 days falls to about 0.29.
                double temp = Conversions.ToDouble(Operators.MultiplyObject(this.analyze(prob, tdays, checked(tday - 1), m, sd, cost, price), Operators.SubtractObject(1, Operators.MultiplyObject(prob, Operators.SubtractObject(1, NormAD(Operators.DivideObject(Operators.SubtractObject(Operators.AddObject(price, Operators.MultiplyObject(tday, cost)), m), sd)))))));
                // Store2[tday] is the chance of at least one better offer by day tday. With the
                // defaults Store2[90] ≈ 0.71, the headline figure a 90-day report shows.
                this.Store2[tday] = 1 - temp;
                result = temp;
            }
            return result;
        }

        /// <summary>
        /// Activates a serial number through the COM licensing control. The stored serial prefills
        /// the prompt, and the Licensemessage form stays visible while the blocking activation call
        /// runs. Only a zero response saves the serial, sets licensed and hides the buy button.
        /// </summary>
        public void Register()
        {
            string serialNumber;
            // Defaults to an empty string when no serial has been stored.
            serialNumber = Interaction.GetSetting("BRAVOLIA", "Registration", "SerialNumber", "");
            serialNumber = Interaction.InputBox("Enter your serial number", "Validate license", serialNumber, -1, -1);
            // InputBox returns an empty string on Cancel as well as on blank input. Both skip
            // activation without touching the settings.
            if (Operators.CompareString(serialNumber, "", false) != 0)
            {
                object oControl;
                object oItem;
                long Response;
                // Created by ProgID through late binding, so every method called on it is resolved
                // at run time. A missing registration or unknown member shows up only as an
                // exception when the call runs.
                oControl = Interaction.CreateObject("eSellerateControl.350", "");
                My.MyProject.Forms.Licensemessage.Visible = true;
                // Arguments are the publisher and activation identifiers, the typed serial and 1.
                // The returned value is converted to a long response code.
                oItem = NewLateBinding.LateGet(oControl, null, "ActivateSerialNumber", new object[] { PUB, ACT, serialNumber, 1 }, null, null, null);
                Response = Conversions.ToLong(oItem);
                My.MyProject.Forms.Licensemessage.Visible = false;
                // Every outcome except 0 only shows a message, so a failed activation leaves the
                // previously stored serial and the licensed flag unchanged.
                switch (Response)
                {
                    case 0: //success!
                        Interaction.MsgBox("You have successfully activated your license", MsgBoxStyle.OkOnly, null);
                        // The serial is persisted only on success, so validateActivation finds it
                        // the next time the form is shown.
                        Interaction.SaveSetting("BRAVOLIA", "Registration", "SerialNumber", serialNumber);
                        licensed = true;
                        // Clearing the label removes the evaluation or expiry text that
                        // verify_licence wrote there.
                        this.Label8.Text = "";
                        this.Button5.Visible = false;
                        break;
                    case -2: //error connecting to licence server
                        Interaction.MsgBox("Failure to connect to the license surver, software not activated.", MsgBoxStyle.OkOnly, null);
                        break;
                    case -25001: //serial number not found
                        Interaction.MsgBox("Serial Number Not Found (-25001): If you placed your order in the past few minutes, the servers may still be processing it. Please wait about 15 minutes and try activating your serial number again. If you receive this error at that time, contact Sample Vendor for more information.", MsgBoxStyle.OkOnly, null);
                        break;
                    case -25005: //activation limit reached
                        Interaction.MsgBox("License not activated, software activation limit has been met.", MsgBoxStyle.OkOnly, null);
                        break;
                    default: // default
                        Interaction.MsgBox("Failure to activate license, (error code " + Conversions.ToString(Response) + ")", MsgBoxStyle.OkOnly, null);
                        break;
                }
                oControl = null;
            }
        }

        //
        // this routine is used to validate licence
        // it takes the email and serial number, calculates a checksum and then calles the function to
        // validate the licence.
        //

        public void Register_old()
        {
            // Older registration path based on the encoded record. It asks for email, name and
            // code, and any empty answer ends the routine before anything is saved.
            string email = Interaction.InputBox("Enter your Email", "Validate Licence", Interaction.GetSetting("BRAVOLIA", "Registration", "Email", ""), -1, -1);
            if (Operators.CompareString(email, "", false) == 0)
            {
                return;
            }
            string nm = Interaction.InputBox("Enter your Name", "Validate Licence", Interaction.GetSetting("BRAVOLIA", "Registration", "Name", ""), -1, -1);
            if (Operators.CompareString(nm, "", false) == 0)
            {
                return;
            }
            string code = Interaction.InputBox("Enter Licence code", "Validate Licence", "", -1, -1);
            if (Operators.CompareString(code, "", false) == 0)
            {
                return;
            }

            // store settings
            Interaction.SaveSetting("BRAVOLIA", "Registration", "Email", email);
            Interaction.SaveSetting("BRAVOLIA", "Registration", "Name", nm);
            Interaction.SaveSetting("BRAVOLIA", "Registration", "Code", code);

            // verify_licence reads back the three settings just saved, so they must be written
            // before this call. If the code yields neither a future date nor a positive count, it
            // rewrites Code and Name as expired.
            bool result = Conversions.ToBoolean(this.verify_licence(false));
            if (result)
            {
                Interaction.MsgBox("Licence properly entered", MsgBoxStyle.OkOnly, null);
            }
            else
            {
                Interaction.MsgBox("Licence information wrong or licence has expired.", MsgBoxStyle.OkOnly, null);
            }
        }

        //
        // check licence and return validity
        //

        public object validateActivation()
        {
            // Returns true when a stored serial is accepted. A −2 response, which Register reports
            // as no connection to the licence server, is accepted as is. A 0 response is accepted
            // only while the day count returned by ValidateSerialNumber, added to the base date in
            // daysToProcess, lies after now. Any other response, or a lapsed day count, clears the
            // stored serial and returns false.
            object result;
            // serverFails is 0, so the day offset is LastContact alone.
            const long serverFails = 0;
            DateTime daysToProcess = new DateTime(2000, 1, 1);
            DateTime dateToday = DateAndTime.Now;
            // A control is created here even when no serial is stored. Exceptions from creation or
            // from the calls propagate, and Form1_VisibleChanged treats them as not licensed.
            object oControl = Interaction.CreateObject("eSellerateControl.350", "");
            string SN = Interaction.GetSetting("BRAVOLIA", "Registration", "SerialNumber", "");
            long Response;
            object oItem;
            long LastContact;
            // With no stored serial the result is false and neither validation method is called.
            if (Operators.CompareString(SN, "", false) == 0)
            {
                result = false;
            }
            else
            {
                // A fresh instance replaces the one created above before the validation calls.
                oControl = Interaction.CreateObject("eSellerateControl.350", "");
                oItem = NewLateBinding.LateGet(oControl, null, "ValidateActivation", new object[] { PUB, ACT, SN }, null, null, null);
                Response = Conversions.ToLong(oItem);
                object responseParams;
                // Passes the serial, two empty strings and Pkey. The returned value is used as a
                // number of days.
                responseParams = NewLateBinding.LateGet(oControl, null, "ValidateSerialNumber", new object[] { SN, "", "", Pkey }, null, null, null);
                LastContact = Conversions.ToLong(responseParams);
                oControl = null;
                switch (Response)
                {
                    case -2:
                        result = true;
                        break;
                    case 0:
                        // The base date plus LastContact days must be strictly later than now for
                        // the activation to stand.
                        daysToProcess = daysToProcess.AddDays(LastContact + serverFails);
                        if (daysToProcess > dateToday)
                        {
                            result = true;
                        }
                        else
                        {
                            // A lapsed count wipes the serial, so later shows fall back to
                            // verify_licence until Register or Buy stores a new one.
                            result = false;
                            // clear out registration
                            Interaction.SaveSetting("BRAVOLIA", "Registration", "SerialNumber", "");
                        }
                        break;
                    default:
                        // Any other response is treated as a rejected serial and wipes it the same
                        // way.
                        result = false;
                        // clear out registration
                        Interaction.SaveSetting("BRAVOLIA", "Registration", "SerialNumber", "");
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Checks the encoded licence record in the settings. The stored Code is decoded with the
        /// stored Email and a fixed key, and only the first ten characters are used. They are
        /// either a yyyy/MM/dd expiry date (full licence), a positive count of remaining evaluation
        /// reports, or neither (expired). The method sets License and the status label, and with
        /// counter true it spends one evaluation report. On expiry or any exception it returns
        /// false after overwriting Code and Name with the word expired.
        /// </summary>
        public object verify_licence(bool counter = false)
        {
            object result;
            string EMAIL, code, NM, CODE2;
            try
            {
                EMAIL = Interaction.GetSetting("BRAVOLIA", "Registration", "Email", "");
                code = Interaction.GetSetting("BRAVOLIA", "Registration", "Code", "");
                NM = Interaction.GetSetting("BRAVOLIA", "Registration", "Name", "");

                // With no code stored, the settings are seeded with the evaluation record and that
                // record is used at once, so a first run is checked against it rather than against
                // an empty code.
                if (Strings.Len(code) == 0)
                {
                    Interaction.SaveSetting("BRAVOLIA", "Registration", "Email", "Evaluation Copy");
                    Interaction.SaveSetting("BRAVOLIA", "Registration", "Name", "Evaluation Copy");
                    Interaction.SaveSetting("BRAVOLIA", "Registration", "Code", "H!Xo~Xwrfv):");
                    EMAIL = "Evaluation Copy";
                    code = "H!Xo~Xwrfv):";
                    NM = "Evaluation Copy";
                }

                // decode inverts makestring when given the same name and key. Only the first ten
                // characters matter: the width of a yyyy/MM/dd date and of the zero-padded
                // counter.
                CODE2 = Strings.Left(Conversions.ToString(this.decode(code, EMAIL, "qweqweqweqwe")), 10);

                // Both sides are fixed-width yyyy/MM/dd strings, so the ordinal string comparison
                // orders them by date. The expiry must be strictly after today to count.
                if (Information.IsDate(CODE2) & Operators.CompareString(CODE2, Strings.Format(DateAndTime.Now, "yyyy/MM/dd"), false) > 0)
                {
                    // licenced!
                    result = true;
                    License = 2;
                    // Mid(CODE2, 6, 5) is the MM/dd part and Mid(CODE2, 1, 4) is the year, so a
                    // stored yyyy/MM/dd expiry is shown as MM/dd/yyyy.
                    this.Label8.Text = "Licenced to: " + NM + ",   Email: " + EMAIL + ", Licence Expires on: " + Strings.Mid(CODE2, 6, 5) + "/" + Strings.Mid(CODE2, 1, 4);
                }
                else
                {
                    //not licensed, evaluation copy?
                    if (Versioned.IsNumeric(CODE2) & Conversions.ToDouble(CODE2) > 0)
                    {
                        //evaluation copy - ok
                        result = true;
                        // Only Button1_Click passes true, so running an analysis is what spends a
                        // report. The check made when the form is shown passes false.
                        if (counter)
                        {
                            // decrement copy
                            CODE2 = Conversions.ToString(Conversions.ToDouble(CODE2) - 1.0);
                            // Re-encodes the decremented count padded with nine zeros. For
                            // example, a count of 5 decodes as 0000000005, drops to 4 and is
                            // stored as makestring(email, key, "0000000004"), so the next check
                            // decodes 0000000004.
                            Interaction.SaveSetting("BRAVOLIA", "Registration", "Code", Conversions.ToString(this.makestring(EMAIL, "qweqweqweqwe", "000000000" + CODE2)));
                        }
                        // Shows the count after any decrement.
                        this.Label8.Text = "Evaluation License, Remaining reports: " + Conversions.ToString(Conversions.ToDouble(CODE2) * 1.0);
                        License = 1;
                    }
                    else
                    {
                        //expired licence
                        result = false;
                        License = 0;
                        // Code is no longer empty after this, so the evaluation record is not
                        // seeded again on the next check.
                        Interaction.SaveSetting("BRAVOLIA", "Registration", "Code", "expired");
                        Interaction.SaveSetting("BRAVOLIA", "Registration", "Name", "expired");
                        this.Label8.Text = "No Valid Licence";
                    }
                }
            }
            catch (Exception)
            {
                // Any failure in the block, including a decode error or a non-numeric count, is
                // treated as an expired licence.
                result = false;
                License = 0;
                Interaction.SaveSetting("BRAVOLIA", "Registration", "Code", "expired");
                Interaction.SaveSetting("BRAVOLIA", "Registration", "Name", "expired");
                this.Label8.Text = "No Valid Licence";
            }
            return result;
        }

        // decode the check sum as given by the license server

        public object decode(string code, string name, string mcode)
        {
            // Reverses makestring one character at a time. Each output character is code − name −
            // key + 32, raised by 94 while below 1 (at most three times), then shifted up by 32.
            // For example, name 'A' (65), key 'B' (66) and code 's' (115) give 115 − 65 − 66 + 32
            // = 16, so the output is 16 + 32 = 48, which is '0'. The output is as long as code.
            string @out = null;
            int I;
            string d = name;
            // The name repeated five times gives the name character for each position. If code is
            // longer than five copies of the name, or longer than mcode, Strings.Mid returns an
            // empty string and Strings.Asc throws.
            for (I = 1; I <= 4; I++)
            {
                d = d + name;
            }
            @out = "";

            string a = "";
            int j;
            int m;
            j = 1;
            m = Strings.Len(code);
            I = j;
            // Positions are 1-based, as Strings.Mid expects.
            while (I <= m)
            {
                a = Conversions.ToString(checked(Strings.Asc(Strings.Mid(code, I, 1)) - Strings.Asc(Strings.Mid(d, I, 1)) - Strings.Asc(Strings.Mid(mcode, I, 1)) + 32));
                // The raises by 94 wrap the difference back into 1..94. For input produced by
                // makestring with printable name and key characters, the lowest possible value is
                // −187, and two raises bring it to 1.
                if (Conversions.ToDouble(a) < 1)
                {
                    a = Conversions.ToString(Conversions.ToDouble(a) + 94.0);
                }
                if (Conversions.ToDouble(a) < 1)
                {
                    a = Conversions.ToString(Conversions.ToDouble(a) + 94.0);
                }
                if (Conversions.ToDouble(a) < 1)
                {
                    a = Conversions.ToString(Conversions.ToDouble(a) + 94.0);
                }
                // Adding 32 maps 1..94 onto printable ASCII 33..126, undoing makestring's shift. A
                // source space (32) would come back as '~', so the round trip holds only for
                // characters 33 to 126.
                a = Conversions.ToString(Conversions.ToDouble(a) + 32.0);
                @out += Conversions.ToString(Strings.Chr(Conversions.ToInteger(a)));
                I += 1;
            }
            return @out;
        }

        //
        // create check sum
        //

        public object makestring(string name, string code, string d)
        {
            // Encodes d under name and code. b and c are name and d each repeated five times, and
            // each output character is name + code + d − 96, reduced by 94 up to twice while above
            // 94, then shifted up by 32. For example, 'A' (65) + 'z' (122) + '0' (48) − 96 = 139,
            // minus 94 is 45, plus 32 is 77, which is 'M'. decode with the same 'A' and 'z' gives
            // 77 − 65 − 122 + 32 = −78, plus 94 is 16, plus 32 is 48, '0' again.
            string @out;
            string a;
            int I;
            string b = name;
            string c = d;
            I = 1;
            // The do/while appends four more copies, so b and c each hold five. c needs at least
            // as many characters as code; a ten-character counter repeated five times covers the
            // twelve-character key.
            do
            {
                b += name;
                c += d;
                I = checked(I + 1);
            } while (I <= 4);

            @out = "";

            int j;
            int k;
            j = 1;
            k = Strings.Len(code);
            I = j;
            // The output is as long as code, the key here. Strings.Asc throws if b or c runs short
            // of it.
            while (I <= k)
            {
                a = Conversions.ToString(checked(Strings.Asc(Strings.Mid(b, I, 1)) + Strings.Asc(Strings.Mid(code, I, 1)) + Strings.Asc(Strings.Mid(c, I, 1)) - 96));
                // For printable inputs the sum minus 96 is at most 282, which is 3 × 94, so two
                // reductions always bring it into 1..94.
                if (Conversions.ToDouble(a) > 94)
                {
                    a = Conversions.ToString(Conversions.ToDouble(a) - 94.0);
                }
                if (Conversions.ToDouble(a) > 94)
                {
                    a = Conversions.ToString(Conversions.ToDouble(a) - 94.0);
                }
                a = Conversions.ToString(Conversions.ToDouble(a) + 32.0);
                @out += Conversions.ToString(Strings.Chr(Conversions.ToInteger(a)));
                I += 1;
            }

            return @out;
        }

        /// <summary>
        /// Attached in the constructor but empty, like the Click, Deactivate, HandleCreated and
        /// Load handlers.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
        }

        private void Form1_Click(object sender, EventArgs e)
        {
        }

        private void Form1_Deactivate(object sender, EventArgs e)
        {
        }

        private void Form1_HandleCreated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the eight input fields under the same keys the constructor reads, so values
        /// survive between runs. It runs whenever the form's handle is destroyed, which includes
        /// closing the form.
        /// </summary>
        private void Form1_HandleDestroyed(object sender, EventArgs e)
        {
            Interaction.SaveSetting("BRAVOLIA", "Values", "days", this.TextBox1.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "cost", this.TextBox2.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "visits", this.TextBox3.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "offers", this.TextBox4.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "mprice", this.TextBox5.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "sdprice", this.TextBox6.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "offer", this.TextBox7.Text);
            Interaction.SaveSetting("BRAVOLIA", "Values", "commission", this.TextBox8.Text);
        }

        /// <summary>
        /// Opens the product web page in the default browser through the shell. Exceptions
        /// propagate to the caller, which reports them.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.analyzer-vendor.example/analyzer/");
        }

        /// <summary>
        /// Shared by Online information, Ask a Question and Report a bug. Any failure to launch the
        /// browser becomes the same single message.
        /// </summary>
        private void OnlineInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Button3_Click(sender, e);
            }
            catch (Exception)
            {
                Interaction.MsgBox("Failure to connect to web server.", MsgBoxStyle.OkOnly, null);
            }
        }

        private void AskAQuestionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OnlineInformationToolStripMenuItem_Click(sender, e);
        }

        private void ReportABugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OnlineInformationToolStripMenuItem_Click(sender, e);
        }

        //
        // Run the analysis: the chance that an offer better than this one, net of the cost of waiting for it,
        // comes within the days on market; written to report.html and shown
        //

        private void Button1_Click(object sender, EventArgs e)
        {
            // Parses all eight fields first. A field that fails conversion, such as a blank or
            // text, shows the message and stops before the licence check, so a bad entry never
            // spends an evaluation report.
            int Days;
            double Cost, Visits, Offers, Mprice, Sdprice, Offer, Commission;
            try
            {
                Days = Conversions.ToInteger(this.TextBox1.Text);
                Cost = Conversions.ToDouble(this.TextBox2.Text);
                Visits = Conversions.ToDouble(this.TextBox3.Text);
                Offers = Conversions.ToDouble(this.TextBox4.Text);
                Mprice = Conversions.ToDouble(this.TextBox5.Text);
                Sdprice = Conversions.ToDouble(this.TextBox6.Text);
                Offer = Conversions.ToDouble(this.TextBox7.Text);
                Commission = Conversions.ToDouble(this.TextBox8.Text);
            }
            catch (Exception)
            {
                Interaction.MsgBox("Prior to running an analysis valid values must be entered.", MsgBoxStyle.OkOnly, null);
                return;
            }
            // Days must fit the 900-day Store arrays. The | operator evaluates both comparisons,
            // which has no side effects here.
            if (Days < 1 | Days > 900)
            {
                Interaction.MsgBox("Prior to running an analysis valid values must be entered.", MsgBoxStyle.OkOnly, null);
                return;
            }

            // Activated copies skip the record check. Otherwise verify_licence(true) spends one
            // evaluation report before the analysis runs, and a failed check offers Buy and stops.
            if (licensed == false)
            {
                if (!Conversions.ToBoolean(this.verify_licence(true)))
                {
                    MsgBoxResult result1 = Interaction.MsgBox("Your license have expired, do you want to buy a license now?", MsgBoxStyle.YesNo, null);
                    if (result1 == MsgBoxResult.Yes)
                    {
                        this.Buy();
                    }
                    return;
                }
            }

            // chance of an offer a day, spread of the offers (the great offer is the top 10% point), cost a day
            double prob = Visits / 7 / Offers;
            // The great offer is treated as the top-10% point of a normal spread, and
            // NormAD(1.2816) ≈ 0.90, so sd = (320000 − 300000) / 1.2816 ≈ 15606 with the defaults.
            // A great offer below the average makes sd negative and flips the sign of every z.
            // prob above is visits per day divided by visits per offer: 3 / 7 / 15 ≈ 0.0286.
            double sd = (Sdprice - Mprice) / 1.2816;
            // Spreads the monthly cost over days: 500 × 12 / 365 ≈ 16.44 per day.
            double daycost = Cost * 12 / 365;
            // tdays and tday both start at Days, so the recursion fills Store2[1..Days]. Only the
            // arrays are used afterwards, not the product that analyze returns.
            this.analyze(prob, Days, Days, Mprice, sd, daycost, Offer);

            // The file name is fixed, so each run overwrites the previous report, which Button4
            // and the menu item reopen.
            string report = startpath + "/report.html";
            // Commission affects only the net-proceeds line: 300000 × (1 − 6 / 100) formats as
            // 282,000. The inputs are echoed as the parsed numbers, not as the raw text.
            string html = "<html><head><title>The Offer Analyzer report</title></head><body>\n" +
                "<h2>The Offer Analyzer report</h2>\n<p>" + Strings.Format(DateAndTime.Now, "yyyy/MM/dd HH:mm") + "</p>\n<table>\n" +
                "<tr><td>Maximum days on market</td><td>" + Conversions.ToString(Days) + "</td></tr>\n" +
                "<tr><td>Cost / Month</td><td>" + Conversions.ToString(Cost) + "</td></tr>\n" +
                "<tr><td>Visits / Week</td><td>" + Conversions.ToString(Visits) + "</td></tr>\n" +
                "<tr><td>Visits / Offer</td><td>" + Conversions.ToString(Offers) + "</td></tr>\n" +
                "<tr><td>Average Offer</td><td>" + Conversions.ToString(Mprice) + "</td></tr>\n" +
                "<tr><td>Great Offer (top 10%)</td><td>" + Conversions.ToString(Sdprice) + "</td></tr>\n" +
                "<tr><td>Offer</td><td>" + Conversions.ToString(Offer) + "</td></tr>\n" +
                "<tr><td>Commission (%)</td><td>" + Conversions.ToString(Commission) + "</td></tr>\n</table>\n" +
                "<p>Net proceeds of this offer after commission: " + Strings.Format(Offer * (1 - Commission / 100), "#,##0") + "</p>\n" +
                "<p>Chance of a better offer within " + Conversions.ToString(Days) + " days: " + Strings.Format(this.Store2[Days], "0.0%") + "</p>\n" +
                "<table>\n<tr><th>Day</th><th>Chance of a better offer by then</th></tr>\n";
            // Writes one row per week plus a final row for Days itself: the step overshoots Days
            // at most once, and Math.Min pulls it back. Days = 90 gives rows 7, 14, …, 84 and 90;
            // Days = 14 gives 7 and 14; Days = 3 gives a single row for day 3.
            for (int d = 7; d < Days + 7; d += 7)
            {
                int day = Math.Min(d, Days);
                html += "<tr><td>" + Conversions.ToString(day) + "</td><td>" + Strings.Format(this.Store2[day], "0.0%") + "</td></tr>\n";
            }
            // Passing append false replaces any existing content of the file.
            My.MyProject.Computer.FileSystem.WriteAllText(report, html + "</table>\n</body></html>\n", false);

            // The designer disables navigation on this control, so it is switched on before the
            // report loads; the browser then replaces the picture.
            this.WebBrowser1.AllowNavigation = true;
            this.WebBrowser1.Navigate(report);
            this.PictureBox1.Visible = false;
            this.WebBrowser1.Visible = true;
        }

        // open the last report in the web browser, to read or print it

        private void Button4_Click(object sender, EventArgs e)
        {
            // Opens the file with its associated program through the shell, not in the embedded
            // browser. A missing file gets its own message rather than an exception.
            string report = startpath + "/report.html";
            if (My.MyProject.Computer.FileSystem.FileExists(report))
            {
                try
                {
                    Process.Start(report);
                }
                catch (Exception)
                {
                    Interaction.MsgBox("To view the report a web browser has to be installed on your computer.", MsgBoxStyle.OkOnly, null);
                }
            }
            else
            {
                Interaction.MsgBox("No report has been run yet.", MsgBoxStyle.OkOnly, null);
            }
        }

        private void OpenMyLatestReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Button4_Click(sender, e);
        }

        /// <summary>
        /// Handlers are attached before InitializeComponent. The fields are restored after it,
        /// because the text boxes exist only once it has run. Each GetSetting falls back to the
        /// designer text, so a first run shows the designer defaults.
        /// </summary>
        public Form1()
        {
            Load += Form1_Load;
            Activated += Form1_Activated;
            VisibleChanged += Form1_VisibleChanged;
            Click += Form1_Click;
            Deactivate += Form1_Deactivate;
            HandleCreated += Form1_HandleCreated;
            HandleDestroyed += Form1_HandleDestroyed;

            this.InitializeComponent();

            this.TextBox1.Text = Interaction.GetSetting("BRAVOLIA", "Values", "days", this.TextBox1.Text);
            this.TextBox2.Text = Interaction.GetSetting("BRAVOLIA", "Values", "cost", this.TextBox2.Text);
            this.TextBox3.Text = Interaction.GetSetting("BRAVOLIA", "Values", "visits", this.TextBox3.Text);
            this.TextBox4.Text = Interaction.GetSetting("BRAVOLIA", "Values", "offers", this.TextBox4.Text);
            this.TextBox5.Text = Interaction.GetSetting("BRAVOLIA", "Values", "mprice", this.TextBox5.Text);
            this.TextBox6.Text = Interaction.GetSetting("BRAVOLIA", "Values", "sdprice", this.TextBox6.Text);
            this.TextBox7.Text = Interaction.GetSetting("BRAVOLIA", "Values", "offer", this.TextBox7.Text);
            this.TextBox8.Text = Interaction.GetSetting("BRAVOLIA", "Values", "commission", this.TextBox8.Text);
        }

        private void MenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        //
        // routine to buy a license
        // first calls the active x control to initialize
        // retrives the first serial number in the license pool
        // activates the license - verifies that it with the activation server. it there isn't a
        // valid pool this is a likely error spot. this is the area to look to handle errors.

        public void Buy()
        {
            // Runs a purchase through the COM control and, if the control then holds at least one
            // serial number, saves the first one and activates it. The purchase response is not
            // tested: the serial count alone decides whether activation is attempted, and with no
            // serials nothing is shown. The serial is saved before activation, so after a failed
            // activation it stays stored for validateActivation to judge on the next show.
            string sn;

            object m_objControl = Interaction.CreateObject("eSellerateControl.350", "");

            // A fresh instance replaces the one created just above before any call is made.
            m_objControl = Interaction.CreateObject("eSellerateControl.350", "");
            // Purchase receives the publisher and SKU identifiers, the product page, a title and a
            // quantity of 1, with the other options left empty.
            object oItem = NewLateBinding.LateGet(m_objControl, null, "Purchase", new object[] { PUB, STR, "", "http://www.analyzer-vendor.example/analyzer", "On-line License Purchase", "", 1, "", "", "", "", "" }, null, null, null);
            long Response = Conversions.ToLong(oItem);

            // Serial numbers are fetched by 1-based index, and only the first one is used.
            long sncount = Conversions.ToLong(NewLateBinding.LateGet(m_objControl, null, "GetSerialNumberCount", new object[] { }, null, null, null));
            if (sncount > 0)
            {
                // retrieve serial numbers from pool
                sn = Conversions.ToString(NewLateBinding.LateGet(m_objControl, null, "GetSerialNumber", new object[] { 1 }, null, null, null));
                // save serial number
                Interaction.SaveSetting("BRAVOLIA", "Registration", "SerialNumber", sn);

                oItem = NewLateBinding.LateGet(m_objControl, null, "ActivateSerialNumber", new object[] { PUB, ACT, sn, 1 }, null, null, null);
                Response = Conversions.ToLong(oItem);
                // Only a zero response marks the copy licensed and hides the buy button. Any other
                // code shows the serial-not-found message, whatever the actual reason.
                if (Response == 0)
                {
                    Interaction.SaveSetting("BRAVOLIA", "Registration", "SerialNumber", sn);
                    //success!
                    Interaction.MsgBox("Your license have successfully been activated using serial number: " + sn, MsgBoxStyle.OkOnly, null);
                    licensed = true;
                    this.Label8.Text = "";
                    this.Button5.Visible = false;
                }
                else
                {
                    Interaction.MsgBox("Serial Number Not Found: If you placed your order in the past few minutes, the servers may still be processing it. Please wait about 15 minutes and try activating your serial number again. If you receive this error at that time, contact Sample Vendor for more information.", MsgBoxStyle.OkOnly, null);
                }
            }
            m_objControl = null;
        }

        private void BuyALicenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Buy();
        }

        private void AboutOfferAnalyzerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show is modeless, so the main form stays usable while the about box is open.
            My.MyProject.Forms.AboutBox1.Show();
        }

        private void EnterLicenceInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal; only an OK result leads to the serial prompt in Register.
            My.MyProject.Forms.Dialog1.ShowDialog();
            if (My.MyProject.Forms.Dialog1.DialogResult == DialogResult.OK)
            {
                this.Register();
            }
        }

        private void BuyALicenceOfflineToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void DownLoadLatestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Probes the page for up to 2000 ms before enabling navigation, so an offline machine
            // gets a message instead of a browser error page.
            bool internetavailable = this.IsConnectionAvailable("http://www.analyzer-vendor.example/analyzer/download.html", 2000);
            if (internetavailable)
            {
                this.WebBrowser1.AllowNavigation = true;
                this.WebBrowser1.Navigate("http://www.analyzer-vendor.example/analyzer/download.html");
                this.PictureBox1.Visible = false;
                this.WebBrowser1.Visible = true;
            }
            else
            {
                Interaction.MsgBox("Failure to connect to web server.", MsgBoxStyle.OkOnly, null);
            }
        }

        private void SaveScenarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An open comparison or cost form is asked to save first, before the settings below
            // are read. The file then gets the eight fields and the cost-related settings as label
            // and value lines; missing settings default to "0", the comp lines to empty and the
            // accept rate to "0.7".
            if (My.MyProject.Forms.comp_analysis.Visible)
            {
                My.MyProject.Forms.comp_analysis.save_comp();
            }

            if (My.MyProject.Forms.Cost.Visible)
            {
                My.MyProject.Forms.Cost.save_cost();
            }

            this.SaveFileDialog1.Filter = "Offer Analyzer data file (.pro)|*.pro";
            this.SaveFileDialog1.DefaultExt = ".pro";
            if (this.SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                object Days, Cost, Visits, Offers, Mprice, Offer, Sdprice, Commission, Mort, Rate, PMI, Tax, Bracket, Insurance, Ass, Utilities, Maint, Other, OpportunityReturn, Calculated;
                string Accept, Comp1, Comp2;
                Days = TextBox1.Text;
                Cost = TextBox2.Text;
                Visits = TextBox3.Text;
                Offers = TextBox4.Text;
                Mprice = TextBox5.Text;
                Sdprice = TextBox6.Text;
                Offer = TextBox7.Text;
                Commission = TextBox8.Text;
                Mort = Interaction.GetSetting("BRAVOLIA", "Values", "mort", "0");
                Rate = Interaction.GetSetting("BRAVOLIA", "Values", "rate", "0");
                PMI = Interaction.GetSetting("BRAVOLIA", "Values", "pmi", "0");
                Tax = Interaction.GetSetting("BRAVOLIA", "Values", "tax", "0");
                Bracket = Interaction.GetSetting("BRAVOLIA", "Values", "bracket", "0");
                Insurance = Interaction.GetSetting("BRAVOLIA", "Values", "ins", "0");
                Ass = Interaction.GetSetting("BRAVOLIA", "Values", "ass", "0");
                Utilities = Interaction.GetSetting("BRAVOLIA", "Values", "util", "0");
                Maint = Interaction.GetSetting("BRAVOLIA", "Values", "maint", "0");
                Other = Interaction.GetSetting("BRAVOLIA", "Values", "other", "0");
                Calculated = Interaction.GetSetting("BRAVOLIA", "Values", "calculated cost", "0");
                OpportunityReturn = Interaction.GetSetting("BRAVOLIA", "Values", "Oportunity return", "0");

                Comp1 = Interaction.GetSetting("BRAVOLIA", "Values", "comp1", "");
                Comp2 = Interaction.GetSetting("BRAVOLIA", "Values", "comp2", "");
                Accept = Interaction.GetSetting("BRAVOLIA", "Values", "accept", "0.7");

                // The first write replaces any existing file, and every later write appends to it.
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Days\n", false);
                // Each value is followed by a newline, so the format relies on every value being a
                // single line for Load Scenario's fixed indexes to hold.
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Days, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Cost\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Cost, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Visits\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Visits, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Offers\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Offers, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Average Offer\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Mprice, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Best Offer\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Sdprice, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Offer\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Offer, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Commission\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Commission, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "mortgage\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Mort, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Rate\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Rate, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "PMI\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(PMI, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Tax\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Tax, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Bracket\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Bracket, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Insurance\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Insurance, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Association fee\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Ass, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Utilities\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Utilities, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Maintainence\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Maint, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Other Cost\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Other, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Oportunity return\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(OpportunityReturn, '\n')), true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "Calculated cost\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Conversions.ToString(Operators.ConcatenateObject(Calculated, '\n')), true);

                // comp1 and comp2 are written without label lines, unlike the other values, which
                // is why Load Scenario reads them at the consecutive indexes 40 and 41.
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Comp1 + "\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Comp2 + "\n", true);
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, "accept rate\n", true);
                // The final newline leaves an empty element after Split, so a complete file splits
                // into 45 parts.
                My.MyProject.Computer.FileSystem.WriteAllText(SaveFileDialog1.FileName, Accept + "\n", true);
            }
        }

        private void LoadScenarioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.OpenFileDialog1.Filter = "Offer Analyzer data file (.pro)|*.pro";
            if (this.OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // the lines as Save Scenario writes them: a label, then its value
                string[] Lines = Strings.Split(My.MyProject.Computer.FileSystem.ReadAllText(OpenFileDialog1.FileName), "\n");
                // A complete file has labels at even indexes up to 38 and values at odd indexes up
                // to 39, then comp1 at 40, comp2 at 41, the accept-rate label at 42 and its value
                // at 43. Fewer than 44 parts cannot hold the accept value.
                if (Lines.Length < 44)
                {
                    Interaction.MsgBox("This file is not a saved Offer Analyzer scenario.", MsgBoxStyle.OkOnly, null);
                    return;
                }
                // The eight input fields come back as text and are not validated until Run
                // Analysis parses them.
                TextBox1.Text = Lines[1];
                TextBox2.Text = Lines[3];
                TextBox3.Text = Lines[5];
                TextBox4.Text = Lines[7];
                TextBox5.Text = Lines[9];
                TextBox6.Text = Lines[11];
                TextBox7.Text = Lines[13];
                TextBox8.Text = Lines[15];
                // The cost-related values go back under the same setting keys Save Scenario read
                // them from, including the spelling of the opportunity return key.
                Interaction.SaveSetting("BRAVOLIA", "Values", "mort", Lines[17]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "rate", Lines[19]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "pmi", Lines[21]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "tax", Lines[23]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "bracket", Lines[25]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "ins", Lines[27]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "ass", Lines[29]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "util", Lines[31]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "maint", Lines[33]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "other", Lines[35]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "Oportunity return", Lines[37]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "calculated cost", Lines[39]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "comp1", Lines[40]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "comp2", Lines[41]);
                Interaction.SaveSetting("BRAVOLIA", "Values", "accept", Lines[43]);
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Copies that are not activated are offered a purchase, but the offer check runs
            // whatever the answer.
            if (licensed == false)
            {
                MsgBoxResult result = Interaction.MsgBox("This is a free evaluation copy of the Offer Analyzer software, would you like to buy a license?", MsgBoxStyle.YesNo, null);
                if (result == MsgBoxResult.Yes)
                {
                    this.Buy();
                }
            }
            try
            {
                double Offer = Conversions.ToDouble(this.TextBox7.Text);
                if (Offer > 0)
                {
                    My.MyProject.Forms.Cost.Show();
                }
                else
                {
                    Interaction.MsgBox("Prior to running a cost estimate a valid offer must be entered.", MsgBoxStyle.OkOnly, null);
                }
            }
            catch (Exception)
            {
                Interaction.MsgBox("Prior to running a cost estimate a valid offer must be entered.", MsgBoxStyle.OkOnly, null);
            }
        }

        private void Button3_Click_1(object sender, EventArgs e)
        {
            // Same purchase prompt as the cost button; the comparison form opens in every case.
            if (licensed == false)
            {
                MsgBoxResult result = Interaction.MsgBox("This is a free evaluation copy of the Offer Analyzer software, would you like to buy a license?", MsgBoxStyle.YesNo, null);
                if (result == MsgBoxResult.Yes)
                {
                    this.Buy();
                }
            }
            My.MyProject.Forms.comp_analysis.Show();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        private void OpenHelpFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the manual from the startup folder with its associated program. A missing
                // file and a missing viewer both end in the message.
                Process.Start(startpath + "/manual.pdf");
            }
            catch (Exception)
            {
                Interaction.MsgBox("To view the documentation Acrobat reader have to be installed on your computer. Acrobat reader can be downloded for free from http://www.adobe.com/products", MsgBoxStyle.OkOnly, null);
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all open forms of the application.
            Application.Exit();
        }

        private void LiceneAgreementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the same Dialog1 used for licence activation, and ignores its result.
            My.MyProject.Forms.Dialog1.ShowDialog();
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            this.Buy();
        }

        private void Button1_ControlAdded(object sender, ControlEventArgs e)
        {
        }

        /// <summary>
        /// Runs on every visibility change, not only the first show, so the activation check, the
        /// buy prompts and the start-page probe repeat each time. Activated copies hide the buy
        /// button and get the first start page. Other copies get the second page, and
        /// verify_licence(false) refreshes the status label without spending a report; a buy prompt
        /// follows either way.
        /// </summary>
        private void Form1_VisibleChanged(object sender, EventArgs e)
        {
            //
            // check licence and validate license
            //
            try
            {
                // Any exception from the COM control, such as a missing registration, counts as
                // not licensed.
                licensed = Conversions.ToBoolean(validateActivation());
            }
            catch (Exception)
            {
                licensed = false;
            }

            if (licensed == false)
            {
                main_url = "http://www.analyzer-vendor.example/analyzer/mainscreen2.html";

                bool valid = Conversions.ToBoolean(this.verify_licence(false));

                if (!valid)
                {
                    // no valid licence record found
                    MsgBoxResult result1 = Interaction.MsgBox("Your license have expired, do you want to buy a license now?", MsgBoxStyle.YesNo, null);
                    if (result1 == MsgBoxResult.Yes)
                    {
                        this.Buy();
                    }
                }
                else
                {
                    // this is an evaluation copy and the evaluation licence have not expired
                    MsgBoxResult result1 = Interaction.MsgBox("You are using a free evaluation copy, do you want to buy a license now?", MsgBoxStyle.YesNo, null);
                    if (result1 == MsgBoxResult.Yes)
                    {
                        this.Buy();
                    }
                }
            }
            else
            {
                this.Button5.Visible = false;
                main_url = "http://www.analyzer-vendor.example/analyzer/mainscreen.html";
            }
            // Probes for up to 1000 ms. If the page is reachable it loads and the picture is
            // hidden; otherwise the browser is hidden and the picture stays in view.
            internetaccess = IsConnectionAvailable(main_url, 1000);
            if (internetaccess)
            {
                this.WebBrowser1.Navigate(main_url);
                this.PictureBox1.Visible = false;
            }
            else
            {
                this.WebBrowser1.Visible = false;
            }
        }

        // check for the latest package

        private void CheckForUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            object objControl;
            object objItem;

            long Response;

            //object is a reference to the instanced esellerate control
            objControl = Interaction.CreateObject("eSellerateControl.350", "");

            // Arguments are the publisher, SKU and preview identifiers, a 1 and empty options.
            // Nothing in this handler shows a result to the user.
            objItem = NewLateBinding.LateGet(objControl, null, "CheckForUpdate", new object[] { PUB, STR, Preview, "", "", "", 1, "", "", "", "", "" }, null, null, null);
            Response = Conversions.ToLong(objItem);

            objControl = null;
        }
    }
}
