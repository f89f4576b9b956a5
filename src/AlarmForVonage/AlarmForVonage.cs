/*
 * A Windows Forms alarm window that signs a user in to a web call service, fills a list of caller
 * numbers from its reply, and places a call through the same service when a chosen 12-hour time
 * arrives. Every request is a GET built from Settings.Default.ServiceAddress plus an endpoint name
 * and escaped query values, sent through HttpRequest, whose returned text the handlers show in
 * StatusLabel. The sign-in button's caption decides between logging in and logging out, and each
 * branch enables or disables the calling and alarm controls. A one-second timer formats the
 * current time the way the list boxes spell their items and compares strings to decide when to
 * call, while the three list boxes' selections hold the alarm state that the Off handler clears.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Alarm_For_Vonage.Properties;

namespace AlarmForVonage
{
    public partial class AlarmForVonage : Form
    {
        // The minute of the previous tick, so the alarm can fire on the first tick of its minute.
        int lastTickMinute = -1;

        public AlarmForVonage()
        {
            // InitializeComponent creates the controls and wires the timer and selection handlers,
            // so it must run before anything here touches a control.
            InitializeComponent();
            AlarmAMPM.SelectedItem = 0;
            AlarmMinutesListBox.SelectedItem = 0;
            AlarmHoursListBox.SelectedItem = 0;
        }

        private void SignInButton_Click(object sender, EventArgs e)
        {
            // Any caption other than these two makes the click do nothing.
            if (SignInButton.Text == "Log In")
            {
                // Escaping keeps characters such as & or = in a username or password from breaking
                // the query string.
                string httpString = Settings.Default.ServiceAddress + "getnumbers?username=" + Uri.EscapeDataString(UserNameTextbox.Text) + "&password=" + Uri.EscapeDataString(PasswordTextbox.Text);
                // Clearing first means a failed attempt leaves no numbers from an earlier login.
                CallFromCombobox.Items.Clear();
                string str = HttpRequest(httpString);

                // A reply containing "Error:", including the connection failure text from
                // HttpRequest, is shown as is instead of being parsed.
                if (!str.Contains("Error:"))
                {
                    // Only this exact reply counts as a rejected login; any other text is split as
                    // numbers.
                    if (str != "100:Authentication Failed")
                    {
                        // The response is taken as a comma-separated
                        // list of numbers, and empty entries are skipped.
                        string[] items = str.Split(',');
                        for (int i = 0; i < items.Length; i++)
                        {
                            if (items[i].Length > 0)
                            {
                                CallFromCombobox.Items.Add(items[i]);
                            }
                        }
                        // A reply such as ",," gives three empty entries and no items, so the form
                        // stays signed out and the status line is not changed.
                        if (CallFromCombobox.Items.Count > 0)
                        {
                            CallFromCombobox.Enabled = true;
                            CallFromLabel.Enabled = true;
                            CallToLabel.Enabled = true;
                            CallToTextbox.Enabled = true;
                            AlarmLabel.Enabled = true;
                            AlarmHoursListBox.Enabled = true;
                            AlarmMinutesListBox.Enabled = true;
                            AlarmAMPM.Enabled = true;
                            CurrentTimeLabel.Enabled = true;
                            TestCallButton.Enabled = true;
                            AlarmStatusLabel.Enabled = true;
                            CallFromCombobox.SelectedIndex = 0;
                            // The call-to box starts as the first number, so a test call goes to
                            // that same number unless the user edits it.
                            CallToTextbox.Text = CallFromCombobox.SelectedItem.ToString();
                            StatusLabel.Text = "Log In successful.";
                            UsernameLabel.Enabled = false;
                            UserNameTextbox.Enabled = false;
                            PasswordLabel.Enabled = false;
                            PasswordTextbox.Enabled = false;
                            // The new caption sends the next click to the log-out branch.
                            SignInButton.Text = "Log Out";
                        }
                    }
                    else
                    {
                        StatusLabel.Text = "Log In failed.  Please try again.";
                    }
                }
                else
                {
                    StatusLabel.Text = str;
                }
            }
            else if (SignInButton.Text == "Log Out")
            {
                CallFromCombobox.Enabled = false;
                CallFromLabel.Enabled = false;
                CallToLabel.Enabled = false;
                CallToTextbox.Enabled = false;
                AlarmLabel.Enabled = false;
                AlarmHoursListBox.Enabled = false;
                AlarmMinutesListBox.Enabled = false; 
                AlarmAMPM.Enabled = false;
                CurrentTimeLabel.Enabled = false;
                CurrentTimeTexbox.Enabled = false;
                TestCallButton.Enabled = false;
                AlarmClearButton.Enabled = false;
                AlarmStatusLabel.Enabled = false;

                CallFromCombobox.Items.Clear();
                // The Off handler clears the three alarm selections so the timer no longer matches
                // after sign-out; the status text it writes is overwritten a few lines later.
                AlarmClearButton_Click(null, null);
                CallToTextbox.Text = "";
                // The timer and the test call read the credentials from these boxes on every
                // request, so clearing them here leaves those requests without a username or
                // password.
                UserNameTextbox.Text = "";
                PasswordTextbox.Text = "";
                CallFromCombobox.Items.Clear();
                StatusLabel.Text = "Log Out successful.";
                UsernameLabel.Enabled = true;
                UserNameTextbox.Enabled = true;
                PasswordLabel.Enabled = true;
                PasswordTextbox.Enabled = true;
                SignInButton.Text = "Log In";
            }
        }

        /// <summary>
        /// Sends a GET to the URL and returns the whole body decoded as ASCII, read in 8192-byte
        /// blocks until Read returns 0.
        /// </summary>
        string HttpRequest(string httpString)
        {
            StringBuilder htmlRecieved = new StringBuilder();
            
            try
            {
                byte[] bytes = new byte[8192];
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(httpString);

                using (HttpWebResponse response = (HttpWebResponse)httpRequest.GetResponse())
                using (Stream responseStream = response.GetResponseStream())
                {
                    int bytesRead = 0;
                    do
                    {
                        bytesRead = responseStream.Read(bytes, 0, bytes.Length);

                        if (bytesRead != 0)
                        {
                            // Read may fill less than the buffer, so only bytesRead bytes are
                            // decoded and bytes left over from an earlier, longer read are never
                            // appended.
                            htmlRecieved.Append(Encoding.ASCII.GetString(bytes, 0, bytesRead));
                        }
                    }
                    while (bytesRead > 0);
                }
            }
            catch 
            {
                // Any exception while creating, sending or reading the request adds this fixed
                // text after whatever was already read; it contains "Error:", which the login
                // handler checks for.
                htmlRecieved.Append("Error: Could not connect to Vonage.");
            }

            string htmlRecStr = htmlRecieved.ToString();

            // A reply starting with "000" is replaced by a fixed success message; anything else is
            // returned unchanged.
            if (htmlRecStr.StartsWith("000"))
            {
                return "Call request successful.";
            }
            return htmlRecStr;
        }

        private void TestCallButton_Click(object sender, EventArgs e)
        {
            string httpString;

            // The button is enabled only after a login that loaded at least one number, and
            // logging out disables it, so index 0 exists here.
            if (CallFromCombobox.SelectedItem == null)
            {
                CallFromCombobox.SelectedIndex = 0;
            }

            if (CallFromCombobox.SelectedItem.ToString().Length > 0)
            {
                // The numbers are trimmed before escaping, so stray spaces around a number are not
                // sent.
                httpString = Settings.Default.ServiceAddress + "makecall?username=" + Uri.EscapeDataString(UserNameTextbox.Text) + "&password=" + Uri.EscapeDataString(PasswordTextbox.Text) + "&fromnumber=" + Uri.EscapeDataString(CallFromCombobox.SelectedItem.ToString().Trim()) + "&tonumber=" + Uri.EscapeDataString(CallToTextbox.Text.Trim());

                StatusLabel.Text = HttpRequest(httpString);
            }
        }

        
        private void AlarmTimer_Tick(object sender, EventArgs e)
        {
            // The tick runs once a second, and the call fires only when the displayed hour, minute
            // and AM/PM strings equal the selected items on the first tick of that minute, so the
            // alarm places at most one call per matching minute, even when a tick is delayed past
            // second 0.
            int hour = DateTime.Now.TimeOfDay.Hours;
            int minute = DateTime.Now.TimeOfDay.Minutes;
            bool firstTickOfMinute = minute != lastTickMinute;
            lastTickMinute = minute;
            string curhour, curminute, curampm;

            // Converts to 12-hour form: 13 becomes "1" PM, 12 becomes "0" then "12" PM, and 0
            // becomes "12" AM.
            if (hour >= 12)
            {
                curampm = "PM";
                hour = hour - 12;
                curhour = hour.ToString();
            }
            else
            {
                curampm = "AM";
                curhour = hour.ToString();
            }

            if (curhour == "0")
            {
                curhour = "12";
            }

            // Minutes are padded to two digits to match the list items, so 5 becomes "05".
            curminute =  minute.ToString();
            if (curminute.Length == 0)
            {
                curminute = "00";
            }
            else if (curminute.Length == 1)
            {
                curminute = "0" + curminute;
            }

            CurrentTimeTexbox.Text = curhour + ":" + curminute + " " + curampm;
            
            // The On label is refreshed on every tick while all three selections are set.
            if (AlarmAMPM.SelectedItem != null && AlarmHoursListBox.SelectedItem != null && AlarmMinutesListBox.SelectedItem != null)
            {
                AlarmStatusLabel.Text = "On";
                // All three parts are compared as strings, so an alarm of "7", "05", "AM" matches
                // only when the clock shows 7:05 AM.
                if ((curhour == AlarmHoursListBox.SelectedItem.ToString() && curminute == AlarmMinutesListBox.SelectedItem.ToString() && curampm == AlarmAMPM.SelectedItem.ToString()) && firstTickOfMinute)
                {
                    string httpString = Settings.Default.ServiceAddress + "makecall?username=" + Uri.EscapeDataString(UserNameTextbox.Text) + "&password=" + Uri.EscapeDataString(PasswordTextbox.Text) + "&fromnumber=" + Uri.EscapeDataString(CallFromCombobox.SelectedItem.ToString().Trim()) + "&tonumber=" + Uri.EscapeDataString(CallToTextbox.Text.Trim());

                    StatusLabel.Text = HttpRequest(httpString);
                }
            }
        }

        /// <summary>
        /// Also called from the log-out branch with null arguments, which it does not use.
        /// </summary>
        private void AlarmClearButton_Click(object sender, EventArgs e)
        {
            AlarmStatusLabel.Text = "Off";
            // Clearing a selection raises the SelectedIndexChanged handlers, but
            // SetAlarmStatusLabel acts only when all three are set, so the Off state holds.
            AlarmHoursListBox.SelectedItem = null;
            AlarmMinutesListBox.SelectedItem = null;
            AlarmAMPM.SelectedItem = null;
            CurrentTimeTexbox.Enabled = false;
            AlarmClearButton.Enabled = false;
            StatusLabel.Text = "Alarm has been disabled.";
        }

        private void AlarmForVonage_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All three selection handlers run the same check, so the parts can be chosen in any
        /// order.
        /// </summary>
        private void AlarmHoursListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetAlarmStatusLabel();
        }

        private void AlarmMinutesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetAlarmStatusLabel();
        }

        private void AlarmAMPM_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetAlarmStatusLabel();
        }

        /// <summary>
        /// Only turns the alarm on; a partial selection leaves everything unchanged, and turning it
        /// off is left to the Off handler.
        /// </summary>
        private void SetAlarmStatusLabel()
        {
            if (AlarmAMPM.SelectedItem != null && AlarmHoursListBox.SelectedItem != null && AlarmMinutesListBox.SelectedItem != null)
            {
                AlarmStatusLabel.Text = "On";
                CurrentTimeTexbox.Enabled = true;
                AlarmClearButton.Enabled = true;
                StatusLabel.Text = "Alarm has been enabled.";
            }
        }
    }
}
