namespace COVID_19_Analysis
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.buttonGet_WLD = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.labelDate_WLD = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.labelInfectedTotal_WLD = new System.Windows.Forms.Label();
            this.dataGridView_WLD = new System.Windows.Forms.DataGridView();
            this.ColumnName_WLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTotal_WLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDailyPre_WLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDaily_WLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSpeed_WLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonGraph_WLD = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.buttonGet_JPN = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.labelDate_JPN = new System.Windows.Forms.Label();
            this.labelInfectedTotal_JPN = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.buttonOutput_JPN = new System.Windows.Forms.Button();
            this.radioButtonJPN1 = new System.Windows.Forms.RadioButton();
            this.radioButtonJPN2 = new System.Windows.Forms.RadioButton();
            this.radioButtonJPN3 = new System.Windows.Forms.RadioButton();
            this.radioButtonJPN4 = new System.Windows.Forms.RadioButton();
            this.radioButtonJPN5 = new System.Windows.Forms.RadioButton();
            this.groupBoxSortOrder_JPN = new System.Windows.Forms.GroupBox();
            this.radioButtonJPNSortOrderDirection1 = new System.Windows.Forms.RadioButton();
            this.radioButtonJPNSortOrderDirection2 = new System.Windows.Forms.RadioButton();
            this.groupBoxSortOrderDirection_JPN = new System.Windows.Forms.GroupBox();
            this.checkBoxExcludingAreas_JPN = new System.Windows.Forms.CheckBox();
            this.buttonGraph_JPN = new System.Windows.Forms.Button();
            this.dataGridView_JPN = new System.Windows.Forms.DataGridView();
            this.ColumnName_JPN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTotal_JPN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDailyPre_JPN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDaily_JPN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSpeed_JPN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelComment = new System.Windows.Forms.Label();
            this.labelException = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.linkLabelJHUweb = new System.Windows.Forms.LinkLabel();
            this.linkLabelJHUcsv = new System.Windows.Forms.LinkLabel();
            this.label34 = new System.Windows.Forms.Label();
            this.buttonOutput_WLD = new System.Windows.Forms.Button();
            this.groupBoxSortOrder_WLD = new System.Windows.Forms.GroupBox();
            this.radioButtonWLD5 = new System.Windows.Forms.RadioButton();
            this.radioButtonWLD4 = new System.Windows.Forms.RadioButton();
            this.radioButtonWLD3 = new System.Windows.Forms.RadioButton();
            this.radioButtonWLD2 = new System.Windows.Forms.RadioButton();
            this.radioButtonWLD1 = new System.Windows.Forms.RadioButton();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBoxSortOrderDirection_WLD = new System.Windows.Forms.GroupBox();
            this.radioButtonWLDSortOrderDirection2 = new System.Windows.Forms.RadioButton();
            this.radioButtonWLDSortOrderDirection1 = new System.Windows.Forms.RadioButton();
            this.checkBoxExcludingAreas_WLD = new System.Windows.Forms.CheckBox();
            this.textBoxExcludingSmall_JPN = new System.Windows.Forms.TextBox();
            this.checkBoxExcludingSmall_JPN = new System.Windows.Forms.CheckBox();
            this.checkBoxExcludingSmall_WLD = new System.Windows.Forms.CheckBox();
            this.textBoxExcludingSmall_WLD = new System.Windows.Forms.TextBox();
            this.checkedListBox_JPN = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox_WLD = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.linkLabelMHLWweb = new System.Windows.Forms.LinkLabel();
            this.linkLabelMHLWcsv = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonSort_WLD = new System.Windows.Forms.Button();
            this.buttonSort_JPN = new System.Windows.Forms.Button();
            this.buttonTop5_JPN = new System.Windows.Forms.Button();
            this.buttonTop5_WLD = new System.Windows.Forms.Button();
            this.buttonClearItem_WLD = new System.Windows.Forms.Button();
            this.buttonClearItem_JPN = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_WLD)).BeginInit();
            this.groupBoxSortOrder_JPN.SuspendLayout();
            this.groupBoxSortOrderDirection_JPN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_JPN)).BeginInit();
            this.groupBoxSortOrder_WLD.SuspendLayout();
            this.groupBoxSortOrderDirection_WLD.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonGet_WLD
            // 
            this.buttonGet_WLD.Location = new System.Drawing.Point(605, 16);
            this.buttonGet_WLD.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.buttonGet_WLD.Name = "buttonGet_WLD";
            this.buttonGet_WLD.Size = new System.Drawing.Size(175, 57);
            this.buttonGet_WLD.TabIndex = 201;
            this.buttonGet_WLD.Text = "Get World data (WLD)";
            this.buttonGet_WLD.UseVisualStyleBackColor = true;
            this.buttonGet_WLD.Click += new System.EventHandler(this.buttonGet_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(803, 37);
            this.label15.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 15);
            this.label15.TabIndex = 0;
            this.label15.Text = "最終更新日";
            // 
            // labelDate_WLD
            // 
            this.labelDate_WLD.AutoSize = true;
            this.labelDate_WLD.Location = new System.Drawing.Point(913, 37);
            this.labelDate_WLD.Margin = new System.Windows.Forms.Padding(3);
            this.labelDate_WLD.Name = "labelDate_WLD";
            this.labelDate_WLD.Size = new System.Drawing.Size(90, 15);
            this.labelDate_WLD.TabIndex = 0;
            this.labelDate_WLD.Text = "labelWLDDate";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(888, 37);
            this.label26.Margin = new System.Windows.Forms.Padding(3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(19, 15);
            this.label26.TabIndex = 0;
            this.label26.Text = "：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(803, 58);
            this.label27.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(79, 15);
            this.label27.TabIndex = 0;
            this.label27.Text = "感染者数累計";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(888, 58);
            this.label28.Margin = new System.Windows.Forms.Padding(3);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(19, 15);
            this.label28.TabIndex = 0;
            this.label28.Text = "：";
            // 
            // labelInfectedTotal_WLD
            // 
            this.labelInfectedTotal_WLD.AutoSize = true;
            this.labelInfectedTotal_WLD.Location = new System.Drawing.Point(913, 58);
            this.labelInfectedTotal_WLD.Margin = new System.Windows.Forms.Padding(3);
            this.labelInfectedTotal_WLD.Name = "labelInfectedTotal_WLD";
            this.labelInfectedTotal_WLD.Size = new System.Drawing.Size(139, 15);
            this.labelInfectedTotal_WLD.TabIndex = 0;
            this.labelInfectedTotal_WLD.Text = "labelWLDInfectedTotal";
            // 
            // dataGridView_WLD
            // 
            this.dataGridView_WLD.AllowUserToAddRows = false;
            this.dataGridView_WLD.AllowUserToOrderColumns = true;
            this.dataGridView_WLD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_WLD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName_WLD,
            this.ColumnTotal_WLD,
            this.ColumnDailyPre_WLD,
            this.ColumnDaily_WLD,
            this.ColumnSpeed_WLD});
            this.dataGridView_WLD.Location = new System.Drawing.Point(605, 355);
            this.dataGridView_WLD.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dataGridView_WLD.Name = "dataGridView_WLD";
            this.dataGridView_WLD.ReadOnly = true;
            this.dataGridView_WLD.RowTemplate.Height = 21;
            this.dataGridView_WLD.Size = new System.Drawing.Size(585, 390);
            this.dataGridView_WLD.TabIndex = 212;
            this.dataGridView_WLD.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            // 
            // ColumnName_WLD
            // 
            this.ColumnName_WLD.HeaderText = "国名";
            this.ColumnName_WLD.Name = "ColumnName_WLD";
            this.ColumnName_WLD.ReadOnly = true;
            this.ColumnName_WLD.Width = 150;
            // 
            // ColumnTotal_WLD
            // 
            this.ColumnTotal_WLD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnTotal_WLD.HeaderText = "感染者数累計[人]";
            this.ColumnTotal_WLD.Name = "ColumnTotal_WLD";
            this.ColumnTotal_WLD.ReadOnly = true;
            // 
            // ColumnDailyPre_WLD
            // 
            this.ColumnDailyPre_WLD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDailyPre_WLD.HeaderText = "前回の新規感染者数[人]";
            this.ColumnDailyPre_WLD.Name = "ColumnDailyPre_WLD";
            this.ColumnDailyPre_WLD.ReadOnly = true;
            // 
            // ColumnDaily_WLD
            // 
            this.ColumnDaily_WLD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDaily_WLD.HeaderText = "当日の新規感染者数[人]";
            this.ColumnDaily_WLD.Name = "ColumnDaily_WLD";
            this.ColumnDaily_WLD.ReadOnly = true;
            // 
            // ColumnSpeed_WLD
            // 
            this.ColumnSpeed_WLD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnSpeed_WLD.HeaderText = "感染者数増加速度[倍/week]";
            this.ColumnSpeed_WLD.Name = "ColumnSpeed_WLD";
            this.ColumnSpeed_WLD.ReadOnly = true;
            // 
            // buttonGraph_WLD
            // 
            this.buttonGraph_WLD.Location = new System.Drawing.Point(605, 253);
            this.buttonGraph_WLD.Name = "buttonGraph_WLD";
            this.buttonGraph_WLD.Size = new System.Drawing.Size(175, 58);
            this.buttonGraph_WLD.TabIndex = 210;
            this.buttonGraph_WLD.Text = "Graph creation";
            this.buttonGraph_WLD.UseVisualStyleBackColor = true;
            this.buttonGraph_WLD.Click += new System.EventHandler(this.buttonGraph_Click);
            // 
            // label35
            // 
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Location = new System.Drawing.Point(12, 79);
            this.label35.Margin = new System.Windows.Forms.Padding(3);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(585, 1);
            this.label35.TabIndex = 0;
            // 
            // label40
            // 
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.Location = new System.Drawing.Point(12, 246);
            this.label40.Margin = new System.Windows.Forms.Padding(3);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(585, 1);
            this.label40.TabIndex = 0;
            // 
            // buttonGet_JPN
            // 
            this.buttonGet_JPN.Location = new System.Drawing.Point(12, 16);
            this.buttonGet_JPN.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.buttonGet_JPN.Name = "buttonGet_JPN";
            this.buttonGet_JPN.Size = new System.Drawing.Size(175, 57);
            this.buttonGet_JPN.TabIndex = 101;
            this.buttonGet_JPN.Text = "Get Japan data (JPN)";
            this.buttonGet_JPN.UseVisualStyleBackColor = true;
            this.buttonGet_JPN.Click += new System.EventHandler(this.buttonGet_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(217, 37);
            this.label13.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "最終更新日";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(217, 58);
            this.label23.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(79, 15);
            this.label23.TabIndex = 0;
            this.label23.Text = "感染者数累計";
            // 
            // labelDate_JPN
            // 
            this.labelDate_JPN.AutoSize = true;
            this.labelDate_JPN.Location = new System.Drawing.Point(327, 37);
            this.labelDate_JPN.Margin = new System.Windows.Forms.Padding(3);
            this.labelDate_JPN.Name = "labelDate_JPN";
            this.labelDate_JPN.Size = new System.Drawing.Size(83, 15);
            this.labelDate_JPN.TabIndex = 0;
            this.labelDate_JPN.Text = "labelJPNDate";
            // 
            // labelInfectedTotal_JPN
            // 
            this.labelInfectedTotal_JPN.AutoSize = true;
            this.labelInfectedTotal_JPN.Location = new System.Drawing.Point(327, 58);
            this.labelInfectedTotal_JPN.Margin = new System.Windows.Forms.Padding(3);
            this.labelInfectedTotal_JPN.Name = "labelInfectedTotal_JPN";
            this.labelInfectedTotal_JPN.Size = new System.Drawing.Size(132, 15);
            this.labelInfectedTotal_JPN.TabIndex = 0;
            this.labelInfectedTotal_JPN.Text = "labelJPNInfectedTotal";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(302, 37);
            this.label24.Margin = new System.Windows.Forms.Padding(3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(19, 15);
            this.label24.TabIndex = 0;
            this.label24.Text = "：";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(302, 58);
            this.label25.Margin = new System.Windows.Forms.Padding(3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(19, 15);
            this.label25.TabIndex = 0;
            this.label25.Text = "：";
            // 
            // buttonOutput_JPN
            // 
            this.buttonOutput_JPN.Location = new System.Drawing.Point(12, 210);
            this.buttonOutput_JPN.Name = "buttonOutput_JPN";
            this.buttonOutput_JPN.Size = new System.Drawing.Size(175, 30);
            this.buttonOutput_JPN.TabIndex = 109;
            this.buttonOutput_JPN.Text = "Output data";
            this.buttonOutput_JPN.UseVisualStyleBackColor = true;
            this.buttonOutput_JPN.Click += new System.EventHandler(this.buttonOutput_Click);
            // 
            // radioButtonJPN1
            // 
            this.radioButtonJPN1.AutoSize = true;
            this.radioButtonJPN1.Location = new System.Drawing.Point(6, 22);
            this.radioButtonJPN1.Name = "radioButtonJPN1";
            this.radioButtonJPN1.Size = new System.Drawing.Size(49, 19);
            this.radioButtonJPN1.TabIndex = 0;
            this.radioButtonJPN1.Text = "名前";
            this.radioButtonJPN1.UseVisualStyleBackColor = true;
            // 
            // radioButtonJPN2
            // 
            this.radioButtonJPN2.AutoSize = true;
            this.radioButtonJPN2.Checked = true;
            this.radioButtonJPN2.Location = new System.Drawing.Point(6, 47);
            this.radioButtonJPN2.Name = "radioButtonJPN2";
            this.radioButtonJPN2.Size = new System.Drawing.Size(97, 19);
            this.radioButtonJPN2.TabIndex = 1;
            this.radioButtonJPN2.TabStop = true;
            this.radioButtonJPN2.Text = "感染者数累計";
            this.radioButtonJPN2.UseVisualStyleBackColor = true;
            // 
            // radioButtonJPN3
            // 
            this.radioButtonJPN3.AutoSize = true;
            this.radioButtonJPN3.Location = new System.Drawing.Point(6, 72);
            this.radioButtonJPN3.Name = "radioButtonJPN3";
            this.radioButtonJPN3.Size = new System.Drawing.Size(131, 19);
            this.radioButtonJPN3.TabIndex = 2;
            this.radioButtonJPN3.Text = "前回の新規感染者数";
            this.radioButtonJPN3.UseVisualStyleBackColor = true;
            // 
            // radioButtonJPN4
            // 
            this.radioButtonJPN4.AutoSize = true;
            this.radioButtonJPN4.Location = new System.Drawing.Point(6, 97);
            this.radioButtonJPN4.Name = "radioButtonJPN4";
            this.radioButtonJPN4.Size = new System.Drawing.Size(131, 19);
            this.radioButtonJPN4.TabIndex = 3;
            this.radioButtonJPN4.Text = "当日の新規感染者数";
            this.radioButtonJPN4.UseVisualStyleBackColor = true;
            // 
            // radioButtonJPN5
            // 
            this.radioButtonJPN5.AutoSize = true;
            this.radioButtonJPN5.Location = new System.Drawing.Point(6, 122);
            this.radioButtonJPN5.Name = "radioButtonJPN5";
            this.radioButtonJPN5.Size = new System.Drawing.Size(121, 19);
            this.radioButtonJPN5.TabIndex = 4;
            this.radioButtonJPN5.Text = "感染者数増加速度";
            this.radioButtonJPN5.UseVisualStyleBackColor = true;
            // 
            // groupBoxSortOrder_JPN
            // 
            this.groupBoxSortOrder_JPN.Controls.Add(this.radioButtonJPN5);
            this.groupBoxSortOrder_JPN.Controls.Add(this.radioButtonJPN4);
            this.groupBoxSortOrder_JPN.Controls.Add(this.radioButtonJPN3);
            this.groupBoxSortOrder_JPN.Controls.Add(this.radioButtonJPN2);
            this.groupBoxSortOrder_JPN.Controls.Add(this.radioButtonJPN1);
            this.groupBoxSortOrder_JPN.Location = new System.Drawing.Point(193, 86);
            this.groupBoxSortOrder_JPN.Name = "groupBoxSortOrder_JPN";
            this.groupBoxSortOrder_JPN.Size = new System.Drawing.Size(155, 154);
            this.groupBoxSortOrder_JPN.TabIndex = 104;
            this.groupBoxSortOrder_JPN.TabStop = false;
            this.groupBoxSortOrder_JPN.Text = "SortOrder";
            // 
            // radioButtonJPNSortOrderDirection1
            // 
            this.radioButtonJPNSortOrderDirection1.AutoSize = true;
            this.radioButtonJPNSortOrderDirection1.Checked = true;
            this.radioButtonJPNSortOrderDirection1.Location = new System.Drawing.Point(6, 22);
            this.radioButtonJPNSortOrderDirection1.Name = "radioButtonJPNSortOrderDirection1";
            this.radioButtonJPNSortOrderDirection1.Size = new System.Drawing.Size(49, 19);
            this.radioButtonJPNSortOrderDirection1.TabIndex = 0;
            this.radioButtonJPNSortOrderDirection1.TabStop = true;
            this.radioButtonJPNSortOrderDirection1.Text = "降順";
            this.radioButtonJPNSortOrderDirection1.UseVisualStyleBackColor = true;
            // 
            // radioButtonJPNSortOrderDirection2
            // 
            this.radioButtonJPNSortOrderDirection2.AutoSize = true;
            this.radioButtonJPNSortOrderDirection2.Location = new System.Drawing.Point(6, 47);
            this.radioButtonJPNSortOrderDirection2.Name = "radioButtonJPNSortOrderDirection2";
            this.radioButtonJPNSortOrderDirection2.Size = new System.Drawing.Size(49, 19);
            this.radioButtonJPNSortOrderDirection2.TabIndex = 1;
            this.radioButtonJPNSortOrderDirection2.Text = "昇順";
            this.radioButtonJPNSortOrderDirection2.UseVisualStyleBackColor = true;
            // 
            // groupBoxSortOrderDirection_JPN
            // 
            this.groupBoxSortOrderDirection_JPN.Controls.Add(this.radioButtonJPNSortOrderDirection2);
            this.groupBoxSortOrderDirection_JPN.Controls.Add(this.radioButtonJPNSortOrderDirection1);
            this.groupBoxSortOrderDirection_JPN.Location = new System.Drawing.Point(354, 86);
            this.groupBoxSortOrderDirection_JPN.Name = "groupBoxSortOrderDirection_JPN";
            this.groupBoxSortOrderDirection_JPN.Size = new System.Drawing.Size(140, 75);
            this.groupBoxSortOrderDirection_JPN.TabIndex = 105;
            this.groupBoxSortOrderDirection_JPN.TabStop = false;
            this.groupBoxSortOrderDirection_JPN.Text = "SortOrderDirection";
            // 
            // checkBoxExcludingAreas_JPN
            // 
            this.checkBoxExcludingAreas_JPN.AutoSize = true;
            this.checkBoxExcludingAreas_JPN.Location = new System.Drawing.Point(356, 167);
            this.checkBoxExcludingAreas_JPN.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.checkBoxExcludingAreas_JPN.Name = "checkBoxExcludingAreas_JPN";
            this.checkBoxExcludingAreas_JPN.Size = new System.Drawing.Size(161, 19);
            this.checkBoxExcludingAreas_JPN.TabIndex = 106;
            this.checkBoxExcludingAreas_JPN.Text = "全国, 地方などの地域を除く";
            this.checkBoxExcludingAreas_JPN.UseVisualStyleBackColor = true;
            // 
            // buttonGraph_JPN
            // 
            this.buttonGraph_JPN.Location = new System.Drawing.Point(12, 253);
            this.buttonGraph_JPN.Name = "buttonGraph_JPN";
            this.buttonGraph_JPN.Size = new System.Drawing.Size(175, 58);
            this.buttonGraph_JPN.TabIndex = 110;
            this.buttonGraph_JPN.Text = "Graph creation";
            this.buttonGraph_JPN.UseVisualStyleBackColor = true;
            this.buttonGraph_JPN.Click += new System.EventHandler(this.buttonGraph_Click);
            // 
            // dataGridView_JPN
            // 
            this.dataGridView_JPN.AllowUserToAddRows = false;
            this.dataGridView_JPN.AllowUserToOrderColumns = true;
            this.dataGridView_JPN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_JPN.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnName_JPN,
            this.ColumnTotal_JPN,
            this.ColumnDailyPre_JPN,
            this.ColumnDaily_JPN,
            this.ColumnSpeed_JPN});
            this.dataGridView_JPN.Location = new System.Drawing.Point(12, 355);
            this.dataGridView_JPN.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dataGridView_JPN.Name = "dataGridView_JPN";
            this.dataGridView_JPN.ReadOnly = true;
            this.dataGridView_JPN.RowTemplate.Height = 21;
            this.dataGridView_JPN.Size = new System.Drawing.Size(585, 390);
            this.dataGridView_JPN.TabIndex = 112;
            this.dataGridView_JPN.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            // 
            // ColumnName_JPN
            // 
            this.ColumnName_JPN.HeaderText = "都道府県";
            this.ColumnName_JPN.Name = "ColumnName_JPN";
            this.ColumnName_JPN.ReadOnly = true;
            this.ColumnName_JPN.Width = 150;
            // 
            // ColumnTotal_JPN
            // 
            this.ColumnTotal_JPN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnTotal_JPN.HeaderText = "感染者数累計[人]";
            this.ColumnTotal_JPN.Name = "ColumnTotal_JPN";
            this.ColumnTotal_JPN.ReadOnly = true;
            // 
            // ColumnDailyPre_JPN
            // 
            this.ColumnDailyPre_JPN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDailyPre_JPN.HeaderText = "前回の新規感染者数[人]";
            this.ColumnDailyPre_JPN.Name = "ColumnDailyPre_JPN";
            this.ColumnDailyPre_JPN.ReadOnly = true;
            // 
            // ColumnDaily_JPN
            // 
            this.ColumnDaily_JPN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDaily_JPN.HeaderText = "当日の新規感染者数[人]";
            this.ColumnDaily_JPN.Name = "ColumnDaily_JPN";
            this.ColumnDaily_JPN.ReadOnly = true;
            // 
            // ColumnSpeed_JPN
            // 
            this.ColumnSpeed_JPN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnSpeed_JPN.HeaderText = "感染者数増加速度[倍/week]";
            this.ColumnSpeed_JPN.Name = "ColumnSpeed_JPN";
            this.ColumnSpeed_JPN.ReadOnly = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 748);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "感染者数累計";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 763);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "前回の新規感染者数";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 778);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 15);
            this.label14.TabIndex = 0;
            this.label14.Text = "感染者数増加速度";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(131, 748);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(274, 15);
            this.label16.TabIndex = 0;
            this.label16.Text = "：最終更新日までの感染者数(回復者／死者含)累計";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(131, 763);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(268, 15);
            this.label17.TabIndex = 0;
            this.label17.Text = "：最終更新日より1つ前の日付における新規感染者数";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(131, 778);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(220, 15);
            this.label18.TabIndex = 0;
            this.label18.Text = "：直近1週間あたりの新規感染者数に基づく";
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(12, 796);
            this.label22.Margin = new System.Windows.Forms.Padding(3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(1178, 1);
            this.label22.TabIndex = 0;
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Location = new System.Drawing.Point(83, 800);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new System.Drawing.Size(92, 15);
            this.labelComment.TabIndex = 0;
            this.labelComment.Text = "labelComment";
            // 
            // labelException
            // 
            this.labelException.AutoSize = true;
            this.labelException.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(75)))), ((int)(((byte)(0)))));
            this.labelException.Location = new System.Drawing.Point(83, 815);
            this.labelException.Name = "labelException";
            this.labelException.Size = new System.Drawing.Size(90, 15);
            this.labelException.TabIndex = 0;
            this.labelException.Text = "labelException";
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(12, 833);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1178, 1);
            this.label6.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 837);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(511, 15);
            this.label7.TabIndex = 0;
            this.label7.Text = "本プログラムは、公開されているCOVID-19感染者データを元に、グラフ作成向けにデータ整理するものです。";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 855);
            this.label8.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(360, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "データ元(1) Johns Hopkins University (JHU) <全世界向けデータ>";
            // 
            // linkLabelJHUweb
            // 
            this.linkLabelJHUweb.AutoSize = true;
            this.linkLabelJHUweb.Location = new System.Drawing.Point(480, 855);
            this.linkLabelJHUweb.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.linkLabelJHUweb.Name = "linkLabelJHUweb";
            this.linkLabelJHUweb.Size = new System.Drawing.Size(61, 15);
            this.linkLabelJHUweb.TabIndex = 301;
            this.linkLabelJHUweb.TabStop = true;
            this.linkLabelJHUweb.Text = "webページ";
            this.linkLabelJHUweb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // linkLabelJHUcsv
            // 
            this.linkLabelJHUcsv.AutoSize = true;
            this.linkLabelJHUcsv.Location = new System.Drawing.Point(554, 855);
            this.linkLabelJHUcsv.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.linkLabelJHUcsv.Name = "linkLabelJHUcsv";
            this.linkLabelJHUcsv.Size = new System.Drawing.Size(80, 15);
            this.linkLabelJHUcsv.TabIndex = 302;
            this.linkLabelJHUcsv.TabStop = true;
            this.linkLabelJHUcsv.Text = "csvダウンロード";
            this.linkLabelJHUcsv.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // label34
            // 
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Location = new System.Drawing.Point(605, 246);
            this.label34.Margin = new System.Windows.Forms.Padding(3);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(585, 1);
            this.label34.TabIndex = 0;
            // 
            // buttonOutput_WLD
            // 
            this.buttonOutput_WLD.Location = new System.Drawing.Point(605, 210);
            this.buttonOutput_WLD.Name = "buttonOutput_WLD";
            this.buttonOutput_WLD.Size = new System.Drawing.Size(175, 30);
            this.buttonOutput_WLD.TabIndex = 209;
            this.buttonOutput_WLD.Text = "Output data";
            this.buttonOutput_WLD.UseVisualStyleBackColor = true;
            this.buttonOutput_WLD.Click += new System.EventHandler(this.buttonOutput_Click);
            // 
            // groupBoxSortOrder_WLD
            // 
            this.groupBoxSortOrder_WLD.Controls.Add(this.radioButtonWLD5);
            this.groupBoxSortOrder_WLD.Controls.Add(this.radioButtonWLD4);
            this.groupBoxSortOrder_WLD.Controls.Add(this.radioButtonWLD3);
            this.groupBoxSortOrder_WLD.Controls.Add(this.radioButtonWLD2);
            this.groupBoxSortOrder_WLD.Controls.Add(this.radioButtonWLD1);
            this.groupBoxSortOrder_WLD.Location = new System.Drawing.Point(786, 86);
            this.groupBoxSortOrder_WLD.Name = "groupBoxSortOrder_WLD";
            this.groupBoxSortOrder_WLD.Size = new System.Drawing.Size(155, 154);
            this.groupBoxSortOrder_WLD.TabIndex = 204;
            this.groupBoxSortOrder_WLD.TabStop = false;
            this.groupBoxSortOrder_WLD.Text = "SortOrder";
            // 
            // radioButtonWLD5
            // 
            this.radioButtonWLD5.AutoSize = true;
            this.radioButtonWLD5.Location = new System.Drawing.Point(6, 122);
            this.radioButtonWLD5.Name = "radioButtonWLD5";
            this.radioButtonWLD5.Size = new System.Drawing.Size(121, 19);
            this.radioButtonWLD5.TabIndex = 4;
            this.radioButtonWLD5.Text = "感染者数増加速度";
            this.radioButtonWLD5.UseVisualStyleBackColor = true;
            // 
            // radioButtonWLD4
            // 
            this.radioButtonWLD4.AutoSize = true;
            this.radioButtonWLD4.Location = new System.Drawing.Point(6, 97);
            this.radioButtonWLD4.Name = "radioButtonWLD4";
            this.radioButtonWLD4.Size = new System.Drawing.Size(131, 19);
            this.radioButtonWLD4.TabIndex = 3;
            this.radioButtonWLD4.Text = "当日の新規感染者数";
            this.radioButtonWLD4.UseVisualStyleBackColor = true;
            // 
            // radioButtonWLD3
            // 
            this.radioButtonWLD3.AutoSize = true;
            this.radioButtonWLD3.Location = new System.Drawing.Point(6, 72);
            this.radioButtonWLD3.Name = "radioButtonWLD3";
            this.radioButtonWLD3.Size = new System.Drawing.Size(131, 19);
            this.radioButtonWLD3.TabIndex = 2;
            this.radioButtonWLD3.Text = "前回の新規感染者数";
            this.radioButtonWLD3.UseVisualStyleBackColor = true;
            // 
            // radioButtonWLD2
            // 
            this.radioButtonWLD2.AutoSize = true;
            this.radioButtonWLD2.Checked = true;
            this.radioButtonWLD2.Location = new System.Drawing.Point(6, 47);
            this.radioButtonWLD2.Name = "radioButtonWLD2";
            this.radioButtonWLD2.Size = new System.Drawing.Size(97, 19);
            this.radioButtonWLD2.TabIndex = 1;
            this.radioButtonWLD2.TabStop = true;
            this.radioButtonWLD2.Text = "感染者数累計";
            this.radioButtonWLD2.UseVisualStyleBackColor = true;
            // 
            // radioButtonWLD1
            // 
            this.radioButtonWLD1.AutoSize = true;
            this.radioButtonWLD1.Location = new System.Drawing.Point(6, 22);
            this.radioButtonWLD1.Name = "radioButtonWLD1";
            this.radioButtonWLD1.Size = new System.Drawing.Size(49, 19);
            this.radioButtonWLD1.TabIndex = 0;
            this.radioButtonWLD1.Text = "名前";
            this.radioButtonWLD1.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.Location = new System.Drawing.Point(605, 79);
            this.label36.Margin = new System.Windows.Forms.Padding(3);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(585, 1);
            this.label36.TabIndex = 0;
            // 
            // groupBoxSortOrderDirection_WLD
            // 
            this.groupBoxSortOrderDirection_WLD.Controls.Add(this.radioButtonWLDSortOrderDirection2);
            this.groupBoxSortOrderDirection_WLD.Controls.Add(this.radioButtonWLDSortOrderDirection1);
            this.groupBoxSortOrderDirection_WLD.Location = new System.Drawing.Point(947, 86);
            this.groupBoxSortOrderDirection_WLD.Name = "groupBoxSortOrderDirection_WLD";
            this.groupBoxSortOrderDirection_WLD.Size = new System.Drawing.Size(140, 75);
            this.groupBoxSortOrderDirection_WLD.TabIndex = 205;
            this.groupBoxSortOrderDirection_WLD.TabStop = false;
            this.groupBoxSortOrderDirection_WLD.Text = "SortOrderDirection";
            // 
            // radioButtonWLDSortOrderDirection2
            // 
            this.radioButtonWLDSortOrderDirection2.AutoSize = true;
            this.radioButtonWLDSortOrderDirection2.Location = new System.Drawing.Point(6, 47);
            this.radioButtonWLDSortOrderDirection2.Name = "radioButtonWLDSortOrderDirection2";
            this.radioButtonWLDSortOrderDirection2.Size = new System.Drawing.Size(49, 19);
            this.radioButtonWLDSortOrderDirection2.TabIndex = 1;
            this.radioButtonWLDSortOrderDirection2.Text = "昇順";
            this.radioButtonWLDSortOrderDirection2.UseVisualStyleBackColor = true;
            // 
            // radioButtonWLDSortOrderDirection1
            // 
            this.radioButtonWLDSortOrderDirection1.AutoSize = true;
            this.radioButtonWLDSortOrderDirection1.Checked = true;
            this.radioButtonWLDSortOrderDirection1.Location = new System.Drawing.Point(6, 22);
            this.radioButtonWLDSortOrderDirection1.Name = "radioButtonWLDSortOrderDirection1";
            this.radioButtonWLDSortOrderDirection1.Size = new System.Drawing.Size(49, 19);
            this.radioButtonWLDSortOrderDirection1.TabIndex = 0;
            this.radioButtonWLDSortOrderDirection1.TabStop = true;
            this.radioButtonWLDSortOrderDirection1.Text = "降順";
            this.radioButtonWLDSortOrderDirection1.UseVisualStyleBackColor = true;
            // 
            // checkBoxExcludingAreas_WLD
            // 
            this.checkBoxExcludingAreas_WLD.AutoSize = true;
            this.checkBoxExcludingAreas_WLD.Location = new System.Drawing.Point(949, 167);
            this.checkBoxExcludingAreas_WLD.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.checkBoxExcludingAreas_WLD.Name = "checkBoxExcludingAreas_WLD";
            this.checkBoxExcludingAreas_WLD.Size = new System.Drawing.Size(161, 19);
            this.checkBoxExcludingAreas_WLD.TabIndex = 206;
            this.checkBoxExcludingAreas_WLD.Text = "全国, 地方などの地域を除く";
            this.checkBoxExcludingAreas_WLD.UseVisualStyleBackColor = true;
            // 
            // textBoxExcludingSmall_JPN
            // 
            this.textBoxExcludingSmall_JPN.Location = new System.Drawing.Point(381, 217);
            this.textBoxExcludingSmall_JPN.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.textBoxExcludingSmall_JPN.Name = "textBoxExcludingSmall_JPN";
            this.textBoxExcludingSmall_JPN.Size = new System.Drawing.Size(100, 23);
            this.textBoxExcludingSmall_JPN.TabIndex = 108;
            this.textBoxExcludingSmall_JPN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExcludingSmall_KeyPress);
            // 
            // checkBoxExcludingSmall_JPN
            // 
            this.checkBoxExcludingSmall_JPN.AutoSize = true;
            this.checkBoxExcludingSmall_JPN.Location = new System.Drawing.Point(356, 192);
            this.checkBoxExcludingSmall_JPN.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.checkBoxExcludingSmall_JPN.Name = "checkBoxExcludingSmall_JPN";
            this.checkBoxExcludingSmall_JPN.Size = new System.Drawing.Size(205, 19);
            this.checkBoxExcludingSmall_JPN.TabIndex = 107;
            this.checkBoxExcludingSmall_JPN.Text = "感染者数累計が次の人数以下を除く";
            this.checkBoxExcludingSmall_JPN.UseVisualStyleBackColor = true;
            // 
            // checkBoxExcludingSmall_WLD
            // 
            this.checkBoxExcludingSmall_WLD.AutoSize = true;
            this.checkBoxExcludingSmall_WLD.Location = new System.Drawing.Point(949, 192);
            this.checkBoxExcludingSmall_WLD.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.checkBoxExcludingSmall_WLD.Name = "checkBoxExcludingSmall_WLD";
            this.checkBoxExcludingSmall_WLD.Size = new System.Drawing.Size(205, 19);
            this.checkBoxExcludingSmall_WLD.TabIndex = 207;
            this.checkBoxExcludingSmall_WLD.Text = "感染者数累計が次の人数以下を除く";
            this.checkBoxExcludingSmall_WLD.UseVisualStyleBackColor = true;
            // 
            // textBoxExcludingSmall_WLD
            // 
            this.textBoxExcludingSmall_WLD.Location = new System.Drawing.Point(974, 217);
            this.textBoxExcludingSmall_WLD.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.textBoxExcludingSmall_WLD.Name = "textBoxExcludingSmall_WLD";
            this.textBoxExcludingSmall_WLD.Size = new System.Drawing.Size(100, 23);
            this.textBoxExcludingSmall_WLD.TabIndex = 208;
            this.textBoxExcludingSmall_WLD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExcludingSmall_KeyPress);
            // 
            // checkedListBox_JPN
            // 
            this.checkedListBox_JPN.FormattingEnabled = true;
            this.checkedListBox_JPN.Items.AddRange(new object[] {
            "item1",
            "item2",
            "item3",
            "item4",
            "item5"});
            this.checkedListBox_JPN.Location = new System.Drawing.Point(193, 253);
            this.checkedListBox_JPN.Name = "checkedListBox_JPN";
            this.checkedListBox_JPN.Size = new System.Drawing.Size(404, 94);
            this.checkedListBox_JPN.TabIndex = 111;
            // 
            // checkedListBox_WLD
            // 
            this.checkedListBox_WLD.FormattingEnabled = true;
            this.checkedListBox_WLD.Items.AddRange(new object[] {
            "item1",
            "item2",
            "item3",
            "item4",
            "item5"});
            this.checkedListBox_WLD.Location = new System.Drawing.Point(786, 253);
            this.checkedListBox_WLD.Name = "checkedListBox_WLD";
            this.checkedListBox_WLD.Size = new System.Drawing.Size(404, 94);
            this.checkedListBox_WLD.TabIndex = 211;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 800);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Comment";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 876);
            this.label2.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(301, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "データ元(2) 厚生労働省 (MHLW) <日本国内向けデータ>";
            // 
            // linkLabelMHLWweb
            // 
            this.linkLabelMHLWweb.AutoSize = true;
            this.linkLabelMHLWweb.Location = new System.Drawing.Point(480, 876);
            this.linkLabelMHLWweb.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.linkLabelMHLWweb.Name = "linkLabelMHLWweb";
            this.linkLabelMHLWweb.Size = new System.Drawing.Size(61, 15);
            this.linkLabelMHLWweb.TabIndex = 303;
            this.linkLabelMHLWweb.TabStop = true;
            this.linkLabelMHLWweb.Text = "webページ";
            this.linkLabelMHLWweb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // linkLabelMHLWcsv
            // 
            this.linkLabelMHLWcsv.AutoSize = true;
            this.linkLabelMHLWcsv.Location = new System.Drawing.Point(554, 876);
            this.linkLabelMHLWcsv.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.linkLabelMHLWcsv.Name = "linkLabelMHLWcsv";
            this.linkLabelMHLWcsv.Size = new System.Drawing.Size(80, 15);
            this.linkLabelMHLWcsv.TabIndex = 304;
            this.linkLabelMHLWcsv.TabStop = true;
            this.linkLabelMHLWcsv.Text = "csvダウンロード";
            this.linkLabelMHLWcsv.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(190, 16);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(307, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Japan data summary (Source：厚生労働省 (MHLW))";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(786, 16);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(378, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "World data summary (Source：Johns Hopkins University (JHU))";
            // 
            // buttonSort_WLD
            // 
            this.buttonSort_WLD.Location = new System.Drawing.Point(605, 93);
            this.buttonSort_WLD.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.buttonSort_WLD.Name = "buttonSort_WLD";
            this.buttonSort_WLD.Size = new System.Drawing.Size(175, 111);
            this.buttonSort_WLD.TabIndex = 203;
            this.buttonSort_WLD.Text = "Sort";
            this.buttonSort_WLD.UseVisualStyleBackColor = true;
            this.buttonSort_WLD.Click += new System.EventHandler(this.buttonSort_Click);
            // 
            // buttonSort_JPN
            // 
            this.buttonSort_JPN.Location = new System.Drawing.Point(12, 93);
            this.buttonSort_JPN.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.buttonSort_JPN.Name = "buttonSort_JPN";
            this.buttonSort_JPN.Size = new System.Drawing.Size(175, 111);
            this.buttonSort_JPN.TabIndex = 103;
            this.buttonSort_JPN.Text = "Sort";
            this.buttonSort_JPN.UseVisualStyleBackColor = true;
            this.buttonSort_JPN.Click += new System.EventHandler(this.buttonSort_Click);
            // 
            // buttonTop5_JPN
            // 
            this.buttonTop5_JPN.Location = new System.Drawing.Point(12, 317);
            this.buttonTop5_JPN.Name = "buttonTop5_JPN";
            this.buttonTop5_JPN.Size = new System.Drawing.Size(99, 30);
            this.buttonTop5_JPN.TabIndex = 308;
            this.buttonTop5_JPN.Text = "Top5 add";
            this.buttonTop5_JPN.UseVisualStyleBackColor = true;
            this.buttonTop5_JPN.Click += new System.EventHandler(this.buttonTop5_Click);
            // 
            // buttonTop5_WLD
            // 
            this.buttonTop5_WLD.Location = new System.Drawing.Point(605, 317);
            this.buttonTop5_WLD.Name = "buttonTop5_WLD";
            this.buttonTop5_WLD.Size = new System.Drawing.Size(99, 30);
            this.buttonTop5_WLD.TabIndex = 309;
            this.buttonTop5_WLD.Text = "Top5 add";
            this.buttonTop5_WLD.UseVisualStyleBackColor = true;
            this.buttonTop5_WLD.Click += new System.EventHandler(this.buttonTop5_Click);
            // 
            // buttonClearItem_WLD
            // 
            this.buttonClearItem_WLD.Location = new System.Drawing.Point(710, 317);
            this.buttonClearItem_WLD.Name = "buttonClearItem_WLD";
            this.buttonClearItem_WLD.Size = new System.Drawing.Size(70, 30);
            this.buttonClearItem_WLD.TabIndex = 310;
            this.buttonClearItem_WLD.Text = "Clear";
            this.buttonClearItem_WLD.UseVisualStyleBackColor = true;
            this.buttonClearItem_WLD.Click += new System.EventHandler(this.buttonClearItem_Click);
            // 
            // buttonClearItem_JPN
            // 
            this.buttonClearItem_JPN.Location = new System.Drawing.Point(117, 317);
            this.buttonClearItem_JPN.Name = "buttonClearItem_JPN";
            this.buttonClearItem_JPN.Size = new System.Drawing.Size(70, 30);
            this.buttonClearItem_JPN.TabIndex = 311;
            this.buttonClearItem_JPN.Text = "Clear";
            this.buttonClearItem_JPN.UseVisualStyleBackColor = true;
            this.buttonClearItem_JPN.Click += new System.EventHandler(this.buttonClearItem_Click);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1204, 901);
            this.Controls.Add(this.buttonClearItem_JPN);
            this.Controls.Add(this.buttonClearItem_WLD);
            this.Controls.Add(this.buttonTop5_WLD);
            this.Controls.Add(this.buttonTop5_JPN);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.linkLabelMHLWcsv);
            this.Controls.Add(this.linkLabelMHLWweb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedListBox_WLD);
            this.Controls.Add(this.checkedListBox_JPN);
            this.Controls.Add(this.textBoxExcludingSmall_WLD);
            this.Controls.Add(this.checkBoxExcludingSmall_WLD);
            this.Controls.Add(this.checkBoxExcludingSmall_JPN);
            this.Controls.Add(this.textBoxExcludingSmall_JPN);
            this.Controls.Add(this.checkBoxExcludingAreas_WLD);
            this.Controls.Add(this.groupBoxSortOrderDirection_WLD);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.groupBoxSortOrder_WLD);
            this.Controls.Add(this.buttonOutput_WLD);
            this.Controls.Add(this.buttonSort_WLD);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.groupBoxSortOrderDirection_JPN);
            this.Controls.Add(this.groupBoxSortOrder_JPN);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.buttonOutput_JPN);
            this.Controls.Add(this.buttonSort_JPN);
            this.Controls.Add(this.checkBoxExcludingAreas_JPN);
            this.Controls.Add(this.buttonGraph_WLD);
            this.Controls.Add(this.buttonGraph_JPN);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.dataGridView_WLD);
            this.Controls.Add(this.dataGridView_JPN);
            this.Controls.Add(this.labelInfectedTotal_WLD);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.labelInfectedTotal_JPN);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.labelDate_WLD);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.labelDate_JPN);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.buttonGet_WLD);
            this.Controls.Add(this.buttonGet_JPN);
            this.Controls.Add(this.linkLabelJHUcsv);
            this.Controls.Add(this.linkLabelJHUweb);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.labelException);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form1";
            this.Text = "COVID-19 Analysis";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_WLD)).EndInit();
            this.groupBoxSortOrder_JPN.ResumeLayout(false);
            this.groupBoxSortOrder_JPN.PerformLayout();
            this.groupBoxSortOrderDirection_JPN.ResumeLayout(false);
            this.groupBoxSortOrderDirection_JPN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_JPN)).EndInit();
            this.groupBoxSortOrder_WLD.ResumeLayout(false);
            this.groupBoxSortOrder_WLD.PerformLayout();
            this.groupBoxSortOrderDirection_WLD.ResumeLayout(false);
            this.groupBoxSortOrderDirection_WLD.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Button buttonGet_WLD;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label labelDate_WLD;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelInfectedTotal_WLD;
        private System.Windows.Forms.DataGridView dataGridView_WLD;
        private System.Windows.Forms.Button buttonGraph_WLD;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button buttonGet_JPN;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label labelDate_JPN;
        private System.Windows.Forms.Label labelInfectedTotal_JPN;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button buttonOutput_JPN;
        private System.Windows.Forms.RadioButton radioButtonJPN1;
        private System.Windows.Forms.RadioButton radioButtonJPN2;
        private System.Windows.Forms.RadioButton radioButtonJPN3;
        private System.Windows.Forms.RadioButton radioButtonJPN4;
        private System.Windows.Forms.RadioButton radioButtonJPN5;
        private System.Windows.Forms.GroupBox groupBoxSortOrder_JPN;
        private System.Windows.Forms.RadioButton radioButtonJPNSortOrderDirection1;
        private System.Windows.Forms.RadioButton radioButtonJPNSortOrderDirection2;
        private System.Windows.Forms.GroupBox groupBoxSortOrderDirection_JPN;
        private System.Windows.Forms.CheckBox checkBoxExcludingAreas_JPN;
        private System.Windows.Forms.Button buttonGraph_JPN;
        private System.Windows.Forms.DataGridView dataGridView_JPN;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.Label labelException;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel linkLabelJHUweb;
        private System.Windows.Forms.LinkLabel linkLabelJHUcsv;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Button buttonOutput_WLD;
        private System.Windows.Forms.GroupBox groupBoxSortOrder_WLD;
        private System.Windows.Forms.RadioButton radioButtonWLD5;
        private System.Windows.Forms.RadioButton radioButtonWLD4;
        private System.Windows.Forms.RadioButton radioButtonWLD3;
        private System.Windows.Forms.RadioButton radioButtonWLD2;
        private System.Windows.Forms.RadioButton radioButtonWLD1;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBoxSortOrderDirection_WLD;
        private System.Windows.Forms.RadioButton radioButtonWLDSortOrderDirection2;
        private System.Windows.Forms.RadioButton radioButtonWLDSortOrderDirection1;
        private System.Windows.Forms.CheckBox checkBoxExcludingAreas_WLD;
        private System.Windows.Forms.TextBox textBoxExcludingSmall_JPN;
        private System.Windows.Forms.CheckBox checkBoxExcludingSmall_JPN;
        private System.Windows.Forms.CheckBox checkBoxExcludingSmall_WLD;
        private System.Windows.Forms.TextBox textBoxExcludingSmall_WLD;
        private System.Windows.Forms.CheckedListBox checkedListBox_JPN;
        private System.Windows.Forms.CheckedListBox checkedListBox_WLD;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkLabelMHLWweb;
        private System.Windows.Forms.LinkLabel linkLabelMHLWcsv;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonSort_WLD;
        private System.Windows.Forms.Button buttonSort_JPN;
        private System.Windows.Forms.Button buttonTop5_JPN;
        private System.Windows.Forms.Button buttonTop5_WLD;
        private System.Windows.Forms.Button buttonClearItem_WLD;
        private System.Windows.Forms.Button buttonClearItem_JPN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName_WLD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTotal_WLD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDailyPre_WLD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDaily_WLD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSpeed_WLD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName_JPN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTotal_JPN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDailyPre_JPN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnDaily_JPN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSpeed_JPN;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
