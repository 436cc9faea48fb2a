namespace IXVERIO
{
    partial class OpDataForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnChange = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.startTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opLeqDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opLMinDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opLMaxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opL05DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opL10DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opL50DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opL90DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opL95DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbLocations = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dsEBH2LNV = new IXVERIO.DataSet.EBH2LNVDataSet();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEBH2LNV)).BeginInit();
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
            this.panel2.TabIndex = 11;
            // 
            // btnChange
            // 
            this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChange.BackgroundImage = global::IXVERIO.Properties.Resources.btnImage2;
            this.btnChange.Location = new System.Drawing.Point(773, 7);
            this.btnChange.Name = "btnChange";
            this.btnChange.Size = new System.Drawing.Size(75, 23);
            this.btnChange.TabIndex = 2;
            this.btnChange.Text = "瞬時値";
            this.btnChange.UseVisualStyleBackColor = true;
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
            this.label2.Text = "[ 演算値 ]";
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
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbLocations);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(10, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(854, 475);
            this.panel1.TabIndex = 12;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.startTimeDataGridViewTextBoxColumn,
            this.opLeqDataGridViewTextBoxColumn,
            this.opLMinDataGridViewTextBoxColumn,
            this.opLMaxDataGridViewTextBoxColumn,
            this.opL05DataGridViewTextBoxColumn,
            this.opL10DataGridViewTextBoxColumn,
            this.opL50DataGridViewTextBoxColumn,
            this.opL90DataGridViewTextBoxColumn,
            this.opL95DataGridViewTextBoxColumn});
            this.dataGridView1.Location = new System.Drawing.Point(10, 40);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(834, 425);
            this.dataGridView1.TabIndex = 15;
            // 
            // startTimeDataGridViewTextBoxColumn
            // 
            this.startTimeDataGridViewTextBoxColumn.DataPropertyName = "StartTime";
            dataGridViewCellStyle1.Format = "t";
            dataGridViewCellStyle1.NullValue = null;
            this.startTimeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.startTimeDataGridViewTextBoxColumn.HeaderText = "測定時間";
            this.startTimeDataGridViewTextBoxColumn.Name = "startTimeDataGridViewTextBoxColumn";
            this.startTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.startTimeDataGridViewTextBoxColumn.Width = 90;
            // 
            // opLeqDataGridViewTextBoxColumn
            // 
            this.opLeqDataGridViewTextBoxColumn.DataPropertyName = "OpLeq";
            dataGridViewCellStyle2.Format = "N1";
            dataGridViewCellStyle2.NullValue = null;
            this.opLeqDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.opLeqDataGridViewTextBoxColumn.HeaderText = "Leq";
            this.opLeqDataGridViewTextBoxColumn.Name = "opLeqDataGridViewTextBoxColumn";
            this.opLeqDataGridViewTextBoxColumn.ReadOnly = true;
            this.opLeqDataGridViewTextBoxColumn.Width = 80;
            // 
            // opLMinDataGridViewTextBoxColumn
            // 
            this.opLMinDataGridViewTextBoxColumn.DataPropertyName = "OpLMin";
            this.opLMinDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.opLMinDataGridViewTextBoxColumn.HeaderText = "Lmin";
            this.opLMinDataGridViewTextBoxColumn.Name = "opLMinDataGridViewTextBoxColumn";
            this.opLMinDataGridViewTextBoxColumn.ReadOnly = true;
            this.opLMinDataGridViewTextBoxColumn.Width = 80;
            // 
            // opLMaxDataGridViewTextBoxColumn
            // 
            this.opLMaxDataGridViewTextBoxColumn.DataPropertyName = "OpLMax";
            this.opLMaxDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.opLMaxDataGridViewTextBoxColumn.HeaderText = "Lmax";
            this.opLMaxDataGridViewTextBoxColumn.Name = "opLMaxDataGridViewTextBoxColumn";
            this.opLMaxDataGridViewTextBoxColumn.ReadOnly = true;
            this.opLMaxDataGridViewTextBoxColumn.Width = 80;
            // 
            // opL05DataGridViewTextBoxColumn
            // 
            this.opL05DataGridViewTextBoxColumn.DataPropertyName = "OpL05";
            this.opL05DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.opL05DataGridViewTextBoxColumn.HeaderText = "L05";
            this.opL05DataGridViewTextBoxColumn.Name = "opL05DataGridViewTextBoxColumn";
            this.opL05DataGridViewTextBoxColumn.ReadOnly = true;
            this.opL05DataGridViewTextBoxColumn.Width = 80;
            // 
            // opL10DataGridViewTextBoxColumn
            // 
            this.opL10DataGridViewTextBoxColumn.DataPropertyName = "OpL10";
            this.opL10DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.opL10DataGridViewTextBoxColumn.HeaderText = "L10";
            this.opL10DataGridViewTextBoxColumn.Name = "opL10DataGridViewTextBoxColumn";
            this.opL10DataGridViewTextBoxColumn.ReadOnly = true;
            this.opL10DataGridViewTextBoxColumn.Width = 80;
            // 
            // opL50DataGridViewTextBoxColumn
            // 
            this.opL50DataGridViewTextBoxColumn.DataPropertyName = "OpL50";
            this.opL50DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.opL50DataGridViewTextBoxColumn.HeaderText = "L50";
            this.opL50DataGridViewTextBoxColumn.Name = "opL50DataGridViewTextBoxColumn";
            this.opL50DataGridViewTextBoxColumn.ReadOnly = true;
            this.opL50DataGridViewTextBoxColumn.Width = 80;
            // 
            // opL90DataGridViewTextBoxColumn
            // 
            this.opL90DataGridViewTextBoxColumn.DataPropertyName = "OpL90";
            this.opL90DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.opL90DataGridViewTextBoxColumn.HeaderText = "L90";
            this.opL90DataGridViewTextBoxColumn.Name = "opL90DataGridViewTextBoxColumn";
            this.opL90DataGridViewTextBoxColumn.ReadOnly = true;
            this.opL90DataGridViewTextBoxColumn.Width = 80;
            // 
            // opL95DataGridViewTextBoxColumn
            // 
            this.opL95DataGridViewTextBoxColumn.DataPropertyName = "OpL95";
            this.opL95DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.opL95DataGridViewTextBoxColumn.HeaderText = "L95";
            this.opL95DataGridViewTextBoxColumn.Name = "opL95DataGridViewTextBoxColumn";
            this.opL95DataGridViewTextBoxColumn.ReadOnly = true;
            this.opL95DataGridViewTextBoxColumn.Width = 80;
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
            // dsEBH2LNV
            // 
            this.dsEBH2LNV.DataSetName = "EBH2LNVDataSet";
            this.dsEBH2LNV.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // OpDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 570);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "OpDataForm";
            this.Text = "騒音振動日報 for SDカード　[騒音データ表示]";
            this.Load += new System.EventHandler(this.OpDataForm_Load);
            this.Shown += new System.EventHandler(this.OpDataForm_Shown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEBH2LNV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        protected System.Windows.Forms.Button btnChange;
        private System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn startTimeDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn opLeqDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn opLMinDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn opLMaxDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn opL05DataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn opL10DataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn opL50DataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn opL90DataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn opL95DataGridViewTextBoxColumn;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbLocations;
        private System.Windows.Forms.Label label3;
        private DataSet.EBH2LNVDataSet dsEBH2LNV;
    }
}
