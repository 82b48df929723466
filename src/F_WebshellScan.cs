/*
 * Scans a chosen web folder tree for suspicious script files on a background thread and lists each
 * hit as a five-cell row. On load, Get_Rules fills four per-language pattern lists from rule files
 * in the config folder. The start button copies the chosen language, mode and cutoff time into
 * fields, then starts _Scan on a new thread, which clears the list and has _BeginScan walk the
 * tree. In normal mode, files with the chosen extension are content-matched by _Func_Scan, other
 * files go through _ScanScriptType and _FreakFile_Scan, and folders through _FreakDir_Scan; in
 * time mode only files with the chosen extension that are newer than the cutoff are listed. The
 * stop button clears _IsRun, and the context-menu handlers open, delete, clear or report on the
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
namespace webshell_Scan
{
    public partial class F_WebshellScan : Form
    {
        /// <summary>
        /// The extension being scanned for. Get_Rules also uses it to name each rule file and
        /// leaves it at "aspx", so btn_begin_Click sets it again before every scan.
        /// </summary>
        private string _ScanFileType = "php";
        /// <summary>
        /// True for the time-based mode. Set by btn_begin_Click before the scan thread starts and
        /// only read afterwards.
        /// </summary>
        private bool _IsTimeScan;
        /// <summary>
        /// Cutoff for time mode, taken from dtp_Time. _Time_Scan lists only files written strictly
        /// after it.
        /// </summary>
        private DateTime _FileTime = new DateTime();
        /// <summary>
        /// Folder of the rule files, built from the executable's folder so it does not depend on
        /// the working directory.
        /// </summary>
        private string ConfigPath = Application.StartupPath + "\\config\\";
        /// <summary>
        /// Set by the start button and cleared by the stop button. _BeginScan reads it once on
        /// entering each folder, so a stop takes effect at the next folder, not in the middle of a
        /// folder's files.
        /// </summary>
        private bool _IsRun=false;
        /// <summary>
        /// Null until the first scan starts; btn_begin_Click and the closing handler both read it.
        /// </summary>
        private Thread myThread;
        /// <summary>
        /// One pattern list per language, filled once by Get_Rules. Contents are lowered before
        /// matching, so php, jsp and aspx patterns are compared exactly as stored, while asp
        /// patterns are lowered at compare time.
        /// </summary>
        List<string> php_list = new List<string>();
        List<string> asp_list = new List<string>();
        List<string> jsp_list = new List<string>();
        List<string> aspx_list = new List<string>();
        /// <summary>
        /// Extensions that _ScanScriptType reports as script files whenever they differ from the
        /// extension chosen for the scan.
        /// </summary>
        string[] _Type_list = { "asp", "php","aspx","jsp","cer","asa","cdx","ashx","ascx" };
        public F_WebshellScan()
        {
            InitializeComponent();
              
            // The scan thread writes lbl_state and lv_Result through Invoke, on the window's thread;
            // it only reads lv_Result.Items.Count directly, for the row ID.
            Control.CheckForIllegalCrossThreadCalls = false;
           
            // The skin path is relative, unlike ConfigPath, which is anchored to
            // Application.StartupPath.
            skinEngine1.SkinFile = "skin/green.ssk";
            
        }

        /// <summary>
        /// Limits which types BinaryFormatter may build while reading a rule file: a Hashtable, its
        /// string, int and array contents, Comparer, and globalization types, all from mscorlib.
        /// Any other type throws SerializationException, which Get_Rules catches, so that file
        /// yields no rules.
        /// </summary>
        private sealed class RulesBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Both the assembly prefix and the type name must match. For example,
                // System.String from mscorlib binds, but the same name from any other assembly
                // throws.
                if (assemblyName != null && assemblyName.StartsWith("mscorlib") &&
                    (typeName == "System.Collections.Hashtable" || typeName == "System.String" || typeName == "System.Int32" ||
                     typeName == "System.Object[]" || typeName == "System.Collections.Comparer" || typeName.StartsWith("System.Globalization.")))
                {
                    // Resolves the type with throwOnError set to true, so a name that cannot be
                    // loaded throws instead of returning null.
                    return Type.GetType(typeName + ", " + assemblyName, true);
                }
                throw new System.Runtime.Serialization.SerializationException("Unexpected type in rules file");
            }
        }

        /// <summary>
        /// Copies the folder picked in the dialog into the path box. A cancelled dialog leaves the
        /// box unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (fbd_Folder_browser.ShowDialog() == DialogResult.OK)
            {
                txt_webpath.Text = fbd_Folder_browser.SelectedPath;
            }
        }
        /// <summary>
        /// Runs once from the Load handler on the window's thread, before any scan can start. When
        /// the config folder is missing, all four lists stay empty and content scans find nothing.
        /// </summary>
        private void Get_Rules()
        {
            if (!Directory.Exists(ConfigPath))
            {
                return;
            }
            FileStream ReadFS = null;
            // Each pass loads one rule file into one list: pass 0 fills php_list from php.dll,
            // then asp, jsp and aspx in that order. The _ScanFileType switch at the bottom of the
            // loop selects the next file, so both places must keep the same order. Each pass starts
            // with no rules, so a missing or refused file leaves its list empty and the remaining
            // types still load; only a missing config folder stops all loading, at the top.
            for (int j = 0; j < 4; j++)
            {
                string strRules = "";
                try
                {
                    // On the first pass this opens config\php.dll, because _ScanFileType still
                    // holds its initial "php".
                    ReadFS = new FileStream(ConfigPath + _ScanFileType + ".dll", FileMode.Open, FileAccess.Read);
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    formatter.Binder = new RulesBinder();
                    System.Collections.Hashtable RulesTable =
                    formatter.Deserialize(ReadFS) as System.Collections.Hashtable;
                    ReadFS.Flush();
                    // The rules are the string stored under the int key 1. If that key is absent,
                    // the null value throws here, the catch below runs, and strRules stays empty.
                    strRules = RulesTable[1].ToString();
                    ReadFS.Close();
                }
                catch (Exception)
                {
                    // Closes the stream when reading or deserializing fails, so the next pass can
                    // still go ahead.
                    if (ReadFS != null) ReadFS.Close();
                }
                try
                {
                    // Counts separator characters by comparing lengths. For example, "a龖b龖" has 2
                    // separators, so the loop adds "a" and "b"; only text that comes before a
                    // separator becomes a rule.
                    int count = strRules.Length - strRules.Replace("龖", "").Length;
                    for (int i = 0; i < count; i++)
                    {
                        // The full text is split again on each pass of i, and j picks the target
                        // list. The empty catch keeps a bad pass from stopping the outer loop.
                        if (j == 0)
                            php_list.Add(strRules.Split('龖')[i]);
                        else if (j == 1)
                            asp_list.Add(strRules.Split('龖')[i]);
                        else if (j == 2)
                            jsp_list.Add(strRules.Split('龖')[i]);
                        else if (j == 3)
                            aspx_list.Add(strRules.Split('龖')[i]);
                    }

                }
                catch (Exception)
                {
                }
                // Moves to the next rule file. After the last pass the field stays "aspx".
                if (j == 0)
                    _ScanFileType = "asp";
                else if (j == 1)
                    _ScanFileType = "jsp";
                else if (j == 2)
                    _ScanFileType = "aspx";
            }
        }
        /// <summary>
        /// Runs on the scan thread for one file with the chosen extension. It reads the whole file
        /// as GBK text, lowers it, and tests the patterns for the current type in list order. The
        /// first hit adds one row and returns, so a file is listed once however many patterns it
        /// contains. A read error is swallowed and gives no row.
        /// </summary>
        public void _Func_Scan(string path)
        {
            Invoke(new MethodInvoker(() => lbl_state.Text = path + " 扫描中"));
            string Content = "";
            StreamReader SReader = null;
            try
            {
                SReader = new StreamReader(path, System.Text.Encoding.GetEncoding("GBK"));
                // ReadToEnd returns an empty string for an empty file, never null. An empty file
                // would therefore match only an empty pattern.
                if ((Content = SReader.ReadToEnd()) != null)
                {
                    Content = Content.ToLower();
                    // These are separate ifs, but _ScanFileType holds one value, so at most one
                    // block runs.
                    if (_ScanFileType == "php")
                    {
                       foreach (string php in php_list)
                        {
                            if (Content.Contains(php))
                            {
                                // Every row gets exactly five cells (ID, path, reason, time, size)
                                // because _CreateReport reads indexes 0 to 4. The ID is the row
                                // count plus one, and rows are not renumbered after deletes.
                                ListViewItem info = new ListViewItem((lv_Result.Items.Count + 1).ToString());
                                info.SubItems.Add(path);
                                info.SubItems.Add("该文件存在可疑代码");
                                info.SubItems.Add(File.GetLastWriteTime(path).ToString());
                                info.SubItems.Add(new FileInfo(path).Length.ToString());

                                // Invoke blocks until the window's thread has added the row, so
                                // the next row's ID already counts this one.
                                Invoke(new MethodInvoker(() => lv_Result.Items.Add(info)));
                                return;
                            }
                        }
                    }
                    if (_ScanFileType == "asp")
                    {
                        foreach (string asp in asp_list)
                        {
                            // Only asp patterns are lowered here. The other three lists are
                            // compared as stored.
                            if (Content.Contains(asp.ToLower()))
                            {
                                ListViewItem info = new ListViewItem((lv_Result.Items.Count + 1).ToString());
                                info.SubItems.Add(path);
                                info.SubItems.Add("该文件存在可疑代码");
                                info.SubItems.Add(File.GetLastWriteTime(path).ToString());
                                info.SubItems.Add(new FileInfo(path).Length.ToString());
                                Invoke(new MethodInvoker(() => lv_Result.Items.Add(info)));
                                return;
                            }
                        }
                    }
                    if (_ScanFileType == "jsp")
                    {
                        foreach (string jsp in jsp_list)
                        {
                            if (Content.Contains(jsp))
                            {
                                ListViewItem info = new ListViewItem((lv_Result.Items.Count + 1).ToString());
                                info.SubItems.Add(path);
                                info.SubItems.Add("该文件存在可疑代码");
                                info.SubItems.Add(File.GetLastWriteTime(path).ToString());
                                info.SubItems.Add(new FileInfo(path).Length.ToString());

                                Invoke(new MethodInvoker(() => lv_Result.Items.Add(info)));
                                return;
                            }
                        }
                    }
                    if (_ScanFileType == "aspx")
                    {
                        foreach (string aspx in aspx_list)
                        {
                            if (Content.Contains(aspx))
                            {
                                ListViewItem info = new ListViewItem((lv_Result.Items.Count + 1).ToString());
                                info.SubItems.Add(path);
                                info.SubItems.Add("该文件存在可疑代码");
                                info.SubItems.Add(File.GetLastWriteTime(path).ToString());
                                info.SubItems.Add(new FileInfo(path).Length.ToString());

                                Invoke(new MethodInvoker(() => lv_Result.Items.Add(info)));
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on the early return after a hit as well, so the file is always released.
                if (SReader != null) SReader.Close();
            }
        }


        /// <summary>
        /// Time-mode check for a file with the chosen extension. The comparison is strict; for
        /// example, with a cutoff of 10:00:00, a file written at 10:00:01 is listed and one written
        /// at exactly 10:00:00 is not.
        /// </summary>
        public void _Time_Scan(FileInfo file)
        {
            Invoke(new MethodInvoker(() => lbl_state.Text = file.FullName + " 扫描中"));
            if (_FileTime < file.LastWriteTime)
            {
                ListViewItem info = new ListViewItem((lv_Result.Items.Count + 1).ToString());
                info.SubItems.Add(file.FullName);
                info.SubItems.Add("最后修改时间在所选时间之后");
                info.SubItems.Add(file.LastWriteTime.ToString());
                info.SubItems.Add(file.Length.ToString());
                Invoke(new MethodInvoker(() => lv_Result.Items.Add(info)));
            }
        }
        /// <summary>
        /// Flags names built to look harmless. A semicolon anywhere in the name flags the file,
        /// whatever the type. Otherwise, a name with two or more dots is flagged when the text
        /// between the first and last dot contains the chosen type.
        /// </summary>
        public void _FreakFile_Scan(FileInfo file)
        {
            Invoke(new MethodInvoker(() => lbl_state.Text = file.FullName + " 扫描中"));

            if (file.Name.Contains(";"))
            {
                ListViewItem info = new ListViewItem((lv_Result.Items.Count + 1).ToString());
                info.SubItems.Add(file.FullName);
                info.SubItems.Add("畸形文件名");
                info.SubItems.Add(file.LastWriteTime.ToString());
                info.SubItems.Add(file.Length.ToString());
                Invoke(new MethodInvoker(() => lv_Result.Items.Add(info)));
                return;
            }
            // Worked case with type php: "shell.php.jpg" has 2 dots, the first at index 5 and the
            // last at index 9, so Substring(5, 4) is ".php", which contains "php", and the file is
            // flagged. "a.php" has only one dot and is not flagged.
            if (file.Name.Contains(".") && (file.Name.Length - file.Name.Replace(".", "").Length) > 1 && file.Name.ToLower().Substring(file.Name.IndexOf('.'), file.Name.LastIndexOf('.') - file.Name.IndexOf('.')).Contains(_ScanFileType))
            {
                ListViewItem info = new ListViewItem((lv_Result.Items.Count + 1).ToString());
                info.SubItems.Add(file.FullName);
                info.SubItems.Add("畸形文件名");
                info.SubItems.Add(file.LastWriteTime.ToString());
                info.SubItems.Add(file.Length.ToString());
                Invoke(new MethodInvoker(() => lv_Result.Items.Add(info)));
            }

        }
        /// <summary>
        /// Flags a folder whose name, from its last dot on, contains "asp". For example, "up.asp"
        /// gives ".asp" and "up.aspx" gives ".aspx", and both are flagged, whatever type was
        /// chosen.
        /// </summary>
        public void _FreakDir_Scan(DirectoryInfo Dir)
        {
            Invoke(new MethodInvoker(() => lbl_state.Text = Dir.FullName + " 扫描中"));
            if (Dir.Name.Contains("."))
            {
                string str = Dir.Name.ToLower().Substring(Dir.Name.LastIndexOf('.'));
                if (str.Contains("asp"))
                {
                    ListViewItem info = new ListViewItem((lv_Result.Items.Count + 1).ToString());
                    info.SubItems.Add(Dir.FullName);
                    info.SubItems.Add("畸形目录名");
                    info.SubItems.Add(Dir.LastWriteTime.ToString());
                    // Folders have no length, so the size cell is empty. The row still has five
                    // cells, which _CreateReport needs.
                    info.SubItems.Add("");
                    Invoke(new MethodInvoker(() => lv_Result.Items.Add(info)));
                }
            }
        }
        /// <summary>
        /// Handles a file whose extension is not the chosen one. It compares the last extension,
        /// lowered, against every other entry in _Type_list. The entries are distinct, so at most
        /// one row results; for example, with php chosen, "a.cer" is listed as a cer script. Only
        /// files that match none of them go on to the name checks.
        /// </summary>
        public void _ScanScriptType(FileInfo file)
        {
            Invoke(new MethodInvoker(() => lbl_state.Text = file.FullName + " 扫描中"));
     
            bool freakFlag = false;
            foreach (string type in _Type_list)
            {
                if (type != _ScanFileType)
                {
                    // Only a name with a dot has an extension, so a file named "asp" is no script.
                    if (file.Name.Contains(".") && file.Name.ToLower().Substring(file.Name.LastIndexOf('.') + 1) == type)
                    {
                        freakFlag = true;
                        ListViewItem item = new ListViewItem((lv_Result.Items.Count + 1).ToString());
                        item.SubItems.Add(file.FullName);
                        item.SubItems.Add(type + "脚本文件");
                        item.SubItems.Add(file.LastWriteTime.ToString());
                        item.SubItems.Add(file.Length.ToString());
                        Invoke(new MethodInvoker(() => lv_Result.Items.Add(item)));
                    }
                }
            }
            if (!freakFlag) 
                _FreakFile_Scan(file);
        }
        /// <summary>
        /// Walks one folder recursively: first its files, then each subfolder, depth first. The
        /// state is checked on entry, so every subfolder call can see a stop.
        /// </summary>
        public void _BeginScan(object wp)
        {
           
            try
            {
                if (_IsRun == true)
                {
                    System.IO.DirectoryInfo DirInfo = new System.IO.DirectoryInfo(wp.ToString());
                    System.IO.FileInfo[] FileArray = DirInfo.GetFiles();
                    foreach (FileInfo file in FileArray)
                    {
                        // Only a name with a dot has an extension, compared lowered as in
                        // _ScanScriptType, so "x.PHP" is content-scanned too.
                        if (file.Name.Contains(".") && file.Name.ToLower().Substring(file.Name.LastIndexOf('.') + 1) == _ScanFileType)
                        {
                            if (_IsTimeScan == true)
                            {
                                _Time_Scan(file);
                            }
                            else
                            {
                                _Func_Scan(file.FullName);
                            }
                        }
                        else
                        {
                            // In time mode, files with other extensions are neither listed nor
                            // name-checked.
                            if (_IsTimeScan == false)
                                _ScanScriptType(file);
                        }
                    }
                    DirectoryInfo[] Dir_list = DirInfo.GetDirectories();
                    foreach (DirectoryInfo Dir in Dir_list)
                    {
                        // The folder name check is for normal mode only, but the recursion into
                        // subfolders happens in both modes.
                        if (_IsTimeScan == false)
                        {
                            _FreakDir_Scan(Dir);
                        }
                        _BeginScan(Dir.FullName);
                    }
                }
                else
                {
                    // After a stop, sets the status and aborts the scan thread itself. This ends
                    // the walk at every level of the recursion.
                    Invoke(new MethodInvoker(() => lbl_state.Text = "已停止..."));
                    Thread.CurrentThread.Abort();
                }
            }
            catch (UnauthorizedAccessException)
            {
                // A folder that may not be listed is skipped, and the walk goes on with the next.
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Entry point of the scan thread; wp is the folder path passed to Start. It clears the
        /// list on the window's thread, runs the walk, then sets the completion status and aborts
        /// its own thread.
        /// </summary>
        public void _Scan(object wp)
        {
            
            Invoke(new MethodInvoker(lv_Result.Items.Clear));
            try
            {
               
                _BeginScan(wp);
                Invoke(new MethodInvoker(() => lbl_state.Text = "扫描完成..."));
                Thread.CurrentThread.Abort();
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void btn_begin_Click(object sender, EventArgs e)
        {
            // A scan thread that has not ended blocks a second start, also while it waits in Invoke.
            // The fields below are all set before Start because the new thread reads them.
            if (myThread != null && myThread.IsAlive)
            {
                MessageBox.Show("扫描中", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (txt_webpath.Text == "")
            {
                MessageBox.Show("请选择要扫描的目录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!Directory.Exists(txt_webpath.Text))
            {
                MessageBox.Show("网站目录不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The radio buttons are checked in this order. jsp is used whenever none of the first
            // three is checked.
            if (rb_php.Checked == true)
            {
                _ScanFileType = "php";
            }
            else if (rb_asp.Checked == true)
            {
                _ScanFileType = "asp";
            }
            else if (rb_aspx.Checked == true)
            {
                _ScanFileType = "aspx";
            }
            else
            {
                _ScanFileType = "jsp";
            }

            try
            {
                this.lv_Result.Items.Clear();
                _IsRun = true;
                // The picker's format hides the year, but the full DateTime value, year included,
                // becomes the cutoff.
                if (rb_Time.Checked == true)
                {
                    _IsTimeScan = true;
                    _FileTime = dtp_Time.Value;
                }
                else
                    _IsTimeScan = false;
                ParameterizedThreadStart pts = new ParameterizedThreadStart(_Scan);
                myThread = new Thread(pts);
                // The path is passed as an object; _BeginScan turns it back into a string with
                // ToString.
                myThread.Start(txt_webpath.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rules load on the window's thread before the form is shown, and the second thread is
        /// started without being kept or joined.
        /// </summary>
        private void F_WebshellScan_Load(object sender, EventArgs e)
        {
            Get_Rules();
            _Http_Request cls_request = new _Http_Request();
            Thread request = new Thread(new ThreadStart(cls_request._Request));
            request.Start();
        }
        /// <summary>
        /// Cell 1 holds the path. The shell opens it with its associated program, or as a folder
        /// for folder rows, and any failure is ignored.
        /// </summary>
        private void lv_Result_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (lv_Result.SelectedItems.Count > 0)
                    System.Diagnostics.Process.Start(lv_Result.SelectedItems[0].SubItems[1].Text);
            }
            catch (Exception)
            {

            }
        }

        private void 文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (lv_Result.SelectedItems.Count > 0)
                    System.Diagnostics.Process.Start(lv_Result.SelectedItems[0].SubItems[1].Text);
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Opens the parent folder of the listed path. For a folder row, that is the folder that
        /// contains it.
        /// </summary>
        private void 打开目录ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (lv_Result.SelectedItems.Count > 0)
                    System.Diagnostics.Process.Start(new FileInfo(lv_Result.SelectedItems[0].SubItems[1].Text).DirectoryName);
            }
            catch (Exception)
            {
               
            }

        }

        /// <summary>
        /// The row is removed only after File.Delete returns. If deleting fails, the row stays and
        /// a message is shown. Other rows keep their IDs.
        /// </summary>
        private void 删除文件ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (lv_Result.SelectedItems.Count > 0)
                {
                    File.Delete(lv_Result.SelectedItems[0].SubItems[1].Text);
                    lv_Result.SelectedItems[0].Remove();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("文件不存在或不可访问", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void 清空结果ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.lv_Result.Items.Clear();
        }

        /// <summary>
        /// Only clears the flag; the scan thread stops itself when _BeginScan next enters a folder.
        /// </summary>
        private void btn_end_Click(object sender, EventArgs e)
        {
            _IsRun = false;
        }

        /// <summary>
        /// Aborts a scan that is still running when the window closes. If no scan was ever started,
        /// myThread is null, and the resulting exception is swallowed.
        /// </summary>
        private void F_WebshellScan_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (myThread.ThreadState != System.Threading.ThreadState.Aborted)
                    myThread.Abort();
            }
            catch (Exception)
            {
               
            }
        }

        /// <summary>
        /// Opens a fixed web address through the shell and ignores any failure.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same fixed address as the picture double-click, opened the same way.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows the about window modally, which blocks this window until it is closed.
        /// </summary>
        private void label6_Click(object sender, EventArgs e)
        {
            F_About f = new F_About(); 
            f.ShowDialog();
        }
        /// <summary>
        /// Builds an HTML report of every row, from both content and name checks, with the total
        /// row count in the heading. Each of the five cells per row is HTML-encoded, so a path
        /// containing "&lt;" appears as text. The file is written as GBK after the user picks a
        /// name.
        /// </summary>
        public void _CreateReport()
        {
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                
                string result = "<html>\r\n<head>\r\n<title>--Bradabex web后门查杀报告 --</title>\r\n<style>body,td,th {font-family: Arial, Helvetica, sans-serif, 宋体;font-size: 12px;color:#50696d;line-height: 150%;}</style>\r\n</head>\r\n<body><br /><center><b>\r\n<font size=4>幻刃查杀报告</font>\r\n</b></center><br>\r\n查杀结果：发现可疑后门总数:<font color=\"#FF0000\">" + this.lv_Result.Items.Count + "</font>个<br/>\r\n<table width=\"100%\" border=\"1\" bordercolor=\"#b1bebf\" style=\"padding:5px;line-height:170%;clear:both;font-size:12px;word-break:break-all;border-collapse:collapse\">\r\n<tr><td width=\"5%\">ID</td><td width=\"30%\">文件路径</td><td width=\"20%\">可疑说明</td><td width=\"20%\">最后修改时间</td><td width=\"10%\">文件大小</td></tr>\r\n";
                for (int i = 0; i < lv_Result.Items.Count; i++)
                {
                    result += "<tr>";
                    // Reads cells 0 to 4, which relies on every row-building method adding exactly
                    // four subitems after the ID.
                    for (int j = 0; j < 5; j++)
                        result += "<td>" + System.Net.WebUtility.HtmlEncode(lv_Result.Items[i].SubItems[j].Text) + "</td>";
                    result += "</tr>\r\n";
                }
                result += "\r\n</table><hr>\r\n<div align=center><A href=\"http://www.vendor.example/\">Bradabex 网络安全博客</A></div>\r\n</body>\r\n</html>";
                StreamWriter dstfile = null;
                try
                {
                    dstfile = new StreamWriter(this.saveFileDialog1.FileName, false, System.Text.Encoding.GetEncoding("GBK"));
                    dstfile.WriteLine(result);
                    MessageBox.Show("生成成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    MessageBox.Show("生成失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    try
                    {
                        // If the StreamWriter constructor failed, dstfile is null and this throws;
                        // the inner catch absorbs that. When the writer was created, Close flushes
                        // it.
                        dstfile.Close();
                    }
                    catch (Exception)
                    {
                        
                        
                    }
                }
            }
        }

        /// <summary>
        /// Any exception escaping _CreateReport, such as one from the save dialog, is swallowed
        /// here.
        /// </summary>
        private void 生成报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _CreateReport();
            }
            catch (Exception)
            {
                
            }
        }
        
    }
}
