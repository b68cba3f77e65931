/*
 * Edits the income, vacancy, property-manager and operating-expense figures held in GlobalValues.
 * The constructor fills the controls from GlobalValues through popControls, and the change
 * handlers set _isDirty. Every way out of the form goes through SaveFormDataToValueObject, which
 * copies the controls back into GlobalValues, and then Utils.saveAndWriteFile. Home, Previous and
 * the module buttons save only when _isDirty or GlobalValues.IsBrandNew is set. Next always
 * validates and saves, then opens FormResults. _isFormClosedByCommandButton tells
 * FormExpenses_FormClosing when a button has already handled saving, so that no exit prompt is
 * shown.
 */
using System;
using System.Windows.Forms;

namespace NorbeRix
{
    // step 2 of the analysis: income, vacancy, property manager and operating expenses
    public partial class FormExpenses : Form
    {
        // times a year for each entry of cboIncomeFrequency: Monthly, Weekly, Yearly
        private static readonly int[] IncomeFrequencies = { 12, 52, 1 };

        /// <summary>
        /// The form that opened this one. cmdPrevious_Click shows it again after this form closes.
        /// </summary>
        private Form cfrmCaller;
        /// <summary>
        /// Set by the change handlers and cleared only in the constructor. While it and
        /// GlobalValues.IsBrandNew are both false, the navigation paths skip saving and closing
        /// shows only a plain exit prompt.
        /// </summary>
        private bool _isDirty;
        /// <summary>
        /// Set just before a button closes the form or switches modules, so
        /// FormExpenses_FormClosing lets the close through without asking about unsaved data.
        /// </summary>
        private bool _isFormClosedByCommandButton;

        public FormExpenses(Form afrmCaller)
        {
            InitializeComponent();
            popControls();
            this.Text = Utils.getFormTitle();
            cfrmCaller = afrmCaller;
            // Cleared after popControls, so the form starts clean even if filling the controls
            // raised change events.
            _isDirty = false;
        }

        private void cmdHome_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveFormDataToValueObject clears IsBrandNew. If the save fails, the method
                // returns before Close, so the form stays open; the error has already gone through
                // Utils.HandleError.
                if (_isDirty || GlobalValues.IsBrandNew)
                {
                    if (!SaveFormDataToValueObject())
                    {
                        return;
                    }
                    Utils.saveAndWriteFile();
                }
                // Must be set before Close, which raises FormClosing.
                _isFormClosedByCommandButton = true;
                this.Close();

