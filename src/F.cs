/*
 * Info window whose centred, full-size label shows the application's product name and version.
 */
using System.Windows.Forms;

namespace ecraninternet
{
    public partial class F : Form
    {
        public F()
        {
            InitializeComponent();
            n.Text = Application.ProductName + " " + Application.ProductVersion;
        }
    }
}
