using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

namespace OfferAnalyzer.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void FirstStartIsTheEvaluationCopyWithFiveReports()
        {
            Ui.Reset();
            var main = new WindowsApplication1.Form1();
            var messages = Ui.Run(main.Show, DialogResult.No);

            Assert.Equal(new[] { "You are using a free evaluation copy, do you want to buy a license now?" }, messages);
            Assert.Equal("Evaluation License, Remaining reports: 5", main.Label8.Text);
        }

        [Fact]
        public void AboutShowsTheAssemblysProductVersionAndCopyright()
        {
            var main = Ui.Start();
            main.AboutOfferAnalyzerToolStripMenuItem.PerformClick();

            var about = Assert.Single(Application.OpenForms.OfType<WindowsApplication1.AboutBox1>());
            Assert.True(about.Visible);
            Assert.Equal("The Offer Analyzer", about.LabelProductName.Text);
            Assert.Equal("Version 3.5.0", about.LabelVersion.Text);
            Assert.Equal("© 2006 Sample Vendor LLC", about.LabelCopyright.Text);
        }

        [Fact]
        public void ActivatingAMadeUpSerialNumberIsRefused()
        {
            var main = Ui.Start();
            var messages = Ui.Run(main.EnterLicenceInformationToolStripMenuItem.PerformClick, DialogResult.OK, "ABCD-1234");

            Assert.Single(messages);
            Assert.StartsWith("Serial Number Not Found (-25001)", messages[0]);
            Assert.Equal("", Interaction.GetSetting("BRAVOLIA", "Registration", "SerialNumber", ""));
            Assert.True(main.Button5.Visible);
        }

        [Fact]
        public void BuyingWithoutPaymentLeavesTheEvaluationCopy()
        {
            var main = Ui.Start();
            Assert.Empty(Ui.Run(main.Button5.PerformClick));

            // a serial number in the pool is still refused by the licence server
            LicenceControl.LicenceControl.SerialNumbers.Add("ABCD-1234");
            try
            {
                var messages = Ui.Run(main.Button5.PerformClick);
                Assert.Single(messages);
                Assert.StartsWith("Serial Number Not Found:", messages[0]);
            }
            finally
            {
                LicenceControl.LicenceControl.SerialNumbers.Clear();
            }
            Assert.True(main.Button5.Visible);
            Assert.Equal("Evaluation License, Remaining reports: 5", main.Label8.Text);
        }
    }
}