                // FormAnalysis opened this form: locate the home screen and show it
                foreach (Form frm in Application.OpenForms)
                {
                    // Forms are matched by Name, so every open form named FormSplash is shown and
                    // activated.
                    if (frm.Name.Equals("FormSplash"))
                    {
                        frm.Show();
                        frm.Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // A null result means every check passed; otherwise it holds the first failing
                // message.
                string errorMessage = ValidateControls();

                if (errorMessage == null)
                {
                    // Unlike Home and Previous, Next saves whether or not anything changed.
                    if (!SaveFormDataToValueObject())
                    {
                        return;
                    }
                    Utils.saveAndWriteFile();  // write to xml file after each page request

                    // This form is passed as the caller and only hidden, not closed, so its
                    // control values are still there when FormResults comes back to it.
                    FormResults f = new FormResults(this);
                    f.Show();
                    f.Activate();
                    this.Hide();
                }
                else
                {
                    Utils.DisplayMessage(errorMessage, "Validation Error", MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isDirty || GlobalValues.IsBrandNew)
                {
                    if (!SaveFormDataToValueObject())
                    {
                        return;
                    }
                    Utils.saveAndWriteFile();
                }
                _isFormClosedByCommandButton = true;
                this.Close();
                // The caller is shown only after this form has closed through the button path.
                cfrmCaller.Show();
                cfrmCaller.Activate();
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        private string ValidateControls()
        {
            string returnVal = null;

            try
            {
                // Each later check runs only while returnVal is still null, so only the first
                // error is reported and focus stays on that field. Scheduled Rent must be a whole
                // number because the save parses it with Int64.Parse.
                returnVal = ValidateNumber(txtGrossIncome, "Scheduled Rent", true);
                if (returnVal == null)
                {
                    returnVal = ValidateNumber(txtVacancyRate, "Vacancy Rate", false);
                }
                // Manager fields are checked only when the box is ticked, and the fee radio button
                // decides which fee fields are checked.
                if (returnVal == null && chkHasPropertyManager.Checked)
                {
                    if (rdoPercentFee.Checked)
                    {
                        returnVal = ValidateNumber(txtMgrPercentage, "Property Manager Fee Percentage", false);
                    }
                    else
                    {
                        returnVal = ValidateNumber(txtMgrFlatFee, "Property Manager Flat Fee", false);
                        if (returnVal == null)
                        {
                            // The flat-fee frequency must be whole, since the save truncates it to
                            // int.
                            returnVal = ValidateNumber(txtMgrFlatFeeFrequency, "Flat Fee Times a Year", true);
                        }
                    }
                    if (returnVal == null)
                    {
                        if (rdoFillMonths.Checked)
                        {
                            returnVal = ValidateNumber(txtFillMonths, "Vacancy Fill Charge in months", false);
                        }
                        else
                        {
                            returnVal = ValidateNumber(txtFillFlat, "Vacancy Fill Flat Charge", false);
                        }
                    }
                }

                // validate the data grid, skipping its empty new row
                int recCount = 0;
                // recCount is 1-based and the test Rows.Count > recCount skips the grid's last
                // row. With 3 rows, rows 1 and 2 are checked and row 3 is left out. Once an error
                // is found, the remaining rows are skipped.
                foreach (DataGridViewRow dgvr in dataGridViewExpenses.Rows)
                {
                    recCount++;
                    if (returnVal == null && dataGridViewExpenses.Rows.Count > recCount)
                    {
                        double x;
                        int y;
                        // Convert.ToString turns a null cell into an empty string, so blank cells
                        // are caught here, before Value.ToString is called on them below.
                        if ((Convert.ToString(dgvr.Cells["colExpenseName"].Value).Trim().Length == 0) ||
                            (Convert.ToString(dgvr.Cells["colExpenseAmount"].Value).Trim().Length == 0) ||
                            (Convert.ToString(dgvr.Cells["colFrequency"].Value).Trim().Length == 0))
                        {
                            returnVal = "Please fill out each column for each expense you entered.";
                        }
                        else if (!Double.TryParse(dgvr.Cells["colExpenseAmount"].Value.ToString(), out x))
                        {
                            returnVal = "Expense amount must be numeric.";
                        }
                        else if (x < 0)
                        {
                            returnVal = "Expense amount must be a positive number.";
                        }
                        else if (!Int32.TryParse(dgvr.Cells["colFrequency"].Value.ToString(), out y))
                        {
                            returnVal = "Times a Year must be numeric.";
                        }
                        else if (y < 1)
                        {
                            returnVal = "Times a Year must be a positive whole number.";
                        }
                        if (returnVal != null)
                        {
                            // Focus moves to the grid as a whole, not to the failing cell.
                            dataGridViewExpenses.Focus();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
                // An exception becomes a message, so btnNext_Click treats it as a failed
                // validation and does not save.
                returnVal = "An error occured while validating this form.";
            }
            return returnVal;
        }

        // empty, non-numeric or negative: a message that names the field, and the focus on it
        private string ValidateNumber(TextBox t, string fieldName, bool wholeNumber)
        {
            string returnVal = null;
            decimal x;
            long y;
            // The checks run in order: blank, decimal parse, sign, then whole number. "-3" fails
            // the sign check. "12.5" and "1,200" pass Decimal.TryParse but fail Int64.TryParse,
            // whose default style accepts neither a decimal point nor thousands separators.
            if (t.Text.Trim().Length == 0)
            {
                returnVal = "Please enter the " + fieldName + ".";
            }
            else if (!Decimal.TryParse(t.Text, out x))
            {
                returnVal = fieldName + " must be a numeric value.";
            }
            else if (x < 0)
            {
                returnVal = fieldName + " must be a positive number.";
            }
            else if (wholeNumber && !Int64.TryParse(t.Text, out y))
            {
                returnVal = fieldName + " must be a whole number.";
            }
            if (returnVal != null)
            {
                Utils.FocusTextBoxAndSelectText(t);
            }
            return returnVal;
        }

        private void popControls()
        {
            try
            {
                txtGrossIncome.Text = GlobalValues.GrossScheduledIncome.ToString();
                // The stored frequency is mapped to a combo index through IncomeFrequencies, so 52
                // gives index 1 (Weekly). A value not in the array gives IndexOf -1, which
                // Math.Max turns into 0 (Monthly).
                cboIncomeFrequency.SelectedIndex = Math.Max(0, Array.IndexOf(IncomeFrequencies, GlobalValues.IncomeFrequency));
                txtVacancyRate.Text = GlobalValues.VacancyRate.ToString();

                chkHasPropertyManager.Checked = GlobalValues.HasPropertyManager == 1;
                // Fee type 2 selects flat; any other value, including the -1 stored when there is
                // no manager, selects percent.
                rdoFlatFee.Checked = GlobalValues.PropertyManagerFeeType == 2;
                rdoPercentFee.Checked = !rdoFlatFee.Checked;
                txtMgrPercentage.Text = GlobalValues.PropertyMgrPercentage.ToString();
                // The combo item is found by its stored text; unknown text selects the first item.
                cboPctOf.SelectedIndex = Math.Max(0, cboPctOf.Items.IndexOf(GlobalValues.PropertyMgrPctOfCollectedOrScheduled));
                txtMgrFlatFee.Text = GlobalValues.PropertyMgrFlatFee.ToString();
                // A frequency of 0, as stored when there is no manager, leaves the box as it was
                // instead of showing "0".
                if (GlobalValues.PropertyMgrFlatFeeFrequency > 0)
                {
                    txtMgrFlatFeeFrequency.Text = GlobalValues.PropertyMgrFlatFeeFrequency.ToString();
                }
                // Fill type 2 selects the flat charge; anything else selects months.
                rdoFillFlat.Checked = GlobalValues.PropertyManagerVacancyFillChargeType == 2;
                rdoFillMonths.Checked = !rdoFillFlat.Checked;
                txtFillMonths.Text = GlobalValues.PropertyMgrVacancyChargeMonths.ToString();
                txtFillFlat.Text = GlobalValues.PropertyMgrVacancyChargeFlat.ToString();
                panelFee.Enabled = chkHasPropertyManager.Checked;
                panelFill.Enabled = chkHasPropertyManager.Checked;

                // The grid is rebuilt from the list. Columns are set by index 0, 1 and 2, and that
                // order must match colExpenseName, colExpenseAmount and colFrequency, which
                // validation and save read by name.
                dataGridViewExpenses.Rows.Clear();
                int i = 0;
                foreach (Expense exp in GlobalValues.Expenses)
                {
                    dataGridViewExpenses.Rows.Add();
                    dataGridViewExpenses[0, i].Value = exp.ExpenseName;
                    dataGridViewExpenses[1, i].Value = exp.ExpenseAmount;
                    dataGridViewExpenses[2, i].Value = exp.Frequency;
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        private bool SaveFormDataToValueObject()
        {
            try
            {
                // Cleared before any parsing, so the flag stays false even if a later parse
                // throws.
                GlobalValues.IsBrandNew = false;

                if (txtGrossIncome.Text.Trim().Length > 0)
                {
                    // A blank box keeps the previous value. Home, Previous and the module buttons
                    // save without validating, so a non-numeric entry throws here, is caught, and
                    // returns false, which stops the navigation.
                    GlobalValues.GrossScheduledIncome = Int64.Parse(txtGrossIncome.Text);
                }
                // Maps the selected index back to times a year; index 2 (Yearly) gives 1.
                GlobalValues.IncomeFrequency = IncomeFrequencies[cboIncomeFrequency.SelectedIndex];
                if (txtVacancyRate.Text.Trim().Length > 0)
                {
                    GlobalValues.VacancyRate = Decimal.Parse(txtVacancyRate.Text);
                }

                if (chkHasPropertyManager.Checked)
                {
                    GlobalValues.HasPropertyManager = 1;
                    // Codes 1 for percent and 2 for flat are the same codes popControls reads
                    // back.
                    GlobalValues.PropertyManagerFeeType = rdoPercentFee.Checked ? 1 : 2;
                    GlobalValues.PropertyMgrPercentage = ToDecimal(txtMgrPercentage);
                    GlobalValues.PropertyMgrPctOfCollectedOrScheduled = cboPctOf.Text;
                    GlobalValues.PropertyMgrFlatFee = ToDecimal(txtMgrFlatFee);
                    // The cast truncates, so "4.7" is stored as 4. Only the unvalidated save paths
                    // can reach this with a fraction.
                    GlobalValues.PropertyMgrFlatFeeFrequency = (int)ToDecimal(txtMgrFlatFeeFrequency);
                    GlobalValues.PropertyManagerVacancyFillChargeType = rdoFillMonths.Checked ? 1 : 2;
                    GlobalValues.PropertyMgrVacancyChargeMonths = ToDecimal(txtFillMonths);
                    GlobalValues.PropertyMgrVacancyChargeFlat = ToDecimal(txtFillFlat);
                }
                else
                {
                    // With no manager, both type codes become -1 and the amounts become zero.
                    // PropertyMgrPctOfCollectedOrScheduled is left unchanged.
                    GlobalValues.HasPropertyManager = 0;
                    GlobalValues.PropertyManagerFeeType = -1;
                    GlobalValues.PropertyMgrPercentage = 0M;
                    GlobalValues.PropertyMgrFlatFee = 0M;
                    GlobalValues.PropertyMgrFlatFeeFrequency = 0;
                    GlobalValues.PropertyManagerVacancyFillChargeType = -1;
                    GlobalValues.PropertyMgrVacancyChargeMonths = 0M;
                    GlobalValues.PropertyMgrVacancyChargeFlat = 0M;
                }

                // The list is replaced from the grid, skipping the last row in the same way as
                // validation. A cell that cannot be converted throws, and the method then returns
                // false.
                GlobalValues.Expenses.Clear();
                int recCount = 0;
                foreach (DataGridViewRow dgvr in dataGridViewExpenses.Rows)
                {
                    recCount++;
                    if (dataGridViewExpenses.Rows.Count > recCount)
                    {
                        Expense exp = new Expense();
                        exp.ExpenseName = Convert.ToString(dgvr.Cells["colExpenseName"].Value);
                        exp.ExpenseAmount = Convert.ToDecimal(dgvr.Cells["colExpenseAmount"].Value);
                        exp.Frequency = Convert.ToInt32(dgvr.Cells["colFrequency"].Value);

                        GlobalValues.Expenses.Add(exp);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Returning false tells each caller to stop before writing the file or leaving the
                // form.
                Utils.HandleError(ex);
                return false;
            }
        }

        private static decimal ToDecimal(TextBox t)
        {
            // A blank box counts as 0 instead of making Decimal.Parse throw.
            return t.Text.Trim().Length > 0 ? Decimal.Parse(t.Text) : 0M;
        }

        private void control_Changed(object sender, EventArgs e)
        {
            // Shared change handler for the simple input controls.
            _isDirty = true;
        }

        private void chkHasPropertyManager_CheckedChanged(object sender, EventArgs e)
        {
            // The panels follow the checkbox here and in popControls.
            panelFee.Enabled = chkHasPropertyManager.Checked;
            panelFill.Enabled = chkHasPropertyManager.Checked;
            _isDirty = true;
        }

        private void dataGridViewExpenses_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            _isDirty = true;
        }

        private void dataGridViewExpenses_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            _isDirty = true;
        }

        private void FormExpenses_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only user closes are handled here; for any other reason the form closes without
                // a prompt or a save.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    // Button paths have already saved and set the flag, so they skip the prompt.
                    if (!_isFormClosedByCommandButton)
                    {
                        if (_isDirty || GlobalValues.IsBrandNew)
                        {
                            DialogResult buttonPressed = MessageBox.Show("You are about to exit the program without saving the data on this screen.  Would you like your data saved?", "Question...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            if (buttonPressed == DialogResult.Cancel)
                            {
                                // Cancel keeps the form open and the data in place.
                                e.Cancel = true;
                            }
                            else if (buttonPressed == DialogResult.Yes)
                            {
                                if (!SaveFormDataToValueObject())
                                {
                                    // A failed save keeps the form open, so the unsaved data is
                                    // not lost.
                                    e.Cancel = true;
                                    return;
                                }
                                Utils.saveAndWriteFile();
                                Utils.DisplayMessage("Data Saved.  Bye!", "Attention:", MessageBoxIcon.Information);
                                // Application.Exit ends the whole program, not just this form.
                                Application.Exit();
                            }
                            else if (buttonPressed == DialogResult.No)
                            {
                                Application.Exit();
                            }
                        }
                        else
                        {
                            // Nothing is unsaved, so the user only confirms the exit.
                            DialogResult buttonPressed = MessageBox.Show("You are about to exit the program. Click OK to exit...", "Exiting...", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                            if (buttonPressed == DialogResult.OK)
                            {
                                Application.Exit();
                            }
                            else
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        private void cmdDocs_Click(object sender, EventArgs e)
        {
            SwitchModule(cmdDocs);
        }

        private void cmdNotes_Click(object sender, EventArgs e)
        {
            SwitchModule(cmdNotes);
        }

        private void cmdContacts_Click(object sender, EventArgs e)
        {
            SwitchModule(cmdContacts);
        }

        private void SwitchModule(Button cmd)
        {
            try
            {
                // The same save-if-needed step as Home. The flag is then set before
                // Utils.SwitchModules receives the button and this form, so closing this form
                // during the switch does not prompt.
                if (_isDirty || GlobalValues.IsBrandNew)
                {
                    if (!SaveFormDataToValueObject())
                    {
                        return;
                    }
                    Utils.saveAndWriteFile();
                }
                _isFormClosedByCommandButton = true;
                Utils.SwitchModules(cmd, this);
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }
    }
}
