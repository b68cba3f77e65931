/*
 * Shows the yearly income analysis for the property held in GlobalValues as a grid, and lets the
 * user test changes against it. popDataGrid builds every row from GlobalValues and records the net
 * operating income in cdblNOI. recalcGrid then recomputes the totals from the values already in
 * the grid, so edited cells feed through to cash flow and the ratios. The 50% rule and manual
 * maintenance buttons share one grid row and the cdblMaintenance field, and they switch each other
 * off through their button captions. Navigation buttons set _isFormClosedByCommandButton before
 * closing so the exit prompt in FormResults_FormClosing is skipped.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace NorbeRix
{
    public partial class FormResults : Form
    {
        /// <summary>
        /// Form that opened this one; Previous shows and activates it again after this form closes.
        /// </summary>
        private Form cfrmCaller;
        /// <summary>
        /// Net operating income from the last popDataGrid or recalcGrid run; the 50% rule button
        /// derives maintenance from it.
        /// </summary>
        private Double cdblNOI;
        /// <summary>
        /// Yearly maintenance allowance, held negative when it is a cost. recalcGrid adds it to
        /// cash flow and CAP rate, and it is zero when neither maintenance mode is applied.
        /// </summary>
        private Double cdblMaintenance;
        /// <summary>
        /// Set to true just before a button closes the form, so FormClosing treats the close as
        /// navigation and does not ask to exit.
        /// </summary>
        private bool _isFormClosedByCommandButton = false;

        public FormResults(Form afrmCaller)
        {
            // The controls have to exist before popControls writes the labels and grid.
            InitializeComponent();
            popControls();
            this.Text = Utils.getFormTitle();
            cfrmCaller = afrmCaller;
        }

        /// <summary>
        /// Copies the property description, unit count and price into the header labels, then
        /// builds the grid; any exception goes to Utils.HandleError.
        /// </summary>
        private void popControls()
        {
            try
            {
                this.labelPropertyDesc.Text = GlobalValues.PropertyDescription;
                this.labelUnits.Text = Convert.ToString(GlobalValues.NumUnits);
                // The {0:C} format uses the current culture's currency symbol and separators.
                this.labelPrice.Text = System.String.Format("{0:C}", GlobalValues.PropertyPrice);
                popDataGrid();
            }
            catch (Exception e)
            {
                Utils.HandleError(e);
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch. Column 0 holds captions, columns 1 to 3 hold amounts
        /// indented by level, and columns 4 and 5 carry the per-unit figures and ratios beside rows
        /// 0 to 5. With n expenses, the expense rows are 8 to 7+n, followed by operating expenses,
        /// total expenses, NOI, maintenance, debt service and cash flow at 8+n to 13+n. recalcGrid
        /// and the button handlers address cells by these same offsets, so the order of every
        /// Rows.Add call here must not change.
        /// </summary>
        private void popDataGrid()
        {
            try
            {
                // Clearing the rows also drops any yellow back colours and per-cell ReadOnly flags
                // left by What If.
                this.dataGridViewResults.Rows.Clear();
                this.dataGridViewResults.Rows.Add();
                this.dataGridViewResults[0, 0].Value = "Sched Annual Gross Income:";
                // Scheduled income times its frequency per year; for example, 1000 at a frequency
                // of 12 gives 12000, which is stored in cell [3,0].
                Decimal decGrossAnnual = Convert.ToDecimal(GlobalValues.GrossScheduledIncome * GlobalValues.IncomeFrequency);
                this.dataGridViewResults[3, 0].Value = decGrossAnnual;

                // Row 1 gets no caption or amount; it only holds the monthly per-unit figure in
                // columns 4 and 5.
                this.dataGridViewResults.Rows.Add();
                // Vacancy rate is a percentage of the yearly gross: 12000 at a rate of 5 gives
                // 600.
                Decimal decVacancyLoss = decGrossAnnual * GlobalValues.VacancyRate / 100;

                this.dataGridViewResults.Rows.Add();
                this.dataGridViewResults[0, 2].Value = "Vacancy Rate";
                this.dataGridViewResults[1, 2].Value = decVacancyLoss;

                Decimal decVacancyFill;
                // Charge type 1 bills a number of months of rent for each vacancy, so it scales
                // the vacancy loss; 600 with 1 month gives 600. Any other type uses the flat
                // charge.
                if (GlobalValues.PropertyManagerVacancyFillChargeType == 1)
                {
                    decVacancyFill = decGrossAnnual *
                    GlobalValues.VacancyRate / 100 *
                    GlobalValues.PropertyMgrVacancyChargeMonths;
                }
                else
                {
                    decVacancyFill = (12 * GlobalValues.VacancyRate / 100 * GlobalValues.PropertyMgrVacancyChargeFlat);
                }
                this.dataGridViewResults.Rows.Add();
                this.dataGridViewResults[0, 3].Value = "Vacancy Fill Cost";
                this.dataGridViewResults[1, 3].Value = decVacancyFill;
		
                this.dataGridViewResults.Rows.Add();
                this.dataGridViewResults[0, 4].Value = "Total Vacancy Cost:";
                this.dataGridViewResults[2, 4].Value = decVacancyLoss + decVacancyFill;
		
                Double dblPropMgrFee = 0;
                // This row and the one added further down both belong to the fee, so the fee
                // caption ends up in row 6 and row 5 stays blank apart from the CAP rate in
                // columns 4 and 5.
                this.dataGridViewResults.Rows.Add();
                // Fee type 1 is a percentage of either collected rent (gross minus vacancy loss)
                // or scheduled rent. A text other than those two leaves the fee at 0. Any other
                // type multiplies the flat fee by its frequency.
                if (GlobalValues.PropertyManagerFeeType == 1)
                {
                    if (GlobalValues.PropertyMgrPctOfCollectedOrScheduled == "Collected Rent")
                    {
                        // Example: (12000 - 600) * 10 / 100 gives 1140.
                        dblPropMgrFee = Convert.ToDouble((decGrossAnnual - decVacancyLoss) * GlobalValues.PropertyMgrPercentage / 100);
                    } 
                    else if (GlobalValues.PropertyMgrPctOfCollectedOrScheduled == "Scheduled Rent") 
                    {
                        dblPropMgrFee = Convert.ToDouble(decGrossAnnual *
                            GlobalValues.PropertyMgrPercentage / 100);
                    }
                }
                else
                {
                    dblPropMgrFee = Convert.ToDouble(GlobalValues.PropertyMgrFlatFee *
                        GlobalValues.PropertyMgrFlatFeeFrequency);
                }
                this.dataGridViewResults.Rows.Add();
                this.dataGridViewResults[0, 6].Value = "Property Management Cost:";
                this.dataGridViewResults[2, 6].Value = dblPropMgrFee;
		
                // Row 7 is a spacer, so the first expense goes in row 8, because intRow starts
                // counting at 1.
                this.dataGridViewResults.Rows.Add();
                Decimal decTotalExpenses = 0;
                Decimal decOperatingExpense;
                int intRow = 0;
                foreach(Expense expense in GlobalValues.Expenses)	
                {
                    intRow++;
                    // Each expense is annualised; 200 at a frequency of 12 adds 2400 to the
                    // running total. With no expenses the loop does not run, and operating
                    // expenses shows 0 in row 8.
                    decOperatingExpense = expense.ExpenseAmount *
                        expense.Frequency;
                    this.dataGridViewResults.Rows.Add();
                    this.dataGridViewResults[0, (7 + intRow)].Value = expense.ExpenseName;
                    this.dataGridViewResults[1, (7 + intRow)].Value = decOperatingExpense;
                    decTotalExpenses = decTotalExpenses + decOperatingExpense;
                }
                this.dataGridViewResults.Rows.Add();
                this.dataGridViewResults[0, (7 + intRow + 1)].Value = "Operating Expenses:";
                this.dataGridViewResults[2, (7 + intRow + 1)].Value = decTotalExpenses;
                this.dataGridViewResults.Rows.Add();
                this.dataGridViewResults[0, (7 + intRow + 2)].Value = "Total Expenses:";
                // Total expenses are shown as a negative figure; with the example numbers, 2400 +
                // 1140 + 600 + 600 gives -4740.
                this.dataGridViewResults[3, (7 + intRow + 2)].Value = 
                    (Convert.ToDouble(decTotalExpenses) + 
                        dblPropMgrFee +
                        Convert.ToDouble(decVacancyFill) +
                        Convert.ToDouble(decVacancyLoss)) * (-1); 
                // NOI is the gross less the same four costs: 12000 - 4740 gives 7260.
                Double dblNOI = (Convert.ToDouble(decGrossAnnual) -
                        (Convert.ToDouble(decTotalExpenses) +
                        dblPropMgrFee +
                        Convert.ToDouble(decVacancyFill) +
                        Convert.ToDouble(decVacancyLoss)));
                this.cdblNOI = dblNOI;
                this.dataGridViewResults.Rows.Add();
                this.dataGridViewResults[0, (7 + intRow + 3)].Value = "Net Operating Income:";
                this.dataGridViewResults[3, (7 + intRow + 3)].Value = dblNOI;
                this.setCellUnderline(3,(7 + intRow + 3));
		
                // The first of these two rows is left empty so the maintenance buttons can fill
                // row 7+n+4; debt service goes in the second.
                this.dataGridViewResults.Rows.Add();
                this.dataGridViewResults.Rows.Add();
                this.dataGridViewResults[0, (7 + intRow + 5)].Value = "Annual Debt Service:";
                Double dblDebtSvc = 0;
                foreach(Mortgage mortgage in GlobalValues.Mortgages)
                {
                    // Each mortgage adds twelve monthly payments; the sum is negated so that
                    // adding it to NOI gives cash flow. For example, 400 a month gives -4800, and
                    // 7260 - 4800 leaves 2460.
                    dblDebtSvc += Convert.ToDouble(mortgage.MonthlyPayment * 12);
                }
                dblDebtSvc = dblDebtSvc * (-1);	
                this.dataGridViewResults[3, (7 + intRow + 5)].Value = dblDebtSvc;
		
                Double dblCashFlow = dblNOI + dblDebtSvc;
                this.dataGridViewResults.Rows.Add();
                this.dataGridViewResults[0, (7 + intRow + 6)].Value = "Annual Cash Flow:";
                this.dataGridViewResults[3, (7 + intRow + 6)].Value = dblCashFlow;
                this.setCellUnderline(3, 7 + intRow + 6);
                if (dblCashFlow < 0)
                {
                    this.setCellNegative(3,(7 + intRow + 6));
                }
                this.dataGridViewResults[4, 0].Value = "Annual Cash Flow Per Unit:";
                // Per-unit figures divide by GlobalValues.NumUnits: 2460 over 2 units gives 1230 a
                // year, and 102.5 a month on the next row.
                this.dataGridViewResults[5, 0].Value = dblCashFlow / GlobalValues.NumUnits;
                if (dblCashFlow < 0)
                {
                    this.setCellNegative(5, 0);
                }

                this.dataGridViewResults[4, 1].Value = "Monthly Cash Flow Per Unit:";
                this.dataGridViewResults[5, 1].Value = dblCashFlow / 12 / GlobalValues.NumUnits;
                if (dblCashFlow < 0)
                {
                    this.setCellNegative(5, 1);
                }

                this.dataGridViewResults[4, 2].Value = "Monthly Rent / Cost (2% Rule):";
                // Monthly gross as a percentage of price: 1000 a month on a 50000 price gives 2.
                this.dataGridViewResults[5, 2].Value = Convert.ToDouble(decGrossAnnual) / 12 / Convert.ToDouble(GlobalValues.PropertyPrice) * 100;

                this.dataGridViewResults[4, 3].Value = "Gross Rent Multiplier (GRM):";
                // Price divided by yearly gross; 50000 / 12000 is about 4.17.
                this.dataGridViewResults[5, 3].Value = Convert.ToDouble(GlobalValues.PropertyPrice) / Convert.ToDouble(decGrossAnnual);
                this.dataGridViewResults[4, 4].Value = "Return On Investment (ROI):";
                // Cash flow as a percentage of the down payment. The CAP rate below is NOI as a
                // percentage of price; maintenance is not in play at this point.
                this.dataGridViewResults[5, 4].Value = dblCashFlow / Convert.ToDouble(GlobalValues.DownPayment) * 100;
                
                this.dataGridViewResults[4, 5].Value = "CAP Rate:";
                this.dataGridViewResults[5, 5].Value = dblNOI / GlobalValues.PropertyPrice * 100;
                this.dataGridViewResults.AutoResizeColumns();
            }
			catch (Exception e)
            {
                Utils.HandleError(e);
            }
        }

		/// <summary>
		/// Marks the close as navigation before Close, so FormClosing shows no exit prompt, then
		/// brings the calling form back.
		/// </summary>
		private void cmdPrevious_Click(object sender, EventArgs e)
        {
            this._isFormClosedByCommandButton = true;
            this.Close();
			this.cfrmCaller.Show();
			this.cfrmCaller.Activate();
		}

        /// <summary>
        /// Cell-level style helpers. The caller gives the column first and the row second, matching
        /// the grid indexer.
        /// </summary>
        private void setCellBold(int col, int row)
        {
            this.dataGridViewResults[col, row].Style.Font = new System.Drawing.Font(this.dataGridViewResults.Font,System.Drawing.FontStyle.Bold);
        }

        private void setCellUnderline(int col, int row)
        {
            // Fixed Courier New 8.25 so the underlined total keeps the font of the numeric
            // columns.
            this.dataGridViewResults[col, row].Style.Font=new System.Drawing.Font("Courier New",8.25F,System.Drawing.FontStyle.Underline);
        }

        private void setCellItalic(int col, int row)
        {
            this.dataGridViewResults[col, row].Style.Font = new System.Drawing.Font(this.dataGridViewResults.Font, System.Drawing.FontStyle.Italic);
        }

        private void setCellNegative(int col, int row)
        {
            this.dataGridViewResults[col, row].Style.ForeColor = System.Drawing.Color.Red;
        }
        /// <summary>
        /// Black is set explicitly so that a cell once painted red is restored when its value turns
        /// positive.
        /// </summary>
        private void setCellPositive(int col, int row)
        {
            this.dataGridViewResults[col, row].Style.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// Recomputes everything below the gross, reading the gross from cell [3,0] and each
        /// expense from column 1 of rows 8 to 7+n, so What If edits there take effect. Rates, fees,
        /// mortgages and the unit count still come from GlobalValues. The row layout must match
        /// popDataGrid. A cell text that Convert cannot parse throws, and the exception is reported
        /// through Utils.HandleError.
        /// </summary>
        private void recalcGrid(bool abDo50)
        {
            try
            {
                Decimal decVacancyLoss = Convert.ToDecimal(this.dataGridViewResults[3, 0].Value) * GlobalValues.VacancyRate / 100;
                this.dataGridViewResults[1, 2].Value = decVacancyLoss;
                Decimal decVacancyFill;
                if (GlobalValues.PropertyManagerVacancyFillChargeType == 1)
                {
                    decVacancyFill = Convert.ToDecimal(this.dataGridViewResults[3, 0].Value) *
                    GlobalValues.VacancyRate / 100 *
                    GlobalValues.PropertyMgrVacancyChargeMonths;
                }
                else
                {
                    decVacancyFill = (12 * GlobalValues.VacancyRate / 100 * GlobalValues.PropertyMgrVacancyChargeFlat);
                }
                this.dataGridViewResults[1, 3].Value = decVacancyFill;
                this.dataGridViewResults[2, 4].Value = decVacancyLoss + decVacancyFill;
		
                Double dblPropMgrFee = 0;
                if (GlobalValues.PropertyManagerFeeType == 1)
                {
                    if (GlobalValues.PropertyMgrPctOfCollectedOrScheduled == "Collected Rent")
                    {
                        dblPropMgrFee = Convert.ToDouble((Convert.ToDecimal(this.dataGridViewResults[3, 0].Value) - decVacancyLoss) * GlobalValues.PropertyMgrPercentage / 100);
                    }
                    else if (GlobalValues.PropertyMgrPctOfCollectedOrScheduled == "Scheduled Rent") 
                    {
                        dblPropMgrFee = Convert.ToDouble(Convert.ToDecimal(this.dataGridViewResults[3, 0].Value) * GlobalValues.PropertyMgrPercentage / 100);
                    }
                }
                else
                {
                    dblPropMgrFee = Convert.ToDouble(GlobalValues.PropertyMgrFlatFee * GlobalValues.PropertyMgrFlatFeeFrequency);
                }
                this.dataGridViewResults[2, 6].Value = dblPropMgrFee;
		
                // Sums the displayed expense amounts, which are already yearly, rather than
                // re-reading GlobalValues.Expenses.
                Double dblExp = 0;
                int intRow;
                for(intRow = 1; intRow <= GlobalValues.Expenses.Count; intRow++)
                {
                    dblExp = dblExp + Convert.ToDouble(this.dataGridViewResults[1, (7 + intRow)].Value);
                }
                this.dataGridViewResults[2, (7 + GlobalValues.Expenses.Count + 1)].Value = dblExp;

                this.dataGridViewResults[3, (7 + GlobalValues.Expenses.Count + 2)].Value =
                    (dblExp +
                    Convert.ToDouble(this.dataGridViewResults[2, 6].Value) +
                    Convert.ToDouble(this.dataGridViewResults[1, 3].Value) +
                    Convert.ToDouble(this.dataGridViewResults[1, 2].Value)) * (-1);

                Double dblNOI = (Convert.ToDouble(this.dataGridViewResults[3, 0].Value) -
                    (dblExp +
                    Convert.ToDouble(this.dataGridViewResults[2, 6].Value) +
                    Convert.ToDouble(this.dataGridViewResults[1, 3].Value) +
                    Convert.ToDouble(this.dataGridViewResults[1, 2].Value)));
                // cdblNOI is kept current so that a later 50% rule click uses the edited figures.
                this.cdblNOI = dblNOI;
                this.dataGridViewResults[3, (7 + GlobalValues.Expenses.Count + 3)].Value = dblNOI;
                // When the 50% rule is active (its button reads Remove), maintenance is recomputed
                // from the new NOI. This keeps NOI plus maintenance equal to half the gross. The
                // 50% button handler passes false because it has already written the row itself.
                if (abDo50)
                {
                    if (this.cmd50Rule.Text.Equals("Remove 50% Rule"))
                    {
                        // Maintenance equals half the gross minus NOI: 12000 / 2 - 7260 gives
                        // -1260.
                        this.cdblMaintenance = (this.cdblNOI - Convert.ToDouble(this.dataGridViewResults[3, 0].Value) / 2) * (-1);
                        this.dataGridViewResults[3, (7 + GlobalValues.Expenses.Count + 4)].Value = this.cdblMaintenance;
                        if (this.cdblMaintenance > 0)
                        {
                            this.setCellNegative(3, (7 + GlobalValues.Expenses.Count + 4));
                        }
                        else
                        {
                            this.setCellPositive(3, (7 + GlobalValues.Expenses.Count + 4));
                        }
                    }
                }

                Double dblDebtSvc = 0;
                foreach (Mortgage mortgage in GlobalValues.Mortgages)
                {
                    dblDebtSvc += Convert.ToDouble(mortgage.MonthlyPayment * 12);
                }
                dblDebtSvc = dblDebtSvc * (-1);

                // Unlike popDataGrid, this includes maintenance: 7260 - 4800 - 1260 gives 1200.
                Double dblCashFlow = dblNOI + dblDebtSvc + this.cdblMaintenance;
                this.dataGridViewResults[3, (7 + GlobalValues.Expenses.Count + 6)].Value = dblCashFlow;
                if (dblCashFlow < 0)
                {
                    this.setCellNegative(3, (7 + GlobalValues.Expenses.Count + 6));
                }
                else
                {
                    this.setCellPositive(3, (7 + GlobalValues.Expenses.Count + 6));
                }
                this.dataGridViewResults[5, 0].Value = dblCashFlow / GlobalValues.NumUnits;
                if (dblCashFlow < 0)
                {
                    this.setCellNegative(5, 0);
                }
                else
                {
                    this.setCellPositive(5, 0);
                }

                this.dataGridViewResults[5, 1].Value = dblCashFlow / 12 / GlobalValues.NumUnits;
                if (dblCashFlow < 0)
                {
                    this.setCellNegative(5, 1);
                }
                else
                {
                    this.setCellPositive(5, 1);
                }

                this.dataGridViewResults[5, 2].Value = Convert.ToDouble(this.dataGridViewResults[3, 0].Value) / 12 / GlobalValues.PropertyPrice * 100;

                this.dataGridViewResults[5, 3].Value = GlobalValues.PropertyPrice / Convert.ToDouble(this.dataGridViewResults[3, 0].Value);
                this.dataGridViewResults[5, 4].Value = dblCashFlow / Convert.ToDouble(GlobalValues.DownPayment) * 100;
                // The CAP rate here subtracts maintenance from NOI before dividing by the price.
                this.dataGridViewResults[5, 5].Value = (dblNOI + this.cdblMaintenance) / GlobalValues.PropertyPrice * 100;
                this.dataGridViewResults.AutoResizeColumns();
            }
			catch (Exception e)
            {
                Utils.HandleError(e);
            }
        }

        /// <summary>
        /// Toggles the 50% rule on the caption of its own button. Resetting the maintenance caption
        /// makes the two modes exclusive, since both use row 7+n+4 and cdblMaintenance.
        /// </summary>
        private void cmd50Rule_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmdMaintenance.Text = "Apply Maintenance";
                if (this.cmd50Rule.Text == "Apply 50% Rule")
                {
                    // A positive result means NOI is already below half the gross, so the rule
                    // would add income rather than cost. The cell turns red and the user is
                    // warned.
                    this.cdblMaintenance = (cdblNOI - Convert.ToDouble(this.dataGridViewResults[3, 0].Value) / 2) * (-1);
                    this.dataGridViewResults[0, (7 + GlobalValues.Expenses.Count + 4)].Value = "Maintenance (based on 50% Rule):";
                    this.dataGridViewResults[3, (7 + GlobalValues.Expenses.Count + 4)].Value = this.cdblMaintenance;
                    this.setCellItalic(0, (7 + GlobalValues.Expenses.Count + 4));
                    if (this.cdblMaintenance > 0)
                    {
                        this.setCellNegative(3, (7 + GlobalValues.Expenses.Count + 4));
                        String strDisplay = "Your stated expenses are already higher than 50% of your scheduled gross. This means that the 50% Rule would not be a valid indicator for evaluating this deal. This does NOT necessarily mean that it's a bad deal. You can try estimating what your maintenance costs will be each month and use the 'Apply Maintenance' feature instead. You should use $50 per month per unit as a MINIMUM. The older the building and equipment, the more you should allocate.";
                        Utils.DisplayMessage(strDisplay, "Attention!", MessageBoxIcon.Warning);
                    }
                    else
                    {
                        this.setCellPositive(3, (7 + GlobalValues.Expenses.Count + 4));
                    }
                    // The caption changes only after recalcGrid, so its 50% branch is skipped for
                    // this call.
                    this.recalcGrid(false);
                    this.cmd50Rule.Text = "Remove 50% Rule";
                }
                else
                {
                    // Removing the rule clears the row and zeroes cdblMaintenance before the
                    // recalculation, so cash flow goes back to NOI plus debt service.
                    this.cdblMaintenance = 0;
                    this.dataGridViewResults[0, (7 + GlobalValues.Expenses.Count + 4)].Value = "";
                    this.dataGridViewResults[3, (7 + GlobalValues.Expenses.Count + 4)].Value = "";
                    this.setCellPositive(3, (7 + GlobalValues.Expenses.Count + 4));
                    this.recalcGrid(false);
                    this.cmd50Rule.Text = "Apply 50% Rule";
                }
            }
			catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

		/// <summary>
		/// Applies a monthly maintenance figure typed by the user, on the same toggle pattern as
		/// the 50% rule. Setting the 50% caption back to Apply first keeps recalcGrid from
		/// overwriting the manual value.
		/// </summary>
		private void cmdMaintenance_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmd50Rule.Text = "Apply 50% Rule";
                if (this.cmdMaintenance.Text == "Apply Maintenance")
                {
                    this.cdblMaintenance = Convert.ToDouble(this.txtMaintenance.Text) * 12 * (-1);
                    this.dataGridViewResults[0, (7 + GlobalValues.Expenses.Count + 4)].Value = "Maintenance (based on manual entry):";
                    this.dataGridViewResults[3, (7 + GlobalValues.Expenses.Count + 4)].Value = this.cdblMaintenance;
                    this.setCellItalic(0, (7 + GlobalValues.Expenses.Count + 4));
                    if (this.cdblMaintenance > 0)
                    {
                        this.setCellNegative(3, (7 + GlobalValues.Expenses.Count + 4));
                    }
                    else
                    {
                        this.setCellPositive(3, (7 + GlobalValues.Expenses.Count + 4));
                    }
                    this.recalcGrid(true);
                    this.cmdMaintenance.Text = "Remove Maintenance";
                }
                else
                {
                    this.cdblMaintenance = 0;
                    this.dataGridViewResults[0, (7 + GlobalValues.Expenses.Count + 4)].Value = "";
                    this.dataGridViewResults[3, (7 + GlobalValues.Expenses.Count + 4)].Value = "";
                    this.recalcGrid(true);
                    this.cmdMaintenance.Text = "Apply Maintenance";
                }
            }
			catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

		/// <summary>
		/// Turns on What If editing. After the message, only the expense amounts and the gross cell
		/// are yellow and editable; each edit then fires CellEndEdit.
		/// </summary>
		private void cmdWhatIf_Click(object sender, EventArgs e)
        {
            try
            {
                String strWhatIf = "Editable cells will become yellow.  Change values in any yellow cell to see the" +
                    " effect on your results.  The Reset Data button will set all data back to their original values.";
                Utils.DisplayMessage(strWhatIf, "Attention:", System.Windows.Forms.MessageBoxIcon.Asterisk);
                // Mono edits no cell of a ReadOnly column: open the columns, and lock their cells but the yellow ones
                foreach (int intCol in new int[] { 1, 3 })
                {
                    this.dataGridViewResults.Columns[intCol].ReadOnly = false;
                    foreach (DataGridViewRow row in this.dataGridViewResults.Rows)
                    {
                        row.Cells[intCol].ReadOnly = true;
                    }
                }
                // Expense rows 8 to 7+n in column 1; rows 0 and 1 had no expenses to match.
                for (int intRow = 1; intRow <= GlobalValues.Expenses.Count; intRow++)
                {
                    this.dataGridViewResults[1, (7 + intRow)].Style.BackColor = System.Drawing.Color.Yellow;
                    this.dataGridViewResults[1, (7 + intRow)].ReadOnly = false;
                }
                // The yearly gross cell, which recalcGrid uses as the base for the other figures.
                this.dataGridViewResults[3, 0].Style.BackColor = System.Drawing.Color.Yellow;
                this.dataGridViewResults[3, 0].ReadOnly = false;
            }
			catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

		/// <summary>
		/// Discards What If edits by rebuilding the grid from GlobalValues. It then locks columns 1
		/// and 3 again and returns both buttons to their Apply captions.
		/// </summary>
		private void cmdReset_Click(object sender, EventArgs e)
        {
            try
            {
                // cdblMaintenance is zeroed because popDataGrid does not touch it, and a later
                // recalcGrid would otherwise still add the old maintenance.
                this.cdblMaintenance = 0;
                this.popDataGrid();
                this.dataGridViewResults.Columns[1].ReadOnly = true;
                this.dataGridViewResults.Columns[3].ReadOnly = true;
                for (int intRow = 1; intRow <=  GlobalValues.Expenses.Count; intRow++)
                {
                    this.dataGridViewResults[1, (7 + intRow)].ReadOnly = true;

                }
                this.dataGridViewResults[3, 0].ReadOnly = true;
                this.cmd50Rule.Text = "Apply 50% Rule";
                this.cmdMaintenance.Text = "Apply Maintenance";
                // An empty box must be filled in before Apply Maintenance can convert it.
                this.txtMaintenance.Text = "";
            }
			catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

		private void cmdPrint_Click(object sender, EventArgs e)
        {
            PrintDGV.Print_DataGridView(dataGridViewResults);
        }

		/// <summary>
		/// Each committed cell edit triggers a full recalculation.
		/// </summary>
		private void dataGridViewResults_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.recalcGrid(true);
        }

        /// <summary>
        /// Closes as navigation, then shows the form named FormSplash. This is either the caller
        /// itself or the first open form with that name.
        /// </summary>
        private void cmdHome_Click(object sender, EventArgs e)
        {
            this._isFormClosedByCommandButton = true;
            this.Close();
            if (this.cfrmCaller.Name.Equals("FormSplash"))
            {
                this.cfrmCaller.Show();
                this.cfrmCaller.Activate();
            }
            else
            {
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.Name.Equals("FormSplash"))
                    {
                        frm.Show();
                        frm.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// A user close not started by one of the buttons asks for confirmation. OK ends the
        /// application and Cancel keeps the form open; closes for other reasons pass straight
        /// through.
        /// </summary>
        private void FormResults_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if ((e.CloseReason == CloseReason.UserClosing) && (!this._isFormClosedByCommandButton))
                {
                    DialogResult dr = System.Windows.Forms.MessageBox.Show(
                        "You are about to exit the program. Click OK to exit...",
                        "Exiting...",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dr == System.Windows.Forms.DialogResult.OK)
                    {
                        Application.Exit();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        private void FormResults_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates with the 50% rule tracking on, as a cell edit does.
        /// </summary>
        private void txtPrice_LostFocus(object sender, EventArgs e)
        {
            this.recalcGrid(true);
        }

        /// <summary>
        /// Each module button marks the close as navigation before handing this form and the
        /// pressed button to Utils.SwitchModules.
        /// </summary>
        private void cmdDocs_Click(object sender, EventArgs e)
        {
            try
            {
                this._isFormClosedByCommandButton = true;
                Utils.SwitchModules(this.cmdDocs, this);
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        private void cmdNotes_Click(object sender, EventArgs e)
        {
            try
            {
                this._isFormClosedByCommandButton = true;
                Utils.SwitchModules(this.cmdNotes, this);
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        private void cmdContacts_Click(object sender, EventArgs e)
        {
            try
            {
                this._isFormClosedByCommandButton = true;
                Utils.SwitchModules(this.cmdContacts, this);
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Opens help_analysis-results.html from the help folder under the application's startup
        /// path. The process object is disposed right after starting; any failure is reported
        /// through HandleError.
        /// </summary>
        private void FormResults_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.EnableRaisingEvents = false;
                p.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + "/help/" +
                    "help_analysis-results.html";
                p.Start();
                p.Dispose();
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }
	}
}
