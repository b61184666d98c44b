using System.Windows.Forms;

namespace TelroLor
{
    /// <summary>
    /// Start page: shows the logo
    /// </summary>
    public partial class FormLogo : Form
    {
        public FormLogo()
        {
            InitializeComponent();
        }
    }
}
