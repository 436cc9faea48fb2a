namespace IXVERIO
{
    partial class ShindouForm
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
            this.SuspendLayout();
            // 
            // btnChange
            // 
            this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
            // 
            // label1
            // 
            this.label1.Text = "振動データ表示";
            // 
            // opLeqDataGridViewTextBoxColumn
            // 
            this.opLeqDataGridViewTextBoxColumn.HeaderText = "Lveq";
            // 
            // opLMinDataGridViewTextBoxColumn
            // 
            this.opLMinDataGridViewTextBoxColumn.HeaderText = "Lvmin";
            // 
            // opLMaxDataGridViewTextBoxColumn
            // 
            this.opLMaxDataGridViewTextBoxColumn.HeaderText = "Lvmax";
            // 
            // opL05DataGridViewTextBoxColumn
            // 
            this.opL05DataGridViewTextBoxColumn.HeaderText = "Lv05";
            // 
            // opL10DataGridViewTextBoxColumn
            // 
            this.opL10DataGridViewTextBoxColumn.HeaderText = "Lv10";
            // 
            // opL50DataGridViewTextBoxColumn
            // 
            this.opL50DataGridViewTextBoxColumn.HeaderText = "Lv50";
            // 
            // opL90DataGridViewTextBoxColumn
            // 
            this.opL90DataGridViewTextBoxColumn.HeaderText = "Lv90";
            // 
            // opL95DataGridViewTextBoxColumn
            // 
            this.opL95DataGridViewTextBoxColumn.HeaderText = "Lv95";
            // 
            // ShindouForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 570);
            this.Name = "ShindouForm";
            this.Text = "騒音振動日報 for SDカード　[振動データ表示]";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
