namespace AlarmForVonage
{
    partial class AlarmForVonage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmForVonage));
            this.TestCallButton = new System.Windows.Forms.Button();
            this.UserNameTextbox = new System.Windows.Forms.TextBox();
            this.PasswordTextbox = new System.Windows.Forms.TextBox();
            this.UsernameLabel = new System.Windows.Forms.Label();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.CallFromCombobox = new System.Windows.Forms.ComboBox();
            this.SignInButton = new System.Windows.Forms.Button();
            this.CallFromLabel = new System.Windows.Forms.Label();
            this.CallToLabel = new System.Windows.Forms.Label();
            this.CallToTextbox = new System.Windows.Forms.TextBox();
            this.AlarmTimer = new System.Windows.Forms.Timer(this.components);
            this.CurrentTimeTexbox = new System.Windows.Forms.TextBox();
            this.CurrentTimeLabel = new System.Windows.Forms.Label();
            this.AlarmHoursListBox = new System.Windows.Forms.ListBox();
            this.AlarmMinutesListBox = new System.Windows.Forms.ListBox();
            this.AlarmAMPM = new System.Windows.Forms.ListBox();
            this.AlarmLabel = new System.Windows.Forms.Label();
            this.StatusGroupBox = new System.Windows.Forms.GroupBox();
            this.AlarmClearButton = new System.Windows.Forms.Button();
            this.AlarmGroupBox = new System.Windows.Forms.GroupBox();
            this.AlarmStatusLabel = new System.Windows.Forms.Label();
            this.StatusGroupBox.SuspendLayout();
            this.AlarmGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TestCallButton
            // 
            this.TestCallButton.Enabled = false;
            this.TestCallButton.Location = new System.Drawing.Point(120, 163);
            this.TestCallButton.Name = "TestCallButton";
            this.TestCallButton.Size = new System.Drawing.Size(75, 22);
            this.TestCallButton.TabIndex = 5;
            this.TestCallButton.Text = "Test Call";
            this.TestCallButton.UseVisualStyleBackColor = true;
            this.TestCallButton.Click += new System.EventHandler(this.TestCallButton_Click);
            // 
            // UserNameTextbox
            // 
            this.UserNameTextbox.Location = new System.Drawing.Point(75, 12);
            this.UserNameTextbox.Name = "UserNameTextbox";
            this.UserNameTextbox.Size = new System.Drawing.Size(121, 20);
            this.UserNameTextbox.TabIndex = 0;
            // 
            // PasswordTextbox
            // 
            this.PasswordTextbox.Location = new System.Drawing.Point(75, 34);
            this.PasswordTextbox.Name = "PasswordTextbox";
            this.PasswordTextbox.Size = new System.Drawing.Size(121, 20);
            this.PasswordTextbox.TabIndex = 1;
            this.PasswordTextbox.UseSystemPasswordChar = true;
            // 
            // UsernameLabel
            // 
            this.UsernameLabel.AutoSize = true;
            this.UsernameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UsernameLabel.Location = new System.Drawing.Point(12, 15);
            this.UsernameLabel.Name = "UsernameLabel";
            this.UsernameLabel.Size = new System.Drawing.Size(58, 13);
            this.UsernameLabel.TabIndex = 3;
            this.UsernameLabel.Text = "Username:";
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Location = new System.Drawing.Point(13, 37);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(56, 13);
            this.PasswordLabel.TabIndex = 4;
            this.PasswordLabel.Text = "Password:";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(6, 16);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(0, 13);
            this.StatusLabel.TabIndex = 5;
            // 
            // CallFromCombobox
            // 
            this.CallFromCombobox.Enabled = false;
            this.CallFromCombobox.FormattingEnabled = true;
            this.CallFromCombobox.Location = new System.Drawing.Point(75, 113);
            this.CallFromCombobox.Name = "CallFromCombobox";
            this.CallFromCombobox.Size = new System.Drawing.Size(120, 21);
            this.CallFromCombobox.TabIndex = 3;
            // 
            // SignInButton
            // 
            this.SignInButton.Location = new System.Drawing.Point(121, 60);
            this.SignInButton.Name = "SignInButton";
            this.SignInButton.Size = new System.Drawing.Size(75, 22);
            this.SignInButton.TabIndex = 2;
            this.SignInButton.Text = "Log In";
            this.SignInButton.UseVisualStyleBackColor = true;
            this.SignInButton.Click += new System.EventHandler(this.SignInButton_Click);
            // 
            // CallFromLabel
            // 
            this.CallFromLabel.AutoSize = true;
            this.CallFromLabel.Enabled = false;
            this.CallFromLabel.Location = new System.Drawing.Point(18, 116);
            this.CallFromLabel.Name = "CallFromLabel";
            this.CallFromLabel.Size = new System.Drawing.Size(50, 13);
            this.CallFromLabel.TabIndex = 8;
            this.CallFromLabel.Text = "Call from:";
            // 
            // CallToLabel
            // 
            this.CallToLabel.AutoSize = true;
            this.CallToLabel.Enabled = false;
            this.CallToLabel.Location = new System.Drawing.Point(30, 142);
            this.CallToLabel.Name = "CallToLabel";
            this.CallToLabel.Size = new System.Drawing.Size(39, 13);
            this.CallToLabel.TabIndex = 10;
            this.CallToLabel.Text = "Call to:";
            // 
            // CallToTextbox
            // 
            this.CallToTextbox.Enabled = false;
            this.CallToTextbox.Location = new System.Drawing.Point(75, 139);
            this.CallToTextbox.Name = "CallToTextbox";
            this.CallToTextbox.Size = new System.Drawing.Size(120, 20);
            this.CallToTextbox.TabIndex = 4;
            // 
            // AlarmTimer
            // 
            this.AlarmTimer.Enabled = true;
            this.AlarmTimer.Interval = 1000;
            this.AlarmTimer.Tick += new System.EventHandler(this.AlarmTimer_Tick);
            // 
            // CurrentTimeTexbox
            // 
            this.CurrentTimeTexbox.BackColor = System.Drawing.Color.White;
            this.CurrentTimeTexbox.Enabled = false;
            this.CurrentTimeTexbox.Location = new System.Drawing.Point(271, 165);
            this.CurrentTimeTexbox.Name = "CurrentTimeTexbox";
            this.CurrentTimeTexbox.ReadOnly = true;
            this.CurrentTimeTexbox.Size = new System.Drawing.Size(90, 20);
            this.CurrentTimeTexbox.TabIndex = 12;
            this.CurrentTimeTexbox.TabStop = false;
            // 
            // CurrentTimeLabel
            // 
            this.CurrentTimeLabel.AutoSize = true;
            this.CurrentTimeLabel.Enabled = false;
            this.CurrentTimeLabel.Location = new System.Drawing.Point(232, 168);
            this.CurrentTimeLabel.Name = "CurrentTimeLabel";
            this.CurrentTimeLabel.Size = new System.Drawing.Size(33, 13);
            this.CurrentTimeLabel.TabIndex = 14;
            this.CurrentTimeLabel.Text = "Time:";
            // 
            // AlarmHoursListBox
            // 
            this.AlarmHoursListBox.Enabled = false;
            this.AlarmHoursListBox.FormattingEnabled = true;
            this.AlarmHoursListBox.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.AlarmHoursListBox.Location = new System.Drawing.Point(271, 12);
            this.AlarmHoursListBox.Name = "AlarmHoursListBox";
            this.AlarmHoursListBox.Size = new System.Drawing.Size(42, 147);
            this.AlarmHoursListBox.TabIndex = 6;
            this.AlarmHoursListBox.SelectedIndexChanged += new System.EventHandler(this.AlarmHoursListBox_SelectedIndexChanged);
            // 
            // AlarmMinutesListBox
            // 
            this.AlarmMinutesListBox.Enabled = false;
            this.AlarmMinutesListBox.FormattingEnabled = true;
            this.AlarmMinutesListBox.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59"});
            this.AlarmMinutesListBox.Location = new System.Drawing.Point(319, 12);
            this.AlarmMinutesListBox.Name = "AlarmMinutesListBox";
            this.AlarmMinutesListBox.Size = new System.Drawing.Size(42, 147);
            this.AlarmMinutesListBox.Sorted = true;
            this.AlarmMinutesListBox.TabIndex = 7;
            this.AlarmMinutesListBox.SelectedIndexChanged += new System.EventHandler(this.AlarmMinutesListBox_SelectedIndexChanged);
            // 
            // AlarmAMPM
            // 
            this.AlarmAMPM.Enabled = false;
            this.AlarmAMPM.FormattingEnabled = true;
            this.AlarmAMPM.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.AlarmAMPM.Location = new System.Drawing.Point(368, 12);
            this.AlarmAMPM.Name = "AlarmAMPM";
            this.AlarmAMPM.Size = new System.Drawing.Size(42, 30);
            this.AlarmAMPM.Sorted = true;
            this.AlarmAMPM.TabIndex = 8;
            this.AlarmAMPM.SelectedIndexChanged += new System.EventHandler(this.AlarmAMPM_SelectedIndexChanged);
            // 
            // AlarmLabel
            // 
            this.AlarmLabel.AutoSize = true;
            this.AlarmLabel.Enabled = false;
            this.AlarmLabel.Location = new System.Drawing.Point(229, 12);
            this.AlarmLabel.Name = "AlarmLabel";
            this.AlarmLabel.Size = new System.Drawing.Size(36, 13);
            this.AlarmLabel.TabIndex = 18;
            this.AlarmLabel.Text = "Alarm:";
            // 
            // StatusGroupBox
            // 
            this.StatusGroupBox.Controls.Add(this.StatusLabel);
            this.StatusGroupBox.Location = new System.Drawing.Point(12, 194);
            this.StatusGroupBox.Name = "StatusGroupBox";
            this.StatusGroupBox.Size = new System.Drawing.Size(336, 36);
            this.StatusGroupBox.TabIndex = 19;
            this.StatusGroupBox.TabStop = false;
            this.StatusGroupBox.Text = "Status";
            // 
            // AlarmClearButton
            // 
            this.AlarmClearButton.Enabled = false;
            this.AlarmClearButton.Location = new System.Drawing.Point(369, 164);
            this.AlarmClearButton.Name = "AlarmClearButton";
            this.AlarmClearButton.Size = new System.Drawing.Size(41, 22);
            this.AlarmClearButton.TabIndex = 9;
            this.AlarmClearButton.Text = "Off";
            this.AlarmClearButton.UseVisualStyleBackColor = true;
            this.AlarmClearButton.Click += new System.EventHandler(this.AlarmClearButton_Click);
            // 
            // AlarmGroupBox
            // 
            this.AlarmGroupBox.Controls.Add(this.AlarmStatusLabel);
            this.AlarmGroupBox.Location = new System.Drawing.Point(356, 194);
            this.AlarmGroupBox.Name = "AlarmGroupBox";
            this.AlarmGroupBox.Size = new System.Drawing.Size(54, 36);
            this.AlarmGroupBox.TabIndex = 20;
            this.AlarmGroupBox.TabStop = false;
            this.AlarmGroupBox.Text = "Alarm";
            // 
            // AlarmStatusLabel
            // 
            this.AlarmStatusLabel.AutoSize = true;
            this.AlarmStatusLabel.Enabled = false;
            this.AlarmStatusLabel.Location = new System.Drawing.Point(6, 16);
            this.AlarmStatusLabel.Name = "AlarmStatusLabel";
            this.AlarmStatusLabel.Size = new System.Drawing.Size(21, 13);
            this.AlarmStatusLabel.TabIndex = 5;
            this.AlarmStatusLabel.Text = "Off";
            // 
            // AlarmForVonage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(422, 243);
            this.Controls.Add(this.AlarmGroupBox);
            this.Controls.Add(this.AlarmClearButton);
            this.Controls.Add(this.StatusGroupBox);
            this.Controls.Add(this.AlarmLabel);
            this.Controls.Add(this.AlarmAMPM);
            this.Controls.Add(this.AlarmMinutesListBox);
            this.Controls.Add(this.AlarmHoursListBox);
            this.Controls.Add(this.CurrentTimeLabel);
            this.Controls.Add(this.CurrentTimeTexbox);
            this.Controls.Add(this.CallToTextbox);
            this.Controls.Add(this.CallToLabel);
            this.Controls.Add(this.CallFromLabel);
            this.Controls.Add(this.SignInButton);
            this.Controls.Add(this.CallFromCombobox);
            this.Controls.Add(this.PasswordLabel);
            this.Controls.Add(this.UsernameLabel);
            this.Controls.Add(this.PasswordTextbox);
            this.Controls.Add(this.UserNameTextbox);
            this.Controls.Add(this.TestCallButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(428, 303);
            this.Name = "AlarmForVonage";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alarm For Vonage";
            this.Load += new System.EventHandler(this.AlarmForVonage_Load);
            this.StatusGroupBox.ResumeLayout(false);
            this.StatusGroupBox.PerformLayout();
            this.AlarmGroupBox.ResumeLayout(false);
            this.AlarmGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button TestCallButton;
        private System.Windows.Forms.TextBox UserNameTextbox;
        private System.Windows.Forms.TextBox PasswordTextbox;
        private System.Windows.Forms.Label UsernameLabel;
        private System.Windows.Forms.Label PasswordLabel;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.ComboBox CallFromCombobox;
        private System.Windows.Forms.Button SignInButton;
        private System.Windows.Forms.Label CallFromLabel;
        private System.Windows.Forms.Label CallToLabel;
        private System.Windows.Forms.TextBox CallToTextbox;
        private System.Windows.Forms.Timer AlarmTimer;
        private System.Windows.Forms.TextBox CurrentTimeTexbox;
        private System.Windows.Forms.Label CurrentTimeLabel;
        private System.Windows.Forms.ListBox AlarmHoursListBox;
        private System.Windows.Forms.ListBox AlarmMinutesListBox;
        private System.Windows.Forms.ListBox AlarmAMPM;
        private System.Windows.Forms.Label AlarmLabel;
        private System.Windows.Forms.GroupBox StatusGroupBox;
        private System.Windows.Forms.Button AlarmClearButton;
        private System.Windows.Forms.GroupBox AlarmGroupBox;
        private System.Windows.Forms.Label AlarmStatusLabel;
    }
}
