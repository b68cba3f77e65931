using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorbeRix.Tests
{
    public class FormResultsTests : FormTestBase
    {
        // a duplex for 200000 with 40000 out of pocket, 2000 rent a month, 5% vacancy,
        // a manager at 8% of collected rent, 4200 of expenses a year and a loan at 959.28 a month
        public FormResultsTests()
        {
            GlobalValues.PropertyDescription = "Elm Street duplex";
            GlobalValues.NumUnits = 2;
            GlobalValues.PropertyPrice = 200000;
            GlobalValues.DownPayment = 40000;
            GlobalValues.GrossScheduledIncome = 2000;
            GlobalValues.IncomeFrequency = 12;
            GlobalValues.VacancyRate = 5;
            GlobalValues.HasPropertyManager = 1;
            GlobalValues.PropertyManagerFeeType = 1;
            GlobalValues.PropertyMgrPercentage = 8;
            GlobalValues.PropertyMgrPctOfCollectedOrScheduled = "Collected Rent";
            GlobalValues.Expenses.Add(new Expense { ExpenseName = "Taxes", ExpenseAmount = 3000, Frequency = 1 });
            GlobalValues.Expenses.Add(new Expense { ExpenseName = "Insurance", ExpenseAmount = 100, Frequency = 12 });
            GlobalValues.Mortgages.Add(new Mortgage { Lender = "First Bank", Amount = 160000, TermYears = 30, InterestRate = 6, MonthlyPayment = 959.28m });
        }

        private FormResults OpenResults()
        {
            FormResults results = new FormResults(StartSplash());
            results.Show();
            return results;
        }

        private static double Cell(FormResults results, int col, int row)
        {
            return Math.Round(Convert.ToDouble(Get<DataGridView>(results, "dataGridViewResults")[col, row].Value), 4);
        }

        [Fact]
        public void ResultsFollowFromTheEnteredFigures()
        {
            FormResults results = OpenResults();

            Assert.Equal(24000, Cell(results, 3, 0));      // scheduled annual gross
            Assert.Equal(1200, Cell(results, 1, 2));       // vacancy
            Assert.Equal(1200, Cell(results, 2, 4));       // total vacancy cost
            Assert.Equal(1824, Cell(results, 2, 6));       // 8% of 22800 collected
            Assert.Equal(3000, Cell(results, 1, 8));
            Assert.Equal(1200, Cell(results, 1, 9));
            Assert.Equal(4200, Cell(results, 2, 10));      // operating expenses
            Assert.Equal(-7224, Cell(results, 3, 11));     // total expenses
            Assert.Equal(16776, Cell(results, 3, 12));     // NOI
            Assert.Equal(-11511.36, Cell(results, 3, 14)); // annual debt service
            Assert.Equal(5264.64, Cell(results, 3, 15));   // annual cash flow
            Assert.Equal(2632.32, Cell(results, 5, 0));    // a unit, a year
            Assert.Equal(219.36, Cell(results, 5, 1));     // a unit, a month
            Assert.Equal(13.1616, Cell(results, 5, 4));    // ROI
            Assert.Equal(8.388, Cell(results, 5, 5));      // CAP rate
            DataGridView grid = Get<DataGridView>(results, "dataGridViewResults");
            foreach (DataGridViewColumn column in grid.Columns)
            {
                Assert.True(column.Width >= grid.Rows.Cast<DataGridViewRow>().Max(r => r.Cells[column.Index].PreferredSize.Width));
            }
        }

        [Fact]
        public void ManagementFeeFollowsItsKind()
        {
            GlobalValues.PropertyMgrPctOfCollectedOrScheduled = "Scheduled Rent";
            Assert.Equal(1920, Cell(OpenResults(), 2, 6));

            GlobalValues.PropertyManagerFeeType = 2;
            GlobalValues.PropertyMgrFlatFee = 150;
            GlobalValues.PropertyMgrFlatFeeFrequency = 12;
            Assert.Equal(1800, Cell(OpenResults(), 2, 6));
        }

        [Fact]
        public void FiftyPercentRuleAddsMaintenanceUpToHalfTheGross()
        {
            FormResults results = OpenResults();
            Click(results, "cmd50Rule");

            Assert.Equal(-4776, Cell(results, 3, 13));
            Assert.Equal(488.64, Cell(results, 3, 15));
            Assert.Equal("Remove 50% Rule", Get<Button>(results, "cmd50Rule").Text);
        }

        [Fact]
        public void MonthlyMaintenanceComesOffTheCashFlow()
        {
            FormResults results = OpenResults();
            SetText(results, "txtMaintenance", "100");
            Click(results, "cmdMaintenance");

            Assert.Equal(-1200, Cell(results, 3, 13));
            Assert.Equal(4064.64, Cell(results, 3, 15));
        }

        [Fact]
        public void WhatIfGrossTypedIntoTheGridRecalculatesTheResults()
        {
            FormResults results = OpenResults();
            DataGridView grid = Get<DataGridView>(results, "dataGridViewResults");
            AnswerMessageBox(() => Click(results, "cmdWhatIf"));
            grid.CurrentCell = grid[3, 0];
            Assert.True(grid.BeginEdit(false));
            grid.EditingControl.Text = "30000";
            grid.EndEdit();

            Assert.Equal(1500, Cell(results, 1, 2));
            Assert.Equal(2280, Cell(results, 2, 6));
            Assert.Equal(22020, Cell(results, 3, 12));
            Assert.Equal(10508.64, Cell(results, 3, 15));
            grid.CurrentCell = grid[3, 12];
            Assert.False(grid.BeginEdit(false));   // only the yellow cells take a change

            Click(results, "cmd50Rule");                  // half of the edited gross
            Assert.Equal(-7020, Cell(results, 3, 13));
            Assert.Equal(3488.64, Cell(results, 3, 15));

            Click(results, "cmdReset");
            Assert.Equal(24000, Cell(results, 3, 0));
            foreach (DataGridViewCell cell in new[] { grid[3, 0], grid[3, 12] })
            {
                grid.CurrentCell = cell;
                Assert.False(grid.BeginEdit(false));   // locked again, yellow or not
            }

            AnswerMessageBox(() => Click(results, "cmdWhatIf"));
            grid.CurrentCell = grid[3, 0];
            Assert.True(grid.BeginEdit(false));
            grid.EditingControl.Text = "24000";
            grid.EndEdit();
            Assert.Equal(5264.64, Cell(results, 3, 15));   // the reset maintenance stays out
        }
    }
}
