/*
 * Shows a fixed dialog whose label displays Form1's version string.
 */
using System.Windows.Forms;

namespace Image_by_Image
{
	public partial class About : Form
{
        public About()
        {
            InitializeComponent();
            label_Version.Text = Form1.version;
        }
	}
}
