using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using WindowsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OfferAnalyzer.Tests
{
    // Drives the program's windows as a user would: its modal boxes are answered from a timer
    internal static class Ui
    {
        internal static string Report
        {
            get { return Application.StartupPath + "/report.html"; }
        }

        // The main window as MyApplication shows it, on a first start; the evaluation question is answered No
        internal static Form1 Start()
        {
            Reset();
            Form1 main = new Form1();
            Run(main.Show, DialogResult.No);
            return main;
        }

        // As on a first start: no windows, no settings, no report
        internal static void Reset()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            try
            {
                Interaction.DeleteSetting("BRAVOLIA");
            }
            catch (ArgumentException)
            {
            }
            System.IO.File.Delete(Report);
        }

        // Runs the action and answers every box it opens: message boxes with the answer, the licence
        // agreement with OK, an input box and a file dialog with the text; gives back the messages shown
        internal static List<string> Run(Action action, DialogResult answer = DialogResult.OK, string text = "")
        {
            List<string> messages = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = answer;
                    }
                    else if (f is Dialog1)
                    {
                        ((Dialog1)f).OK_Button.PerformClick();
                    }
                    else if (f.GetType() == typeof(Form))
                    {
                        f.Controls.OfType<TextBox>().Single().Text = text;
                        f.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = text;
                        f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }
    }
}
