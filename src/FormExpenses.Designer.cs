namespace NorbeRix
{
    partial class FormExpenses
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxIncome = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGrossIncome = new System.Windows.Forms.TextBox();
            this.cboIncomeFrequency = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVacancyRate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxManager = new System.Windows.Forms.GroupBox();
            this.chkHasPropertyManager = new System.Windows.Forms.CheckBox();
            this.panelFee = new System.Windows.Forms.Panel();
            this.rdoPercentFee = new System.Windows.Forms.RadioButton();
            this.txtMgrPercentage = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboPctOf = new System.Windows.Forms.ComboBox();
            this.rdoFlatFee = new System.Windows.Forms.RadioButton();
            this.txtMgrFlatFee = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMgrFlatFeeFrequency = new System.Windows.Forms.TextBox();
            this.panelFill = new System.Windows.Forms.Panel();
            this.rdoFillMonths = new System.Windows.Forms.RadioButton();
            this.txtFillMonths = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.rdoFillFlat = new System.Windows.Forms.RadioButton();
            this.txtFillFlat = new System.Windows.Forms.TextBox();
            this.groupBoxExpenses = new System.Windows.Forms.GroupBox();
            this.dataGridViewExpenses = new System.Windows.Forms.DataGridView();
            this.colExpenseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExpenseAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdHome = new System.Windows.Forms.Button();
            this.cmdDocs = new System.Windows.Forms.Button();
            this.cmdNotes = new System.Windows.Forms.Button();
            this.cmdContacts = new System.Windows.Forms.Button();
            this.cmdPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.groupBoxIncome.SuspendLayout();
            this.groupBoxManager.SuspendLayout();
            this.panelFee.SuspendLayout();
            this.panelFill.SuspendLayout();
            this.groupBoxExpenses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExpenses)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxIncome
            // 
            this.groupBoxIncome.Controls.Add(this.label1);
            this.groupBoxIncome.Controls.Add(this.txtGrossIncome);
            this.groupBoxIncome.Controls.Add(this.cboIncomeFrequency);
            this.groupBoxIncome.Controls.Add(this.label2);
            this.groupBoxIncome.Controls.Add(this.txtVacancyRate);
            this.groupBoxIncome.Controls.Add(this.label3);
            this.groupBoxIncome.Location = new System.Drawing.Point(12, 7);
            this.groupBoxIncome.Name = "groupBoxIncome";
            this.groupBoxIncome.Size = new System.Drawing.Size(480, 48);
            this.groupBoxIncome.TabIndex = 0;
            this.groupBoxIncome.TabStop = false;
            this.groupBoxIncome.Text = "Income";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.Text = "Scheduled Rent:  $";
            // 
            // txtGrossIncome
            // 
            this.txtGrossIncome.Location = new System.Drawing.Point(105, 17);
            this.txtGrossIncome.Name = "txtGrossIncome";
            this.txtGrossIncome.Size = new System.Drawing.Size(70, 20);
            this.txtGrossIncome.TabIndex = 0;
            this.txtGrossIncome.Text = "0";
            this.txtGrossIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossIncome.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // cboIncomeFrequency
            // 
            this.cboIncomeFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIncomeFrequency.Items.AddRange(new object[] {
            "Monthly",
            "Weekly",
            "Yearly"});
            this.cboIncomeFrequency.Location = new System.Drawing.Point(181, 17);
            this.cboIncomeFrequency.Name = "cboIncomeFrequency";
            this.cboIncomeFrequency.Size = new System.Drawing.Size(80, 21);
            this.cboIncomeFrequency.TabIndex = 1;
            this.cboIncomeFrequency.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.Text = "Vacancy Rate:";
            // 
            // txtVacancyRate
            // 
            this.txtVacancyRate.Location = new System.Drawing.Point(380, 17);
            this.txtVacancyRate.Name = "txtVacancyRate";
            this.txtVacancyRate.Size = new System.Drawing.Size(45, 20);
            this.txtVacancyRate.TabIndex = 2;
            this.txtVacancyRate.Text = "0";
            this.txtVacancyRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVacancyRate.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(427, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.Text = "%";
            // 
            // groupBoxManager
            // 
            this.groupBoxManager.Controls.Add(this.chkHasPropertyManager);
            this.groupBoxManager.Controls.Add(this.panelFee);
            this.groupBoxManager.Controls.Add(this.panelFill);
            this.groupBoxManager.Location = new System.Drawing.Point(12, 60);
            this.groupBoxManager.Name = "groupBoxManager";
            this.groupBoxManager.Size = new System.Drawing.Size(480, 106);
            this.groupBoxManager.TabIndex = 1;
            this.groupBoxManager.TabStop = false;
            this.groupBoxManager.Text = "Property Manager";
            // 
            // chkHasPropertyManager
            // 
            this.chkHasPropertyManager.AutoSize = true;
            this.chkHasPropertyManager.Location = new System.Drawing.Point(9, 18);
            this.chkHasPropertyManager.Name = "chkHasPropertyManager";
            this.chkHasPropertyManager.Size = new System.Drawing.Size(200, 17);
            this.chkHasPropertyManager.TabIndex = 0;
            this.chkHasPropertyManager.Text = "The property has a property manager";
            this.chkHasPropertyManager.UseVisualStyleBackColor = true;
            this.chkHasPropertyManager.CheckedChanged += new System.EventHandler(this.chkHasPropertyManager_CheckedChanged);
            // 
            // panelFee
            // 
            this.panelFee.Controls.Add(this.rdoPercentFee);
            this.panelFee.Controls.Add(this.txtMgrPercentage);
            this.panelFee.Controls.Add(this.label4);
            this.panelFee.Controls.Add(this.cboPctOf);
            this.panelFee.Controls.Add(this.rdoFlatFee);
            this.panelFee.Controls.Add(this.txtMgrFlatFee);
            this.panelFee.Controls.Add(this.label5);
            this.panelFee.Controls.Add(this.txtMgrFlatFeeFrequency);
            this.panelFee.Location = new System.Drawing.Point(6, 40);
            this.panelFee.Name = "panelFee";
            this.panelFee.Size = new System.Drawing.Size(468, 28);
            this.panelFee.TabIndex = 1;
            // 
            // rdoPercentFee
            // 
            this.rdoPercentFee.AutoSize = true;
            this.rdoPercentFee.Checked = true;
            this.rdoPercentFee.Location = new System.Drawing.Point(3, 5);
            this.rdoPercentFee.Name = "rdoPercentFee";
            this.rdoPercentFee.Size = new System.Drawing.Size(46, 17);
            this.rdoPercentFee.TabIndex = 0;
            this.rdoPercentFee.TabStop = true;
            this.rdoPercentFee.Text = "Fee:";
            this.rdoPercentFee.UseVisualStyleBackColor = true;
            this.rdoPercentFee.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // txtMgrPercentage
            // 
            this.txtMgrPercentage.Location = new System.Drawing.Point(55, 4);
            this.txtMgrPercentage.Name = "txtMgrPercentage";
            this.txtMgrPercentage.Size = new System.Drawing.Size(40, 20);
            this.txtMgrPercentage.TabIndex = 1;
            this.txtMgrPercentage.Text = "0";
            this.txtMgrPercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMgrPercentage.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(97, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.Text = "% of";
            // 
            // cboPctOf
            // 
            this.cboPctOf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPctOf.Items.AddRange(new object[] {
            "Collected Rent",
            "Scheduled Rent"});
            this.cboPctOf.Location = new System.Drawing.Point(130, 4);
            this.cboPctOf.Name = "cboPctOf";
            this.cboPctOf.Size = new System.Drawing.Size(105, 21);
            this.cboPctOf.TabIndex = 2;
            this.cboPctOf.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // rdoFlatFee
            // 
            this.rdoFlatFee.AutoSize = true;
            this.rdoFlatFee.Location = new System.Drawing.Point(250, 5);
            this.rdoFlatFee.Name = "rdoFlatFee";
            this.rdoFlatFee.Size = new System.Drawing.Size(80, 17);
            this.rdoFlatFee.TabIndex = 3;
            this.rdoFlatFee.Text = "Flat Fee:  $";
            this.rdoFlatFee.UseVisualStyleBackColor = true;
            this.rdoFlatFee.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // txtMgrFlatFee
            // 
            this.txtMgrFlatFee.Location = new System.Drawing.Point(332, 4);
            this.txtMgrFlatFee.Name = "txtMgrFlatFee";
            this.txtMgrFlatFee.Size = new System.Drawing.Size(50, 20);
            this.txtMgrFlatFee.TabIndex = 4;
            this.txtMgrFlatFee.Text = "0";
            this.txtMgrFlatFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMgrFlatFee.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(384, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.Text = "x / year";
            // 
            // txtMgrFlatFeeFrequency
            // 
            this.txtMgrFlatFeeFrequency.Location = new System.Drawing.Point(430, 4);
            this.txtMgrFlatFeeFrequency.Name = "txtMgrFlatFeeFrequency";
            this.txtMgrFlatFeeFrequency.Size = new System.Drawing.Size(30, 20);
            this.txtMgrFlatFeeFrequency.TabIndex = 5;
            this.txtMgrFlatFeeFrequency.Text = "12";
            this.txtMgrFlatFeeFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMgrFlatFeeFrequency.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.rdoFillMonths);
            this.panelFill.Controls.Add(this.txtFillMonths);
            this.panelFill.Controls.Add(this.label6);
            this.panelFill.Controls.Add(this.rdoFillFlat);
            this.panelFill.Controls.Add(this.txtFillFlat);
            this.panelFill.Location = new System.Drawing.Point(6, 72);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(468, 28);
            this.panelFill.TabIndex = 2;
            // 
            // rdoFillMonths
            // 
            this.rdoFillMonths.AutoSize = true;
            this.rdoFillMonths.Checked = true;
            this.rdoFillMonths.Location = new System.Drawing.Point(3, 5);
            this.rdoFillMonths.Name = "rdoFillMonths";
            this.rdoFillMonths.Size = new System.Drawing.Size(110, 17);
            this.rdoFillMonths.TabIndex = 0;
            this.rdoFillMonths.TabStop = true;
            this.rdoFillMonths.Text = "Vacancy Fill Charge:";
            this.rdoFillMonths.UseVisualStyleBackColor = true;
            this.rdoFillMonths.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // txtFillMonths
            // 
            this.txtFillMonths.Location = new System.Drawing.Point(130, 4);
            this.txtFillMonths.Name = "txtFillMonths";
            this.txtFillMonths.Size = new System.Drawing.Size(40, 20);
            this.txtFillMonths.TabIndex = 1;
            this.txtFillMonths.Text = "0";
            this.txtFillMonths.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFillMonths.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(172, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.Text = "months of rent";
            // 
            // rdoFillFlat
            // 
            this.rdoFillFlat.AutoSize = true;
            this.rdoFillFlat.Location = new System.Drawing.Point(250, 5);
            this.rdoFillFlat.Name = "rdoFillFlat";
            this.rdoFillFlat.Size = new System.Drawing.Size(80, 17);
            this.rdoFillFlat.TabIndex = 2;
            this.rdoFillFlat.Text = "Flat Charge:  $";
            this.rdoFillFlat.UseVisualStyleBackColor = true;
            this.rdoFillFlat.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // txtFillFlat
            // 
            this.txtFillFlat.Location = new System.Drawing.Point(352, 4);
            this.txtFillFlat.Name = "txtFillFlat";
            this.txtFillFlat.Size = new System.Drawing.Size(50, 20);
            this.txtFillFlat.TabIndex = 3;
            this.txtFillFlat.Text = "0";
            this.txtFillFlat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFillFlat.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // groupBoxExpenses
            // 
            this.groupBoxExpenses.Controls.Add(this.dataGridViewExpenses);
            this.groupBoxExpenses.Location = new System.Drawing.Point(12, 171);
            this.groupBoxExpenses.Name = "groupBoxExpenses";
            this.groupBoxExpenses.Size = new System.Drawing.Size(480, 154);
            this.groupBoxExpenses.TabIndex = 2;
            this.groupBoxExpenses.TabStop = false;
            this.groupBoxExpenses.Text = "Operating Expenses";
            // 
            // dataGridViewExpenses
            // 
            this.dataGridViewExpenses.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewExpenses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExpenses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExpenseName,
            this.colExpenseAmount,
            this.colFrequency});
            this.dataGridViewExpenses.Location = new System.Drawing.Point(6, 17);
            this.dataGridViewExpenses.Name = "dataGridViewExpenses";
            this.dataGridViewExpenses.Size = new System.Drawing.Size(468, 131);
            this.dataGridViewExpenses.TabIndex = 0;
            this.dataGridViewExpenses.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExpenses_CellEndEdit);
            this.dataGridViewExpenses.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridViewExpenses_RowsRemoved);
            // 
            // colExpenseName
            // 
            this.colExpenseName.HeaderText = "Expense";
            this.colExpenseName.Name = "colExpenseName";
            this.colExpenseName.Width = 220;
            // 
            // colExpenseAmount
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.colExpenseAmount.DefaultCellStyle = dataGridViewCellStyle1;
            this.colExpenseAmount.HeaderText = "Amount";
            this.colExpenseAmount.Name = "colExpenseAmount";
            this.colExpenseAmount.Width = 90;
            // 
            // colFrequency
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.colFrequency.DefaultCellStyle = dataGridViewCellStyle2;
            this.colFrequency.HeaderText = "Times a Year";
            this.colFrequency.Name = "colFrequency";
            this.colFrequency.Width = 80;
            // 
            // cmdHome
            // 
            this.cmdHome.Location = new System.Drawing.Point(12, 334);
            this.cmdHome.Name = "cmdHome";
            this.cmdHome.Size = new System.Drawing.Size(75, 23);
            this.cmdHome.TabIndex = 3;
            this.cmdHome.TabStop = false;
            this.cmdHome.Text = "Home";
            this.cmdHome.UseVisualStyleBackColor = true;
            this.cmdHome.Click += new System.EventHandler(this.cmdHome_Click);
            // 
            // cmdDocs
            // 
            this.cmdDocs.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDocs.Location = new System.Drawing.Point(93, 334);
            this.cmdDocs.Name = "cmdDocs";
            this.cmdDocs.Size = new System.Drawing.Size(75, 23);
            this.cmdDocs.TabIndex = 4;
            this.cmdDocs.Text = "Docs/Photos";
            this.cmdDocs.UseVisualStyleBackColor = true;
            this.cmdDocs.Click += new System.EventHandler(this.cmdDocs_Click);
            // 
            // cmdNotes
            // 
            this.cmdNotes.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNotes.Location = new System.Drawing.Point(174, 334);
            this.cmdNotes.Name = "cmdNotes";
            this.cmdNotes.Size = new System.Drawing.Size(75, 23);
            this.cmdNotes.TabIndex = 5;
            this.cmdNotes.Text = "Tasks/Notes";
            this.cmdNotes.UseVisualStyleBackColor = true;
            this.cmdNotes.Click += new System.EventHandler(this.cmdNotes_Click);
            // 
            // cmdContacts
            // 
            this.cmdContacts.Location = new System.Drawing.Point(255, 334);
            this.cmdContacts.Name = "cmdContacts";
            this.cmdContacts.Size = new System.Drawing.Size(75, 23);
            this.cmdContacts.TabIndex = 6;
            this.cmdContacts.Text = "Contacts";
            this.cmdContacts.UseVisualStyleBackColor = true;
            this.cmdContacts.Click += new System.EventHandler(this.cmdContacts_Click);
            // 
            // cmdPrevious
            // 
            this.cmdPrevious.Location = new System.Drawing.Point(336, 334);
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.Size = new System.Drawing.Size(75, 23);
            this.cmdPrevious.TabIndex = 7;
            this.cmdPrevious.Text = "< Previous";
            this.cmdPrevious.UseVisualStyleBackColor = true;
            this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(417, 334);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 8;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // FormExpenses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 369);
            this.Controls.Add(this.groupBoxIncome);
            this.Controls.Add(this.groupBoxManager);
            this.Controls.Add(this.groupBoxExpenses);
            this.Controls.Add(this.cmdHome);
            this.Controls.Add(this.cmdDocs);
            this.Controls.Add(this.cmdNotes);
            this.Controls.Add(this.cmdContacts);
            this.Controls.Add(this.cmdPrevious);
            this.Controls.Add(this.btnNext);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExpenses";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VALRADOR Partner";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormExpenses_FormClosing);
            this.groupBoxIncome.ResumeLayout(false);
            this.groupBoxIncome.PerformLayout();
            this.groupBoxManager.ResumeLayout(false);
            this.groupBoxManager.PerformLayout();
            this.panelFee.ResumeLayout(false);
            this.panelFee.PerformLayout();
            this.panelFill.ResumeLayout(false);
            this.panelFill.PerformLayout();
            this.groupBoxExpenses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExpenses)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxIncome;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGrossIncome;
        private System.Windows.Forms.ComboBox cboIncomeFrequency;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtVacancyRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBoxManager;
        private System.Windows.Forms.CheckBox chkHasPropertyManager;
        private System.Windows.Forms.Panel panelFee;
        private System.Windows.Forms.RadioButton rdoPercentFee;
        private System.Windows.Forms.TextBox txtMgrPercentage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboPctOf;
        private System.Windows.Forms.RadioButton rdoFlatFee;
        private System.Windows.Forms.TextBox txtMgrFlatFee;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMgrFlatFeeFrequency;
        private System.Windows.Forms.Panel panelFill;
        private System.Windows.Forms.RadioButton rdoFillMonths;
        private System.Windows.Forms.TextBox txtFillMonths;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton rdoFillFlat;
        private System.Windows.Forms.TextBox txtFillFlat;
        private System.Windows.Forms.GroupBox groupBoxExpenses;
        private System.Windows.Forms.DataGridView dataGridViewExpenses;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExpenseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExpenseAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFrequency;
        private System.Windows.Forms.Button cmdHome;
        private System.Windows.Forms.Button cmdDocs;
        private System.Windows.Forms.Button cmdNotes;
        private System.Windows.Forms.Button cmdContacts;
        private System.Windows.Forms.Button cmdPrevious;
        private System.Windows.Forms.Button btnNext;
    }
}
