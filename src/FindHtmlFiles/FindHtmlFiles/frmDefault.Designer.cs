namespace FindHtmlFiles {
	partial class frmDefault {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.lblHeader = new System.Windows.Forms.Label();
			this.txtSearchPhrase = new System.Windows.Forms.TextBox();
			this.btnPerformSearch = new System.Windows.Forms.Button();
			this.lblFilesFound = new System.Windows.Forms.Label();
			this.lstFileNames = new System.Windows.Forms.ListView();
			this.fileName = new System.Windows.Forms.ColumnHeader();
			this.btnOpenSelectedFile = new System.Windows.Forms.Button();
			this.ttDef = new System.Windows.Forms.ToolTip(this.components);
			this.rbnTxt = new System.Windows.Forms.RadioButton();
			this.rbnHtml = new System.Windows.Forms.RadioButton();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblOpenDirsFile = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblHeader
			// 
			this.lblHeader.AutoSize = true;
			this.lblHeader.Location = new System.Drawing.Point(12, 21);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(74, 13);
			this.lblHeader.TabIndex = 0;
			this.lblHeader.Text = "Search String:";
			// 
			// txtSearchPhrase
			// 
			this.txtSearchPhrase.Location = new System.Drawing.Point(92, 18);
			this.txtSearchPhrase.Name = "txtSearchPhrase";
			this.txtSearchPhrase.Size = new System.Drawing.Size(188, 20);
			this.txtSearchPhrase.TabIndex = 1;
			this.txtSearchPhrase.TextChanged += new System.EventHandler(this.txtSearchPhrase_TextChanged);
			// 
			// btnPerformSearch
			// 
			this.btnPerformSearch.Location = new System.Drawing.Point(414, 16);
			this.btnPerformSearch.Name = "btnPerformSearch";
			this.btnPerformSearch.Size = new System.Drawing.Size(75, 23);
			this.btnPerformSearch.TabIndex = 4;
			this.btnPerformSearch.Text = "Search";
			this.btnPerformSearch.UseVisualStyleBackColor = true;
			this.btnPerformSearch.Click += new System.EventHandler(this.btnPerformSearch_Click);
			// 
			// lblFilesFound
			// 
			this.lblFilesFound.AutoSize = true;
			this.lblFilesFound.Location = new System.Drawing.Point(12, 58);
			this.lblFilesFound.Name = "lblFilesFound";
			this.lblFilesFound.Size = new System.Drawing.Size(13, 13);
			this.lblFilesFound.TabIndex = 5;
			this.lblFilesFound.Text = "p";
			// 
			// lstFileNames
			// 
			this.lstFileNames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lstFileNames.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.fileName});
			this.lstFileNames.GridLines = true;
			this.lstFileNames.Location = new System.Drawing.Point(15, 83);
			this.lstFileNames.Name = "lstFileNames";
			this.lstFileNames.ShowItemToolTips = true;
			this.lstFileNames.Size = new System.Drawing.Size(474, 120);
			this.lstFileNames.TabIndex = 6;
			this.lstFileNames.UseCompatibleStateImageBehavior = false;
			this.lstFileNames.View = System.Windows.Forms.View.Details;
			this.lstFileNames.SelectedIndexChanged += new System.EventHandler(this.lstFileNames_SelectedIndexChanged);
			// 
			// fileName
			// 
			this.fileName.Text = "Filename";
			this.fileName.Width = 463;
			// 
			// btnOpenSelectedFile
			// 
			this.btnOpenSelectedFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOpenSelectedFile.Location = new System.Drawing.Point(15, 209);
			this.btnOpenSelectedFile.Name = "btnOpenSelectedFile";
			this.btnOpenSelectedFile.Size = new System.Drawing.Size(113, 23);
			this.btnOpenSelectedFile.TabIndex = 7;
			this.btnOpenSelectedFile.Text = "Open Selected File";
			this.btnOpenSelectedFile.UseVisualStyleBackColor = true;
			this.btnOpenSelectedFile.Click += new System.EventHandler(this.btnOpenSelectedFile_Click);
			// 
			// rbnTxt
			// 
			this.rbnTxt.AutoSize = true;
			this.rbnTxt.Location = new System.Drawing.Point(364, 19);
			this.rbnTxt.Name = "rbnTxt";
			this.rbnTxt.Size = new System.Drawing.Size(39, 17);
			this.rbnTxt.TabIndex = 3;
			this.rbnTxt.TabStop = true;
			this.rbnTxt.Text = ".txt";
			this.rbnTxt.UseVisualStyleBackColor = true;
			// 
			// rbnHtml
			// 
			this.rbnHtml.AutoSize = true;
			this.rbnHtml.Location = new System.Drawing.Point(286, 19);
			this.rbnHtml.Name = "rbnHtml";
			this.rbnHtml.Size = new System.Drawing.Size(72, 17);
			this.rbnHtml.TabIndex = 2;
			this.rbnHtml.TabStop = true;
			this.rbnHtml.Text = ".htm/.html";
			this.rbnHtml.UseVisualStyleBackColor = true;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(414, 209);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 8;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblOpenDirsFile
			// 
			this.lblOpenDirsFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblOpenDirsFile.AutoSize = true;
			this.lblOpenDirsFile.Location = new System.Drawing.Point(134, 214);
			this.lblOpenDirsFile.Name = "lblOpenDirsFile";
			this.lblOpenDirsFile.Size = new System.Drawing.Size(16, 13);
			this.lblOpenDirsFile.TabIndex = 9;
			this.lblOpenDirsFile.Text = "...";
			this.lblOpenDirsFile.DoubleClick += new System.EventHandler(this.lblOpenDirsFile_DoubleClick);
			this.lblOpenDirsFile.Click += new System.EventHandler(this.lblOpenDirsFile_Click);
			// 
			// frmDefault
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(501, 242);
			this.Controls.Add(this.lblOpenDirsFile);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.rbnHtml);
			this.Controls.Add(this.rbnTxt);
			this.Controls.Add(this.btnOpenSelectedFile);
			this.Controls.Add(this.lstFileNames);
			this.Controls.Add(this.lblFilesFound);
			this.Controls.Add(this.btnPerformSearch);
			this.Controls.Add(this.txtSearchPhrase);
			this.Controls.Add(this.lblHeader);
			this.Name = "frmDefault";
			this.Text = "Find HTML Files";
			this.Load += new System.EventHandler(this.frmDefault_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.TextBox txtSearchPhrase;
		private System.Windows.Forms.Button btnPerformSearch;
		private System.Windows.Forms.Label lblFilesFound;
		private System.Windows.Forms.ListView lstFileNames;
		private System.Windows.Forms.ColumnHeader fileName;
		private System.Windows.Forms.Button btnOpenSelectedFile;
		private System.Windows.Forms.ToolTip ttDef;
		private System.Windows.Forms.RadioButton rbnTxt;
		private System.Windows.Forms.RadioButton rbnHtml;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label lblOpenDirsFile;
	}
}
