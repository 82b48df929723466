namespace webshell_Scan
{
    partial class F_WebshellScan
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WebshellScan));
            this.lv_Result = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开目录ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.删除文件ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.清空结果ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.生成报表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_webpath = new System.Windows.Forms.TextBox();
            this.btn_begin = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.rb_Normal = new System.Windows.Forms.RadioButton();
            this.rb_Time = new System.Windows.Forms.RadioButton();
            this.dtp_Time = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_end = new System.Windows.Forms.Button();
            this.fbd_Folder_browser = new System.Windows.Forms.FolderBrowserDialog();
            this.rb_php = new System.Windows.Forms.RadioButton();
            this.rb_asp = new System.Windows.Forms.RadioButton();
            this.rb_jsp = new System.Windows.Forms.RadioButton();
            this.rb_aspx = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_state = new System.Windows.Forms.Label();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开目录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空结果ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lv_Result
            // 
            this.lv_Result.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lv_Result.ContextMenuStrip = this.contextMenuStrip1;
            this.lv_Result.FullRowSelect = true;
            this.lv_Result.GridLines = true;
            this.lv_Result.Location = new System.Drawing.Point(0, 173);
            this.lv_Result.Name = "lv_Result";
            this.lv_Result.Scrollable = true;
            this.lv_Result.Size = new System.Drawing.Size(801, 306);
            this.lv_Result.TabIndex = 1;
            this.lv_Result.UseCompatibleStateImageBehavior = false;
            this.lv_Result.View = System.Windows.Forms.View.Details;
            this.lv_Result.DoubleClick += new System.EventHandler(this.lv_Result_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "    ID";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "文件路径";
            this.columnHeader2.Width = 318;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "可疑说明";
            this.columnHeader3.Width = 180;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "最后修改时间";
            this.columnHeader4.Width = 160;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "文件大小";
            this.columnHeader5.Width = 65;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.打开目录ToolStripMenuItem1,
            this.删除文件ToolStripMenuItem1,
            this.清空结果ToolStripMenuItem1,
            this.生成报表ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 114);
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.文件ToolStripMenuItem.Text = "打开文件";
            this.文件ToolStripMenuItem.Click += new System.EventHandler(this.文件ToolStripMenuItem_Click);
            // 
            // 打开目录ToolStripMenuItem1
            // 
            this.打开目录ToolStripMenuItem1.Name = "打开目录ToolStripMenuItem1";
            this.打开目录ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.打开目录ToolStripMenuItem1.Text = "打开目录";
            this.打开目录ToolStripMenuItem1.Click += new System.EventHandler(this.打开目录ToolStripMenuItem1_Click);
            // 
            // 删除文件ToolStripMenuItem1
            // 
            this.删除文件ToolStripMenuItem1.Name = "删除文件ToolStripMenuItem1";
            this.删除文件ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.删除文件ToolStripMenuItem1.Text = "删除文件";
            this.删除文件ToolStripMenuItem1.Click += new System.EventHandler(this.删除文件ToolStripMenuItem1_Click);
            // 
            // 清空结果ToolStripMenuItem1
            // 
            this.清空结果ToolStripMenuItem1.Name = "清空结果ToolStripMenuItem1";
            this.清空结果ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.清空结果ToolStripMenuItem1.Text = "清空结果";
            this.清空结果ToolStripMenuItem1.Click += new System.EventHandler(this.清空结果ToolStripMenuItem1_Click);
            // 
            // 生成报表ToolStripMenuItem
            // 
            this.生成报表ToolStripMenuItem.Name = "生成报表ToolStripMenuItem";
            this.生成报表ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.生成报表ToolStripMenuItem.Text = "生成报表";
            this.生成报表ToolStripMenuItem.Click += new System.EventHandler(this.生成报表ToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "路径：";
            // 
            // txt_webpath
            // 
            this.txt_webpath.BackColor = System.Drawing.Color.White;
            this.txt_webpath.Location = new System.Drawing.Point(45, 142);
            this.txt_webpath.Name = "txt_webpath";
            this.txt_webpath.Size = new System.Drawing.Size(84, 21);
            this.txt_webpath.TabIndex = 3;
            // 
            // btn_begin
            // 
            this.btn_begin.BackColor = System.Drawing.Color.Transparent;
            this.btn_begin.Location = new System.Drawing.Point(679, 141);
            this.btn_begin.Name = "btn_begin";
            this.btn_begin.Size = new System.Drawing.Size(50, 23);
            this.btn_begin.TabIndex = 4;
            this.btn_begin.Text = "开 始";
            this.btn_begin.UseVisualStyleBackColor = false;
            this.btn_begin.Click += new System.EventHandler(this.btn_begin_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Location = new System.Drawing.Point(135, 141);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(50, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "浏 览";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(191, 146);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "文件：";
            // 
            // rb_Normal
            // 
            this.rb_Normal.AutoSize = true;
            this.rb_Normal.BackColor = System.Drawing.Color.Transparent;
            this.rb_Normal.Checked = true;
            this.rb_Normal.Location = new System.Drawing.Point(464, 145);
            this.rb_Normal.Name = "rb_Normal";
            this.rb_Normal.Size = new System.Drawing.Size(47, 16);
            this.rb_Normal.TabIndex = 6;
            this.rb_Normal.TabStop = true;
            this.rb_Normal.Text = "常规";
            this.rb_Normal.UseVisualStyleBackColor = false;
            // 
            // rb_Time
            // 
            this.rb_Time.AutoSize = true;
            this.rb_Time.BackColor = System.Drawing.Color.Transparent;
            this.rb_Time.Location = new System.Drawing.Point(512, 145);
            this.rb_Time.Name = "rb_Time";
            this.rb_Time.Size = new System.Drawing.Size(47, 16);
            this.rb_Time.TabIndex = 6;
            this.rb_Time.Text = "时间";
            this.rb_Time.UseVisualStyleBackColor = false;
            // 
            // dtp_Time
            // 
            this.dtp_Time.CalendarMonthBackground = System.Drawing.Color.MintCream;
            this.dtp_Time.CustomFormat = "MM/dd HH:mm:ss";
            this.dtp_Time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Time.Location = new System.Drawing.Point(565, 142);
            this.dtp_Time.Name = "dtp_Time";
            this.dtp_Time.Size = new System.Drawing.Size(108, 21);
            this.dtp_Time.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(404, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "扫描方式：";
            // 
            // btn_end
            // 
            this.btn_end.BackColor = System.Drawing.Color.Transparent;
            this.btn_end.Location = new System.Drawing.Point(735, 141);
            this.btn_end.Name = "btn_end";
            this.btn_end.Size = new System.Drawing.Size(50, 23);
            this.btn_end.TabIndex = 4;
            this.btn_end.Text = "停 止";
            this.btn_end.UseVisualStyleBackColor = false;
            this.btn_end.Click += new System.EventHandler(this.btn_end_Click);
            // 
            // rb_php
            // 
            this.rb_php.AutoSize = true;
            this.rb_php.BackColor = System.Drawing.Color.Transparent;
            this.rb_php.Checked = true;
            this.rb_php.Location = new System.Drawing.Point(4, 3);
            this.rb_php.Name = "rb_php";
            this.rb_php.Size = new System.Drawing.Size(41, 16);
            this.rb_php.TabIndex = 8;
            this.rb_php.TabStop = true;
            this.rb_php.Text = "php";
            this.rb_php.UseVisualStyleBackColor = false;
            // 
            // rb_asp
            // 
            this.rb_asp.AutoSize = true;
            this.rb_asp.BackColor = System.Drawing.Color.Transparent;
            this.rb_asp.Location = new System.Drawing.Point(46, 3);
            this.rb_asp.Name = "rb_asp";
            this.rb_asp.Size = new System.Drawing.Size(41, 16);
            this.rb_asp.TabIndex = 8;
            this.rb_asp.Text = "asp";
            this.rb_asp.UseVisualStyleBackColor = false;
            // 
            // rb_jsp
            // 
            this.rb_jsp.AutoSize = true;
            this.rb_jsp.BackColor = System.Drawing.Color.Transparent;
            this.rb_jsp.Location = new System.Drawing.Point(88, 3);
            this.rb_jsp.Name = "rb_jsp";
            this.rb_jsp.Size = new System.Drawing.Size(41, 16);
            this.rb_jsp.TabIndex = 8;
            this.rb_jsp.Text = "jsp";
            this.rb_jsp.UseVisualStyleBackColor = false;
            // 
            // rb_aspx
            // 
            this.rb_aspx.AutoSize = true;
            this.rb_aspx.BackColor = System.Drawing.Color.Transparent;
            this.rb_aspx.Location = new System.Drawing.Point(132, 3);
            this.rb_aspx.Name = "rb_aspx";
            this.rb_aspx.Size = new System.Drawing.Size(47, 16);
            this.rb_aspx.TabIndex = 8;
            this.rb_aspx.Text = "aspx";
            this.rb_aspx.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.rb_asp);
            this.panel1.Controls.Add(this.rb_aspx);
            this.panel1.Controls.Add(this.rb_php);
            this.panel1.Controls.Add(this.rb_jsp);
            this.panel1.Location = new System.Drawing.Point(225, 141);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(180, 24);
            this.panel1.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(15, 484);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "状态：";
            // 
            // lbl_state
            // 
            this.lbl_state.AutoSize = true;
            this.lbl_state.BackColor = System.Drawing.Color.Transparent;
            this.lbl_state.Location = new System.Drawing.Point(48, 484);
            this.lbl_state.Name = "lbl_state";
            this.lbl_state.Size = new System.Drawing.Size(71, 12);
            this.lbl_state.TabIndex = 2;
            this.lbl_state.Text = "等待扫描...";
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.打开ToolStripMenuItem.Text = "打开文件";
            // 
            // 打开目录ToolStripMenuItem
            // 
            this.打开目录ToolStripMenuItem.Name = "打开目录ToolStripMenuItem";
            this.打开目录ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.打开目录ToolStripMenuItem.Text = "打开目录";
            // 
            // 删除文件ToolStripMenuItem
            // 
            this.删除文件ToolStripMenuItem.Name = "删除文件ToolStripMenuItem";
            this.删除文件ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.删除文件ToolStripMenuItem.Text = "删除文件";
            // 
            // 清空结果ToolStripMenuItem
            // 
            this.清空结果ToolStripMenuItem.Name = "清空结果ToolStripMenuItem";
            this.清空结果ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.清空结果ToolStripMenuItem.Text = "清空结果";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label5.Location = new System.Drawing.Point(723, 484);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "官网";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Location = new System.Drawing.Point(757, 484);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "关于";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(801, 130);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "html";
            this.saveFileDialog1.FileName = "幻刃-WEB后门查杀报告.html";
            this.saveFileDialog1.Filter = "HTML文件|*.html";
            // 
            // skinEngine1
            // 
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // F_WebshellScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(801, 501);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dtp_Time);
            this.Controls.Add(this.rb_Time);
            this.Controls.Add(this.rb_Normal);
            this.Controls.Add(this.btn_end);
            this.Controls.Add(this.btn_begin);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txt_webpath);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_state);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lv_Result);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(817, 539);
            this.MinimumSize = new System.Drawing.Size(817, 539);
            this.Name = "F_WebshellScan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bradabex webshell查杀工具  -- www.vendor.example";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_WebshellScan_FormClosing);
            this.Load += new System.EventHandler(this.F_WebshellScan_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListView lv_Result;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_webpath;
        private System.Windows.Forms.Button btn_begin;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rb_Normal;
        private System.Windows.Forms.RadioButton rb_Time;
        private System.Windows.Forms.DateTimePicker dtp_Time;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_end;
        private System.Windows.Forms.FolderBrowserDialog fbd_Folder_browser;
        private System.Windows.Forms.RadioButton rb_php;
        private System.Windows.Forms.RadioButton rb_asp;
        private System.Windows.Forms.RadioButton rb_jsp;
        private System.Windows.Forms.RadioButton rb_aspx;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_state;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开目录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空结果ToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开目录ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 删除文件ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 清空结果ToolStripMenuItem1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem 生成报表ToolStripMenuItem;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;


    }
}
