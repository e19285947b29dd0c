using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Luffarshack {
    public partial class Error : Form {

        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Components are disposed only on an explicit Dispose call. When disposing is false,
            // the call comes from the finalizer and managed objects must not be touched.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.ErrorMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ErrorMsg
            // 
            this.ErrorMsg.AutoSize = true;
            this.ErrorMsg.Location = new System.Drawing.Point(21, 23);
            this.ErrorMsg.Name = "ErrorMsg";
            this.ErrorMsg.Size = new System.Drawing.Size(80, 13);
            this.ErrorMsg.TabIndex = 0;
            this.ErrorMsg.Text = "Unknown error!";
            // 
            // Error
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 73);
            this.Controls.Add(this.ErrorMsg);
            this.Name = "Error";
            this.Text = "Error";
            this.Load += new System.EventHandler(this.Error_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label ErrorMsg;

        /// <summary>
        /// The label keeps the text set in InitializeComponent, since nothing in this class changes
        /// it.
        /// </summary>
        public Error() {
            InitializeComponent();
        }

        private void Error_Load(object sender, EventArgs e) {

        }
    }
}
