/*
 * Form1's message window for every error and refusal: the message in a read-only box that scrolls
 * when it runs long (ReadError passes a stack trace), the title as caption, and OK to close.
 */
using System.Windows.Forms;

namespace Sacred2ItemEditor
{
    public partial class Error : Form
    {
        public Error(string message, string title)
        {
            InitializeComponent();
            this.messageTextBox.Text = message;
            this.Text = title;
        }
    }
}
