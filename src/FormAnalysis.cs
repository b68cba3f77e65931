/*
 * Shows and edits a property's purchase costs and loan list, loading them from GlobalValues when
 * built and writing them back through SaveFormDataToValueObject before any navigation. Every
 * command button (Home, Next, Docs, Notes, Contacts) first saves when the screen is dirty or the
 * record is brand new, then calls Utils.saveAndWriteFile, and only then leaves. ValidateControls
 * must pass before Next: it checks each field and each loan row, then requires loans plus
 * out-of-pocket to equal the sum of the four cost fields. The Calculate button fills the
 * out-of-pocket box to make that balance hold, and FormClosing prompts the user only when the
 * window is closed without one of the command buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Diagnostics;

namespace NorbeRix
{
    public partial class FormAnalysis : Form
    {
        /// <summary>
        /// The form that opened this one; Home shows it again if it is the splash form, otherwise
        /// it searches the open forms for the splash.
        /// </summary>
        private Form cfrmCaller;
        /// <summary>
        /// Set by every TextChanged, grid edit and row removal handler; together with
        /// GlobalValues.IsBrandNew it decides whether navigation saves first.
        /// </summary>
        private bool _isDirty;
        /// <summary>
        /// Set just before a command button closes or switches away, so FormClosing skips its exit
        /// prompts for that close.
        /// </summary>
        private bool _isFormClosedByCommandButton;

        /// <summary>
        /// afrmCaller must not be null, because cmdHome_Click reads its Name without a check.
        /// </summary>
        public FormAnalysis(Form afrmCaller)
        {
            InitializeComponent();
            popControls();
            this.Text = Utils.getFormTitle();
            cfrmCaller = afrmCaller;
            // Must come after popControls: filling the text boxes fires their TextChanged
            // handlers, which may set the flag, so it is cleared here to mark the freshly loaded
            // data as unchanged.
            _isDirty = false;
        }

        private void cmdHome_Click(object sender, EventArgs e)
        {
            try
            {
                // A brand-new record is saved even when untouched, so leaving it still writes a
                // file.
                if (_isDirty || GlobalValues.IsBrandNew)
                {
                    // If the save fails the error has already been shown by
                    // SaveFormDataToValueObject, and the form stays open.
                    if (!SaveFormDataToValueObject())
                    {
                        return;
                    }
                    Utils.saveAndWriteFile();
                }
                // Set before Close so FormClosing treats this as a button close and shows no exit
                // prompt.
                _isFormClosedByCommandButton = true;
                this.Close();

                if (cfrmCaller.Name.Equals("FormSplash"))
                {
                    cfrmCaller.Show();
                    cfrmCaller.Activate();
                }
                else
                {
                    // When this form was opened from another form, every open form named
                    // FormSplash is shown and activated instead.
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
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Moves on to FormExpenses only if validation returns no message; the save happens whether
        /// or not anything changed.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                string errorMessage = ValidateControls();

                if (errorMessage == null)
                {
                    if (!SaveFormDataToValueObject())
                    {
                        return;
                    }
                    Utils.saveAndWriteFile();  // write to xml file after each page request

                    // This form is hidden, not closed, and passed in as the caller, so it stays
                    // alive and FormClosing does not run for it here.
                    FormExpenses f = new FormExpenses(this);
                    // The next form takes this form's client size so the window does not change
                    // size on the user.
                    f.ClientSize = this.ClientSize;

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

        /// <summary>
        /// Returns null when everything is valid, or a message otherwise; each failing check
        /// overwrites returnVal and focuses its own control, so the message returned is from the
        /// last failing check reached in control order, grid rows, then the balance check.
        /// </summary>
        private string ValidateControls()
        {
            string returnVal = null;

            try
            {
                // Walks the top-level controls and looks inside the two group boxes, since the
                // cost and out-of-pocket text boxes are children of those boxes, not of the form.
                foreach (Control c in this.Controls)
                {
                    if (c.Equals(groupBoxOutlays))
                    {
                        foreach (Control c1 in groupBoxOutlays.Controls)
                        {
                            // The purchase price must parse as a whole Int64 of at least 1; text
                            // such as "1500.50" fails here, matching the Int64.Parse done later in
                            // SaveFormDataToValueObject.
                            if (c1.Equals(txtSellingPrice))
                            {
                                if (c1.Text.Trim().Length == 0)
                                {
                                    returnVal = "Please enter the Purchase Price of the property.";
                                    Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                }
                                else
                                {
                                    Int64 x;
                                    if (!Int64.TryParse(c1.Text, out x))
                                    {
                                        returnVal = "Purchase Price must be a whole number.";
                                        Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                    }
                                    else if (x < 1)
                                    {
                                        returnVal = "Purchase Price must be a positive number.";
                                        Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                    }
                                }

                            }
                            else if (c1.Equals(txtClosingCosts))
                            {
                                if (c1.Text.Trim().Length == 0)
                                {
                                    returnVal = "Please enter the Closing Costs.";
                                    Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                }
                                else
                                {
                                    double x;
                                    // Closing, rehab, acquisition and out-of-pocket amounts accept
                                    // decimals, and zero passes because only values below 0 are
                                    // rejected.
                                    if (!Double.TryParse(c1.Text, out x))
                                    {
                                        returnVal = "Closing Costs must be a numeric value.";
                                        Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                    }
                                    else if (x < 0)
                                    {
                                        returnVal = "Closing Costs must be a positive number.";
                                        Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                    }
                                }

                            }
                            else if (c1.Equals(txtRehab))
                            {
                                if (c1.Text.Trim().Length == 0)
                                {
                                    returnVal = "Please enter the Rehab Cost the property.";
                                    Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                }
                                else
                                {
                                    double x;
                                    if (!Double.TryParse(c1.Text, out x))
                                    {
                                        returnVal = "Rehab Cost must be a numeric value.";
                                        Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                    }
                                    else if (x < 0)
                                    {
                                        returnVal = "Rehab Cost must be a positive number.";
                                        Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                    }
                                }

                            }
                            else if (c1.Equals(txtAcquisition))
                            {
                                if (c1.Text.Trim().Length == 0)
                                {
                                    returnVal = "Please enter the Acquisition Cost for the property.";
                                    Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                }
                                else
                                {
                                    double x;
                                    if (!Double.TryParse(c1.Text, out x))
                                    {
                                        returnVal = "Acquisition Cost must be a numeric value.";
                                        Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                    }
                                    else if (x < 0)
                                    {
                                        returnVal = "Acquisition Cost must be a positive number.";
                                        Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                    }
                                }

                            }
                        }
                    }
                    else if (c.Equals(groupBoxFundSources))
                    {
                        foreach (Control c1 in groupBoxFundSources.Controls)
                        {
                            if (c1.Equals(txtOutOfPocket))
                            {
                                if (c1.Text.Trim().Length == 0)
                                {
                                    returnVal = "Please enter the Out-Of-Pocket amount.";
                                    Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                }
                                else
                                {
                                    double x;
                                    if (!Double.TryParse(c1.Text, out x))
                                    {
                                        returnVal = "Out-Of-Pocket must be a numeric value.";
                                        Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                    }
                                    else if (x < 0)
                                    {
                                        returnVal = "Out-Of-Pocket must be a positive number.";
                                        Utils.FocusTextBoxAndSelectText((TextBox)c1);

                                    }
                                }
                            }
                        }
                    }
                    else if (c.Equals(txtPropertyDescription))
                    {
                        // Only blank or whitespace-only text fails; any other description is
                        // accepted.
                        if (c.Text.Trim().Length == 0)
                        {
                            returnVal = "Please enter a Property Description or Name.";
                            Utils.FocusTextBoxAndSelectText((TextBox)c);
                        }
                    }
                    else if (c.Equals(txtUnits))
                    {
                        if (c.Text.Trim().Length == 0)
                        {
                            returnVal = "Please enter the Number of Units in the property.";
                            Utils.FocusTextBoxAndSelectText((TextBox)c);

                        }
                        else
                        {
                            int x;
                            // Units must be an Int32 of at least 1, matching the Int32.Parse in
                            // SaveFormDataToValueObject.
                            if (!Int32.TryParse(c.Text, out x))
                            {
                                returnVal = "Number of Units must be a numeric value.";
                                Utils.FocusTextBoxAndSelectText((TextBox)c);
                            }
                            else if (x < 1)
                            {
                                returnVal = "Number of Units must be a positive whole number.";
                                Utils.FocusTextBoxAndSelectText((TextBox)c);

                            }
                        }
                    }
                    else if (c.Equals(txtSellingPrice))
                    {
                        if (c.Text.Trim().Length == 0)
                        {
                            returnVal = "Please enter the Selling Price of the property.";
                            Utils.FocusTextBoxAndSelectText((TextBox)c);

                        }
                        else
                        {
                            Int64 x;
                            if (!Int64.TryParse(c.Text, out x))
                            {
                                returnVal = "Selling Price must be a numeric value.";
                                Utils.FocusTextBoxAndSelectText((TextBox)c);
                            }
                            else if (x < 1)
                            {
                                returnVal = "Selling Price must be a positive whole number.";
                                Utils.FocusTextBoxAndSelectText((TextBox)c);

                            }
                        }
                    }
                }

                // validate the data grid

                int recCount = 0;
                // Holds only amounts that parsed and were at least 1; it feeds the balance check
                // below.
                double mortgageSum = 0;
                foreach (DataGridViewRow dgvr in dataGridViewMortgages.Rows)
                {
                    recCount++;
                    // Skips the last row, which is the grid's empty new-row placeholder; with two
                    // loans entered the grid has 3 rows, so recCount 1 and 2 are checked and 3 is
                    // not.
                    if (dataGridViewMortgages.Rows.Count > recCount)
                    {
                        // Convert.ToString turns a null cell into an empty string, so this test
                        // also guarantees the Value.ToString calls below never see null.
                        if ((Convert.ToString(dgvr.Cells["colLender"].Value).Trim().Length > 0) &&
                            (Convert.ToString(dgvr.Cells["colAmount"].Value).Trim().Length > 0) &&
                            (Convert.ToString(dgvr.Cells["colTerm"].Value).Trim().Length > 0) &&
                            (Convert.ToString(dgvr.Cells["colRate"].Value).Trim().Length > 0))
                        {
                            // validate numbers in the amount, term, and rate columns
                            double x;
                            if (!Double.TryParse(dgvr.Cells["colAmount"].Value.ToString(), out x))
                            {
                                returnVal = "Mortgage amount must be numeric.";
                                dataGridViewMortgages.Focus();
                            }
                            else if (x < 1)
                            {
                                returnVal = "Mortgage amount must be a positive number.";
                                dataGridViewMortgages.Focus();
                            }
                            else
                            {
                                // A row whose amount failed still has its term and rate checked,
                                // so one row can set several messages and the last one is kept.
                                mortgageSum += Convert.ToDouble(dgvr.Cells["colAmount"].Value);
                            }

                            int y;
                            if (!Int32.TryParse(dgvr.Cells["colTerm"].Value.ToString(), out y))
                            {
                                returnVal = "Term must be numeric.";
                                dataGridViewMortgages.Focus();
                            }
                            else if (y < 1)
                            {
                                returnVal = "Term must be a positive whole number.";
                                dataGridViewMortgages.Focus();
                            }

                            if (!Double.TryParse(dgvr.Cells["colRate"].Value.ToString(), out x))
                            {
                                returnVal = "Interest Rate must be numeric.";
                                dataGridViewMortgages.Focus();
                            }
                            else if (x <= 0)
                            {
                                returnVal = "Interest Rate must be a positive number.";
                                dataGridViewMortgages.Focus();
                            }
                        }
                        else
                        {
                            // A partly filled row is rejected outright; the placeholder row is
                            // never tested.
                            returnVal = "Please fill out each column for each mortgage you entered.";
                            dataGridViewMortgages.Focus();
                        }
                    }
                }

                if (returnVal == null)
                {
                    // verify that sources of funds is equal to total outlays
                    if (Math.Round(mortgageSum + Convert.ToDouble(txtOutOfPocket.Text), 2) !=
                        Math.Round(Convert.ToDouble(txtSellingPrice.Text) + Convert.ToDouble(txtClosingCosts.Text) +
                        Convert.ToDouble(txtRehab.Text) + Convert.ToDouble(txtAcquisition.Text), 2))
                    {
                        returnVal = "The total amount of outlays (Purchase Price + Closing Costs + Repairs + Other Costs) " +
                            "must be equal to the total amount of Funds (all mortgages plus Out-Of-Pocket). " +
                            "Please adjust your numbers.  You can do this automatically by clicking the Calculate button.";
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is reported and a generic message returned, which still blocks
                // btnNext_Click from going on.
                Utils.HandleError(ex);
                returnVal = "An error occured while validating this form.";

            }
            return returnVal;
        }

        /// <summary>
        /// Recomputes the monthly payment for the edited row as soon as rate, term and amount all
        /// have values, whatever column was edited.
        /// </summary>
        private void dataGridViewMortgages_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // calculate monthly pmt
                if ((dataGridViewMortgages.Rows[e.RowIndex].Cells["colRate"].Value != null) &&
                    (dataGridViewMortgages.Rows[e.RowIndex].Cells["colTerm"].Value != null) &&
                    (dataGridViewMortgages.Rows[e.RowIndex].Cells["colAmount"].Value != null))
                {
                    // A null or unticked interest-only cell converts to false, so the full
                    // amortizing payment is the default.
                    if (Convert.ToBoolean(dataGridViewMortgages.Rows[e.RowIndex].Cells["colIntOnly"].Value))
                    {
                        // The interest-only payment is IPmt for period 1: the annual percent
                        // becomes a monthly fraction and the amount is negated so the result is
                        // positive; for 100000 at 6% that is 0.005 × 100000 = 500.
                        dataGridViewMortgages.Rows[e.RowIndex].Cells["colPayment"].Value =
                            Microsoft.VisualBasic.Financial.IPmt(
                            Convert.ToDouble(dataGridViewMortgages.Rows[e.RowIndex].Cells["colRate"].Value) / 100 / 12, 1,
                            Convert.ToInt32(dataGridViewMortgages.Rows[e.RowIndex].Cells["colTerm"].Value) * 12,
                            Convert.ToDouble(dataGridViewMortgages.Rows[e.RowIndex].Cells["colAmount"].Value) * -1);

                    }
                    else
                    {
                        // Pmt over term × 12 months with the same rate conversion and sign flip;
                        // for 100000 at 6% over 30 years it uses 0.005 and 360 periods and gives
                        // about 599.55.
                        dataGridViewMortgages.Rows[e.RowIndex].Cells["colPayment"].Value =
                            Microsoft.VisualBasic.Financial.Pmt(
                            Convert.ToDouble(dataGridViewMortgages.Rows[e.RowIndex].Cells["colRate"].Value) / 100 / 12,
                            Convert.ToInt32(dataGridViewMortgages.Rows[e.RowIndex].Cells["colTerm"].Value) * 12,
                            Convert.ToDouble(dataGridViewMortgages.Rows[e.RowIndex].Cells["colAmount"].Value) * -1);
                    }
                }

                // Any finished edit marks the form dirty, even when no payment was recomputed.
                _isDirty = true;

            }
            catch (Exception ex)
            {
                // On a failed conversion the cell's edit is refreshed from its value before the
                // error is shown.
                dataGridViewMortgages.RefreshEdit();
                Utils.HandleError(ex);
            }
        }

        private void dataGridViewMortgages_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            _isDirty = true;
        }

        /// <summary>
        /// Checks the four cost fields, then sets out-of-pocket so funds balance outlays; unlike
        /// ValidateControls it does not check the units, description or loan rows.
        /// </summary>
        private void cmdCalc_Click(object sender, EventArgs e)
        {
            string returnVal = null;

            try
            {
                if (txtSellingPrice.Text.Trim().Length == 0)
                {
                    returnVal = "Please enter the Purchase Price of the property.";
                    Utils.FocusTextBoxAndSelectText(txtSellingPrice);
                }
                else
                {
                    double x;
                    if (!Double.TryParse(txtSellingPrice.Text, out x))
                    {
                        returnVal = "Purchase Price must be a numeric value.";
                        Utils.FocusTextBoxAndSelectText(txtSellingPrice);
                    }
                    else if (x < 1)
                    {
                        returnVal = "Purchase Price must be a positive number.";
                        Utils.FocusTextBoxAndSelectText(txtSellingPrice);
                    }
                }

                // Each block below runs regardless of earlier failures, so the message shown is
                // from the last failing field and focus ends on that field.
                if (txtClosingCosts.Text.Trim().Length == 0)
                {
                    returnVal = "Please enter the Closing Costs.";
                    Utils.FocusTextBoxAndSelectText(txtClosingCosts);
                }
                else
                {
                    double x;
                    if (!Double.TryParse(txtClosingCosts.Text, out x))
                    {
                        returnVal = "Closing Costs must be a numeric value.";
                        Utils.FocusTextBoxAndSelectText(txtClosingCosts);
                    }
                    else if (x < 0)
                    {
                        returnVal = "Closing Costs must be a positive number.";
                        Utils.FocusTextBoxAndSelectText(txtClosingCosts);
                    }
                }

                if (txtAcquisition.Text.Trim().Length == 0)
                {
                    returnVal = "Please enter the Acquisition Costs.";
                    Utils.FocusTextBoxAndSelectText(txtAcquisition);
                }
                else
                {
                    double x;
                    if (!Double.TryParse(txtAcquisition.Text, out x))
                    {
                        returnVal = "Acquisition Costs must be a numeric value.";
                        Utils.FocusTextBoxAndSelectText(txtAcquisition);
                    }
                    else if (x < 0)
                    {
                        returnVal = "Acquisition Costs must be a positive number.";
                        Utils.FocusTextBoxAndSelectText(txtAcquisition);
                    }
                }

                if (txtRehab.Text.Trim().Length == 0)
                {
                    returnVal = "Please enter the Rehab/Repair Costs.";
                    Utils.FocusTextBoxAndSelectText(txtRehab);
                }
                else
                {
                    double x;
                    if (!Double.TryParse(txtRehab.Text, out x))
                    {
                        returnVal = "Rehab/Repair Costs must be a numeric value.";
                        Utils.FocusTextBoxAndSelectText(txtRehab);
                    }
                    else if (x < 0)
                    {
                        returnVal = "Rehab/Repair Costs must be a positive number.";
                        Utils.FocusTextBoxAndSelectText(txtRehab);
                    }
                }

                if (returnVal != null)
                {
                    Utils.DisplayMessage(returnVal, "Error!", MessageBoxIcon.Warning);
                }
                else
                {
                    // Total outlay is purchase price plus closing, acquisition and rehab costs.
                    double purchase = Convert.ToDouble(txtSellingPrice.Text)
                        + Convert.ToDouble(txtClosingCosts.Text)
                        + Convert.ToDouble(txtAcquisition.Text)
                        + Convert.ToDouble(txtRehab.Text);

                    double mortgages = 0;
                    int recCount = 0;
                    foreach (DataGridViewRow dgvr in dataGridViewMortgages.Rows)
                    {
                        recCount++;
                        if (dataGridViewMortgages.Rows.Count > recCount)
                        {
                            mortgages += Convert.ToDouble(dgvr.Cells["colAmount"].Value);
                        }
                    }

                    // Example: outlays of 213000 and loans of 160000 give an out-of-pocket of
                    // 53000; if the loans exceed the outlays the result is negative, which
                    // ValidateControls later rejects.
                    txtOutOfPocket.Text = (purchase - mortgages).ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Copies the stored values into the controls; called from the constructor before _isDirty
        /// is reset.
        /// </summary>
        private void popControls()
        {
            try
            {
                txtPropertyDescription.Text = GlobalValues.PropertyDescription;
                txtUnits.Text = GlobalValues.NumUnits.ToString();
                txtClosingCosts.Text = GlobalValues.ClosingCosts.ToString();
                txtAcquisition.Text = GlobalValues.AcquisitionCosts.ToString();
                txtRehab.Text = GlobalValues.RehabCosts.ToString();
                txtOutOfPocket.Text = GlobalValues.DownPayment.ToString();
                txtSellingPrice.Text = GlobalValues.PropertyPrice.ToString();

                popDataGrid();
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Rebuilds the grid from GlobalValues.Mortgages, so any rows already present are
        /// discarded.
        /// </summary>
        private void popDataGrid()
        {
            try
            {
                dataGridViewMortgages.Rows.Clear();

                int i = 0;
                foreach (Mortgage m in GlobalValues.Mortgages)
                {
                    dataGridViewMortgages.Rows.Add();
                    // Column indexes 0 to 5 follow the designer's column order: lender, amount,
                    // term, rate, interest-only, payment; reordering the columns there would break
                    // this mapping.
                    dataGridViewMortgages[0, i].Value = m.Lender;
                    dataGridViewMortgages[1, i].Value = m.Amount;
                    dataGridViewMortgages[2, i].Value = m.TermYears;
                    dataGridViewMortgages[3, i].Value = m.InterestRate;
                    dataGridViewMortgages[4, i].Value = m.InterestOnly;
                    dataGridViewMortgages[5, i].Value = m.MonthlyPayment;
                    i = i + 1;
                }


            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Returns false after reporting the error if any parse throws; fields assigned before the
        /// failing parse keep their new values.
        /// </summary>
        private bool SaveFormDataToValueObject()
        {
            try
            {
                // Cleared first, so even a save that later fails marks the record as no longer
                // brand new.
                GlobalValues.IsBrandNew = false;
                GlobalValues.PropertyDescription = txtPropertyDescription.Text;

                // Blank fields leave the stored value unchanged rather than resetting it to zero.
                if (txtUnits.Text.Trim().Length > 0)
                {
                    GlobalValues.NumUnits = Int32.Parse(txtUnits.Text);
                }
                if (txtSellingPrice.Text.Trim().Length > 0)
                {
                    // Int64.Parse throws on decimal text, so a purchase price such as "1500.50"
                    // makes the whole save fail.
                    GlobalValues.PropertyPrice = Int64.Parse(txtSellingPrice.Text);

                }
                if (txtOutOfPocket.Text.Trim().Length > 0)
                {
                    GlobalValues.DownPayment = Decimal.Parse(txtOutOfPocket.Text);
                }
                if (txtClosingCosts.Text.Trim().Length > 0)
                {
                    GlobalValues.ClosingCosts = Decimal.Parse(txtClosingCosts.Text);
                }
                if (txtAcquisition.Text.Trim().Length > 0)
                {
                    GlobalValues.AcquisitionCosts = Decimal.Parse(txtAcquisition.Text);
                }
                if (txtRehab.Text.Trim().Length > 0)
                {
                    GlobalValues.RehabCosts = Decimal.Parse(txtRehab.Text);
                }

                // The list is cleared and refilled from the grid, so removed rows disappear from
                // the stored data.
                GlobalValues.Mortgages.Clear();
                int recCount = 0;
                foreach (DataGridViewRow dgvr in dataGridViewMortgages.Rows)
                {
                    recCount++;
                    // The placeholder row is skipped here too; an empty cell in a real row
                    // converts to zero or an empty lender rather than throwing.
                    if (dataGridViewMortgages.Rows.Count > recCount)
                    {
                        Mortgage m = new Mortgage();
                        m.Lender = Convert.ToString(dgvr.Cells["colLender"].Value);
                        m.Amount = Convert.ToDecimal(dgvr.Cells["colAmount"].Value);
                        m.TermYears = Convert.ToInt32(dgvr.Cells["colTerm"].Value);
                        m.InterestRate = Convert.ToDecimal(dgvr.Cells["colRate"].Value);
                        m.InterestOnly = Convert.ToBoolean(dgvr.Cells["colIntOnly"].Value);
                        // The payment cell holds the double from Pmt or IPmt, or the stored value
                        // from popDataGrid, and is converted to decimal here.
                        m.MonthlyPayment = Convert.ToDecimal(dgvr.Cells["colPayment"].Value);

                        GlobalValues.Mortgages.Add(m);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
                return false;
            }
        }

        private void txtPropertyDescription_TextChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void txtUnits_TextChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void txtSellingPrice_TextChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void txtClosingCosts_TextChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void txtAcquisition_TextChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void txtRehab_TextChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        private void txtOutOfPocket_TextChanged(object sender, EventArgs e)
        {
            _isDirty = true;
        }

        /// <summary>
        /// Saves when needed and then ends the whole application; a failed save cancels the exit.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            if (_isDirty || GlobalValues.IsBrandNew)
            {
                if (!SaveFormDataToValueObject())
                {
                    return;
                }
                Utils.saveAndWriteFile();
            }
            Application.Exit();
        }

        /// <summary>
        /// Prompts only when the user closes the window directly; closes by code or by a command
        /// button pass straight through.
        /// </summary>
        private void FormAnalysis_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    if (!_isFormClosedByCommandButton)
                    {
                        if (_isDirty || GlobalValues.IsBrandNew)
                        {
                            // Yes saves and exits, No exits without saving, Cancel keeps the form
                            // open.
                            DialogResult buttonPressed = MessageBox.Show("You are about to exit the program without saving the data on this screen.  Would you like your data saved?", "Question...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            if (buttonPressed == DialogResult.Cancel)
                            {
                                e.Cancel = true;
                            }
                            else if (buttonPressed == DialogResult.Yes)
                            {
                                if (!SaveFormDataToValueObject())
                                {
                                    // A failed save cancels the close so the user can correct the
                                    // data.
                                    e.Cancel = true;
                                    return;
                                }
                                Utils.saveAndWriteFile();
                                Utils.DisplayMessage("Data Saved.  Bye!", "Attention:", MessageBoxIcon.Information);
                                Application.Exit();
                            }
                            else if (buttonPressed == DialogResult.No)
                            {
                                Application.Exit();
                            }
                        }
                        else
                        {
                            // With nothing unsaved, the user still has to confirm with OK; any
                            // other answer keeps the form open.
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

        /// <summary>
        /// Saves when needed, then hands off to Utils.SwitchModules with the clicked button and
        /// this form; the flag stops FormClosing from prompting if that closes this form.
        /// </summary>
        private void cmdDocs_Click(object sender, EventArgs e)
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
                Utils.SwitchModules(cmdDocs, this);
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Same save-then-switch sequence as the Docs button, passing the Notes button.
        /// </summary>
        private void cmdNotes_Click(object sender, EventArgs e)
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
                Utils.SwitchModules(cmdNotes, this);
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Same save-then-switch sequence as the Docs button, passing the Contacts button.
        /// </summary>
        private void cmdContacts_Click(object sender, EventArgs e)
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
                Utils.SwitchModules(cmdContacts, this);
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Launches the help page for this window from the help folder under the application's
        /// startup path.
        /// </summary>
        private void FormAnalysis_HelpButtonClicked(object sender, CancelEventArgs e)
        {

            try
            {
                Process p = new Process();
                p.EnableRaisingEvents = false;
                p.StartInfo.FileName = Application.StartupPath + "/help/help_initial-costs-window.html";
                p.Start();
                // The Process object is disposed right after starting; this releases the handle
                // without waiting for the viewer to close.
                p.Dispose();
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }

        }

    }
}
