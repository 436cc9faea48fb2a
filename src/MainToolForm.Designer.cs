namespace IXVERIO
{
    partial class MainToolForm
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
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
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
            this.toolStrip1.TabIndex = 10;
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
            this.toolBtnSouon.Click += new System.EventHandler(this.toolBtnSouon_Click);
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
            // MainToolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(874, 570);
            this.Controls.Add(this.toolStrip1);
            this.Name = "MainToolForm";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.ToolStripDropDownButton toolDropPrint;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    }
}
