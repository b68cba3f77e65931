using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace NorbeRix.Tests
{
    public class FormExpensesTests : FormTestBase
    {
        // a new property, bought out of pocket, in step 1 of the analysis
        private FormAnalysis StartAnalysis()
        {
            StartSplash().NewAnalysis(PropertyFile);
            FormAnalysis analysis = Open<FormAnalysis>();
            SetText(analysis, "txtPropertyDescription", "Elm Street duplex");
            SetText(analysis, "txtUnits", "2");
            SetText(analysis, "txtSellingPrice", "200000");
            SetText(analysis, "txtOutOfPocket", "200000");
            return analysis;
        }

        private FormExpenses OpenExpenses()
        {
            Click(StartAnalysis(), "btnNext");
            return Open<FormExpenses>();
        }

        [Fact]
        public void NextSavesIncomeManagerAndExpensesAndShowsResults()
        {
            FormExpenses expenses = OpenExpenses();
            SetText(expenses, "txtGrossIncome", "2000");
            Get<ComboBox>(expenses, "cboIncomeFrequency").SelectedItem = "Monthly";
            SetText(expenses, "txtVacancyRate", "5");
            Get<CheckBox>(expenses, "chkHasPropertyManager").Checked = true;
            SetText(expenses, "txtMgrPercentage", "8");
            Get<ComboBox>(expenses, "cboPctOf").SelectedItem = "Collected Rent";
            SetText(expenses, "txtFillMonths", "0.5");
            EditCell(expenses, "dataGridViewExpenses", 0, "colExpenseName", "Taxes");
            EditCell(expenses, "dataGridViewExpenses", 0, "colExpenseAmount", "3000");
            EditCell(expenses, "dataGridViewExpenses", 0, "colFrequency", "1");
            EditCell(expenses, "dataGridViewExpenses", 1, "colExpenseName", "Insurance");
            EditCell(expenses, "dataGridViewExpenses", 1, "colExpenseAmount", "100");
            EditCell(expenses, "dataGridViewExpenses", 1, "colFrequency", "12");

            Click(expenses, "btnNext");

            Assert.True(Open<FormResults>().Visible);
            Assert.False(expenses.Visible);
            Assert.Equal(2000, GlobalValues.GrossScheduledIncome);
            Assert.Equal(12, GlobalValues.IncomeFrequency);
            Assert.Equal(5m, GlobalValues.VacancyRate);
            Assert.Equal(1, GlobalValues.HasPropertyManager);
            Assert.Equal(1, GlobalValues.PropertyManagerFeeType);
            Assert.Equal(8m, GlobalValues.PropertyMgrPercentage);
            Assert.Equal("Collected Rent", GlobalValues.PropertyMgrPctOfCollectedOrScheduled);
            Assert.Equal(1, GlobalValues.PropertyManagerVacancyFillChargeType);
            Assert.Equal(0.5m, GlobalValues.PropertyMgrVacancyChargeMonths);
            Assert.Equal(2, GlobalValues.Expenses.Count);
            Expense insurance = (Expense)GlobalValues.Expenses[1];
            Assert.Equal(new object[] { "Insurance", 100m, 12 }, new object[] { insurance.ExpenseName, insurance.ExpenseAmount, insurance.Frequency });

            XmlDocument xml = new XmlDocument();
            xml.Load(PropertyFile);
            Assert.Equal("2000", xml.SelectSingleNode("/ROOT/GrossScheduledIncome").InnerText);
            Assert.Equal(2, xml.SelectNodes("/ROOT/Expenses/Expense").Count);
        }

        [Fact]
        public void WithoutManagerTheFeeTypesAreNoneAndTheAmountsZero()
        {
            FormAnalysis analysis = StartAnalysis();
            GlobalValues.HasPropertyManager = 1;
            GlobalValues.PropertyManagerFeeType = 2;
            GlobalValues.PropertyMgrFlatFee = 150;
            GlobalValues.PropertyMgrFlatFeeFrequency = 12;
            GlobalValues.PropertyManagerVacancyFillChargeType = 2;
            GlobalValues.PropertyMgrVacancyChargeFlat = 300;
            Click(analysis, "btnNext");
            FormExpenses expenses = Open<FormExpenses>();
            Assert.True(Get<RadioButton>(expenses, "rdoFlatFee").Checked);
            Assert.Equal("150", Get<TextBox>(expenses, "txtMgrFlatFee").Text);

            Get<CheckBox>(expenses, "chkHasPropertyManager").Checked = false;
            Click(expenses, "btnNext");

            Assert.Equal(0, GlobalValues.HasPropertyManager);
            Assert.Equal(-1, GlobalValues.PropertyManagerFeeType);
            Assert.Equal(-1, GlobalValues.PropertyManagerVacancyFillChargeType);
            Assert.Equal(0m, GlobalValues.PropertyMgrFlatFee);
            Assert.Equal(0m, GlobalValues.PropertyMgrVacancyChargeFlat);
        }

        [Fact]
        public void ValidationNamesTheWrongField()
        {
            FormExpenses expenses = OpenExpenses();
            SetText(expenses, "txtGrossIncome", "a lot");
            Assert.Equal("Scheduled Rent must be a numeric value.", Call(expenses, "ValidateControls"));
            SetText(expenses, "txtGrossIncome", "2000.50");
            Assert.Equal("Scheduled Rent must be a whole number.", Call(expenses, "ValidateControls"));
            SetText(expenses, "txtGrossIncome", "2000");

            SetText(expenses, "txtVacancyRate", "-5");
            Assert.Equal("Vacancy Rate must be a positive number.", Call(expenses, "ValidateControls"));
            SetText(expenses, "txtVacancyRate", "5");

            Get<CheckBox>(expenses, "chkHasPropertyManager").Checked = true;
            SetText(expenses, "txtMgrPercentage", "");
            Assert.Equal("Please enter the Property Manager Fee Percentage.", Call(expenses, "ValidateControls"));
            SetText(expenses, "txtMgrPercentage", "8");

            EditCell(expenses, "dataGridViewExpenses", 0, "colExpenseName", "Taxes");
            EditCell(expenses, "dataGridViewExpenses", 0, "colExpenseAmount", "3000");
            EditCell(expenses, "dataGridViewExpenses", 0, "colFrequency", "0");
            Assert.Equal("Times a Year must be a positive whole number.", Call(expenses, "ValidateControls"));
            EditCell(expenses, "dataGridViewExpenses", 0, "colFrequency", "1");
            Assert.Null(Call(expenses, "ValidateControls"));
        }

        [Fact]
        public void PreviousGoesBackToTheAnalysisAndResultsPreviousComesBack()
        {
            FormExpenses expenses = OpenExpenses();
            Click(expenses, "btnNext");
            Click(Open<FormResults>(), "cmdPrevious");
            Assert.True(expenses.Visible);

            Click(expenses, "cmdPrevious");
            Assert.True(expenses.IsDisposed);
            Assert.True(Open<FormAnalysis>().Visible);
        }
    }
}
