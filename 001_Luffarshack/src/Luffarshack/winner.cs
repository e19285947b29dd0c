/*
 * Game-over dialog: setText replaces the message, New Game resets the owning Form1 and closes, and
 * Quit ends the program.
 */
using System;
using System.Windows.Forms;


namespace Luffarshack
{
    public partial class winner : Form
    {
        private Form1 parent;

        public winner(Form1 Parent)
        {
            parent = Parent;
            InitializeComponent();
        }

        public void setText(String text)
        {
            labelGameOver.Text = text;
        }

        private void btnNewgame_Click(object sender, EventArgs e)
        {
            parent.Reset();
            this.Close();

        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Ends the whole process rather than only closing this dialog.
            Environment.Exit(0);
        }
    }
}
