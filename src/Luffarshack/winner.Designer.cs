using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Luffarshack 
{
    public partial class winner : Form {
        private IContainer components = null;

        private Label labelGameOver;
        private Button btnNewgame;
        private Button btnQuit;

        /// <summary>
        /// Rensa alla resurser som används.
        /// </summary>
        /// <param name="disposing">sant om hanterade resurser ska kasseras; annars falskt.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.labelGameOver = new System.Windows.Forms.Label();
            this.btnNewgame = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelGameOver
            // 
            this.labelGameOver.AutoSize = true;
            this.labelGameOver.Location = new System.Drawing.Point(38, 9);
            this.labelGameOver.Name = "labelGameOver";
            this.labelGameOver.Size = new System.Drawing.Size(117, 13);
            this.labelGameOver.TabIndex = 0;
            this.labelGameOver.Text = "Game ended in a draw!";
            // 
            // btnNewgame
            // 
            this.btnNewgame.Location = new System.Drawing.Point(12, 35);
            this.btnNewgame.Name = "btnNewgame";
            this.btnNewgame.Size = new System.Drawing.Size(75, 23);
            this.btnNewgame.TabIndex = 1;
            this.btnNewgame.Text = "New Game";
            this.btnNewgame.UseVisualStyleBackColor = true;
            this.btnNewgame.Click += new System.EventHandler(this.btnNewgame_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Location = new System.Drawing.Point(100, 35);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 23);
            this.btnQuit.TabIndex = 2;
            this.btnQuit.Text = "Quit";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // winner
            // 
            this.AcceptButton = this.btnNewgame;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnQuit;
            this.ClientSize = new System.Drawing.Size(187, 63);
            this.ControlBox = false;
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnNewgame);
            this.Controls.Add(this.labelGameOver);
            this.Name = "winner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Game Over";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
