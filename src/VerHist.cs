/*
 * Help > Version History: what this version reads and does, as read-only text.
 */
using System.Windows.Forms;

namespace Sacred2ItemEditor
{
    public partial class VerHist : Form
    {
        public VerHist()
        {
            InitializeComponent();
        }
    }
}
