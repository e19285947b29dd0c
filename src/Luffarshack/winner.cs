/*
 * Game-over dialog whose message comes from setText. New Game asks the parent Luffarthello to
 * Reset and then closes the dialog. Quit ends the whole process with exit code 0.
 */
using System;
using System.Windows.Forms;

namespace Luffarshack {
    public partial class winner : Form {


        Luffarthello parent;
        
        public winner(Luffarthello Parent) {
            parent = Parent;
            InitializeComponent();       
        }

        public void setText(string text) {
            labelGameOver.Text = text;
        }

        private void btnNewgame_Click(object sender, EventArgs e) {
            parent.Reset();
            this.Close();
        }

        private void btnQuit_Click(object sender, EventArgs e) {
            Environment.Exit(0);
        }
    }
}
