/*
 * A notice that the editor writes over the chest file and keeps a .backup copy beside it; only
 * Form1.Warning() opens it.
 */
using System.Windows.Forms;

namespace Sacred2ItemEditor
{
    public partial class Warning : Form
    {
        public Warning()
        {
            InitializeComponent();
        }
    }
}
