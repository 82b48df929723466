using System.IO;
using System.Windows.Forms;
using webshell_Scan;
using Xunit;

namespace webshell_Scan.Tests
{
    public class ScanTests
    {
        [Fact]
        public void MainWindowStarts()
        {
            using (F_WebshellScan form = new F_WebshellScan())
            {
                form.Show();
                Assert.Equal("等待扫描...", form.Controls.Find("lbl_state", true)[0].Text);
            }
        }
    }
}
