/*
 * Shows the contacts in GlobalValues.Contacts in an editable grid. The user can edit or delete
 * rows or open one in a detail dialog, and the grid is written back when leaving the screen.
 * popDataGrid fills the grid once at construction, and edits, row removals and an OK from the
 * detail dialog set _isDirty. Each exit path saves only when _isDirty or GlobalValues.IsBrandNew
 * is set: it first rebuilds GlobalValues.Contacts from the grid and then calls
 * Utils.saveAndWriteFile. _isFormClosedByCommandButton tells the FormClosing handler that a button
 * already handled leaving, so it shows no prompt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorbeRix
{
    public class FormContacts : Form
    {
        private IContainer components = null;

        private Button cmdHome;
        private DataGridView dataGridViewContacts;
        private DataGridViewTextBoxColumn nameLast;
        private DataGridViewTextBoxColumn nameFirst;
        private DataGridViewTextBoxColumn nameMiddle;
        private DataGridViewTextBoxColumn companyName;
        private DataGridViewTextBoxColumn email;
        private DataGridViewTextBoxColumn phoneCell;
        private DataGridViewTextBoxColumn phoneOffice;
        private DataGridViewTextBoxColumn phoneHome;
        private DataGridViewTextBoxColumn phoneOther;
        private DataGridViewTextBoxColumn address;
        private DataGridViewTextBoxColumn city;
        private DataGridViewTextBoxColumn state;
        private DataGridViewTextBoxColumn zip;
        private DataGridViewTextBoxColumn fax;
        private DataGridViewTextBoxColumn notes;
        private Button cmdDocs;
        private Button cmdNotes;
        private Button cmdAnalysis;
        /// <summary>
        /// The form that opened this one. cmdHome_Click checks its Name to decide whether to reshow
        /// it directly or to search the open forms for the splash form.
        /// </summary>
        private Form cfrmCaller;

        /// <summary>
        /// The constructor resets this after popDataGrid, so rows loaded from GlobalValues.Contacts
        /// start as unchanged and any event raised while filling does not count as a user change.
        /// </summary>
        private bool _isDirty = false;
        /// <summary>
        /// Set just before a button closes the form or switches away from it, so
        /// FormContacts_FormClosing treats the close as already handled.
        /// </summary>
        private bool _isFormClosedByCommandButton = false;
        
        #region Constructor Stuff

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with fifteen text columns whose Name values are the keys popDataGrid and
        /// SaveFormDataToValueObject use to read and write cells, so renaming a column here breaks
        /// both. Only last name, first name, company, email and cell phone are visible, with last
        /// name frozen; the other columns still carry their values hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContacts));
            this.cmdHome = new System.Windows.Forms.Button();
            this.dataGridViewContacts = new System.Windows.Forms.DataGridView();
            this.nameLast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameFirst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameMiddle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.companyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneCell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneOffice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneHome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.city = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.state = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdDocs = new System.Windows.Forms.Button();
            this.cmdNotes = new System.Windows.Forms.Button();
            this.cmdAnalysis = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewContacts)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHome
            // 
            this.cmdHome.Location = new System.Drawing.Point(10, 334);
            this.cmdHome.Name = "cmdHome";
            this.cmdHome.Size = new System.Drawing.Size(75, 23);
            this.cmdHome.TabIndex = 1;
            this.cmdHome.Text = "Home";
            this.cmdHome.UseVisualStyleBackColor = true;
            this.cmdHome.Click += new System.EventHandler(this.cmdHome_Click);
            // 
            // dataGridViewContacts
            // 
            this.dataGridViewContacts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewContacts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameLast,
            this.nameFirst,
            this.nameMiddle,
            this.companyName,
            this.email,
            this.phoneCell,
            this.phoneOffice,
            this.phoneHome,
            this.phoneOther,
            this.address,
            this.city,
            this.state,
            this.zip,
            this.fax,
            this.notes});
            this.dataGridViewContacts.Location = new System.Drawing.Point(12, 32);
            this.dataGridViewContacts.MultiSelect = false;
            this.dataGridViewContacts.Name = "dataGridViewContacts";
            this.dataGridViewContacts.Size = new System.Drawing.Size(480, 285);
            this.dataGridViewContacts.TabIndex = 0;
            this.dataGridViewContacts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewContacts_CellDoubleClick);
            this.dataGridViewContacts.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewContacts_CellEndEdit);
            this.dataGridViewContacts.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridViewContacts_RowsRemoved);
            // 
            // nameLast
            // 
            this.nameLast.Frozen = true;
            this.nameLast.HeaderText = "Last Name";
            this.nameLast.Name = "nameLast";
            // 
            // nameFirst
            // 
            this.nameFirst.HeaderText = "First Name";
            this.nameFirst.Name = "nameFirst";
            this.nameFirst.Width = 75;
            // 
            // nameMiddle
            // 
            this.nameMiddle.HeaderText = "Middle";
            this.nameMiddle.Name = "nameMiddle";
            this.nameMiddle.Visible = false;
            this.nameMiddle.Width = 50;
            // 
            // companyName
            // 
            this.companyName.HeaderText = "Company Name";
            this.companyName.Name = "companyName";
            // 
            // email
            // 
            this.email.HeaderText = "Email";
            this.email.Name = "email";
            this.email.Width = 125;
            // 
            // phoneCell
            // 
            this.phoneCell.HeaderText = "Cell Phone";
            this.phoneCell.Name = "phoneCell";
            this.phoneCell.Width = 85;
            // 
            // phoneOffice
            // 
            this.phoneOffice.HeaderText = "Office Phone";
            this.phoneOffice.Name = "phoneOffice";
            this.phoneOffice.Visible = false;
            this.phoneOffice.Width = 95;
            // 
            // phoneHome
            // 
            this.phoneHome.HeaderText = "Home Phone";
            this.phoneHome.Name = "phoneHome";
            this.phoneHome.Visible = false;
            this.phoneHome.Width = 95;
            // 
            // phoneOther
            // 
            this.phoneOther.HeaderText = "Other Phone";
            this.phoneOther.Name = "phoneOther";
            this.phoneOther.Visible = false;
            this.phoneOther.Width = 95;
            // 
            // address
            // 
            this.address.HeaderText = "Address";
            this.address.Name = "address";
            this.address.Visible = false;
            // 
            // city
            // 
            this.city.HeaderText = "City";
            this.city.Name = "city";
            this.city.Visible = false;
            // 
            // state
            // 
            this.state.HeaderText = "State";
            this.state.Name = "state";
            this.state.Visible = false;
            this.state.Width = 40;
            // 
            // zip
            // 
            this.zip.HeaderText = "Zip";
            this.zip.Name = "zip";
            this.zip.Visible = false;
            this.zip.Width = 50;
            // 
            // fax
            // 
            this.fax.HeaderText = "Fax";
            this.fax.Name = "fax";
            this.fax.Visible = false;
            // 
            // notes
            // 
            this.notes.HeaderText = "Notes";
            this.notes.Name = "notes";
            this.notes.Visible = false;
            // 
            // cmdDocs
            // 
            this.cmdDocs.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDocs.Location = new System.Drawing.Point(336, 334);
            this.cmdDocs.Name = "cmdDocs";
            this.cmdDocs.Size = new System.Drawing.Size(75, 23);
            this.cmdDocs.TabIndex = 3;
            this.cmdDocs.Text = "Docs/Photos";
            this.cmdDocs.UseVisualStyleBackColor = true;
            this.cmdDocs.Click += new System.EventHandler(this.cmdDocs_Click);
            // 
            // cmdNotes
            // 
            this.cmdNotes.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNotes.Location = new System.Drawing.Point(417, 334);
            this.cmdNotes.Name = "cmdNotes";
            this.cmdNotes.Size = new System.Drawing.Size(75, 23);
            this.cmdNotes.TabIndex = 4;
            this.cmdNotes.Text = "Tasks/Notes";
            this.cmdNotes.UseVisualStyleBackColor = true;
            this.cmdNotes.Click += new System.EventHandler(this.cmdNotes_Click);
            // 
            // cmdAnalysis
            // 
            this.cmdAnalysis.Location = new System.Drawing.Point(255, 334);
            this.cmdAnalysis.Name = "cmdAnalysis";
            this.cmdAnalysis.Size = new System.Drawing.Size(75, 23);
            this.cmdAnalysis.TabIndex = 2;
            this.cmdAnalysis.Text = "Analysis";
            this.cmdAnalysis.UseVisualStyleBackColor = true;
            this.cmdAnalysis.Click += new System.EventHandler(this.cmdAnalysis_Click);
            // 
            // FormContacts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 369);
            this.Controls.Add(this.cmdDocs);
            this.Controls.Add(this.cmdNotes);
            this.Controls.Add(this.cmdAnalysis);
            this.Controls.Add(this.dataGridViewContacts);
            this.Controls.Add(this.cmdHome);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormContacts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormContacts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormContacts_FormClosing);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormContacts_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewContacts)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The grid is filled before the caller is stored, and the dirty flag is cleared last so
        /// the loaded rows count as unchanged.
        /// </summary>
        public FormContacts(Form afrmCaller) 
        {
            InitializeComponent();
            this.Text = Utils.getFormTitle();
            popDataGrid();
            cfrmCaller = afrmCaller;
            _isDirty = false;
        }

        #endregion

        /// <summary>
        /// Saves if needed, then marks the close as button-driven before Close so FormClosing skips
        /// its prompt. It then brings the splash form back: directly when the splash form was the
        /// caller, otherwise by finding it by Name among the open forms.
        /// </summary>
        private void cmdHome_Click(object sender, EventArgs e)
        {
            if (_isDirty || GlobalValues.IsBrandNew)
            {
                SaveFormDataToValueObject();
                Utils.saveAndWriteFile();
            }
            _isFormClosedByCommandButton = true;
            this.Close();
            if (cfrmCaller.Name.Equals("FormSplash"))
            {
                cfrmCaller.Show();
                cfrmCaller.Activate();
            }
            else
            {
                // The splash form is matched by Name alone; if no open form has that name, nothing
                // is reshown.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name.Equals("FormSplash"))
                    {
                        f.Show();
                        f.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the grid and adds one row per contact, writing each property into the cell of the
        /// same-named column. i tracks the index of the new row, so three contacts fill rows 0, 1
        /// and 2 in collection order. An exception goes to Utils.HandleError, and rows added before
        /// it stay in the grid.
        /// </summary>
        private void popDataGrid()
        {
            try
            {
                dataGridViewContacts.Rows.Clear();
                int i = 0;
                foreach (Contact ct in GlobalValues.Contacts)
                {
                    // Rows.Add places the row before the grid's new-row placeholder, so index i is
                    // the row just added.
                    dataGridViewContacts.Rows.Add();
                    dataGridViewContacts["nameLast", i].Value = ct.NameLast;
                    dataGridViewContacts["nameFirst", i].Value = ct.NameFirst;
                    dataGridViewContacts["nameMiddle", i].Value = ct.NameMiddle;
                    dataGridViewContacts["phoneCell", i].Value = ct.PhoneCell;
                    dataGridViewContacts["phoneOffice", i].Value = ct.PhoneOffice;
                    dataGridViewContacts["phoneHome", i].Value = ct.PhoneHome;
                    dataGridViewContacts["phoneOther", i].Value = ct.PhoneOther;
                    dataGridViewContacts["address", i].Value = ct.Address;
                    dataGridViewContacts["city", i].Value = ct.City;
                    dataGridViewContacts["state", i].Value = ct.State;
                    dataGridViewContacts["zip", i].Value = ct.Zip;
                    dataGridViewContacts["email", i].Value = ct.Email;
                    dataGridViewContacts["fax", i].Value = ct.Fax;
                    dataGridViewContacts["companyName", i].Value = ct.CompanyName;
                    dataGridViewContacts["notes", i].Value = ct.Notes;
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Replaces GlobalValues.Contacts with the grid contents. The collection is cleared first,
        /// then one Contact is built per grid row by copying the text of each non-null cell. A row
        /// is kept only if at least one cell had a value, which drops the empty new-row placeholder
        /// and any fully blank row. IsBrandNew is cleared before anything else.
        /// </summary>
        private void SaveFormDataToValueObject()
        {
            try
            {
                GlobalValues.IsBrandNew = false;

                // Because the collection is rebuilt rather than merged, contacts deleted from the
                // grid disappear from it.
                GlobalValues.Contacts.Clear();
                Contact ct;
                bool isRow;
                foreach (DataGridViewRow row in dataGridViewContacts.Rows)
                {
                    isRow = false;
                    ct = new Contact();
                    // Only a null cell is treated as absent; any other value is stored as its
                    // ToString text.
                    if (row.Cells["address"].Value != null)
                    {
                        ct.Address = row.Cells["address"].Value.ToString();
                        isRow = true;
                    }
                    if (row.Cells["city"].Value != null)
                    {
                        isRow = true;
                        ct.City = row.Cells["city"].Value.ToString();
                    }
                    if (row.Cells["companyName"].Value != null)
                    {
                        isRow = true;
                        ct.CompanyName = row.Cells["companyName"].Value.ToString();
                    }
                    if (row.Cells["email"].Value != null)
                    {
                        isRow = true;
                        ct.Email = row.Cells["email"].Value.ToString();
                    }
                    if (row.Cells["fax"].Value != null)
                    {
                        isRow = true;
                        ct.Fax = row.Cells["fax"].Value.ToString();
                    }
                    if (row.Cells["nameFirst"].Value != null)
                    {
                        isRow = true;
                        ct.NameFirst = row.Cells["nameFirst"].Value.ToString();
                    }
                    if (row.Cells["nameLast"].Value != null)
                    {
                        isRow = true;
                        ct.NameLast = row.Cells["nameLast"].Value.ToString();
                    }
                    if (row.Cells["nameMiddle"].Value != null)
                    {
                        isRow = true;
                        ct.NameMiddle = row.Cells["nameMiddle"].Value.ToString();
                    }
                    if (row.Cells["notes"].Value != null)
                    {
                        isRow = true;
                        ct.Notes = row.Cells["notes"].Value.ToString();
                    }
                    if (row.Cells["phoneCell"].Value != null)
                    {
                        isRow = true;
                        ct.PhoneCell = row.Cells["phoneCell"].Value.ToString();
                    }
                    if (row.Cells["phoneHome"].Value != null)
                    {
                        isRow = true;
                        ct.PhoneHome = row.Cells["phoneHome"].Value.ToString();
                    }
                    if (row.Cells["phoneOffice"].Value != null)
                    {
                        isRow = true;
                        ct.PhoneOffice = row.Cells["phoneOffice"].Value.ToString();
                    }
                    if (row.Cells["phoneOther"].Value != null)
                    {
                        isRow = true;
                        ct.PhoneOther = row.Cells["phoneOther"].Value.ToString();
                    }
                    if (row.Cells["state"].Value != null)
                    {
                        isRow = true;
                        ct.State = row.Cells["state"].Value.ToString();
                    }
                    if (row.Cells["zip"].Value != null)
                    {
                        isRow = true;
                        ct.Zip = row.Cells["zip"].Value.ToString();
                    }
                    // A row with only a city makes isRow true, so a Contact with just City set is
                    // kept. For the placeholder row every check fails and nothing is added.
                    if (isRow)
                    {
                        GlobalValues.Contacts.Add(ct);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Any finished cell edit counts as a change, even when the value was not altered.
        /// </summary>
        private void dataGridViewContacts_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            _isDirty = true;
        }

        /// <summary>
        /// Deleting a row changes the saved list because SaveFormDataToValueObject rebuilds it only
        /// from the remaining rows.
        /// </summary>
        private void dataGridViewContacts_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            _isDirty = true;
        }

        /// <summary>
        /// Saves when needed and then calls Application.Exit. The resulting close has reason
        /// ApplicationExitCall, so FormContacts_FormClosing shows no prompt.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            if (_isDirty || GlobalValues.IsBrandNew)
            {
                SaveFormDataToValueObject();
                Utils.saveAndWriteFile();
            }
            Application.Exit();
        }

        /// <summary>
        /// Opens FormContactDetail on the current grid row and marks the data dirty only when the
        /// dialog returns OK. The using block disposes the dialog either way.
        /// </summary>
        private void dataGridViewContacts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                using (FormContactDetail frmCD = new FormContactDetail(dataGridViewContacts.CurrentRow))
                {
                    if (frmCD.ShowDialog() == DialogResult.OK)
                    {
                        _isDirty = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Acts only on a user close that did not come from a button. With unsaved changes or a
        /// brand-new data set, Cancel keeps the form open, Yes saves and exits, and No exits
        /// without saving. With nothing to save, it asks OK or Cancel. Any other close reason
        /// passes through with no prompt.
        /// </summary>
        private void FormContacts_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (e.CloseReason == CloseReason.UserClosing && !_isFormClosedByCommandButton) // catches the form closing event when the user is exiting... i.e. not when CommandButton Home is clicked.
                {
                    if (_isDirty || GlobalValues.IsBrandNew)
                    {
                        DialogResult r = MessageBox.Show("You are about to exit the program without saving the data on this screen.  Would you like your data saved?", "Question...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (r == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                        else if (r == DialogResult.Yes)
                        {
                            SaveFormDataToValueObject();
                            Utils.saveAndWriteFile();
                            Utils.DisplayMessage("Data Saved.  Bye!", "Attention:", MessageBoxIcon.Information);
                            Application.Exit();
                        }
                        else if (r == DialogResult.No)
                        {
                            Application.Exit();
                        }
                    }
                    else
                    {
                        DialogResult r = MessageBox.Show("You are about to exit the program. Click OK to exit...", "Exiting...", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                        if (r == DialogResult.OK)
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
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// The flag is set before Utils.SwitchModules, so if the switch closes this form,
        /// FormClosing shows no prompt. The clicked button and this form are passed along.
        /// </summary>
        private void cmdAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isDirty || GlobalValues.IsBrandNew)
                {
                    SaveFormDataToValueObject();
                    Utils.saveAndWriteFile();
                }
                _isFormClosedByCommandButton = true;
                Utils.SwitchModules(this.cmdAnalysis, this);
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Same save-then-switch steps as cmdAnalysis_Click, passing cmdDocs.
        /// </summary>
        private void cmdDocs_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isDirty || GlobalValues.IsBrandNew)
                {
                    SaveFormDataToValueObject();
                    Utils.saveAndWriteFile();
                }
                _isFormClosedByCommandButton = true;
                Utils.SwitchModules(this.cmdDocs, this);
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Same save-then-switch steps as cmdAnalysis_Click, passing cmdNotes.
        /// </summary>
        private void cmdNotes_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isDirty || GlobalValues.IsBrandNew)
                {
                    SaveFormDataToValueObject();
                    Utils.saveAndWriteFile();
                }
                _isFormClosedByCommandButton = true;
                Utils.SwitchModules(this.cmdNotes, this);
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }

        /// <summary>
        /// Opens the contacts help page from the help folder beside the executable through the
        /// shell's default handler. Disposing the Process object right after Start releases only
        /// the handle; it does not stop the opened program.
        /// </summary>
        private void FormContacts_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            try
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.EnableRaisingEvents = false;
                proc.StartInfo.FileName = Application.StartupPath + "/help/help_contacts-component.html";
                proc.Start();
                proc.Dispose();
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }
    }
}
