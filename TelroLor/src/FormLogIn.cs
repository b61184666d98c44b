using System;
using System.Windows.Forms;

namespace TelroLor
{
    public partial class FormLogIn : Form
    {
        /// <summary>
        /// Typed password(empty when nothing is typed)
        /// </summary>
        public string Password
        {
            get
            {
                return textBoxPassword.Text;
            }
        }

        public FormLogIn()
        {
            InitializeComponent();
        }
    }
}
