/*
 * Shows a property's documents, photos and web pages in three grids filled from the GlobalValues
 * lists, and lets the user import files, open entries by double-click, and edit or delete rows.
 * Imported files are copied into a folder beside the property's XML file, and each grid row keeps
 * both the original path and the copy's path. Any import, cell edit or row removal sets a dirty
 * flag. When leaving through Home or a module button while dirty or brand new,
 * SaveFormDataToValueObject rebuilds the GlobalValues lists from the grids before
 * Utils.saveAndWriteFile runs. Closing the window any other way asks the user first.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace NorbeRix
{
    // the Docs/Photos module: documents, photos and web pages of the property
    public class FormDocs : Form
    {
        private System.Windows.Forms.Button cmdHome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdAddDocument;
        private System.Windows.Forms.DataGridView dataGridViewDocuments;
        private System.Windows.Forms.DataGridViewTextBoxColumn documentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn documentOriginal;
        /// <summary>
        /// Hidden column holding the copy's path; because it is the grid's last column, a
        /// double-click opens this copy rather than the original.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn documentImported;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdAddPhoto;
        private System.Windows.Forms.DataGridView dataGridViewPhotos;
        private System.Windows.Forms.DataGridViewTextBoxColumn photoName;
        private System.Windows.Forms.DataGridViewTextBoxColumn photoOriginal;
        /// <summary>
        /// Hidden like documentImported, and last in the photo grid for the same double-click
        /// lookup.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn photoImported;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridViewWebPages;
        private System.Windows.Forms.DataGridViewTextBoxColumn webPageName;
        private System.Windows.Forms.DataGridViewTextBoxColumn url;
        private System.Windows.Forms.Button cmdAnalysis;
        private System.Windows.Forms.Button cmdNotes;
        private System.Windows.Forms.Button cmdContacts;

        //declare vars (members)
        private Form cfrmCaller;

        /// <summary>
        /// Set by ImportFile, CellEndEdit and RowsRemoved; together with GlobalValues.IsBrandNew it
        /// decides whether leaving the form writes the data.
        /// </summary>
        private Boolean _isDirty;
        /// <summary>
        /// Marks that the form is being left through one of its own buttons, so FormClosing skips
        /// the exit prompt.
        /// </summary>
        private Boolean _isFormClosedByCommandButton;

        /// <summary>
        /// The document and photo grids have AllowUserToAddRows off, so their rows come only from
        /// popDataGrid and AddFile; the web page grid keeps its new row for typing. All three grids
        /// share the same double-click, end-edit and rows-removed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdHome = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdAddDocument = new System.Windows.Forms.Button();
            this.dataGridViewDocuments = new System.Windows.Forms.DataGridView();
            this.documentName = new DataGridViewTextBoxColumn();
            this.documentOriginal = new DataGridViewTextBoxColumn();
            this.documentImported = new DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdAddPhoto = new System.Windows.Forms.Button();
            this.dataGridViewPhotos = new System.Windows.Forms.DataGridView();
            this.photoName = new DataGridViewTextBoxColumn();
            this.photoOriginal = new DataGridViewTextBoxColumn();
            this.photoImported = new DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.dataGridViewWebPages = new System.Windows.Forms.DataGridView();
            this.webPageName = new DataGridViewTextBoxColumn();
            this.url = new DataGridViewTextBoxColumn();
            this.cmdAnalysis = new System.Windows.Forms.Button();
            this.cmdNotes = new System.Windows.Forms.Button();
            this.cmdContacts = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPhotos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWebPages)).BeginInit();
            SuspendLayout();
            // 
            // cmdHome
            // 
            this.cmdHome.Location = new System.Drawing.Point(10, 334);
            this.cmdHome.Name = "cmdHome";
            this.cmdHome.Size = new System.Drawing.Size(75, 23);
            this.cmdHome.TabIndex = 3;
            this.cmdHome.Text = "Home";
            this.cmdHome.UseVisualStyleBackColor = true;
            this.cmdHome.Click += new System.EventHandler(this.cmdHome_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.Text = "Documents:";
            // 
            // cmdAddDocument
            // 
            this.cmdAddDocument.Location = new System.Drawing.Point(392, 3);
            this.cmdAddDocument.Name = "cmdAddDocument";
            this.cmdAddDocument.Size = new System.Drawing.Size(100, 22);
            this.cmdAddDocument.TabIndex = 7;
            this.cmdAddDocument.Text = "Add Document";
            this.cmdAddDocument.UseVisualStyleBackColor = true;
            this.cmdAddDocument.Click += new System.EventHandler(this.cmdAddDocument_Click);
            // 
            // dataGridViewDocuments
            // 
            this.dataGridViewDocuments.AllowUserToAddRows = false;
            this.dataGridViewDocuments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDocuments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.documentName,
            this.documentOriginal,
            this.documentImported});
            this.dataGridViewDocuments.Location = new System.Drawing.Point(12, 28);
            this.dataGridViewDocuments.Name = "dataGridViewDocuments";
            this.dataGridViewDocuments.Size = new System.Drawing.Size(480, 85);
            this.dataGridViewDocuments.TabIndex = 0;
            this.dataGridViewDocuments.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            this.dataGridViewDocuments.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            this.dataGridViewDocuments.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_RowsRemoved);
            // 
            // documentName
            // 
            this.documentName.HeaderText = "Document";
            this.documentName.Name = "documentName";
            this.documentName.Width = 150;
            // 
            // documentOriginal
            // 
            this.documentOriginal.HeaderText = "Imported From";
            this.documentOriginal.Name = "documentOriginal";
            this.documentOriginal.ReadOnly = true;
            this.documentOriginal.Width = 270;
            // 
            // documentImported
            // 
            this.documentImported.HeaderText = "Copy";
            this.documentImported.Name = "documentImported";
            this.documentImported.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.Text = "Photos:";
            // 
            // cmdAddPhoto
            // 
            this.cmdAddPhoto.Location = new System.Drawing.Point(392, 117);
            this.cmdAddPhoto.Name = "cmdAddPhoto";
            this.cmdAddPhoto.Size = new System.Drawing.Size(100, 22);
            this.cmdAddPhoto.TabIndex = 8;
            this.cmdAddPhoto.Text = "Add Photo";
            this.cmdAddPhoto.UseVisualStyleBackColor = true;
            this.cmdAddPhoto.Click += new System.EventHandler(this.cmdAddPhoto_Click);
            // 
            // dataGridViewPhotos
            // 
            this.dataGridViewPhotos.AllowUserToAddRows = false;
            this.dataGridViewPhotos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPhotos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.photoName,
            this.photoOriginal,
            this.photoImported});
            this.dataGridViewPhotos.Location = new System.Drawing.Point(12, 142);
            this.dataGridViewPhotos.Name = "dataGridViewPhotos";
            this.dataGridViewPhotos.Size = new System.Drawing.Size(480, 85);
            this.dataGridViewPhotos.TabIndex = 1;
            this.dataGridViewPhotos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            this.dataGridViewPhotos.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            this.dataGridViewPhotos.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_RowsRemoved);
            // 
            // photoName
            // 
            this.photoName.HeaderText = "Photo";
            this.photoName.Name = "photoName";
            this.photoName.Width = 150;
            // 
            // photoOriginal
            // 
            this.photoOriginal.HeaderText = "Imported From";
            this.photoOriginal.Name = "photoOriginal";
            this.photoOriginal.ReadOnly = true;
            this.photoOriginal.Width = 270;
            // 
            // photoImported
            // 
            this.photoImported.HeaderText = "Copy";
            this.photoImported.Name = "photoImported";
            this.photoImported.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 234);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.Text = "Web Pages:";
            // 
            // dataGridViewWebPages
            // 
            this.dataGridViewWebPages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWebPages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.webPageName,
            this.url});
            this.dataGridViewWebPages.Location = new System.Drawing.Point(12, 250);
            this.dataGridViewWebPages.Name = "dataGridViewWebPages";
            this.dataGridViewWebPages.Size = new System.Drawing.Size(480, 75);
            this.dataGridViewWebPages.TabIndex = 2;
            this.dataGridViewWebPages.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            this.dataGridViewWebPages.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            this.dataGridViewWebPages.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_RowsRemoved);
            // 
            // webPageName
            // 
            this.webPageName.HeaderText = "Web Page";
            this.webPageName.Name = "webPageName";
            this.webPageName.Width = 150;
            // 
            // url
            // 
            this.url.HeaderText = "Url";
            this.url.Name = "url";
            this.url.Width = 270;
            // 
            // cmdAnalysis
            // 
            this.cmdAnalysis.Location = new System.Drawing.Point(255, 334);
            this.cmdAnalysis.Name = "cmdAnalysis";
            this.cmdAnalysis.Size = new System.Drawing.Size(75, 23);
            this.cmdAnalysis.TabIndex = 4;
            this.cmdAnalysis.Text = "Analysis";
            this.cmdAnalysis.UseVisualStyleBackColor = true;
            this.cmdAnalysis.Click += new System.EventHandler(this.cmdAnalysis_Click);
            // 
            // cmdNotes
            // 
            this.cmdNotes.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNotes.Location = new System.Drawing.Point(336, 334);
            this.cmdNotes.Name = "cmdNotes";
            this.cmdNotes.Size = new System.Drawing.Size(75, 23);
            this.cmdNotes.TabIndex = 5;
            this.cmdNotes.Text = "Tasks/Notes";
            this.cmdNotes.UseVisualStyleBackColor = true;
            this.cmdNotes.Click += new System.EventHandler(this.cmdNotes_Click);
            // 
            // cmdContacts
            // 
            this.cmdContacts.Location = new System.Drawing.Point(417, 334);
            this.cmdContacts.Name = "cmdContacts";
            this.cmdContacts.Size = new System.Drawing.Size(75, 23);
            this.cmdContacts.TabIndex = 6;
            this.cmdContacts.Text = "Contacts";
            this.cmdContacts.UseVisualStyleBackColor = true;
            this.cmdContacts.Click += new System.EventHandler(this.cmdContacts_Click);
            // 
            // FormDocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 369);
            this.Controls.Add(this.cmdContacts);
            this.Controls.Add(this.cmdNotes);
            this.Controls.Add(this.cmdAnalysis);
            this.Controls.Add(this.dataGridViewWebPages);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridViewPhotos);
            this.Controls.Add(this.cmdAddPhoto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridViewDocuments);
            this.Controls.Add(this.cmdAddDocument);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdHome);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDocs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormDocs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDocs_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPhotos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWebPages)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        //Constructor that accepts a Form param

        public FormDocs(Form afrmCaller)
        {
            InitializeComponent();
            this.Text = Utils.getFormTitle();
            // The grids must exist before they are filled, so this comes after
            // InitializeComponent.
            this.popDataGrid(); //populates the three grids
            this.cfrmCaller = afrmCaller;
            // Cleared last so the form starts clean after loading the grids.
            this._isDirty = false;
        }

        private void cmdHome_Click(System.Object sender, System.EventArgs e)
        {
            //Save to disk, then close form - using a dirty flag
            if (this._isDirty || GlobalValues.IsBrandNew)
            {
                // The lists are rebuilt from the grids first; otherwise the file would be written
                // from the lists as they were when the form opened.
                this.SaveFormDataToValueObject();
                Utils.saveAndWriteFile();
            }
            // Close() from code raises FormClosing with CloseReason.UserClosing, the same as the
            // window's close box, so this flag is what stops the exit prompt.
            _isFormClosedByCommandButton = true;
            this.Close();

            //go back to the home screen, whoever opened this form
            if (cfrmCaller.Name.Equals("FormSplash"))
            {
                cfrmCaller.Show();
                cfrmCaller.Activate();
            }
            else
            {
                // When this form was not opened by the splash form, every open form named
                // FormSplash is shown and activated instead.
                foreach (Form oneOfOpenForms in Application.OpenForms)
                {
                    if (oneOfOpenForms.Name.Equals("FormSplash"))
                    {
                        oneOfOpenForms.Show();
                        oneOfOpenForms.Activate();
                    }
                }
            }
        }

        /// <summary>
        /// Each grid is cleared and refilled in list order, with values passed in column order. An
        /// exception stops the fill where it happened and is passed to Utils.HandleError.
        /// </summary>
        private void popDataGrid()
        {
            try
            {
                this.dataGridViewDocuments.Rows.Clear();
                foreach (Document doc in GlobalValues.Documents)
                {
                    this.dataGridViewDocuments.Rows.Add(doc.DocumentName, doc.PathFileNameOriginal, doc.PathFileNameImported);
                }
                this.dataGridViewPhotos.Rows.Clear();
                foreach (Photo ph in GlobalValues.Photos)
                {
                    this.dataGridViewPhotos.Rows.Add(ph.PhotoName, ph.PathFileNameOriginal, ph.PathFileNameImported);
                }
                this.dataGridViewWebPages.Rows.Clear();
                foreach (WebPage wp in GlobalValues.WebPages)
                {
                    this.dataGridViewWebPages.Rows.Add(wp.WebPageName, wp.Url);
                }
            }
            catch (Exception Ex)
            {
                Utils.HandleError(Ex);
            }
        }

        /// <summary>
        /// Each list is replaced wholesale by the grid's rows in display order, so deleted rows
        /// disappear and none are duplicated. Convert.ToString turns an empty cell's null into an
        /// empty string.
        /// </summary>
        private void SaveFormDataToValueObject()
        {
            //This data comes in from the form.  We move it into the underlying data storage
            GlobalValues.IsBrandNew = false;

            try
            {
                // Docs and photos need no new-row check here because their grids cannot show one.
                GlobalValues.Documents.Clear();
                foreach (DataGridViewRow row in this.dataGridViewDocuments.Rows)
                {
                    Document doc = new Document();
                    doc.DocumentName = Convert.ToString(row.Cells["documentName"].Value);
                    doc.PathFileNameOriginal = Convert.ToString(row.Cells["documentOriginal"].Value);
                    doc.PathFileNameImported = Convert.ToString(row.Cells["documentImported"].Value);
                    GlobalValues.Documents.Add(doc);
                }

                GlobalValues.Photos.Clear();
                foreach (DataGridViewRow row in this.dataGridViewPhotos.Rows)
                {
                    Photo ph = new Photo();
                    ph.PhotoName = Convert.ToString(row.Cells["photoName"].Value);
                    ph.PathFileNameOriginal = Convert.ToString(row.Cells["photoOriginal"].Value);
                    ph.PathFileNameImported = Convert.ToString(row.Cells["photoImported"].Value);
                    GlobalValues.Photos.Add(ph);
                }

                GlobalValues.WebPages.Clear();
                foreach (DataGridViewRow row in this.dataGridViewWebPages.Rows)
                {
                    //skip the empty new row of the grid
                    if (!row.IsNewRow)
                    {
                        WebPage wp = new WebPage();
                        wp.WebPageName = Convert.ToString(row.Cells["webPageName"].Value);
                        wp.Url = Convert.ToString(row.Cells["url"].Value);
                        GlobalValues.WebPages.Add(wp);
                    }
                }
            }
            catch (Exception Ex)
            {
                Utils.HandleError(Ex);
            }
        }

        private void cmdAddDocument_Click(System.Object sender, System.EventArgs e)
        {
            AddFile(this.dataGridViewDocuments, "Add a document");
        }

        private void cmdAddPhoto_Click(System.Object sender, System.EventArgs e)
        {
            AddFile(this.dataGridViewPhotos, "Add a photo");
        }

        /// <summary>
        /// Shared by both Add buttons. Only an OK result imports anything, and a failed copy is
        /// reported through Utils.HandleError with no row added.
        /// </summary>
        private void AddFile(DataGridView grid, string title)
        {
            try
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Title = title;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        ImportFile(grid, dlg.FileName);
                    }
                }
            }
            catch (Exception Ex)
            {
                Utils.HandleError(Ex);
            }
        }

        //copies the file into the folder beside the property's XML file, named after that file,
        //under a name that no earlier copy there has, and adds a row with its name, its original
        //path and the copy's path
        private void ImportFile(DataGridView grid, string pathFileName)
        {
            // The folder sits beside the XML file and is named after it without its extension; for
            // example, an XML path ending in house.xml gives a sibling folder named house.
            // GetFullPath resolves a relative path against the current directory first.
            string folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(GlobalValues.XmlFilePath)),
                Path.GetFileNameWithoutExtension(GlobalValues.XmlFilePath));
            // Does nothing if the folder already exists.
            Directory.CreateDirectory(folder);
            string copy = Path.Combine(folder, Path.GetFileName(pathFileName));
            // Picks the first free name: if deed.pdf is taken it tries deed (2).pdf, then deed
            // (3).pdf, and so on, so earlier copies are never overwritten.
            for (int i = 2; File.Exists(copy); i++)
            {
                copy = Path.Combine(folder, Path.GetFileNameWithoutExtension(pathFileName) + " (" + i + ")" + Path.GetExtension(pathFileName));
            }
            File.Copy(pathFileName, copy, true);
            // Values go in the order name, original path, copy path, which matches the three
            // columns of both the document and the photo grid.
            grid.Rows.Add(Path.GetFileName(pathFileName), pathFileName, copy);
            this._isDirty = true;
        }

        //opens the imported copy, or the web page, with the system's default program
        private void dataGridView_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // The sender tells which of the three grids was clicked.
                DataGridView grid = (DataGridView)sender;
                // A row index of -1 is the column header; the new row of the web page grid has
                // nothing to open.
                if (e.RowIndex < 0 || grid.Rows[e.RowIndex].IsNewRow)
                {
                    return;
                }
                // The last column holds the hidden copy path for documents and photos, and the Url
                // column for web pages: the web page grid has two columns, so this reads index 1.
                string target = Convert.ToString(grid[grid.Columns.Count - 1, e.RowIndex].Value);
                // A blank cell gives an empty string here, and nothing is launched.
                if (target.Length > 0)
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.EnableRaisingEvents = false;
                    process.StartInfo.FileName = target;
                    process.Start();
                    // This releases only this Process object; the launched program keeps running.
                    process.Dispose();
                }
            }
            catch (Exception Ex)
            {
                Utils.HandleError(Ex);
            }
        }

        private void dataGridView_CellEndEdit(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this._isDirty = true;
        }

        private void dataGridView_RowsRemoved(System.Object sender, System.Windows.Forms.DataGridViewRowsRemovedEventArgs e)
        {
            this._isDirty = true;
        }

        //form close event wire up
        private void FormDocs_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                //Warn user when the form is closed other than by a command button
                if (e.CloseReason == CloseReason.UserClosing && !this._isFormClosedByCommandButton)
                {
                    // The choice of prompt depends on whether there is anything to save.
                    if (this._isDirty || GlobalValues.IsBrandNew)
                    {
                        DialogResult dlgRes;
                        dlgRes = MessageBox.Show("You are about to exit the program without saving the data on this screen.  Would you like your data saved?", "Question...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                        if (dlgRes == DialogResult.Cancel)
                        {
                            // Cancelling the close keeps this form open with its grids unchanged.
                            e.Cancel = true;
                        }
                        else if (dlgRes == DialogResult.Yes)
                        {
                            this.SaveFormDataToValueObject();
                            Utils.saveAndWriteFile();

                            Utils.DisplayMessage("Data Saved.  Bye!", "Attention:", MessageBoxIcon.Information);
                            // Application.Exit closes the remaining forms with
                            // CloseReason.ApplicationExitCall, so this handler does not prompt
                            // again for them.
                            Application.Exit();
                        }
                        else if (dlgRes == DialogResult.No)
                        {
                            Application.Exit();
                        }
                    }
                    else  //nothing to save
                    {
                        DialogResult dlgRes;
                        dlgRes = MessageBox.Show("You are about to exit the program. Click OK to exit...", "Exiting...", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                        if (dlgRes == DialogResult.OK)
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
            catch (Exception Ex)
            {
                Utils.HandleError(Ex);
            }
        }

        private void cmdAnalysis_Click(System.Object sender, System.EventArgs e)
        {
            // Each module button passes itself, so the shared SwitchModule code can tell which
            // module was asked for.
            SwitchModule(cmdAnalysis);
        }

        private void cmdNotes_Click(System.Object sender, System.EventArgs e)
        {
            SwitchModule(cmdNotes);
        }

        private void cmdContacts_Click(System.Object sender, System.EventArgs e)
        {
            SwitchModule(cmdContacts);
        }

        //Save to disk, then switch modules - using a dirty flag
        private void SwitchModule(Button cmd)
        {
            try
            {
                // The same save rule as cmdHome: write only when something changed or the property
                // is new.
                if (this._isDirty || GlobalValues.IsBrandNew)
                {
                    this.SaveFormDataToValueObject();
                    Utils.saveAndWriteFile();
                }
                // Set before the switch, so that if the switch closes this form, FormClosing does
                // not treat it as the user quitting.
                this._isFormClosedByCommandButton = true;
                Utils.SwitchModules(cmd, this);
            }
            catch (Exception Ex)
            {
                Utils.HandleError(Ex);
            }
        }
    }
}
