/*
 * Checks how the program starts. With no licence file the licence gate refuses. A new analysis
 * hides the home screen, and its first step writes the property and its loan to the file. Opening
 * a saved file fills the analysis form from that file.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace NorbeRix.Tests
{
    public class StartTests : FormTestBase
    {
        [Fact]
        public void LicenceGateRefusesWithoutLicenceFile()
        {
            // The test expects no licence file in the startup folder, so CheckAccess must return
            // false.
            Assert.False(File.Exists(Application.StartupPath + "/license.txt"));
            Assert.False(Helper.CheckAccess());
        }

        [Fact]
        public void NewAnalysisWithOneLoanIsInTheFileAfterNext()
        {
            FormSplash splash = StartSplash();
            splash.NewAnalysis(PropertyFile);
            FormAnalysis analysis = Open<FormAnalysis>();
            Assert.False(splash.Visible);

            SetText(analysis, "txtPropertyDescription", "Elm Street duplex");
            SetText(analysis, "txtUnits", "2");
            SetText(analysis, "txtSellingPrice", "200000");
            // The values are entered as text, as a user types them, and the empty grid gets a real
            // row on the first edit.
            EditCell(analysis, "dataGridViewMortgages", 0, "colLender", "First Bank");
            EditCell(analysis, "dataGridViewMortgages", 0, "colAmount", "160000");
            EditCell(analysis, "dataGridViewMortgages", 0, "colTerm", "30");
            EditCell(analysis, "dataGridViewMortgages", 0, "colRate", "6");
            // Calc runs before Next, so the file holds the computed figures.
            Click(analysis, "cmdCalc");
            Click(analysis, "btnNext");

            Assert.True(Open<FormExpenses>().Visible);
            XmlDocument xml = new XmlDocument();
            xml.Load(PropertyFile);
            Assert.Equal("Elm Street duplex", xml.SelectSingleNode("/ROOT/PropertyDescription").InnerText);
            Assert.Equal("200000", xml.SelectSingleNode("/ROOT/PropertyPrice").InnerText);
            // The down payment is the price less the loan: 200000 − 160000 = 40000.
            Assert.Equal("40000", xml.SelectSingleNode("/ROOT/DownPayment").InnerText);
            XmlElement loan = (XmlElement)xml.SelectSingleNode("/ROOT/Mortgages/Mortgage");
            Assert.Equal("First Bank", loan.GetAttribute("Lender"));
            Assert.Equal("30", loan.GetAttribute("TermYears"));
            // A 160000 loan at 6% over 30 years gives 959.28 a month; the payment is rounded to
            // two places because the attribute can hold more.
            Assert.Equal(959.28m, System.Math.Round(decimal.Parse(loan.GetAttribute("MonthlyPayment")), 2));
        }

        [Fact]
        public void OpenAnalysisLoadsTheSavedProperty()
        {
            GlobalValues.PropertyDescription = "Oak Court";
            GlobalValues.NumUnits = 4;
            Utils.saveAndWriteFile();
            // Clearing memory after the save makes the form's values come from the file.
            GlobalValues.ReInitialize();

            FormSplash splash = StartSplash();
            splash.OpenAnalysis(PropertyFile);

            FormAnalysis analysis = Open<FormAnalysis>();
            Assert.Equal("Oak Court", Get<TextBox>(analysis, "txtPropertyDescription").Text);
            Assert.Equal("4", Get<TextBox>(analysis, "txtUnits").Text);
            Assert.Equal(PropertyFile, GlobalValues.XmlFilePath);
            // A property opened from a file must not be marked as brand new.
            Assert.False(GlobalValues.IsBrandNew);
        }
    }
}
