/*
 * Checks moving between forms and the help pages. Each module button opens its form and disposes
 * the one it was pressed on. Home shows the home screen again. Each help page must exist in a help
 * folder beside the program.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorbeRix.Tests
{
    public class ModulesTests : FormTestBase
    {
        [Fact]
        public void ModuleButtonsOpenTheFormTheyNameAndCloseTheirOwn()
        {
            StartSplash().NewAnalysis(PropertyFile);
            Form current = Open<FormAnalysis>();

            Click(current, "cmdDocs");
            // The module button disposes FormAnalysis rather than only hiding it.
            Assert.True(current.IsDisposed);
            current = Open<FormDocs>();
            Assert.True(current.Visible);

            Click(current, "cmdNotes");
            current = Open<FormNotes>();
            Assert.True(current.Visible);

            Click(current, "cmdContacts");
            current = Open<FormContacts>();
            Assert.True(current.Visible);

            Click(current, "cmdAnalysis");
            Assert.True(Open<FormAnalysis>().Visible);
            // Going round the modules and back leaves exactly one FormAnalysis open.
            Assert.Single(Application.OpenForms.OfType<FormAnalysis>());
        }

        [Fact]
        public void HomeButtonGoesBackToTheHomeScreen()
        {
            FormSplash splash = StartSplash();
            splash.NewAnalysis(PropertyFile);
            Click(Open<FormAnalysis>(), "cmdNotes");
            Click(Open<FormNotes>(), "cmdHome");

            // Home shows the home screen again and closes the module form.
            Assert.True(splash.Visible);
            Assert.Empty(Application.OpenForms.OfType<FormNotes>());
        }

        [Theory]
        [InlineData("help_initial-costs-window.html")]
        [InlineData("help_analysis-results.html")]
        [InlineData("help_contacts-component.html")]
        [InlineData("help_tasks-notes-component.html")]
        public void HelpPageIsBesideTheProgram(string page)
        {
            // The test fails unless the help page sits in a help folder next to the assembly that
            // holds FormAnalysis.
            string program = Path.GetDirectoryName(typeof(FormAnalysis).Assembly.Location);
            Assert.True(File.Exists(Path.Combine(program, "help", page)));
        }
    }
}
