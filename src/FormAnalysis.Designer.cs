using System;
using System.Collections.Generic;

namespace NorbeRix
{
    partial class FormAnalysis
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAnalysis));
            this.txtPropertyDescription = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.cmdHome = new System.Windows.Forms.Button();
            this.txtUnits = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBoxOutlays = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRehab = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtClosingCosts = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAcquisition = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSellingPrice = new System.Windows.Forms.TextBox();
            this.groupBoxFundSources = new System.Windows.Forms.GroupBox();
            this.cmdCalc = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.dataGridViewMortgages = new System.Windows.Forms.DataGridView();
            this.colLender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTerm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIntOnly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtOutOfPocket = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdContacts = new System.Windows.Forms.Button();
            this.cmdDocs = new System.Windows.Forms.Button();
            this.cmdNotes = new System.Windows.Forms.Button();
            this.groupBoxOutlays.SuspendLayout();
            this.groupBoxFundSources.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMortgages)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPropertyDescription
            // 
            this.txtPropertyDescription.Location = new System.Drawing.Point(94, 7);
            this.txtPropertyDescription.Name = "txtPropertyDescription";
            this.txtPropertyDescription.Size = new System.Drawing.Size(231, 20);
            this.txtPropertyDescription.TabIndex = 0;
            this.txtPropertyDescription.TextChanged += new System.EventHandler(this.txtPropertyDescription_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Property Name:";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(417, 334);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 13;
            this.btnNext.TabStop = false;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // cmdHome
            // 
            this.cmdHome.Location = new System.Drawing.Point(12, 334);
            this.cmdHome.Name = "cmdHome";
            this.cmdHome.Size = new System.Drawing.Size(75, 23);
            this.cmdHome.TabIndex = 9;
            this.cmdHome.TabStop = false;
            this.cmdHome.Text = "Home";
            this.cmdHome.UseVisualStyleBackColor = true;
            this.cmdHome.Click += new System.EventHandler(this.cmdHome_Click);
            // 
            // txtUnits
            // 
            this.txtUnits.Location = new System.Drawing.Point(389, 7);
            this.txtUnits.Name = "txtUnits";
            this.txtUnits.Size = new System.Drawing.Size(35, 20);
            this.txtUnits.TabIndex = 1;
            this.txtUnits.Text = "0";
            this.txtUnits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnits.TextChanged += new System.EventHandler(this.txtUnits_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(333, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "No. Units:";
            // 
            // groupBoxOutlays
            // 
            this.groupBoxOutlays.Controls.Add(this.label4);
            this.groupBoxOutlays.Controls.Add(this.txtRehab);
            this.groupBoxOutlays.Controls.Add(this.label3);
            this.groupBoxOutlays.Controls.Add(this.txtClosingCosts);
            this.groupBoxOutlays.Controls.Add(this.label5);
            this.groupBoxOutlays.Controls.Add(this.txtAcquisition);
            this.groupBoxOutlays.Controls.Add(this.label7);
            this.groupBoxOutlays.Controls.Add(this.txtSellingPrice);
            this.groupBoxOutlays.Location = new System.Drawing.Point(19, 49);
            this.groupBoxOutlays.Name = "groupBoxOutlays";
            this.groupBoxOutlays.Size = new System.Drawing.Size(472, 82);
            this.groupBoxOutlays.TabIndex = 17;
            this.groupBoxOutlays.TabStop = false;
            this.groupBoxOutlays.Text = "Outlays";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(328, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Repairs/Rehab:  $";
            // 
            // txtRehab
            // 
            this.txtRehab.Location = new System.Drawing.Point(426, 45);
            this.txtRehab.Name = "txtRehab";
            this.txtRehab.Size = new System.Drawing.Size(46, 20);
            this.txtRehab.TabIndex = 5;
            this.txtRehab.Text = "0";
            this.txtRehab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRehab.TextChanged += new System.EventHandler(this.txtRehab_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(328, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Closing Costs:  $";
            // 
            // txtClosingCosts
            // 
            this.txtClosingCosts.Location = new System.Drawing.Point(414, 19);
            this.txtClosingCosts.Name = "txtClosingCosts";
            this.txtClosingCosts.Size = new System.Drawing.Size(58, 20);
            this.txtClosingCosts.TabIndex = 3;
            this.txtClosingCosts.Text = "0";
            this.txtClosingCosts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtClosingCosts.TextChanged += new System.EventHandler(this.txtClosingCosts_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Other Acquisition Cost:  $";
            // 
            // txtAcquisition
            // 
            this.txtAcquisition.Location = new System.Drawing.Point(164, 48);
            this.txtAcquisition.Name = "txtAcquisition";
            this.txtAcquisition.Size = new System.Drawing.Size(56, 20);
            this.txtAcquisition.TabIndex = 4;
            this.txtAcquisition.Text = "0";
            this.txtAcquisition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcquisition.TextChanged += new System.EventHandler(this.txtAcquisition_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(31, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Purchase Price:  $";
            // 
            // txtSellingPrice
            // 
            this.txtSellingPrice.Location = new System.Drawing.Point(125, 19);
            this.txtSellingPrice.Name = "txtSellingPrice";
            this.txtSellingPrice.Size = new System.Drawing.Size(95, 20);
            this.txtSellingPrice.TabIndex = 2;
            this.txtSellingPrice.Text = "0";
            this.txtSellingPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSellingPrice.TextChanged += new System.EventHandler(this.txtSellingPrice_TextChanged);
            // 
            // groupBoxFundSources
            // 
            this.groupBoxFundSources.Controls.Add(this.cmdCalc);
            this.groupBoxFundSources.Controls.Add(this.label8);
            this.groupBoxFundSources.Controls.Add(this.dataGridViewMortgages);
            this.groupBoxFundSources.Controls.Add(this.txtOutOfPocket);
            this.groupBoxFundSources.Controls.Add(this.label2);
            this.groupBoxFundSources.Location = new System.Drawing.Point(12, 137);
            this.groupBoxFundSources.Name = "groupBoxFundSources";
            this.groupBoxFundSources.Size = new System.Drawing.Size(479, 180);
            this.groupBoxFundSources.TabIndex = 18;
            this.groupBoxFundSources.TabStop = false;
            this.groupBoxFundSources.Text = "Fund Sources";
            // 
            // cmdCalc
            // 
            this.cmdCalc.Location = new System.Drawing.Point(206, 153);
            this.cmdCalc.Name = "cmdCalc";
            this.cmdCalc.Size = new System.Drawing.Size(75, 23);
            this.cmdCalc.TabIndex = 8;
            this.cmdCalc.Text = "Calculate";
            this.cmdCalc.UseVisualStyleBackColor = true;
            this.cmdCalc.Click += new System.EventHandler(this.cmdCalc_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Loans:";
            // 
            // dataGridViewMortgages
            // 
            this.dataGridViewMortgages.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewMortgages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMortgages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLender,
            this.colAmount,
            this.colTerm,
            this.colRate,
            this.colIntOnly,
            this.colPayment});
            this.dataGridViewMortgages.Location = new System.Drawing.Point(0, 32);
            this.dataGridViewMortgages.Name = "dataGridViewMortgages";
            this.dataGridViewMortgages.Size = new System.Drawing.Size(473, 104);
            this.dataGridViewMortgages.TabIndex = 6;
            this.dataGridViewMortgages.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMortgages_CellEndEdit);
            this.dataGridViewMortgages.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridViewMortgages_RowsRemoved);
            // 
            // colLender
            // 
            this.colLender.HeaderText = "Lender";
            this.colLender.Name = "colLender";
            this.colLender.Width = 135;
            // 
            // colAmount
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle1;
            this.colAmount.HeaderText = "Mortgage Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAmount.Width = 70;
            // 
            // colTerm
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.colTerm.DefaultCellStyle = dataGridViewCellStyle2;
            this.colTerm.HeaderText = "Term (Years)";
            this.colTerm.Name = "colTerm";
            this.colTerm.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTerm.Width = 50;
            // 
            // colRate
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.colRate.DefaultCellStyle = dataGridViewCellStyle3;
            this.colRate.HeaderText = "Rate";
            this.colRate.Name = "colRate";
            this.colRate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRate.Width = 42;
            // 
            // colIntOnly
            // 
            this.colIntOnly.HeaderText = "Int Only";
            this.colIntOnly.Name = "colIntOnly";
            this.colIntOnly.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIntOnly.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colIntOnly.Width = 35;
            // 
            // colPayment
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.colPayment.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPayment.HeaderText = "Monthly Pymt";
            this.colPayment.Name = "colPayment";
            this.colPayment.ReadOnly = true;
            this.colPayment.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPayment.Width = 75;
            // 
            // txtOutOfPocket
            // 
            this.txtOutOfPocket.Location = new System.Drawing.Point(93, 154);
            this.txtOutOfPocket.Name = "txtOutOfPocket";
            this.txtOutOfPocket.Size = new System.Drawing.Size(107, 20);
            this.txtOutOfPocket.TabIndex = 7;
            this.txtOutOfPocket.Text = "0";
            this.txtOutOfPocket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutOfPocket.TextChanged += new System.EventHandler(this.txtOutOfPocket_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Out Of Pocket:  $";
            // 
            // cmdContacts
            // 
            this.cmdContacts.Location = new System.Drawing.Point(255, 334);
            this.cmdContacts.Name = "cmdContacts";
            this.cmdContacts.Size = new System.Drawing.Size(75, 23);
            this.cmdContacts.TabIndex = 12;
            this.cmdContacts.Text = "Contacts";
            this.cmdContacts.UseVisualStyleBackColor = true;
            this.cmdContacts.Click += new System.EventHandler(this.cmdContacts_Click);
            // 
            // cmdDocs
            // 
            this.cmdDocs.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDocs.Location = new System.Drawing.Point(93, 334);
            this.cmdDocs.Name = "cmdDocs";
            this.cmdDocs.Size = new System.Drawing.Size(75, 23);
            this.cmdDocs.TabIndex = 10;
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
            this.cmdNotes.TabIndex = 11;
            this.cmdNotes.Text = "Tasks/Notes";
            this.cmdNotes.UseVisualStyleBackColor = true;
            this.cmdNotes.Click += new System.EventHandler(this.cmdNotes_Click);
            // 
            // FormAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 369);
            this.Controls.Add(this.cmdContacts);
            this.Controls.Add(this.cmdDocs);
            this.Controls.Add(this.cmdNotes);
            this.Controls.Add(this.groupBoxFundSources);
            this.Controls.Add(this.groupBoxOutlays);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtUnits);
            this.Controls.Add(this.cmdHome);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPropertyDescription);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAnalysis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VALRADOR Partner";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAnalysis_FormClosing);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormAnalysis_HelpButtonClicked);
            this.groupBoxOutlays.ResumeLayout(false);
            this.groupBoxOutlays.PerformLayout();
            this.groupBoxFundSources.ResumeLayout(false);
            this.groupBoxFundSources.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMortgages)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtPropertyDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button cmdHome;
        private System.Windows.Forms.TextBox txtUnits;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBoxOutlays;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAcquisition;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtSellingPrice;
        private System.Windows.Forms.GroupBox groupBoxFundSources;
        private System.Windows.Forms.DataGridView dataGridViewMortgages;
        private System.Windows.Forms.TextBox txtOutOfPocket;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button cmdCalc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtRehab;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtClosingCosts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLender;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTerm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIntOnly;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayment;
        private System.Windows.Forms.Button cmdContacts;
        private System.Windows.Forms.Button cmdDocs;
        private System.Windows.Forms.Button cmdNotes;
    }
}
