using System.Windows.Forms;

namespace Luffarshack {
    public partial class Luffarthello : Form {
        private Label labelName;
        private TextBox textName;
        private Label labelIP;
        private TextBox textIP;
        private ComboBox comboOpponent;
        private CheckBox checkDebug;
        private Button btnStart;

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.labelName = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.labelIP = new System.Windows.Forms.Label();
            this.textIP = new System.Windows.Forms.TextBox();
            this.comboOpponent = new System.Windows.Forms.ComboBox();
            this.checkDebug = new System.Windows.Forms.CheckBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Name:";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(55, 12);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(90, 20);
            this.textName.TabIndex = 0;
            this.textName.Text = "Player";
            // 
            // labelIP
            // 
            this.labelIP.AutoSize = true;
            this.labelIP.Location = new System.Drawing.Point(153, 15);
            this.labelIP.Name = "labelIP";
            this.labelIP.Text = "Host IP:";
            // 
            // textIP
            // 
            this.textIP.Location = new System.Drawing.Point(205, 12);
            this.textIP.Name = "textIP";
            this.textIP.Size = new System.Drawing.Size(90, 20);
            this.textIP.TabIndex = 1;
            // 
            // comboOpponent
            // 
            this.comboOpponent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOpponent.Items.AddRange(new object[] {
            "Random AI",
            "Minimax AI",
            "Host network game",
            "Join network game"});
            this.comboOpponent.Location = new System.Drawing.Point(303, 12);
            this.comboOpponent.Name = "comboOpponent";
            this.comboOpponent.Size = new System.Drawing.Size(125, 21);
            this.comboOpponent.TabIndex = 2;
            this.comboOpponent.SelectedIndex = 0;
            // 
            // checkDebug
            // 
            this.checkDebug.AutoSize = true;
            this.checkDebug.Location = new System.Drawing.Point(436, 14);
            this.checkDebug.Name = "checkDebug";
            this.checkDebug.TabIndex = 3;
            this.checkDebug.Text = "Debug";
            this.checkDebug.UseVisualStyleBackColor = true;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(500, 10);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(52, 23);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // Luffarthello
            // 
            this.AcceptButton = this.btnStart;
            this.ClientSize = new System.Drawing.Size(564, 597);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelIP);
            this.Controls.Add(this.textIP);
            this.Controls.Add(this.comboOpponent);
            this.Controls.Add(this.checkDebug);
            this.Controls.Add(this.btnStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Luffarthello";
            this.Text = "Luffarthello";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
