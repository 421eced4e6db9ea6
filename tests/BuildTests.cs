/*
 * Drives the main window end to end: each test enters a diameter and a length, clicks the build
 * button and reads the status label. Console output is captured in a StringWriter so the test can
 * check what the build writes. The static constructor copies KompasProgId into the program's
 * settings before any form is created, so every MainForm connects to the COM program that the
 * tests' config names. Console.Out is restored in a finally block even when the form throws.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlbeTix;
using Kompas6API5;
using Xunit;

namespace Tests
{
    // Job 4 through the window, against the KOMPAS stand-in named by the tests' App.config
    public class BuildTests
    {
        // Mono's settings provider reads the config of the entry assembly, which the tests' domain lacks:
        // the program's setting is taken from the tests' own App.config.
        static BuildTests()
        {
            // The cast holds only if the tests' App.config declares this section as a client
            // settings section. Otherwise it throws and the whole class fails on type
            // initialization.
            ClientSettingsSection section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/AlbeTix.Properties.Settings");
            // The type is named only as a string, so Settings is reached by reflection on
            // MainForm's assembly and its static Default property.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("AlbeTix.Properties.Settings").GetProperty("Default").GetValue(null);
            // The value is the inner text of the setting's XML. Assigning through the indexer
            // changes only the value held in memory, since Save is never called.
            settings["KompasProgId"] = section.Settings.Get("KompasProgId").Value.ValueXml.InnerText;
        }

        /// <summary>
        /// Runs one build with the given file, diameter and length, and returns the text of the
        /// status label. Console output goes into output for the whole run.
        /// </summary>
        private static string build(string fileName, string diameter, string length, StringWriter output)
        {
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                using (MainForm form = new MainForm(fileName))
                {
                    // PerformClick raises Click only when the button can be selected, which needs
                    // a visible form. Without Show, the build would never run.
                    form.Show();
                    MainFormTests.find<TextBox>(form, "textBoxDiameter").Text = diameter;
                    MainFormTests.find<TextBox>(form, "textBoxLength").Text = length;
                    MainFormTests.find<Button>(form, "buttonBuild").PerformClick();
                    // The status is read before Close, because the using block disposes the form
                    // and its controls afterwards.
                    string status = MainFormTests.find<Label>(form, "labelStatus").Text;
                    form.Close();
                    return status;
                }
            }
            finally
            {
                // This is restored in finally so that a throwing build does not leave later tests
                // writing into this writer.
                Console.SetOut(console);
            }
        }

        [Fact]
        public void buildSavesTheBlankAndDrawsTheSheet()
        {
            // The fixed temp path is deleted first, so the checks on the saved file cannot pass on
            // a file left by an earlier run.
            string fileName = Path.Combine(Path.GetTempPath(), "albetix-blank.m3d");
            File.Delete(fileName);
            StringWriter output = new StringWriter();
            Assert.Equal("Модель сохранена: " + fileName, build(fileName, "40", "100", output));
            string listing = File.ReadAllText(fileName);
            Assert.Contains("entity 1: sketch on plane XOZ", listing);
            Assert.Contains("line 0 0 100 0 style 3", listing);
            // With D=40 and L=100, the sketch is a 100 by 20 rectangle: 100 is the length and 20
            // is 40/2. Entity 2 then revolves it through 360 degrees.
            foreach (string line in new[] { "line 0 0 100 0 style 1", "line 100 0 100 20 style 1", "line 100 20 0 20 style 1", "line 0 20 0 0 style 1" }) Assert.Contains(line, listing);
            Assert.Contains("entity 2: base rotation of entity 1, side1 True, angle 360", listing);
            // The captured output must contain "dimension" exactly twice.
            Assert.Equal(2, Regex.Matches(output.ToString(), "dimension").Count);
        }

        [Fact]
        public void buildAfterKompasIsClosedConnectsAgain()
        {
            string fileName = Path.Combine(Path.GetTempPath(), "albetix-reconnect.m3d");
            // The private kompas field is read by reflection to reach the same COM object the form
            // connected to, so the test can quit it as a user would.
            FieldInfo kompas = typeof(MainForm).GetField("kompas", BindingFlags.NonPublic | BindingFlags.Instance);
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (MainForm form = new MainForm(fileName))
                {
                    form.Show();
                    MainFormTests.find<TextBox>(form, "textBoxDiameter").Text = "40";
                    MainFormTests.find<TextBox>(form, "textBoxLength").Text = "100";
                    Button buttonBuild = MainFormTests.find<Button>(form, "buttonBuild");
                    buttonBuild.PerformClick();
                    // The user closes KOMPAS-3D, builds again, closes it once more and then the window
                    ((KompasObject)kompas.GetValue(form)).Quit();
                    // Deleting the file between clicks means File.Exists below proves that the
                    // second build saved again.
                    File.Delete(fileName);
                    buttonBuild.PerformClick();
                    Assert.Equal("Модель сохранена: " + fileName, MainFormTests.find<Label>(form, "labelStatus").Text);
                    Assert.True(File.Exists(fileName));
                    ((KompasObject)kompas.GetValue(form)).Quit();
                    form.Close();
                }
                // This is checked after the using block, so anything written while the form closes
                // and is disposed is covered too.
                Assert.DoesNotContain("Exception", output.ToString());
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void wrongInputOrRefusedCallBuildsNothing()
        {
            string fileName = Path.Combine(Path.GetTempPath(), "albetix-refused.m3d");
            File.Delete(fileName);
            StringWriter output = new StringWriter();
            // A file name made only of a space counts as no file.
            Assert.Equal("Укажите файл модели", build(" ", "40", "100", output));
            Assert.Equal("D и L должны быть положительными числами", build(fileName, "abc", "100", output));
            // A zero length is refused just like non-numeric text, so both sizes must be strictly
            // positive.
            Assert.Equal("D и L должны быть положительными числами", build(fileName, "40", "0", output));
            Assert.False(File.Exists(fileName));
            // One writer is shared by all three calls, so empty output covers each refused input.
            Assert.Equal("", output.ToString());
            string missingFolder = Path.Combine(Path.GetTempPath(), "albetix-missing", "blank.m3d");
            // Saving into a folder that does not exist fails, and the failure is reported in the
            // status rather than thrown.
            Assert.Equal("Ошибка КОМПАС: SaveAs не выполнено", build(missingFolder, "40", "100", output));
        }
    }
}
