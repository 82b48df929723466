/*
 * Shows the about dialog, putting the application's product version into its version label when
 * the form is built.
 */
using System.Windows.Forms;

namespace webshell_Scan
{
    public partial class F_About : Form
    {
        public F_About()
        {
            InitializeComponent();
            lbl_Version.Text = "版本：" + Application.ProductVersion;
        }
    }
}
