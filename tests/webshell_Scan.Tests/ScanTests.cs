/*
 * Drives the real scan form through its own controls in xUnit tests and checks the rows it lists.
 * Each test opens the form on a rule folder, builds a throwaway site tree under the temp path,
 * sets the path and radio buttons, presses Begin, then pumps window messages until the private
 * scan thread ends before reading the result list. Reflection reaches private fields to point the
 * form at a rule folder before it loads and to read the rule lists it loaded. Some steps run Linux
 * tools (chmod, mkfifo, chattr, sh) and call seteuid from libc, so those tests need a Unix host
 * and rights to change the effective user.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace webshell_Scan.Tests
{
    public class ScanTests
    {
        /// <summary>
        /// Rule folder beside the test assembly, ending in a directory separator, the same shape as
        /// the folder the rule-loading test builds.
        /// </summary>
        static readonly string BuiltConfig = Path.Combine(Path.GetDirectoryName(typeof(ScanTests).Assembly.Location), "config") + Path.DirectorySeparatorChar;

        /// <summary>
        /// Used to drop and restore the effective user id around a permission check.
        /// </summary>
        [DllImport("libc")]
        static extern int seteuid(int uid);

        static FieldInfo Field(string name)
        {
            // A wrong name gives null here, and the caller's later GetValue or SetValue then
            // throws.
            return typeof(F_WebshellScan).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }

        static T Find<T>(F_WebshellScan form, string name) where T : Control
        {
            // Searches nested controls too and takes the first match; a missing name throws an
            // index exception rather than returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Shows the form with its rules read from configPath, as Load reads them at start.</summary>
        static F_WebshellScan Open(string configPath)
        {
            F_WebshellScan form = new F_WebshellScan();
            // Set after construction but before Show, because showing the form raises Load, which
            // reads the rules from this path.
            Field("ConfigPath").SetValue(form, configPath);
            form.Show();
            return form;
        }

        /// <summary>Makes a temp folder holding each (relative path, text) pair.</summary>
        static string Tree(params string[] pathsAndTexts)
        {
            // Each call gets a fresh random folder; nothing removes it afterwards.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(root);
            // Arguments come in pairs, path then text, so an odd count throws on the missing text;
            // no arguments give an empty folder.
            for (int i = 0; i < pathsAndTexts.Length; i += 2)
            {
                string path = Path.Combine(root, pathsAndTexts[i]);
                // Creates parent folders for nested paths such as b/evil.php.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, pathsAndTexts[i + 1]);
            }
            return root;
        }

        static void StartScan(F_WebshellScan form, string folder, string type, bool timeScan)
        {
            Find<TextBox>(form, "txt_webpath").Text = folder;
            // The type picks the language radio by name, e.g. php selects rb_php.
            Find<RadioButton>(form, "rb_" + type).Checked = true;
            Find<RadioButton>(form, timeScan ? "rb_Time" : "rb_Normal").Checked = true;
            Find<Button>(form, "btn_begin").PerformClick();
        }

        /// <summary>Pumps the form's messages until the scan thread has ended.</summary>
        static void WaitForScan(F_WebshellScan form)
        {
            Thread scan = (Thread)Field("myThread").GetValue(form);
            // Joining in 10 ms slices with DoEvents between them lets the window thread handle the
            // rows the scan sends it; the loop ends only once the thread has exited.
            while (!scan.Join(10))
                Application.DoEvents();
        }

        /// <summary>Each row as "name reason", in list order.</summary>
        static string[] Rows(F_WebshellScan form)
        {
            // Sub-item 1 holds the path and sub-item 2 the reason; the path is cut to its last
            // segment, so a flagged folder shows as x.asp.
            return Find<ListView>(form, "lv_Result").Items.Cast<ListViewItem>()
                .Select(item => Path.GetFileName(item.SubItems[1].Text) + " " + item.SubItems[2].Text).ToArray();
        }

        static string[] Scan(F_WebshellScan form, string folder, string type, bool timeScan = false)
        {
            StartScan(form, folder, type, timeScan);
            WaitForScan(form);
            return Rows(form);
        }

        static void WriteRules(string path, object table)
        {
            using (FileStream file = File.Create(path))
                new BinaryFormatter().Serialize(file, table);
        }

        [Fact]
        public void NormalScanListsFilesThatHitTheChosenLanguagesRules()
        {
            using (F_WebshellScan form = Open(BuiltConfig))
            {
                // EVAL in capitals still hits the php rules, and the clean file gives no row.
                Assert.Equal(new[] { "evil.php 该文件存在可疑代码" },
                    Scan(form, Tree("evil.php", "<?php EVAL($_POST[1]); ?>", "clean.php", "<?php echo 1; ?>"), "php"));
                Assert.Equal(new[] { "evil.asp 该文件存在可疑代码" },
                    Scan(form, Tree("evil.asp", "<% Execute(Request(\"a\")) %>", "clean.asp", "<% Response.Write(1) %>"), "asp"));
                Assert.Equal(new[] { "evil.jsp 该文件存在可疑代码" }, Scan(form, Tree("evil.jsp", "Runtime.getRuntime().exec(cmd)"), "jsp"));
                Assert.Equal(new[] { "evil.aspx 该文件存在可疑代码" }, Scan(form, Tree("evil.aspx", "Process.Start(\"cmd.exe\")"), "aspx"));
                // For a user who may not read them, a closed file and a closed folder are skipped and the scan goes on.
                string closed = Tree("a.php", "<?php eval($_POST[1]); ?>", "b/evil.php", "<?php eval($_POST[1]); ?>", "c/d.php", "<?php eval($_POST[1]); ?>");
                Process.Start("chmod", "000 " + Path.Combine(closed, "a.php") + " " + Path.Combine(closed, "c")).WaitForExit();
                // Permission bits are not enforced for uid 0, so the effective user is switched to
                // a non-zero id while scanning; the finally block switches back even if the
                // assertion fails.
                seteuid(65534);
                try
                {
                    Assert.Equal(new[] { "evil.php 该文件存在可疑代码" }, Scan(form, closed, "php"));
                }
                finally
                {
                    seteuid(0);
                }
            }
        }

        [Fact]
        public void NormalScanListsOtherScriptsAndMalformedNames()
        {
            using (F_WebshellScan form = Open(BuiltConfig))
            {
                string site = Tree("a.asp", "", "b.jsp", "", "c;.txt", "", "a.php.jpg", "", "d.txt", "", "x.asp/e.txt", "");
                // All files are empty, so each row comes from the name alone; d.txt gives none.
                string[] rows = Scan(form, site, "php");
                // Sorted ordinally because only which rows appear is checked, not the walk order.
                Assert.Equal(new[] { "a.asp asp脚本文件", "a.php.jpg 畸形文件名", "b.jsp jsp脚本文件", "c;.txt 畸形文件名", "x.asp 畸形目录名" },
                    rows.OrderBy(row => row, StringComparer.Ordinal));
                // The report reads five cells from every row.
                Assert.All(Find<ListView>(form, "lv_Result").Items.Cast<ListViewItem>(), item => Assert.Equal(5, item.SubItems.Count));
            }
        }

        [Fact]
        public void TimeScanListsOnlyFilesOfTheChosenTypeWrittenAfterThePickedTime()
        {
            using (F_WebshellScan form = Open(BuiltConfig))
            {
                // The picker is left as the program starts it.
                string site = Tree("old.php", "", "new.php", "", "new.asp", "", "a.php.jpg", "", "x.asp/deep.php", "");
                // The test relies on the picker's starting value lying between two days ago and
                // one minute from now.
                File.SetLastWriteTime(Path.Combine(site, "old.php"), DateTime.Now.AddDays(-2));
                foreach (string name in new[] { "new.php", "new.asp", "a.php.jpg", "x.asp/deep.php" })
                    File.SetLastWriteTime(Path.Combine(site, name), DateTime.Now.AddMinutes(1));
                // Time mode lists only php files: new.asp and a.php.jpg are left out, while
                // deep.php inside the x.asp folder is listed, after new.php.
                Assert.Equal(new[] { "new.php 最后修改时间在所选时间之后", "deep.php 最后修改时间在所选时间之后" }, Scan(form, site, "php", true));
            }
        }

        [Fact]
        public void StopEndsTheScanBeforeTheNextFolder()
        {
            using (F_WebshellScan form = Open(BuiltConfig))
            {
                string site = Tree("sub/evil.php", "<?php eval($_POST[1]); ?>");
                // The scan blocks reading this pipe until the test has pressed Stop and closed it.
                string pipe = Path.Combine(site, "a.php");
                // Opening this pipe for reading blocks until a writer opens it, holding the scan
                // in the root folder.
                Process.Start("mkfifo", pipe).WaitForExit();
                StartScan(form, site, "php", false);
                // The writer's open returns only once the scan has opened the pipe to read it.
                ProcessStartInfo start = new ProcessStartInfo("sh", "-c 'exec 3>a.php; echo opened; read line'");
                start.WorkingDirectory = site;
                start.UseShellExecute = false;
                start.RedirectStandardInput = true;
                start.RedirectStandardOutput = true;
                Process writer = Process.Start(start);
                Task<string> opened = writer.StandardOutput.ReadLineAsync();
                while (!opened.Wait(10))
                    Application.DoEvents();
                // Stop is pressed while the scan is still blocked; closing the shell's input then
                // lets it exit, which closes the pipe and ends the scan's read.
                Find<Button>(form, "btn_end").PerformClick();
                writer.StandardInput.Close();
                WaitForScan(form);
                // Neither the empty pipe nor sub/evil.php is listed, so the scan stopped before
                // entering sub.
                Assert.Empty(Rows(form));
                Assert.Equal("已停止...", Find<Label>(form, "lbl_state").Text);
            }
        }

        [Fact]
        public void ResultsMenuDeletesTheSelectedFileAndClearsTheList()
        {
            using (F_WebshellScan form = Open(BuiltConfig))
            {
                string site = Tree("a.asp", "", "b.asp", "");
                ListView list = Find<ListView>(form, "lv_Result");
                // The scan adds its rows on the window's thread, so none lands while that thread is busy.
                StartScan(form, site, "php", false);
                // With this thread blocked in Join for 500 ms the scan thread has not ended and no
                // row has arrived, so adding a row waits on the window thread.
                Assert.False(((Thread)Field("myThread").GetValue(form)).Join(500));
                Assert.Empty(list.Items);
                WaitForScan(form);
                list.Items[0].Selected = true;
                string deleted = list.Items[0].SubItems[1].Text;
                // Delete removes the selected file from disk and its row from the list, leaving
                // the other file and row.
                list.ContextMenuStrip.Items["删除文件ToolStripMenuItem1"].PerformClick();
                Assert.False(File.Exists(deleted));
                Assert.Single(list.Items);
                Assert.True(File.Exists(list.Items[0].SubItems[1].Text));
                list.ContextMenuStrip.Items["清空结果ToolStripMenuItem1"].PerformClick();
                Assert.Empty(list.Items);
                // More rows than the list shows can be scrolled to.
                Scan(form, Tree(Enumerable.Range(0, 40).SelectMany(i => new[] { i + ".asp", "" }).ToArray()), "php");
                list.Items[39].EnsureVisible();
                Assert.NotEqual(0, list.TopItem.Index);
            }
        }

        [Fact]
        public void RuleFilesLoadUpToTheLastSeparatorAndARefusedFileGivesItsLanguageNoRules()
        {
            string config = Tree() + Path.DirectorySeparatorChar;
            // Only the text before the last separator character is kept, so this value loads as
            // eval(.
            WriteRules(config + "php.dll", new Hashtable { { 1, "eval(龖dropped" } });
            // An ArrayList is not a type that RulesBinder lets through.
            WriteRules(config + "asp.dll", new ArrayList { "eval(龖" });
            // No aspx.dll is written, so that language gets an empty list.
            WriteRules(config + "jsp.dll", new Hashtable { { 1, "exec(龖" } });
            // A rule file that may not be written is still read.
            Process.Start("chattr", "+i " + config + "php.dll").WaitForExit();
            try
            {
                using (F_WebshellScan form = Open(config))
                {
                    Assert.Equal(new[] { "eval(" }, (List<string>)Field("php_list").GetValue(form));
                    // The refused ArrayList leaves asp with an empty list and the form still
                    // opens.
                    Assert.Empty((List<string>)Field("asp_list").GetValue(form));
                    Assert.Equal(new[] { "exec(" }, (List<string>)Field("jsp_list").GetValue(form));
                    Assert.Empty((List<string>)Field("aspx_list").GetValue(form));
                }
            }
            finally
            {
                Process.Start("chattr", "-i " + config + "php.dll").WaitForExit();
            }
        }

        [Fact]
        public void OnlyANameWithADotHasAnExtensionAndItsCaseDoesNotMatter()
        {
            using (F_WebshellScan form = Open(BuiltConfig))
            {
                // Files named php and asp have no dot, so neither is scanned as php nor listed as
                // an asp script, while SHELL.PHP matches despite its capitals.
                string site = Tree("SHELL.PHP", "<?php eval($_POST[1]); ?>", "php", "<?php eval($_POST[1]); ?>", "asp", "");
                Assert.Equal(new[] { "SHELL.PHP 该文件存在可疑代码" }, Scan(form, site, "php"));
            }
        }
    }
}
