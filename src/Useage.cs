/*
 * Help > Useage: how to use the editor, as read-only text.
 */
using System.Windows.Forms;

namespace Sacred2ItemEditor
{
    public partial class Useage : Form
    {
        public Useage()
        {
            InitializeComponent();
        }
    }
}
