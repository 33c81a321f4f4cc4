/*
 * Asked by Form1.checkAndSave when Exit finds unsaved changes: Yes saves and exits, No exits
 * without saving, Cancel goes back to the editor.
 */
using System.Windows.Forms;

namespace Sacred2ItemEditor
{
    public partial class SaveChanges : Form
    {
        public SaveChanges()
        {
            InitializeComponent();
        }
    }
}
