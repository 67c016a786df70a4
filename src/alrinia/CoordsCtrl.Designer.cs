namespace alrinia {
    partial class CoordsCtrl {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.listCoords = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btCoordsTemplate = new System.Windows.Forms.Button();
            this.btImportCoords = new System.Windows.Forms.Button();
            this.listBlocks = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // listCoords
            // 
            this.listCoords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listCoords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listCoords.FullRowSelect = true;
            this.listCoords.GridLines = true;
            this.listCoords.Location = new System.Drawing.Point(195, 30);
            this.listCoords.Name = "listCoords";
            this.listCoords.Size = new System.Drawing.Size(388, 412);
            this.listCoords.TabIndex = 7;
            this.listCoords.UseCompatibleStateImageBehavior = false;
            this.listCoords.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "点号";
            this.columnHeader5.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "圈号";
            this.columnHeader2.Width = 40;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "横坐标";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "纵坐标";
            this.columnHeader4.Width = 150;
            // 
            // btCoordsTemplate
            // 
            this.btCoordsTemplate.Location = new System.Drawing.Point(83, 1);
            this.btCoordsTemplate.Name = "btCoordsTemplate";
            this.btCoordsTemplate.Size = new System.Drawing.Size(75, 23);
            this.btCoordsTemplate.TabIndex = 6;
            this.btCoordsTemplate.Text = "坐标模板";
            this.btCoordsTemplate.UseVisualStyleBackColor = true;
            this.btCoordsTemplate.Click += new System.EventHandler(this.btCoordsTemplate_Click);
            // 
            // btImportCoords
            // 
            this.btImportCoords.Location = new System.Drawing.Point(0, 1);
            this.btImportCoords.Name = "btImportCoords";
            this.btImportCoords.Size = new System.Drawing.Size(75, 23);
            this.btImportCoords.TabIndex = 5;
            this.btImportCoords.Text = "导入坐标";
            this.btImportCoords.UseVisualStyleBackColor = true;
            this.btImportCoords.Click += new System.EventHandler(this.btImportCoords_Click);
            // 
            // listBlocks
            // 
            this.listBlocks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBlocks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listBlocks.FullRowSelect = true;
            this.listBlocks.GridLines = true;
            this.listBlocks.Location = new System.Drawing.Point(0, 30);
            this.listBlocks.Name = "listBlocks";
            this.listBlocks.Size = new System.Drawing.Size(189, 412);
            this.listBlocks.TabIndex = 4;
            this.listBlocks.UseCompatibleStateImageBehavior = false;
            this.listBlocks.View = System.Windows.Forms.View.Details;
            this.listBlocks.SelectedIndexChanged += new System.EventHandler(this.listBlocks_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "地块";
            this.columnHeader1.Width = 150;
            // 
            // ofd
            // 
            this.ofd.DefaultExt = "txt";
            this.ofd.FileName = "坐标.txt";
            this.ofd.Filter = "勘测定界界址点坐标交换格式|*.txt";
            // 
            // sfd
            // 
            this.sfd.DefaultExt = "txt";
            this.sfd.FileName = "坐标模板";
            this.sfd.Filter = "勘测定界界址点坐标交换格式|*.txt";
            // 
            // CoordsCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listCoords);
            this.Controls.Add(this.btCoordsTemplate);
            this.Controls.Add(this.btImportCoords);
            this.Controls.Add(this.listBlocks);
            this.Name = "CoordsCtrl";
            this.Size = new System.Drawing.Size(583, 442);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listCoords;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button btCoordsTemplate;
        private System.Windows.Forms.Button btImportCoords;
        private System.Windows.Forms.ListView listBlocks;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.SaveFileDialog sfd;
    }
}
