/*
 * Help > About: the program's name and the assembly's version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Sacred2ItemEditor
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            this.versionLabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
