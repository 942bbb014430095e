using System.IO;
using System.Text.RegularExpressions;
using WindowsApplication1;
using Xunit;

namespace OfferAnalyzer.Tests
{
    public class AnalysisTests
    {
        private static Form1 StartWith(string days, string visits)
        {
            var main = Ui.Start();
            main.TextBox1.Text = days;
            main.TextBox2.Text = "500";
            main.TextBox3.Text = visits;
            main.TextBox4.Text = "15";
            main.TextBox5.Text = "300000";
            main.TextBox6.Text = "320000";
            main.TextBox7.Text = "300000";
            main.TextBox8.Text = "6";
            return main;
        }

        [Fact]
        public void RunAnalysisReportsTheChanceOfABetterOffer()
        {
            var main = StartWith("90", "3");
            Assert.Empty(Ui.Run(main.Button1.PerformClick));

            // the model worked by hand: an offer a day with chance 3 / 7 / 15, better than this one plus
            // the cost of waiting when above it on the normal curve of offers (sd = 20000 / 1.2816)
            double none = 1;
            for (int day = 1; day <= 90; day++)
            {
                double z = (300000 + day * 500 * 12 / 365.0 - 300000) / (20000 / 1.2816);
                none *= 1 - 3 / 7.0 / 15 * (1 - (double)main.NormAD(z));
            }
            string report = File.ReadAllText(Ui.Report);
            Assert.Contains("Net proceeds of this offer after commission: 282,000", report);
            Assert.Contains("Chance of a better offer within 90 days: " + (1 - none).ToString("0.0%"), report);
            Assert.Matches(new Regex("<td>90</td><td>[0-9.]+%</td></tr>\n</table>"), report);
            Assert.Equal("Evaluation License, Remaining reports: 4", main.Label8.Text);
            Assert.False(main.PictureBox1.Visible);
        }

        [Theory]
        [InlineData("90", "")]
        [InlineData("901", "3")]
        public void RunAnalysisRefusesInvalidFields(string days, string visits)
        {
            var main = StartWith(days, visits);
            var messages = Ui.Run(main.Button1.PerformClick);

            Assert.Equal(new[] { "Prior to running an analysis valid values must be entered." }, messages);
            Assert.False(File.Exists(Ui.Report));
            Assert.Equal("Evaluation License, Remaining reports: 5", main.Label8.Text);
        }

        [Fact]
        public void TheSixthReportIsRefusedByTheEvaluationLicence()
        {
            var main = StartWith("30", "3");
            for (int report = 1; report <= 5; report++)
            {
                Assert.Empty(Ui.Run(main.Button1.PerformClick));
            }
            File.Delete(Ui.Report);
            var messages = Ui.Run(main.Button1.PerformClick, System.Windows.Forms.DialogResult.No);

            Assert.Equal(new[] { "Your license have expired, do you want to buy a license now?" }, messages);
            Assert.False(File.Exists(Ui.Report));
            Assert.Equal("No Valid Licence", main.Label8.Text);
        }

        [Fact]
        public void OpenTheLastReportBeforeAnyReport()
        {
            var main = Ui.Start();
            var messages = Ui.Run(main.OpenMyLatestReportToolStripMenuItem.PerformClick);

            Assert.Equal(new[] { "No report has been run yet." }, messages);
        }
    }
}
