/*
 * Help > License: the GNU General Public License notice, as read-only text.
 */
using System.Windows.Forms;

namespace Sacred2ItemEditor
{
    public partial class GplLicense : Form
    {
        public GplLicense()
        {
            InitializeComponent();
        }
    }
}
