using System;
using System.Drawing;
using System.Windows.Forms;

namespace NorbeRix
{
    partial class FormResults
    {

        private System.Windows.Forms.DataGridView dataGridViewResults;
        private System.Windows.Forms.Button cmdReset;
        private System.Windows.Forms.Button cmdPrevious;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdWhatIf;
        private System.Windows.Forms.TextBox txtMaintenance;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelPropertyDesc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelUnits;
        private System.Windows.Forms.Button cmd50Rule;
        private System.Windows.Forms.Button cmdMaintenance;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.ToolTip tool50Rule;
        private System.Windows.Forms.ToolTip toolMaintenance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.Button cmdHome;
        private System.Windows.Forms.Button cmdContacts;
        private System.Windows.Forms.Button cmdDocs;
        private System.Windows.Forms.Button cmdNotes;
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormResults));
            this.dataGridViewResults = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdReset = new System.Windows.Forms.Button();
            this.cmdPrevious = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdWhatIf = new System.Windows.Forms.Button();
            this.txtMaintenance = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelPropertyDesc = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelUnits = new System.Windows.Forms.Label();
            this.cmd50Rule = new System.Windows.Forms.Button();
            this.cmdMaintenance = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelPrice = new System.Windows.Forms.Label();
            this.tool50Rule = new System.Windows.Forms.ToolTip(this.components);
            this.toolMaintenance = new System.Windows.Forms.ToolTip(this.components);
            this.cmdHome = new System.Windows.Forms.Button();
            this.cmdContacts = new System.Windows.Forms.Button();
            this.cmdDocs = new System.Windows.Forms.Button();
            this.cmdNotes = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewResults
            // 
            this.dataGridViewResults.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewResults.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewResults.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewResults.Location = new System.Drawing.Point(114, 32);
            this.dataGridViewResults.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridViewResults.Name = "dataGridViewResults";
            this.dataGridViewResults.Size = new System.Drawing.Size(670, 466);
            this.dataGridViewResults.TabIndex = 13;
            this.dataGridViewResults.TabStop = false;
            this.dataGridViewResults.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewResults_CellEndEdit);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = ".";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 35;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column2.HeaderText = ".";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 35;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column3.HeaderText = ".";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 35;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column4.HeaderText = ".";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 35;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column5.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column5.HeaderText = ".";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 35;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column6.HeaderText = ".";
            this.Column6.Name = "Column6";
            this.Column6.Width = 35;
            // 
            // cmdReset
            // 
            this.cmdReset.Location = new System.Drawing.Point(12, 235);
            this.cmdReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(90, 22);
            this.cmdReset.TabIndex = 4;
            this.cmdReset.Text = "Reset Data";
            this.cmdReset.UseVisualStyleBackColor = true;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // cmdPrevious
            // 
            this.cmdPrevious.Location = new System.Drawing.Point(625, 505);
            this.cmdPrevious.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdPrevious.Name = "cmdPrevious";
            this.cmdPrevious.Size = new System.Drawing.Size(75, 23);
            this.cmdPrevious.TabIndex = 10;
            this.cmdPrevious.Text = "<  Previous";
            this.cmdPrevious.UseVisualStyleBackColor = true;
            this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Location = new System.Drawing.Point(12, 338);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(90, 22);
            this.cmdPrint.TabIndex = 5;
            this.cmdPrint.Text = "Print";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdWhatIf
            // 
            this.cmdWhatIf.Location = new System.Drawing.Point(12, 205);
            this.cmdWhatIf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdWhatIf.Name = "cmdWhatIf";
            this.cmdWhatIf.Size = new System.Drawing.Size(90, 22);
            this.cmdWhatIf.TabIndex = 3;
            this.cmdWhatIf.Text = "What If?";
            this.cmdWhatIf.UseVisualStyleBackColor = true;
            this.cmdWhatIf.Click += new System.EventHandler(this.cmdWhatIf_Click);
            // 
            // txtMaintenance
            // 
            this.txtMaintenance.Location = new System.Drawing.Point(45, 150);
            this.txtMaintenance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMaintenance.Name = "txtMaintenance";
            this.txtMaintenance.Size = new System.Drawing.Size(57, 20);
            this.txtMaintenance.TabIndex = 2;
            this.txtMaintenance.Text = "0";
            this.txtMaintenance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "$";
            // 
            // labelPropertyDesc
            // 
            this.labelPropertyDesc.AutoSize = true;
            this.labelPropertyDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPropertyDesc.Location = new System.Drawing.Point(234, 12);
            this.labelPropertyDesc.Name = "labelPropertyDesc";
            this.labelPropertyDesc.Size = new System.Drawing.Size(110, 13);
            this.labelPropertyDesc.TabIndex = 11;
            this.labelPropertyDesc.Text = "labelPropertyDesc";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(123, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Property Description:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(593, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Number Of Units:";
            // 
            // labelUnits
            // 
            this.labelUnits.AutoSize = true;
            this.labelUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUnits.Location = new System.Drawing.Point(695, 12);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(14, 13);
            this.labelUnits.TabIndex = 13;
            this.labelUnits.Text = "0";
            // 
            // cmd50Rule
            // 
            this.cmd50Rule.Location = new System.Drawing.Point(12, 60);
            this.cmd50Rule.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmd50Rule.Name = "cmd50Rule";
            this.cmd50Rule.Size = new System.Drawing.Size(90, 22);
            this.cmd50Rule.TabIndex = 0;
            this.cmd50Rule.Text = "Apply 50% Rule";
            this.tool50Rule.SetToolTip(this.cmd50Rule, resources.GetString("cmd50Rule.ToolTip"));
            this.cmd50Rule.UseVisualStyleBackColor = true;
            this.cmd50Rule.Click += new System.EventHandler(this.cmd50Rule_Click);
            // 
            // cmdMaintenance
            // 
            this.cmdMaintenance.Font = new System.Drawing.Font("Gloucester MT Extra Condensed", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdMaintenance.Location = new System.Drawing.Point(12, 90);
            this.cmdMaintenance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmdMaintenance.Name = "cmdMaintenance";
            this.cmdMaintenance.Size = new System.Drawing.Size(90, 22);
            this.cmdMaintenance.TabIndex = 1;
            this.cmdMaintenance.Text = "Apply Maintenance";
            this.toolMaintenance.SetToolTip(this.cmdMaintenance, resources.GetString("cmdMaintenance.ToolTip"));
            this.cmdMaintenance.UseVisualStyleBackColor = true;
            this.cmdMaintenance.Click += new System.EventHandler(this.cmdMaintenance_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(12, 119);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(90, 31);
            this.textBox1.TabIndex = 20;
            this.textBox1.Text = "Monthly Maint. Amount:";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(405, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Purchase Price:";
            // 
            // labelPrice
            // 
            this.labelPrice.AutoSize = true;
            this.labelPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrice.Location = new System.Drawing.Point(500, 12);
            this.labelPrice.Name = "labelPrice";
            this.labelPrice.Size = new System.Drawing.Size(63, 13);
            this.labelPrice.TabIndex = 21;
            this.labelPrice.Text = "labelPrice";
            // 
            // tool50Rule
            // 
            this.tool50Rule.AutoPopDelay = 15000;
            this.tool50Rule.InitialDelay = 500;
            this.tool50Rule.IsBalloon = true;
            this.tool50Rule.ReshowDelay = 100;
            // 
            // toolMaintenance
            // 
            this.toolMaintenance.AutoPopDelay = 15000;
            this.toolMaintenance.InitialDelay = 500;
            this.toolMaintenance.IsBalloon = true;
            this.toolMaintenance.ReshowDelay = 100;
            // 
            // cmdHome
            // 
            this.cmdHome.Location = new System.Drawing.Point(114, 505);
            this.cmdHome.Name = "cmdHome";
            this.cmdHome.Size = new System.Drawing.Size(75, 23);
            this.cmdHome.TabIndex = 6;
            this.cmdHome.Text = "Home";
            this.cmdHome.UseVisualStyleBackColor = true;
            this.cmdHome.Click += new System.EventHandler(this.cmdHome_Click);
            // 
            // cmdContacts
            // 
            this.cmdContacts.Location = new System.Drawing.Point(451, 505);
            this.cmdContacts.Name = "cmdContacts";
            this.cmdContacts.Size = new System.Drawing.Size(75, 23);
            this.cmdContacts.TabIndex = 9;
            this.cmdContacts.Text = "Contacts";
            this.cmdContacts.UseVisualStyleBackColor = true;
            this.cmdContacts.Click += new System.EventHandler(this.cmdContacts_Click);
            // 
            // cmdDocs
            // 
            this.cmdDocs.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDocs.Location = new System.Drawing.Point(289, 505);
            this.cmdDocs.Name = "cmdDocs";
            this.cmdDocs.Size = new System.Drawing.Size(75, 23);
            this.cmdDocs.TabIndex = 7;
            this.cmdDocs.Text = "Docs/Photos";
            this.cmdDocs.UseVisualStyleBackColor = true;
            this.cmdDocs.Click += new System.EventHandler(this.cmdDocs_Click);
            // 
            // cmdNotes
            // 
            this.cmdNotes.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNotes.Location = new System.Drawing.Point(370, 505);
            this.cmdNotes.Name = "cmdNotes";
            this.cmdNotes.Size = new System.Drawing.Size(75, 23);
            this.cmdNotes.TabIndex = 8;
            this.cmdNotes.Text = "Tasks/Notes";
            this.cmdNotes.UseVisualStyleBackColor = true;
            this.cmdNotes.Click += new System.EventHandler(this.cmdNotes_Click);
            // 
            // FormResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 535);
            this.Controls.Add(this.cmdContacts);
            this.Controls.Add(this.cmdDocs);
            this.Controls.Add(this.cmdNotes);
            this.Controls.Add(this.cmdHome);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelPrice);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.cmdMaintenance);
            this.Controls.Add(this.cmd50Rule);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelUnits);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelPropertyDesc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMaintenance);
            this.Controls.Add(this.cmdWhatIf);
            this.Controls.Add(this.cmdPrint);
            this.Controls.Add(this.cmdPrevious);
            this.Controls.Add(this.cmdReset);
            this.Controls.Add(this.dataGridViewResults);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormResults";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "6";
            this.Load += new System.EventHandler(this.FormResults_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormResults_FormClosing);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormResults_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
