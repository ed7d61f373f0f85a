namespace TalviLia
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.TextBox txtContent;
		private System.Windows.Forms.ComboBox comboBoxYuYinKu;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblYuSu;
		private System.Windows.Forms.Label lblYinLiang;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TrackBar trackBarYinLiang;
		private System.Windows.Forms.TrackBar trackBarYuSu;
		private System.Windows.Forms.Button btnConvertToWave;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnResume;
		private System.Windows.Forms.Button btnPause;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 关于AToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 注册RToolStripMenuItem;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ListView listViewTxtFiles;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxTxtName;
		private System.Windows.Forms.Button btnSaveToTxtFile;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripTxtFiles;
		private System.Windows.Forms.ToolStripMenuItem 删除选中DToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 全部清空CToolStripMenuItem;
		private System.Windows.Forms.ColumnHeader columnHeader4;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.btnRead = new System.Windows.Forms.Button();
			this.txtContent = new System.Windows.Forms.TextBox();
			this.comboBoxYuYinKu = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblYuSu = new System.Windows.Forms.Label();
			this.lblYinLiang = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.trackBarYinLiang = new System.Windows.Forms.TrackBar();
			this.trackBarYuSu = new System.Windows.Forms.TrackBar();
			this.btnConvertToWave = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnResume = new System.Windows.Forms.Button();
			this.btnPause = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.关于AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.注册RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.label4 = new System.Windows.Forms.Label();
			this.listViewTxtFiles = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.contextMenuStripTxtFiles = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.删除选中DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.全部清空CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxTxtName = new System.Windows.Forms.TextBox();
			this.btnSaveToTxtFile = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.trackBarYinLiang)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarYuSu)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.contextMenuStripTxtFiles.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnRead
			// 
			this.btnRead.Location = new System.Drawing.Point(337, 415);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(75, 23);
			this.btnRead.TabIndex = 7;
			this.btnRead.Text = "开始朗读";
			this.btnRead.UseVisualStyleBackColor = true;
			this.btnRead.Click += new System.EventHandler(this.BtnRead_Click);
			// 
			// txtContent
			// 
			this.txtContent.AllowDrop = true;
			this.txtContent.Location = new System.Drawing.Point(289, 60);
			this.txtContent.Multiline = true;
			this.txtContent.Name = "txtContent";
			this.txtContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtContent.Size = new System.Drawing.Size(566, 167);
			this.txtContent.TabIndex = 6;
			this.txtContent.DragDrop += new System.Windows.Forms.DragEventHandler(this.TxtContent_DragDrop);
			this.txtContent.DragEnter += new System.Windows.Forms.DragEventHandler(this.TxtContent_DragEnter);
			// 
			// comboBoxYuYinKu
			// 
			this.comboBoxYuYinKu.AllowDrop = true;
			this.comboBoxYuYinKu.BackColor = System.Drawing.SystemColors.Control;
			this.comboBoxYuYinKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxYuYinKu.FormattingEnabled = true;
			this.comboBoxYuYinKu.Location = new System.Drawing.Point(52, 42);
			this.comboBoxYuYinKu.Name = "comboBoxYuYinKu";
			this.comboBoxYuYinKu.Size = new System.Drawing.Size(180, 20);
			this.comboBoxYuYinKu.TabIndex = 8;
			this.comboBoxYuYinKu.SelectedIndexChanged += new System.EventHandler(this.ComboBoxYuYinKu_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 46);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 9;
			this.label1.Text = "语音库：";
			// 
			// lblYuSu
			// 
			this.lblYuSu.AutoSize = true;
			this.lblYuSu.Location = new System.Drawing.Point(69, 103);
			this.lblYuSu.Name = "lblYuSu";
			this.lblYuSu.Size = new System.Drawing.Size(11, 12);
			this.lblYuSu.TabIndex = 14;
			this.lblYuSu.Text = "0";
			// 
			// lblYinLiang
			// 
			this.lblYinLiang.AutoSize = true;
			this.lblYinLiang.Location = new System.Drawing.Point(186, 103);
			this.lblYinLiang.Name = "lblYinLiang";
			this.lblYinLiang.Size = new System.Drawing.Size(23, 12);
			this.lblYinLiang.TabIndex = 15;
			this.lblYinLiang.Text = "100";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(146, 103);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 10;
			this.label3.Text = "音量：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(29, 103);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 12);
			this.label2.TabIndex = 11;
			this.label2.Text = "语速：";
			// 
			// trackBarYinLiang
			// 
			this.trackBarYinLiang.Location = new System.Drawing.Point(150, 118);
			this.trackBarYinLiang.Maximum = 100;
			this.trackBarYinLiang.Minimum = 1;
			this.trackBarYinLiang.Name = "trackBarYinLiang";
			this.trackBarYinLiang.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarYinLiang.Size = new System.Drawing.Size(45, 248);
			this.trackBarYinLiang.TabIndex = 12;
			this.trackBarYinLiang.Value = 100;
			this.trackBarYinLiang.Scroll += new System.EventHandler(this.TrackBarYinLiang_Scroll);
			// 
			// trackBarYuSu
			// 
			this.trackBarYuSu.Location = new System.Drawing.Point(45, 118);
			this.trackBarYuSu.Minimum = -9;
			this.trackBarYuSu.Name = "trackBarYuSu";
			this.trackBarYuSu.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarYuSu.Size = new System.Drawing.Size(45, 248);
			this.trackBarYuSu.TabIndex = 13;
			this.trackBarYuSu.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarYuSu.Scroll += new System.EventHandler(this.TrackBarYuSu_Scroll);
			// 
			// btnConvertToWave
			// 
			this.btnConvertToWave.Location = new System.Drawing.Point(695, 416);
			this.btnConvertToWave.Name = "btnConvertToWave";
			this.btnConvertToWave.Size = new System.Drawing.Size(75, 23);
			this.btnConvertToWave.TabIndex = 16;
			this.btnConvertToWave.Text = "输出WAV";
			this.btnConvertToWave.UseVisualStyleBackColor = true;
			this.btnConvertToWave.Click += new System.EventHandler(this.BtnConvertToWave_Click);
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point(606, 416);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(75, 23);
			this.btnStop.TabIndex = 17;
			this.btnStop.Text = "停止朗读";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.BtnStop_Click);
			// 
			// btnResume
			// 
			this.btnResume.Location = new System.Drawing.Point(517, 415);
			this.btnResume.Name = "btnResume";
			this.btnResume.Size = new System.Drawing.Size(75, 23);
			this.btnResume.TabIndex = 18;
			this.btnResume.Text = "继续朗读";
			this.btnResume.UseVisualStyleBackColor = true;
			this.btnResume.Click += new System.EventHandler(this.BtnResume_Click);
			// 
			// btnPause
			// 
			this.btnPause.Location = new System.Drawing.Point(428, 415);
			this.btnPause.Name = "btnPause";
			this.btnPause.Size = new System.Drawing.Size(75, 23);
			this.btnPause.TabIndex = 19;
			this.btnPause.Text = "暂停朗读";
			this.btnPause.UseVisualStyleBackColor = true;
			this.btnPause.Click += new System.EventHandler(this.BtnPause_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.comboBoxYuYinKu);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.trackBarYuSu);
			this.groupBox1.Controls.Add(this.trackBarYinLiang);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.lblYuSu);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.lblYinLiang);
			this.groupBox1.Location = new System.Drawing.Point(23, 36);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(238, 372);
			this.groupBox1.TabIndex = 20;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "参数设置";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.关于AToolStripMenuItem,
			this.注册RToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(875, 25);
			this.menuStrip1.TabIndex = 21;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// 关于AToolStripMenuItem
			// 
			this.关于AToolStripMenuItem.Name = "关于AToolStripMenuItem";
			this.关于AToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
			this.关于AToolStripMenuItem.Text = "关于(&A)";
			this.关于AToolStripMenuItem.Click += new System.EventHandler(this.关于AToolStripMenuItem_Click);
			// 
			// 注册RToolStripMenuItem
			// 
			this.注册RToolStripMenuItem.Name = "注册RToolStripMenuItem";
			this.注册RToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
			this.注册RToolStripMenuItem.Text = "注册(&R)";
			this.注册RToolStripMenuItem.Click += new System.EventHandler(this.注册RToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 446);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(875, 22);
			this.statusStrip1.TabIndex = 22;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(131, 17);
			this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(287, 45);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(203, 12);
			this.label4.TabIndex = 23;
			this.label4.Text = "文稿内容（可以直接将txt文件拖入）";
			// 
			// listViewTxtFiles
			// 
			this.listViewTxtFiles.AllowDrop = true;
			this.listViewTxtFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3,
			this.columnHeader4});
			this.listViewTxtFiles.ContextMenuStrip = this.contextMenuStripTxtFiles;
			this.listViewTxtFiles.FullRowSelect = true;
			this.listViewTxtFiles.Location = new System.Drawing.Point(289, 262);
			this.listViewTxtFiles.Name = "listViewTxtFiles";
			this.listViewTxtFiles.Size = new System.Drawing.Size(566, 146);
			this.listViewTxtFiles.TabIndex = 24;
			this.listViewTxtFiles.UseCompatibleStateImageBehavior = false;
			this.listViewTxtFiles.View = System.Windows.Forms.View.Details;
			this.listViewTxtFiles.SelectedIndexChanged += new System.EventHandler(this.ListViewTxtFiles_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "序号";
			this.columnHeader1.Width = 40;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "文稿标题";
			this.columnHeader2.Width = 150;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "文稿内容";
			this.columnHeader3.Width = 350;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "文稿全路径";
			// 
			// contextMenuStripTxtFiles
			// 
			this.contextMenuStripTxtFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.删除选中DToolStripMenuItem,
			this.全部清空CToolStripMenuItem});
			this.contextMenuStripTxtFiles.Name = "contextMenuStripTxtFiles";
			this.contextMenuStripTxtFiles.Size = new System.Drawing.Size(142, 48);
			// 
			// 删除选中DToolStripMenuItem
			// 
			this.删除选中DToolStripMenuItem.Name = "删除选中DToolStripMenuItem";
			this.删除选中DToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			this.删除选中DToolStripMenuItem.Text = "删除选中(&D)";
			this.删除选中DToolStripMenuItem.Click += new System.EventHandler(this.删除选中DToolStripMenuItem_Click);
			// 
			// 全部清空CToolStripMenuItem
			// 
			this.全部清空CToolStripMenuItem.Name = "全部清空CToolStripMenuItem";
			this.全部清空CToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			this.全部清空CToolStripMenuItem.Text = "全部清空(&C)";
			this.全部清空CToolStripMenuItem.Click += new System.EventHandler(this.全部清空CToolStripMenuItem_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(349, 240);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 12);
			this.label5.TabIndex = 25;
			this.label5.Text = "文稿标题：";
			// 
			// textBoxTxtName
			// 
			this.textBoxTxtName.Location = new System.Drawing.Point(420, 236);
			this.textBoxTxtName.Name = "textBoxTxtName";
			this.textBoxTxtName.Size = new System.Drawing.Size(220, 21);
			this.textBoxTxtName.TabIndex = 26;
			// 
			// btnSaveToTxtFile
			// 
			this.btnSaveToTxtFile.Location = new System.Drawing.Point(656, 235);
			this.btnSaveToTxtFile.Name = "btnSaveToTxtFile";
			this.btnSaveToTxtFile.Size = new System.Drawing.Size(136, 23);
			this.btnSaveToTxtFile.TabIndex = 27;
			this.btnSaveToTxtFile.Text = "保存文稿到下面列表";
			this.btnSaveToTxtFile.UseVisualStyleBackColor = true;
			this.btnSaveToTxtFile.Click += new System.EventHandler(this.BtnSaveToTxtFile_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.ClientSize = new System.Drawing.Size(875, 468);
			this.Controls.Add(this.btnSaveToTxtFile);
			this.Controls.Add(this.textBoxTxtName);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.listViewTxtFiles);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnConvertToWave);
			this.Controls.Add(this.btnStop);
			this.Controls.Add(this.btnResume);
			this.Controls.Add(this.btnPause);
			this.Controls.Add(this.btnRead);
			this.Controls.Add(this.txtContent);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "智能文字转语音播音系统v3.5";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.trackBarYinLiang)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarYuSu)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.contextMenuStripTxtFiles.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
