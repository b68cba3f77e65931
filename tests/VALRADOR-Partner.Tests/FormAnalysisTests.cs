using System;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace NorbeRix.Tests
{
    public class FormAnalysisTests : FormTestBase
    {
        private FormAnalysis OpenAnalysis()
        {
            StartSplash().NewAnalysis(PropertyFile);
            return Open<FormAnalysis>();
        }

        [Fact]
        public void EditedLoanRowGetsItsMonthlyPayment()
        {
            FormAnalysis analysis = OpenAnalysis();
            EditCell(analysis, "dataGridViewMortgages", 0, "colLender", "First Bank");
            EditCell(analysis, "dataGridViewMortgages", 0, "colAmount", "200000");
            EditCell(analysis, "dataGridViewMortgages", 0, "colTerm", "30");
            EditCell(analysis, "dataGridViewMortgages", 0, "colRate", "6");
            DataGridViewRow loan = Get<DataGridView>(analysis, "dataGridViewMortgages").Rows[0];
            Assert.Equal(1199.10, Math.Round(Convert.ToDouble(loan.Cells["colPayment"].Value), 2));

            EditCell(analysis, "dataGridViewMortgages", 0, "colIntOnly", true);
            Assert.Equal(1000.0, Math.Round(Convert.ToDouble(loan.Cells["colPayment"].Value), 2));
        }

        [Fact]
        public void CalculateFillsOutOfPocketWithOutlaysLessLoans()
        {
            FormAnalysis analysis = OpenAnalysis();
            SetText(analysis, "txtSellingPrice", "200000");
            SetText(analysis, "txtClosingCosts", "5000");
            SetText(analysis, "txtAcquisition", "1000");
            SetText(analysis, "txtRehab", "4000");
            EditCell(analysis, "dataGridViewMortgages", 0, "colAmount", "120000");
            EditCell(analysis, "dataGridViewMortgages", 1, "colAmount", "40000");

            Click(analysis, "cmdCalc");

            Assert.Equal("50000", Get<TextBox>(analysis, "txtOutOfPocket").Text);
        }

        [Fact]
        public void ValidationRefusesEmptyNonNumericAndUnbalancedEntries()
        {
            FormAnalysis analysis = OpenAnalysis();
            SetText(analysis, "txtPropertyDescription", "Elm Street duplex");
            SetText(analysis, "txtUnits", "2");
            SetText(analysis, "txtSellingPrice", "200000");
            SetText(analysis, "txtOutOfPocket", "200000");
            Assert.Null(Call(analysis, "ValidateControls"));

            SetText(analysis, "txtPropertyDescription", "");
            Assert.Equal("Please enter a Property Description or Name.", Call(analysis, "ValidateControls"));
            SetText(analysis, "txtPropertyDescription", "Elm Street duplex");

            SetText(analysis, "txtUnits", "two");
            Assert.Equal("Number of Units must be a numeric value.", Call(analysis, "ValidateControls"));
            SetText(analysis, "txtUnits", "2");

            SetText(analysis, "txtClosingCosts", "some");
            Assert.Equal("Closing Costs must be a numeric value.", Call(analysis, "ValidateControls"));
            SetText(analysis, "txtClosingCosts", "0");

            SetText(analysis, "txtSellingPrice", "199999.50");   // kept in whole dollars
            Assert.Equal("Purchase Price must be a whole number.", Call(analysis, "ValidateControls"));
            SetText(analysis, "txtSellingPrice", "200000");
            SetText(analysis, "txtClosingCosts", "1000.10");
            SetText(analysis, "txtAcquisition", "0.20");
            SetText(analysis, "txtOutOfPocket", "201000.30");    // balanced to the cent
            Assert.Null(Call(analysis, "ValidateControls"));
            SetText(analysis, "txtClosingCosts", "0");
            SetText(analysis, "txtAcquisition", "0");

            EditCell(analysis, "dataGridViewMortgages", 0, "colLender", "First Bank");
            Assert.Equal("Please fill out each column for each mortgage you entered.", Call(analysis, "ValidateControls"));
            EditCell(analysis, "dataGridViewMortgages", 0, "colAmount", "160000");
            EditCell(analysis, "dataGridViewMortgages", 0, "colTerm", "30");
            EditCell(analysis, "dataGridViewMortgages", 0, "colRate", "6");
            Assert.StartsWith("The total amount of outlays", (string)Call(analysis, "ValidateControls"));
        }

        [Fact]
        public void HomeWithAnUnreadableLoanKeepsTheFormAndTheSavedFile()
        {
            GlobalValues.Mortgages.Add(new Mortgage { Lender = "First Bank", Amount = 160000, TermYears = 30, InterestRate = 6, MonthlyPayment = 959.28m });
            Utils.saveAndWriteFile();
            StartSplash().OpenAnalysis(PropertyFile);
            FormAnalysis analysis = Open<FormAnalysis>();
            SetText(analysis, "txtPropertyDescription", "Elm Street duplex");
            AnswerMessageBox(() => EditCell(analysis, "dataGridViewMortgages", 0, "colAmount", "lots"));
            AnswerMessageBox(() => Click(analysis, "cmdHome"));

            Assert.True(analysis.Visible);
            XmlDocument xml = new XmlDocument();
            xml.Load(PropertyFile);
            Assert.Equal("", xml.SelectSingleNode("/ROOT/PropertyDescription").InnerText);
            Assert.Equal(1, xml.SelectNodes("/ROOT/Mortgages/Mortgage").Count);
        }
    }
}
