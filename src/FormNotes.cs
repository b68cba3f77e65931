using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NorbeRix
{
    /// <summary>
    /// Form showing GlobalValues.Tasks and GlobalValues.Notes in two grids. Edits stay in the grids
    /// until SaveFormDataToValueObject copies them back and Utils.saveAndWriteFile writes them out.
    /// </summary>
    public class FormNotes : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cmdHome;
        private System.Windows.Forms.DataGridView dataGridViewTasks;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn task;
        private System.Windows.Forms.DataGridViewTextBoxColumn dueDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn completed;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridViewNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn note;
        private System.Windows.Forms.Button cmdContacts;
        private System.Windows.Forms.Button cmdDocs;
        private System.Windows.Forms.Button cmdAnalysis;

        //declare vars (members)
        private Form cfrmCaller;

        /// <summary>
        /// Set by cell edits and row removals. Together with GlobalValues.IsBrandNew it decides
        /// whether leaving the form saves or prompts.
        /// </summary>
        private Boolean _isDirty;
        /// <summary>
        /// Set just before a button leaves the form, so FormClosing skips the exit prompt.
        /// </summary>
        private Boolean _isFormClosedByCommandButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column Name values "task", "dueDate", "completed" and "note" are used as string keys
        /// in popDataGrid and SaveFormDataToValueObject, so renaming one here breaks both.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNotes));
            this.cmdHome = new System.Windows.Forms.Button();
            this.dataGridViewTasks = new System.Windows.Forms.DataGridView();
            this.task = new DataGridViewTextBoxColumn();
            this.dueDate = new DataGridViewTextBoxColumn();
            this.completed = new DataGridViewCheckBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridViewNotes = new System.Windows.Forms.DataGridView();
            this.note = new DataGridViewTextBoxColumn();
            this.cmdContacts = new System.Windows.Forms.Button();
            this.cmdDocs = new System.Windows.Forms.Button();
            this.cmdAnalysis = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNotes)).BeginInit();
            SuspendLayout();
            // 
            // cmdHome
            // 
            this.cmdHome.Location = new System.Drawing.Point(10, 334);
            this.cmdHome.Name = "cmdHome";
            this.cmdHome.Size = new System.Drawing.Size(75, 23);
            this.cmdHome.TabIndex = 2;
            this.cmdHome.Text = "Home";
            this.cmdHome.UseVisualStyleBackColor = true;
            this.cmdHome.Click += new System.EventHandler(this.cmdHome_Click);
            // 
            // dataGridViewTasks
            // 
            this.dataGridViewTasks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTasks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.task,
            this.dueDate,
            this.completed});
            this.dataGridViewTasks.Location = new System.Drawing.Point(12, 29);
            this.dataGridViewTasks.Name = "dataGridViewTasks";
            this.dataGridViewTasks.Size = new System.Drawing.Size(480, 133);
            this.dataGridViewTasks.TabIndex = 0;
            this.dataGridViewTasks.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTasks_CellEndEdit);
            this.dataGridViewTasks.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_RowsRemoved);
            // 
            // task
            // 
            this.task.HeaderText = "Task";
            this.task.Name = "task";
            this.task.Width = 250;
            // 
            // dueDate
            // 
            this.dueDate.HeaderText = "Due Date";
            this.dueDate.Name = "dueDate";
            // 
            // completed
            // 
            this.completed.HeaderText = "Completed";
            this.completed.Name = "completed";
            this.completed.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.completed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.completed.Width = 65;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Tasks:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Notes:";
            // 
            // dataGridViewNotes
            // 
            this.dataGridViewNotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewNotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.note});
            this.dataGridViewNotes.Location = new System.Drawing.Point(12, 210);
            this.dataGridViewNotes.Name = "dataGridViewNotes";
            this.dataGridViewNotes.Size = new System.Drawing.Size(480, 111);
            this.dataGridViewNotes.TabIndex = 1;
            this.dataGridViewNotes.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewNotes_CellEndEdit);
            this.dataGridViewNotes.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_RowsRemoved);
            // 
            // note
            // 
            this.note.HeaderText = "Note";
            this.note.Name = "note";
            this.note.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.note.Width = 410;
            // 
            // cmdContacts
            // 
            this.cmdContacts.Location = new System.Drawing.Point(417, 334);
            this.cmdContacts.Name = "cmdContacts";
            this.cmdContacts.Size = new System.Drawing.Size(75, 23);
            this.cmdContacts.TabIndex = 5;
            this.cmdContacts.Text = "Contacts";
            this.cmdContacts.UseVisualStyleBackColor = true;
            this.cmdContacts.Click += new System.EventHandler(this.cmdContacts_Click);
            // 
            // cmdDocs
            // 
            this.cmdDocs.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDocs.Location = new System.Drawing.Point(336, 334);
            this.cmdDocs.Name = "cmdDocs";
            this.cmdDocs.Size = new System.Drawing.Size(75, 23);
            this.cmdDocs.TabIndex = 4;
            this.cmdDocs.Text = "Docs/Photos";
            this.cmdDocs.UseVisualStyleBackColor = true;
            this.cmdDocs.Click += new System.EventHandler(this.cmdDocs_Click);
            // 
            // cmdAnalysis
            // 
            this.cmdAnalysis.Location = new System.Drawing.Point(255, 334);
            this.cmdAnalysis.Name = "cmdAnalysis";
            this.cmdAnalysis.Size = new System.Drawing.Size(75, 23);
            this.cmdAnalysis.TabIndex = 3;
            this.cmdAnalysis.Text = "Analysis";
            this.cmdAnalysis.UseVisualStyleBackColor = true;
            this.cmdAnalysis.Click += new System.EventHandler(this.cmdAnalysis_Click);
            // 
            // FormNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 369);
            this.Controls.Add(this.cmdContacts);
            this.Controls.Add(this.cmdDocs);
            this.Controls.Add(this.cmdAnalysis);
            this.Controls.Add(this.dataGridViewNotes);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridViewTasks);
            this.Controls.Add(this.cmdHome);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNotes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormNotes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNotes_FormClosing);
            this.HelpButtonClicked += new CancelEventHandler(FormNotes_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNotes)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        //Constructor that accepts a Form param

        public FormNotes(Form afrmCaller)
        {
            InitializeComponent();
            this.Text = Utils.getFormTitle();
            this.popDataGrid(); //populates dataGridView and the rest of the form
            this.cfrmCaller = afrmCaller;
            // Reset after popDataGrid, since clearing the grids there can raise RowsRemoved, which
            // sets the flag.
            this._isDirty = false;
        }

        private void cmdHome_Click(System.Object sender, System.EventArgs e)
        {
            //Save to disk, then close form - using a dirty flag
            if (this._isDirty || GlobalValues.IsBrandNew) {
                // A failed copy returns without writing or closing, so the user keeps the grid
                // contents.
                if (!this.SaveFormDataToValueObject())
                {
                    return;
                }
                Utils.saveAndWriteFile();
            }
            //mark as being closed by calling control button
            _isFormClosedByCommandButton = true;
            // Close raises FormClosing, so the flag above must be set before this call.
            this.Close();
            
            //If user clicked button to show this form, go back to calling menu
            //Else, this form's instance may have been opened by
            //one of the other buttons(a component click), so locate
            //the instance of calling form menu and show it, then activate it.
            if (cfrmCaller.Name.Equals("FormSplash"))
            {
                cfrmCaller.Show();
                cfrmCaller.Activate();
            }
            else
            {
                // Every open form named FormSplash is shown; if none is found, nothing is shown.
                foreach (Form oneOfOpenForms in Application.OpenForms)
                {
                    if (
                            oneOfOpenForms.Name.Equals("FormSplash")
                        )
                    {
                        oneOfOpenForms.Show();
                        oneOfOpenForms.Activate();
                    }
                }
            }
        }

        private void popDataGrid()
        {
            try
            {
                //Populate Tasks Grid
                //Clear the data grid just in case there was something there before.
                this.dataGridViewTasks.Rows.Clear();
                //Prep a counter
                int intRow = 0;
                //Loop through Collection and populate Grid...
                foreach (Task tsk in GlobalValues.Tasks)
                {
                    // After Rows.Clear only the new-row placeholder is left and added rows go in
                    // ahead of it, so each new row sits at index intRow.
                    this.dataGridViewTasks.Rows.Add();
                    this.dataGridViewTasks["completed", intRow].Value = tsk.Complete;
                    this.dataGridViewTasks["task", intRow].Value = tsk.Description;
                    this.dataGridViewTasks["dueDate", intRow].Value = tsk.DueDate;
                    //increment the counter for the next time around loop
                    intRow++;
                }

                //Clear out any rows that might be there from before
                this.dataGridViewNotes.Rows.Clear();
                //Populate Notes Grid
                //Prep a counter
                intRow = 0;
                //Loop through Collection and populate Grid...
                foreach (Note nt in GlobalValues.Notes)
                {
                    this.dataGridViewNotes.Rows.Add();
                    this.dataGridViewNotes["note", intRow].Value = nt.NoteText;
                    //increment the counter for the next time around loop
                    intRow++;
                }
            }
            catch (Exception Ex)
            {
                // On error the grids may be partly filled, and the form still opens.
                Utils.HandleError(Ex);
            }
        }

        /// <summary>
        /// Rebuilds GlobalValues.Tasks and Notes from the grids and returns false on any conversion
        /// error. IsBrandNew is cleared before the copy, so it stays false even when false is
        /// returned, and the collections then hold only the rows copied before the error.
        /// </summary>
        private bool SaveFormDataToValueObject()
        {
            //This data comes in from the form.  We move it into the underlying data storage
            GlobalValues.IsBrandNew = false;

            //Task
            try
            {
                //Before the Collection object is filled with data from the datagridview
                //we need to get rid of its old members so we don't have duplicates.
                GlobalValues.Tasks.Clear();
                int intCounter = 0;
                Task thisTask;
                foreach (DataGridViewRow row in this.dataGridViewTasks.Rows)
                {
                    // One-based count. With 3 rows (2 entered plus the new row), counters 1 and 2
                    // pass the check below and 3 is skipped.
                    intCounter++;
                    //skip the last row of the grid (the empty new row)
                    if (this.dataGridViewTasks.Rows.Count > intCounter)
                    {
                        // Empty cells are skipped, leaving the defaults false, null and
                        // DateTime.MinValue. popDataGrid then shows DateTime.MinValue as the due
                        // date on the next load.
                        thisTask = new Task();
                        //There may be some rows with a completed status of null - MUST check
                        if (row.Cells["completed"].Value != null)
                        {
                            thisTask.Complete = Convert.ToBoolean(row.Cells["completed"].Value);
                        }
                        if (row.Cells["task"].Value != null)
                        {
                            thisTask.Description = Convert.ToString(row.Cells["task"].Value);
                        }
                        if (row.Cells["dueDate"].Value != null)
                        {
                            // Text that is not a date throws here; the catch returns false and the
                            // caller stays on the form.
                            thisTask.DueDate = Convert.ToDateTime(row.Cells["dueDate"].Value);
                        }
                        GlobalValues.Tasks.Add(thisTask);
                       
                    }
                }

                //Notes
                //Before the Collection object for Notes is filled with data from the datagridview
                //we need to get rid of its old members so we don't have duplicates.
                GlobalValues.Notes.Clear();
                //reset
                intCounter = 0;
                Note thisNote;
                foreach (DataGridViewRow row in this.dataGridViewNotes.Rows)
                {
                    intCounter++;
                    //skip the last row of the grid (the empty new row)
                    if (this.dataGridViewNotes.Rows.Count > intCounter)
                    {
                        // Only NoteText is copied; CreatedDate keeps its default.
                        thisNote = new Note();
                        //There may be some rows with a note of null - MUST check
                        if (row.Cells["note"].Value != null)
                        {
                            thisNote.NoteText = Convert.ToString(row.Cells["note"].Value);
                        }
                        GlobalValues.Notes.Add(thisNote);

                    }
                }
                return true;
            }
            catch (Exception Ex)
            {
                Utils.HandleError(Ex);
                return false;
            }
        } //SaveFormDataToValueObject

        //form close event wire up
        private void FormNotes_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try{
            //Warn user when the form is closed other than by a command button
            if (e.CloseReason == CloseReason.UserClosing && !this._isFormClosedByCommandButton)
            {
                // A brand-new data set counts as unsaved even with no edits.
                if (this._isDirty || GlobalValues.IsBrandNew)
                {
                    DialogResult dlgRes;
                    dlgRes = MessageBox.Show("You are about to exit the program without saving the data on this screen.  Would you like your data saved?", "Question...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    
                    // Cancel keeps the form open, and so does a failed save below.
                    if (dlgRes == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else if (dlgRes == DialogResult.Yes)
                    {
                        if (!this.SaveFormDataToValueObject())
                        {
                            e.Cancel = true;
                            return;
                        }
                        Utils.saveAndWriteFile();

                        Utils.DisplayMessage("Data Saved.  Bye!", "Attention:", MessageBoxIcon.Information);
                        // Application.Exit closes the remaining forms with
                        // CloseReason.ApplicationExitCall, so this handler does not prompt again.
                        Application.Exit();
                    }
                    else if (dlgRes == DialogResult.No)
                    {
                        // No exits without copying or writing the grids.
                        Application.Exit();
                    }
                }
                else  //form was NOT set dirty - treat as if Close or exit button clicked since nothing to save
                {
                    DialogResult dlgRes;
                    dlgRes = MessageBox.Show("You are about to exit the program. Click OK to exit...", "Exiting...", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    
                    if (dlgRes == DialogResult.OK)
                    {
                        Application.Exit();
                    }
                    else {
                        e.Cancel = true;
                    }
                }
            }
            }catch(Exception Ex){
                // An error here leaves e.Cancel as already set, so the form may still close.
                Utils.HandleError(Ex);
            }
        } //end FormClosing

        /// <summary>
        /// CellEndEdit fires when editing ends even if the value is unchanged, so the flag can be
        /// set with nothing new to save.
        /// </summary>
        private void dataGridViewTasks_CellEndEdit(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            //One cell in our datagridview was edited - so set the dirty flag so we know when
            //the form is closed IF there are changes that need to be saved from the grid
            this._isDirty = true;
        } //end CellEndEdit

        private void dataGridViewNotes_CellEndEdit(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            //One cell in our datagridview was edited - so set the dirty flag so we know when
            //the form is closed IF there are changes that need to be saved from the grid
            this._isDirty = true;
        } //end CellEndEdit

        /// <summary>
        /// Shared by both grids, so removing a row from either one marks the form dirty.
        /// </summary>
        private void dataGridView_RowsRemoved(System.Object sender, System.Windows.Forms.DataGridViewRowsRemovedEventArgs e)
        {
            //a row of either grid was deleted - there are changes to save too
            this._isDirty = true;
        }

        private void cmdAnalysis_Click(System.Object sender, System.EventArgs e)
        {
            //Save to disk, then switch modules - using a dirty flag
            try
            {
                if (this._isDirty || GlobalValues.IsBrandNew)
                {
                    // A failed copy returns before writing or switching, so the user stays on this
                    // form with the grid contents.
                    if (!this.SaveFormDataToValueObject())
                    {
                        return;
                    }
                    Utils.saveAndWriteFile();
                }
                // Set before SwitchModules so that a close of this form caused there skips the
                // exit prompt.
                _isFormClosedByCommandButton = true;
                Utils.SwitchModules(cmdAnalysis, this);
            }
            catch (Exception Ex)
            {
                Utils.HandleError(Ex);
            }
        }

        private void cmdDocs_Click(System.Object sender, System.EventArgs e)
        {
            //Save to disk, then switch modules - using a dirty flag
            try
            {
                if (this._isDirty || GlobalValues.IsBrandNew)
                {
                    if (!this.SaveFormDataToValueObject())
                    {
                        return;
                    }
                    Utils.saveAndWriteFile();
                }
                this._isFormClosedByCommandButton = true;
                Utils.SwitchModules(cmdDocs, this);
            }
            catch (Exception Ex)
            {
                Utils.HandleError(Ex);
            }
        }

        private void cmdContacts_Click(System.Object sender, System.EventArgs e)
        {
            //Save to disk, then switch modules - using a dirty flag
            try
            {
                if (this._isDirty || GlobalValues.IsBrandNew)
                {
                    if (!this.SaveFormDataToValueObject())
                    {
                        return;
                    }
                    Utils.saveAndWriteFile();
                }
                this._isFormClosedByCommandButton = true;
                Utils.SwitchModules(cmdContacts, this);
            }
            catch (Exception Ex)
            {
                Utils.HandleError(Ex);
            }
        }

        void FormNotes_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The file name is the help page itself, opened through the shell by whatever
                // handles .html files.
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.EnableRaisingEvents = false;
                process.StartInfo.FileName =
                                            System.Windows.Forms.Application.StartupPath
                                            + @"/help/help_tasks-notes-component.html";
                process.Start();
                // Dispose releases only this Process object, and the launched viewer keeps
                // running. A missing file throws at Start and goes to HandleError.
                process.Dispose();
            }
            catch (Exception Ex)
            {
                Utils.HandleError(Ex);
            }
        }
    }
}
