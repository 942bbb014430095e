using System.IO;
using System.Linq;
using Microsoft.VisualBasic;
using WindowsApplication1;
using Xunit;

namespace OfferAnalyzer.Tests
{
    public class ScenarioTests
    {
        private static readonly string[] Keys = { "mort", "rate", "pmi", "tax", "bracket", "ins", "ass", "util", "maint", "other", "Oportunity return", "calculated cost", "comp1", "comp2", "accept" };

        private static System.Windows.Forms.TextBox[] Fields(Form1 main)
        {
            return new[] { main.TextBox1, main.TextBox2, main.TextBox3, main.TextBox4, main.TextBox5, main.TextBox6, main.TextBox7, main.TextBox8 };
        }

        [Fact]
        public void TheFieldsAreKeptFromOneStartToTheNext()
        {
            var main = Ui.Start();
            string[] values = { "120", "1500", "12", "3", "310000", "15000", "295000", "5" };
            var fields = Fields(main);
            Assert.Equal(new[] { "90", "500", "3", "15", "300000", "320000", "300000", "6" }, fields.Select(f => f.Text));
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].Text = values[i];
            }
            main.Close();

            Assert.Equal(values, Fields(new Form1()).Select(f => f.Text));
        }

        [Fact]
        public void LoadScenarioGivesBackWhatSaveScenarioWrote()
        {
            var main = Ui.Start();
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pro");
            var fields = Fields(main);
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].Text = (i + 1).ToString();
            }
            for (int i = 0; i < Keys.Length; i++)
            {
                Interaction.SaveSetting("BRAVOLIA", "Values", Keys[i], "v" + i);
            }
            Assert.Empty(Ui.Run(main.SaveScenarioToolStripMenuItem.PerformClick, System.Windows.Forms.DialogResult.OK, file));

            foreach (var field in fields)
            {
                field.Text = "changed";
            }
            foreach (string key in Keys)
            {
                Interaction.SaveSetting("BRAVOLIA", "Values", key, "changed");
            }
            Assert.Empty(Ui.Run(main.LoadScenarioToolStripMenuItem.PerformClick, System.Windows.Forms.DialogResult.OK, file));

            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, fields.Select(f => f.Text));
            Assert.Equal(Enumerable.Range(0, Keys.Length).Select(i => "v" + i), Keys.Select(k => Interaction.GetSetting("BRAVOLIA", "Values", k, "")));
            File.Delete(file);
        }

        [Fact]
        public void LoadScenarioRefusesAFileThatIsNotAScenario()
        {
            var main = Ui.Start();
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pro");
            File.WriteAllText(file, "Days\n90\n");
            main.TextBox1.Text = "30";
            var messages = Ui.Run(main.LoadScenarioToolStripMenuItem.PerformClick, System.Windows.Forms.DialogResult.OK, file);

            Assert.Equal(new[] { "This file is not a saved Offer Analyzer scenario." }, messages);
            Assert.Equal("30", main.TextBox1.Text);
            Assert.Equal("0", Interaction.GetSetting("BRAVOLIA", "Values", "mort", "0"));
            File.Delete(file);
        }
    }
}
