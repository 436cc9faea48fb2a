namespace IXVERIO
{
    partial class LocationForm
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
            this.labGenbaName = new System.Windows.Forms.Label();
            this.txtGenbaName = new System.Windows.Forms.TextBox();
            this.labSettiPoint = new System.Windows.Forms.Label();
            this.txtSettiPoint = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.labLocations = new System.Windows.Forms.Label();
            this.lstLocations = new System.Windows.Forms.ListBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labGenbaName
            // 
            this.labGenbaName.AutoSize = true;
            this.labGenbaName.Location = new System.Drawing.Point(12, 15);
            this.labGenbaName.Name = "labGenbaName";
            this.labGenbaName.Size = new System.Drawing.Size(41, 12);
            this.labGenbaName.TabIndex = 0;
            this.labGenbaName.Text = "現場名";
            // 
            // txtGenbaName
            // 
            this.txtGenbaName.Location = new System.Drawing.Point(70, 12);
            this.txtGenbaName.Name = "txtGenbaName";
            this.txtGenbaName.Size = new System.Drawing.Size(200, 19);
            this.txtGenbaName.TabIndex = 1;
            this.txtGenbaName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // labSettiPoint
            // 
            this.labSettiPoint.AutoSize = true;
            this.labSettiPoint.Location = new System.Drawing.Point(12, 42);
            this.labSettiPoint.Name = "labSettiPoint";
            this.labSettiPoint.Size = new System.Drawing.Size(41, 12);
            this.labSettiPoint.TabIndex = 2;
            this.labSettiPoint.Text = "設定点";
            // 
            // txtSettiPoint
            // 
            this.txtSettiPoint.Location = new System.Drawing.Point(70, 39);
            this.txtSettiPoint.Name = "txtSettiPoint";
            this.txtSettiPoint.Size = new System.Drawing.Size(200, 19);
            this.txtSettiPoint.TabIndex = 3;
            this.txtSettiPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(290, 37);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "登録";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // labLocations
            // 
            this.labLocations.AutoSize = true;
            this.labLocations.Location = new System.Drawing.Point(12, 75);
            this.labLocations.Name = "labLocations";
            this.labLocations.Size = new System.Drawing.Size(101, 12);
            this.labLocations.TabIndex = 5;
            this.labLocations.Text = "登録済みの測定場所";
            // 
            // lstLocations
            // 
            this.lstLocations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLocations.FormattingEnabled = true;
            this.lstLocations.ItemHeight = 12;
            this.lstLocations.Location = new System.Drawing.Point(12, 92);
            this.lstLocations.Name = "lstLocations";
            this.lstLocations.Size = new System.Drawing.Size(353, 184);
            this.lstLocations.TabIndex = 6;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(290, 287);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // LocationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(377, 322);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lstLocations);
            this.Controls.Add(this.labLocations);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtSettiPoint);
            this.Controls.Add(this.labSettiPoint);
            this.Controls.Add(this.txtGenbaName);
            this.Controls.Add(this.labGenbaName);
            this.Name = "LocationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "測定場所情報";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LocationForm_FormClosing);
            this.Load += new System.EventHandler(this.LocationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labGenbaName;
        private System.Windows.Forms.TextBox txtGenbaName;
        private System.Windows.Forms.Label labSettiPoint;
        private System.Windows.Forms.TextBox txtSettiPoint;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label labLocations;
        private System.Windows.Forms.ListBox lstLocations;
        private System.Windows.Forms.Button btnClose;
    }
}
