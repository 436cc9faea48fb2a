namespace IXVERIO
{
    partial class MomentSoForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MomentSoForm));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnChange = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCSV = new System.Windows.Forms.Button();
            this.labStatusB = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labStatusA = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labHedStartTime = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labEdTime = new System.Windows.Forms.Label();
            this.labKara = new System.Windows.Forms.Label();
            this.labStTime = new System.Windows.Forms.Label();
            this.labDays = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbLevelRange = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.souonTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.souonDataDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsEBH2LNV = new IXVERIO.DataSet.EBH2LNVDataSet();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbLocations = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labGpEdTime = new System.Windows.Forms.Label();
            this.labGpStTime = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btn5Mins = new System.Windows.Forms.Button();
            this.btn1Hour = new System.Windows.Forms.Button();
            this.btn24Hour = new System.Windows.Forms.Button();
            this.labLev1 = new System.Windows.Forms.Label();
            this.labLev2 = new System.Windows.Forms.Label();
            this.labLev3 = new System.Windows.Forms.Label();
            this.labLev4 = new System.Windows.Forms.Label();
            this.labLev5 = new System.Windows.Forms.Label();
            this.labLev6 = new System.Windows.Forms.Label();
            this.labLev7 = new System.Windows.Forms.Label();
            this.labLev8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labLev9 = new System.Windows.Forms.Label();
            this.pnlGraph = new System.Windows.Forms.Panel();
            this.labCurrLine = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBtnInport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnSouon = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnShindou = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolDropPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnBackup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnLocations = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnKiseiSetting = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnOption = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnAppEnd = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.dsPrint = new IXVERIO.DataSet.EBH2LNVDataSet();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEBH2LNV)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlGraph.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.MidnightBlue;
            this.panel2.Controls.Add(this.btnChange);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(10, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(854, 38);
            this.panel2.TabIndex = 7;
            // 
            // btnChange
            // 
            this.btnChange.BackgroundImage = global::IXVERIO.Properties.Resources.btnImage2;
            this.btnChange.Location = new System.Drawing.Point(773, 7);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 2;
            this.btnChange.Text = "演算値";
            this.btnChange.UseVisualStyleBackColor = true;
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.SystemColors.Window;
            this.label2.Location = new System.Drawing.Point(146, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "[ 瞬時値 ]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "騒音データ表示";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.panel1.Controls.Add(this.btnCSV);
            this.panel1.Controls.Add(this.labStatusB);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.labStatusA);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.labHedStartTime);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.cmbLevelRange);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbLocations);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(10, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(854, 475);
            this.panel1.TabIndex = 8;
            // 
            // btnCSV
            // 
            this.btnCSV.BackgroundImage = global::IXVERIO.Properties.Resources.btnImage;
            this.btnCSV.Enabled = false;
            this.btnCSV.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCSV.ForeColor = System.Drawing.SystemColors.Window;
            this.btnCSV.Location = new System.Drawing.Point(761, 390);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(75, 31);
            this.btnCSV.TabIndex = 26;
            this.btnCSV.Text = "CSV出力";
            this.btnCSV.UseVisualStyleBackColor = true;
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // labStatusB
            // 
            this.labStatusB.Location = new System.Drawing.Point(291, 443);
            this.labStatusB.Name = "labStatusB";
            this.labStatusB.Size = new System.Drawing.Size(110, 14);
            this.labStatusB.TabIndex = 25;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = System.Drawing.Color.MediumBlue;
            this.label11.Location = new System.Drawing.Point(190, 443);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 12);
            this.label11.TabIndex = 24;
            this.label11.Text = "時間重み特性";
            // 
            // labStatusA
            // 
            this.labStatusA.Location = new System.Drawing.Point(291, 419);
            this.labStatusA.Name = "labStatusA";
            this.labStatusA.Size = new System.Drawing.Size(110, 14);
            this.labStatusA.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.Color.MediumBlue;
            this.label9.Location = new System.Drawing.Point(190, 419);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 12);
            this.label9.TabIndex = 22;
            this.label9.Text = "周波数重み特性";
            // 
            // labHedStartTime
            // 
            this.labHedStartTime.Location = new System.Drawing.Point(279, 395);
            this.labHedStartTime.Name = "labHedStartTime";
            this.labHedStartTime.Size = new System.Drawing.Size(147, 14);
            this.labHedStartTime.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.MediumBlue;
            this.label5.Location = new System.Drawing.Point(190, 395);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "測定開始日時";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightSlateGray;
            this.panel4.Controls.Add(this.labEdTime);
            this.panel4.Controls.Add(this.labKara);
            this.panel4.Controls.Add(this.labStTime);
            this.panel4.Controls.Add(this.labDays);
            this.panel4.Location = new System.Drawing.Point(179, 340);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(369, 38);
            this.panel4.TabIndex = 19;
            // 
            // labEdTime
            // 
            this.labEdTime.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labEdTime.ForeColor = System.Drawing.Color.White;
            this.labEdTime.Location = new System.Drawing.Point(281, 10);
            this.labEdTime.Name = "labEdTime";
            this.labEdTime.Size = new System.Drawing.Size(82, 20);
            this.labEdTime.TabIndex = 3;
            this.labEdTime.Text = "--:--:--";
            // 
            // labKara
            // 
            this.labKara.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labKara.ForeColor = System.Drawing.Color.White;
            this.labKara.Location = new System.Drawing.Point(249, 10);
            this.labKara.Name = "labKara";
            this.labKara.Size = new System.Drawing.Size(28, 20);
            this.labKara.TabIndex = 2;
            this.labKara.Text = "～";
            // 
            // labStTime
            // 
            this.labStTime.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labStTime.ForeColor = System.Drawing.Color.White;
            this.labStTime.Location = new System.Drawing.Point(168, 10);
            this.labStTime.Name = "labStTime";
            this.labStTime.Size = new System.Drawing.Size(82, 20);
            this.labStTime.TabIndex = 1;
            this.labStTime.Text = "--:--:--";
            // 
            // labDays
            // 
            this.labDays.Font = new System.Drawing.Font("MS UI Gothic", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labDays.ForeColor = System.Drawing.Color.White;
            this.labDays.Location = new System.Drawing.Point(10, 10);
            this.labDays.Name = "labDays";
            this.labDays.Size = new System.Drawing.Size(154, 20);
            this.labDays.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = global::IXVERIO.Properties.Resources.btnImage;
            this.btnPrint.Enabled = false;
            this.btnPrint.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.ForeColor = System.Drawing.SystemColors.Window;
            this.btnPrint.Location = new System.Drawing.Point(761, 434);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 31);
            this.btnPrint.TabIndex = 18;
            this.btnPrint.Text = "印刷...";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label41.ForeColor = System.Drawing.Color.MediumBlue;
            this.label41.Location = new System.Drawing.Point(10, 50);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(68, 12);
            this.label41.TabIndex = 17;
            this.label41.Text = "レベルレンジ";
            // 
            // cmbLevelRange
            // 
            this.cmbLevelRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevelRange.FormattingEnabled = true;
            this.cmbLevelRange.Items.AddRange(new object[] {
            "0～80dB",
            "10～90dB",
            "20～100dB",
            "30～110dB",
            "40～120dB",
            "50～130dB"});
            this.cmbLevelRange.Location = new System.Drawing.Point(10, 65);
            this.cmbLevelRange.Name = "cmbLevelRange";
            this.cmbLevelRange.Size = new System.Drawing.Size(151, 20);
            this.cmbLevelRange.TabIndex = 16;
            this.cmbLevelRange.SelectionChangeCommitted += new System.EventHandler(this.cmbLevelRange_SelectionChangeCommitted);
            this.cmbLevelRange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Combobox_KeyDown);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.souonTimeDataGridViewTextBoxColumn,
            this.souonDataDataGridViewTextBoxColumn});
            this.dataGridView1.DataMember = "TSOUON";
            this.dataGridView1.DataSource = this.dsEBH2LNV;
            this.dataGridView1.Location = new System.Drawing.Point(10, 100);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(162, 365);
            this.dataGridView1.TabIndex = 15;
            // 
            // souonTimeDataGridViewTextBoxColumn
            // 
            this.souonTimeDataGridViewTextBoxColumn.DataPropertyName = "SouonTime";
            dataGridViewCellStyle1.Format = "T";
            dataGridViewCellStyle1.NullValue = null;
            this.souonTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.souonTimeDataGridViewTextBoxColumn.FillWeight = 73.80074F;
            this.souonTimeDataGridViewTextBoxColumn.HeaderText = "測定時間";
            this.souonTimeDataGridViewTextBoxColumn.Name = "souonTimeDataGridViewTextBoxColumn";
            this.souonTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.souonTimeDataGridViewTextBoxColumn.Width = 78;
            // 
            // souonDataDataGridViewTextBoxColumn
            // 
            this.souonDataDataGridViewTextBoxColumn.DataPropertyName = "SouonData";
            dataGridViewCellStyle2.Format = "N1";
            dataGridViewCellStyle2.NullValue = null;
            this.souonDataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.souonDataDataGridViewTextBoxColumn.FillWeight = 126.1993F;
            this.souonDataDataGridViewTextBoxColumn.HeaderText = "瞬時値";
            this.souonDataDataGridViewTextBoxColumn.Name = "souonDataDataGridViewTextBoxColumn";
            this.souonDataDataGridViewTextBoxColumn.ReadOnly = true;
            this.souonDataDataGridViewTextBoxColumn.Width = 66;
            // 
            // dsEBH2LNV
            // 
            this.dsEBH2LNV.DataSetName = "EBH2LNVDataSet";
            this.dsEBH2LNV.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy/MM/dd (ddd)";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(690, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(114, 19);
            this.dateTimePicker1.TabIndex = 14;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Combobox_KeyDown);
            this.dateTimePicker1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateTimePicker1_MouseDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.MediumBlue;
            this.label4.Location = new System.Drawing.Point(658, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "日付";
            // 
            // cmbLocations
            // 
            this.cmbLocations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocations.FormattingEnabled = true;
            this.cmbLocations.Location = new System.Drawing.Point(105, 10);
            this.cmbLocations.Name = "cmbLocations";
            this.cmbLocations.Size = new System.Drawing.Size(520, 20);
            this.cmbLocations.TabIndex = 12;
            this.cmbLocations.SelectedIndexChanged += new System.EventHandler(this.cmbLocations_SelectedIndexChanged);
            this.cmbLocations.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Combobox_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.MediumBlue;
            this.label3.Location = new System.Drawing.Point(10, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "測定場所の選択";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labGpEdTime);
            this.panel3.Controls.Add(this.labGpStTime);
            this.panel3.Controls.Add(this.btnNext);
            this.panel3.Controls.Add(this.btnPrev);
            this.panel3.Controls.Add(this.btn5Mins);
            this.panel3.Controls.Add(this.btn1Hour);
            this.panel3.Controls.Add(this.btn24Hour);
            this.panel3.Controls.Add(this.labLev1);
            this.panel3.Controls.Add(this.labLev2);
            this.panel3.Controls.Add(this.labLev3);
            this.panel3.Controls.Add(this.labLev4);
            this.panel3.Controls.Add(this.labLev5);
            this.panel3.Controls.Add(this.labLev6);
            this.panel3.Controls.Add(this.labLev7);
            this.panel3.Controls.Add(this.labLev8);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.labLev9);
            this.panel3.Controls.Add(this.pnlGraph);
            this.panel3.Location = new System.Drawing.Point(179, 39);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(670, 295);
            this.panel3.TabIndex = 9;
            // 
            // labGpEdTime
            // 
            this.labGpEdTime.Location = new System.Drawing.Point(606, 254);
            this.labGpEdTime.Name = "labGpEdTime";
            this.labGpEdTime.Size = new System.Drawing.Size(51, 13);
            this.labGpEdTime.TabIndex = 29;
            this.labGpEdTime.Text = "00:00:00";
            this.labGpEdTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labGpStTime
            // 
            this.labGpStTime.Location = new System.Drawing.Point(58, 254);
            this.labGpStTime.Name = "labGpStTime";
            this.labGpStTime.Size = new System.Drawing.Size(51, 13);
            this.labGpStTime.TabIndex = 28;
            this.labGpStTime.Text = "00:00:00";
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImage = global::IXVERIO.Properties.Resources.btnImage2;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNext.Location = new System.Drawing.Point(449, 261);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(30, 23);
            this.btnNext.TabIndex = 27;
            this.btnNext.Text = "->";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.BackgroundImage = global::IXVERIO.Properties.Resources.btnImage2;
            this.btnPrev.Enabled = false;
            this.btnPrev.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrev.Location = new System.Drawing.Point(230, 261);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(30, 23);
            this.btnPrev.TabIndex = 26;
            this.btnPrev.Text = "<-";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btn5Mins
            // 
            this.btn5Mins.BackColor = System.Drawing.Color.Silver;
            this.btn5Mins.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn5Mins.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn5Mins.ForeColor = System.Drawing.Color.DimGray;
            this.btn5Mins.Location = new System.Drawing.Point(388, 261);
            this.btn5Mins.Name = "btn5Mins";
            this.btn5Mins.Size = new System.Drawing.Size(55, 23);
            this.btn5Mins.TabIndex = 25;
            this.btn5Mins.TabStop = false;
            this.btn5Mins.Text = "5分";
            this.btn5Mins.UseVisualStyleBackColor = false;
            this.btn5Mins.Click += new System.EventHandler(this.btn5Mins_Click);
            // 
            // btn1Hour
            // 
            this.btn1Hour.BackColor = System.Drawing.Color.Silver;
            this.btn1Hour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1Hour.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn1Hour.ForeColor = System.Drawing.Color.DimGray;
            this.btn1Hour.Location = new System.Drawing.Point(327, 261);
            this.btn1Hour.Name = "btn1Hour";
            this.btn1Hour.Size = new System.Drawing.Size(55, 23);
            this.btn1Hour.TabIndex = 24;
            this.btn1Hour.TabStop = false;
            this.btn1Hour.Text = "1時間";
            this.btn1Hour.UseVisualStyleBackColor = false;
            this.btn1Hour.Click += new System.EventHandler(this.btn1Hour_Click);
            // 
            // btn24Hour
            // 
            this.btn24Hour.BackColor = System.Drawing.Color.HotPink;
            this.btn24Hour.Enabled = false;
            this.btn24Hour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn24Hour.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn24Hour.ForeColor = System.Drawing.Color.DimGray;
            this.btn24Hour.Location = new System.Drawing.Point(266, 261);
            this.btn24Hour.Name = "btn24Hour";
            this.btn24Hour.Size = new System.Drawing.Size(55, 23);
            this.btn24Hour.TabIndex = 23;
            this.btn24Hour.TabStop = false;
            this.btn24Hour.Text = "24時間";
            this.btn24Hour.UseVisualStyleBackColor = false;
            this.btn24Hour.Click += new System.EventHandler(this.btn24Hour_Click);
            // 
            // labLev1
            // 
            this.labLev1.Location = new System.Drawing.Point(32, 246);
            this.labLev1.Name = "labLev1";
            this.labLev1.Size = new System.Drawing.Size(23, 12);
            this.labLev1.TabIndex = 16;
            this.labLev1.Text = "20";
            this.labLev1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labLev2
            // 
            this.labLev2.Location = new System.Drawing.Point(32, 216);
            this.labLev2.Name = "labLev2";
            this.labLev2.Size = new System.Drawing.Size(23, 12);
            this.labLev2.TabIndex = 15;
            this.labLev2.Text = "30";
            this.labLev2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labLev3
            // 
            this.labLev3.Location = new System.Drawing.Point(32, 186);
            this.labLev3.Name = "labLev3";
            this.labLev3.Size = new System.Drawing.Size(23, 12);
            this.labLev3.TabIndex = 14;
            this.labLev3.Text = "40";
            this.labLev3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labLev4
            // 
            this.labLev4.Location = new System.Drawing.Point(32, 156);
            this.labLev4.Name = "labLev4";
            this.labLev4.Size = new System.Drawing.Size(23, 12);
            this.labLev4.TabIndex = 13;
            this.labLev4.Text = "50";
            this.labLev4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labLev5
            // 
            this.labLev5.Location = new System.Drawing.Point(32, 126);
            this.labLev5.Name = "labLev5";
            this.labLev5.Size = new System.Drawing.Size(23, 12);
            this.labLev5.TabIndex = 12;
            this.labLev5.Text = "60";
            this.labLev5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labLev6
            // 
            this.labLev6.Location = new System.Drawing.Point(32, 96);
            this.labLev6.Name = "labLev6";
            this.labLev6.Size = new System.Drawing.Size(23, 12);
            this.labLev6.TabIndex = 11;
            this.labLev6.Text = "70";
            this.labLev6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labLev7
            // 
            this.labLev7.Location = new System.Drawing.Point(32, 66);
            this.labLev7.Name = "labLev7";
            this.labLev7.Size = new System.Drawing.Size(23, 12);
            this.labLev7.TabIndex = 10;
            this.labLev7.Text = "80";
            this.labLev7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labLev8
            // 
            this.labLev8.Location = new System.Drawing.Point(32, 36);
            this.labLev8.Name = "labLev8";
            this.labLev8.Size = new System.Drawing.Size(23, 12);
            this.labLev8.TabIndex = 9;
            this.labLev8.Text = "90";
            this.labLev8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "(dB)";
            // 
            // labLev9
            // 
            this.labLev9.Location = new System.Drawing.Point(32, 6);
            this.labLev9.Name = "labLev9";
            this.labLev9.Size = new System.Drawing.Size(23, 12);
            this.labLev9.TabIndex = 7;
            this.labLev9.Text = "100";
            this.labLev9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlGraph
            // 
            this.pnlGraph.BackColor = System.Drawing.SystemColors.Window;
            this.pnlGraph.Controls.Add(this.labCurrLine);
            this.pnlGraph.Location = new System.Drawing.Point(56, 10);
            this.pnlGraph.Name = "pnlGraph";
            this.pnlGraph.Size = new System.Drawing.Size(601, 241);
            this.pnlGraph.TabIndex = 6;
            this.pnlGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlGraph_Paint);
            this.pnlGraph.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlGraph_MouseClick);
            this.pnlGraph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlGraph_MouseMove);
            // 
            // labCurrLine
            // 
            this.labCurrLine.BackColor = System.Drawing.Color.LightBlue;
            this.labCurrLine.Location = new System.Drawing.Point(300, 0);
            this.labCurrLine.Name = "labCurrLine";
            this.labCurrLine.Size = new System.Drawing.Size(1, 240);
            this.labCurrLine.TabIndex = 0;
            this.labCurrLine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlGraph_MouseClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnInport,
            this.toolStripSeparator1,
            this.toolBtnSouon,
            this.toolStripSeparator2,
            this.toolBtnShindou,
            this.toolStripSeparator3,
            this.toolDropPrint,
            this.toolStripSeparator4,
            this.toolBtnBackup,
            this.toolStripSeparator8,
            this.toolBtnLocations,
            this.toolStripSeparator5,
            this.toolBtnKiseiSetting,
            this.toolStripSeparator6,
            this.toolBtnOption,
            this.toolStripSeparator7,
            this.toolBtnAppEnd});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(874, 25);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolBtnInport
            // 
            this.toolBtnInport.Image = global::IXVERIO.Properties.Resources.tab1;
            this.toolBtnInport.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolBtnInport.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolBtnInport.Name = "toolBtnInport";
            this.toolBtnInport.Size = new System.Drawing.Size(96, 22);
            this.toolBtnInport.Text = "データ取り込み";
            this.toolBtnInport.Click += new System.EventHandler(this.toolBtnInport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnSouon
            // 
            this.toolBtnSouon.Image = global::IXVERIO.Properties.Resources.tab2;
            this.toolBtnSouon.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolBtnSouon.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolBtnSouon.Name = "toolBtnSouon";
            this.toolBtnSouon.Size = new System.Drawing.Size(101, 22);
            this.toolBtnSouon.Text = "騒音データ表示";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnShindou
            // 
            this.toolBtnShindou.Image = global::IXVERIO.Properties.Resources.tab3;
            this.toolBtnShindou.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolBtnShindou.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolBtnShindou.Name = "toolBtnShindou";
            this.toolBtnShindou.Size = new System.Drawing.Size(101, 22);
            this.toolBtnShindou.Text = "振動データ表示";
            this.toolBtnShindou.Click += new System.EventHandler(this.toolBtnShindou_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolDropPrint
            // 
            this.toolDropPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.toolDropPrint.Image = global::IXVERIO.Properties.Resources.tab4;
            this.toolDropPrint.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolDropPrint.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolDropPrint.Name = "toolDropPrint";
            this.toolDropPrint.Size = new System.Drawing.Size(82, 22);
            this.toolDropPrint.Text = "日報印刷";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Text = "通常印刷";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem2.Text = "10分演算";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem3.Text = "1時間演算";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnBackup
            // 
            this.toolBtnBackup.Image = global::IXVERIO.Properties.Resources.tab9;
            this.toolBtnBackup.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolBtnBackup.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolBtnBackup.Name = "toolBtnBackup";
            this.toolBtnBackup.Size = new System.Drawing.Size(75, 22);
            this.toolBtnBackup.Text = "バックアップ";
            this.toolBtnBackup.Click += new System.EventHandler(this.toolBtnBackup_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnLocations
            // 
            this.toolBtnLocations.Image = global::IXVERIO.Properties.Resources.tab5;
            this.toolBtnLocations.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolBtnLocations.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolBtnLocations.Name = "toolBtnLocations";
            this.toolBtnLocations.Size = new System.Drawing.Size(97, 22);
            this.toolBtnLocations.Text = "測定場所情報";
            this.toolBtnLocations.Click += new System.EventHandler(this.toolBtnLocations_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnKiseiSetting
            // 
            this.toolBtnKiseiSetting.Image = global::IXVERIO.Properties.Resources.tab6;
            this.toolBtnKiseiSetting.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolBtnKiseiSetting.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolBtnKiseiSetting.Name = "toolBtnKiseiSetting";
            this.toolBtnKiseiSetting.Size = new System.Drawing.Size(85, 22);
            this.toolBtnKiseiSetting.Text = "規制値設定";
            this.toolBtnKiseiSetting.Click += new System.EventHandler(this.toolBtnKiseiSetting_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnOption
            // 
            this.toolBtnOption.Image = global::IXVERIO.Properties.Resources.tab7;
            this.toolBtnOption.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolBtnOption.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolBtnOption.Name = "toolBtnOption";
            this.toolBtnOption.Size = new System.Drawing.Size(68, 22);
            this.toolBtnOption.Text = "オプション";
            this.toolBtnOption.Click += new System.EventHandler(this.toolBtnOption_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnAppEnd
            // 
            this.toolBtnAppEnd.Image = global::IXVERIO.Properties.Resources.tab8;
            this.toolBtnAppEnd.ImageTransparentColor = System.Drawing.Color.Lime;
            this.toolBtnAppEnd.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.toolBtnAppEnd.Name = "toolBtnAppEnd";
            this.toolBtnAppEnd.Size = new System.Drawing.Size(57, 22);
            this.toolBtnAppEnd.Text = "終　了";
            this.toolBtnAppEnd.Click += new System.EventHandler(this.toolBtnAppEnd_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "csv";
            this.saveFileDialog1.Filter = "CSV | *.csv";
            this.saveFileDialog1.Title = "CSV出力";
            // 
            // dsPrint
            // 
            this.dsPrint.DataSetName = "EBH2LNVDataSet";
            this.dsPrint.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // MomentSoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(874, 570);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MomentSoForm";
            this.Text = "騒音振動日報 for SDカード　[騒音データ表示]";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MomentSoForm_FormClosed);
            this.Load += new System.EventHandler(this.MomentSoForm_Load);
            this.Shown += new System.EventHandler(this.MomentSoForm_Shown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEBH2LNV)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlGraph.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labLev1;
        private System.Windows.Forms.Label labLev2;
        private System.Windows.Forms.Label labLev3;
        private System.Windows.Forms.Label labLev4;
        private System.Windows.Forms.Label labLev5;
        private System.Windows.Forms.Label labLev6;
        private System.Windows.Forms.Label labLev7;
        private System.Windows.Forms.Label labLev8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labLev9;
        private System.Windows.Forms.Panel pnlGraph;
        private System.Windows.Forms.Label labCurrLine;
        private System.Windows.Forms.ComboBox cmbLocations;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dataGridView1;
        private DataSet.EBH2LNVDataSet dsEBH2LNV;
        private System.Windows.Forms.DataGridViewTextBoxColumn souonTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn souonDataDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btn5Mins;
        private System.Windows.Forms.Button btn1Hour;
        private System.Windows.Forms.Button btn24Hour;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolBtnInport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolBtnSouon;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolBtnShindou;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolBtnBackup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolBtnLocations;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolBtnKiseiSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolBtnOption;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolBtnAppEnd;
        private System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cmbLevelRange;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label labDays;
        private System.Windows.Forms.Label labStTime;
        private System.Windows.Forms.Label labKara;
        private System.Windows.Forms.Label labEdTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labHedStartTime;
        private System.Windows.Forms.Label labStatusA;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labStatusB;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnCSV;
        private DataSet.EBH2LNVDataSet dsPrint;
        private System.Windows.Forms.Label labGpStTime;
        private System.Windows.Forms.Label labGpEdTime;
        private System.Windows.Forms.ToolStripDropDownButton toolDropPrint;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    }
}
