/*
 * Shows one grid row as a dialog with a label and a text box for each cell, added in cell order,
 * so text box i matches cell i. OK copies the edited text back into the row and closes with OK. If
 * an exception is thrown, it shows an error box and leaves the dialog open, because the result is
 * never set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorbeRix
{
    // edits every column of one contact row of FormContacts, the hidden ones too
    public class FormContactDetail : Form
    {
        private DataGridViewRow _row;
        private List<TextBox> _textBoxes = new List<TextBox>();
        private Button cmdOK;
        private Button cmdCancel;

        public FormContactDetail(DataGridViewRow row)
        {
            _row = row;
            // the double-click leaves a cell in edit mode: ended later, it would write its old text over the dialog's
            _row.DataGridView.EndEdit();
            InitializeComponent();
            this.Text = Utils.getFormTitle();
        }

        private void InitializeComponent()
        {
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // a label and a text box for each column of the row
            int y = 12;
            foreach (DataGridViewCell cell in _row.Cells)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new System.Drawing.Point(12, y + 3);
                label.Text = cell.OwningColumn.HeaderText + ":";
                TextBox txt = new TextBox();
                txt.Location = new System.Drawing.Point(120, y);
                txt.Name = "txt" + cell.OwningColumn.Name;
                txt.Size = new System.Drawing.Size(240, 20);
                txt.TabIndex = _textBoxes.Count;
                txt.Text = Convert.ToString(cell.Value);
                this.Controls.Add(label);
                this.Controls.Add(txt);
                _textBoxes.Add(txt);
                y += 26;
            }
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(204, y + 8);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = _textBoxes.Count;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(285, y + 8);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = _textBoxes.Count + 1;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // FormContactDetail
            // 
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(374, y + 43);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormContactDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // the grid's empty new row: the contact becomes a row of its own
                if (_row.IsNewRow)
                {
                    DataGridView grid = _row.DataGridView;
                    // Add returns the index of the added row, and the loop below then writes into
                    // that row instead of the placeholder.
                    _row = grid.Rows[grid.Rows.Add()];
                }
                for (int i = 0; i < _textBoxes.Count; i++)
                {
                    // Convert.ToString turns a null cell into an empty string, so cells that were
                    // empty and are still empty are not rewritten.
                    if (!Convert.ToString(_row.Cells[i].Value).Equals(_textBoxes[i].Text))
                    {
                        _row.Cells[i].Value = _textBoxes[i].Text;
                    }
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Utils.HandleError(ex);
            }
        }
    }
}
