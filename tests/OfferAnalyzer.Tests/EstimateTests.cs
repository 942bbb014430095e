using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

namespace OfferAnalyzer.Tests
{
    public class EstimateTests
    {
        private static Cost OpenCost(Form1 main, params string[] fields)
        {
            main.TextBox2.Text = "500";
            main.TextBox7.Text = "300000";
            Ui.Run(main.Button2.PerformClick, DialogResult.No);
            var cost = WindowsApplication1.My.MyProject.Forms.Cost;
            TextBox[] boxes = { cost.TextBox1, cost.TextBox2, cost.TextBox3, cost.TextBox4, cost.TextBox5, cost.TextBox6, cost.TextBox7, cost.TextBox8, cost.TextBox9, cost.TextBox10, cost.TextBox11 };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Text = fields[i];
            }
            return cost;
        }

        [Fact]
        public void CalculateCostFillsTheMainWindowsCostPerMonth()
        {
            var main = Ui.Start();
            var cost = OpenCost(main, "200000", "6", "0", "3600", "25", "1200", "0", "150", "100", "0", "6");
            Assert.Empty(Ui.Run(cost.Button1.PerformClick));

            Assert.Equal("1825", cost.TextBox12.Text);
            Assert.Equal("1825", main.TextBox2.Text);
        }

        [Fact]
        public void CalculateCostRefusesAFieldThatIsNotANumber()
        {
            var main = Ui.Start();
            var cost = OpenCost(main, "200000", "6", "abc", "3600", "25", "1200", "0", "150", "100", "0", "6");
            var messages = Ui.Run(cost.Button1.PerformClick);

            Assert.Equal(new[] { "Every cost and the offer must be numbers." }, messages);
            Assert.Equal("500", main.TextBox2.Text);
        }

        private static comp_analysis OpenComp(Form1 main, string sold, string listed)
        {
            main.TextBox5.Text = "1";
            main.TextBox6.Text = "2";
            Ui.Run(main.Button3.PerformClick, DialogResult.No);
            var comp = WindowsApplication1.My.MyProject.Forms.comp_analysis;
            comp.TextBox1.Text = sold;
            comp.TextBox2.Text = listed;
            return comp;
        }

        [Fact]
        public void EstimateOffersFromComparableHomes()
        {
            var main = Ui.Start();
            var comp = OpenComp(main, "290000, 300000, 310000", "450000");
            Assert.Equal("0.7", comp.TextBox3.Text);
            Assert.Empty(Ui.Run(comp.Button1.PerformClick));

            Assert.Equal("303750", main.TextBox5.Text);
            Assert.Equal("317959", main.TextBox6.Text);
        }

        [Fact]
        public void EstimateOffersNeedsTwoPrices()
        {
            var main = Ui.Start();
            var comp = OpenComp(main, "290000", "");
            var messages = Ui.Run(comp.Button1.PerformClick);

            Assert.Equal(new[] { "At least two prices are needed to estimate the offers." }, messages);
            Assert.Equal("1", main.TextBox5.Text);
            Assert.Equal("2", main.TextBox6.Text);
        }
    }
}
