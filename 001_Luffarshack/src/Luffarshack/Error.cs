/*
 * A plain window whose label shows an unknown-error message; loading it does nothing more.
 */
using System;
using System.Windows.Forms;

namespace Luffarshack
{
    public partial class Error : Form
    {
        public Error()
        {
            InitializeComponent();
        }

        private void Error_Load(object sender, EventArgs e)
        {

        }
    }
}
