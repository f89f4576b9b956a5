/*
 * Drives the AlarmForVonage form in-process through its named controls and checks login, logout,
 * test calls and the alarm, with the service address pointed at the process that StandIn runs.
 * xUnit builds one StandIn for the whole class but a new test-class instance, and so a new shown
 * form, for each test. The alarm timer is never waited on: its private tick handler is called by
 * reflection at a moment the test picks. Calls are confirmed by reading what the StandIn process
 * prints.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AlarmForVonage.Tests
{
    public class AlarmForVonageTests : IClassFixture<StandIn>, IDisposable
    {
        /// <summary>
        /// Shared by every test in the class, so call assertions look for call lines specific to
        /// each test rather than for an empty log.
        /// </summary>
        readonly StandIn standIn;
        readonly AlarmForVonage form;

        public AlarmForVonageTests(StandIn standIn)
        {
            this.standIn = standIn;
            // Runs before every test, so the free-port address that the unreachable-service test
            // writes is replaced before the next test builds its form.
            PointServiceAt(standIn.Address);
            form = new AlarmForVonage();
            // Showing the form is what makes form.Visible true in the first test.
            form.Show();
        }

        public void Dispose() => form.Dispose();

        // The product's application-scoped setting, changed in memory for the test run.
        static void PointServiceAt(string address)
        {
            // Reaches the settings class by its full name through the form's assembly;
            // GetValue(null) works because Default is a static property.
            var settings = (ApplicationSettingsBase)typeof(AlarmForVonage).Assembly
                .GetType("Alarm_For_Vonage.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["ServiceAddress"] = address;
        }

        /// <summary>
        /// The second argument makes the search cover nested containers; indexing [0] throws when
        /// no control has that name, so a renamed control fails the test at once.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        string Status => Find<Label>("StatusLabel").Text;

        void LogIn(string username, string password)
        {
            Find<TextBox>("UserNameTextbox").Text = username;
            Find<TextBox>("PasswordTextbox").Text = password;
            Find<Button>("SignInButton").PerformClick();
        }

        /// <summary>
        /// Items are selected by value, so the strings must equal list items exactly, such as "7"
        /// for the hour and "05" for the minute.
        /// </summary>
        void SetAlarm(string hour, string minute, string ampm)
        {
            Find<ListBox>("AlarmHoursListBox").SelectedItem = hour;
            Find<ListBox>("AlarmMinutesListBox").SelectedItem = minute;
            Find<ListBox>("AlarmAMPM").SelectedItem = ampm;
        }

        /// <summary>
        /// Passes a null sender and empty arguments, as the handler's signature needs two values
        /// even though the tests supply no real timer.
        /// </summary>
        void Tick() => typeof(AlarmForVonage).GetMethod("AlarmTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(form, new object[] { null, EventArgs.Empty });

        // Sets the alarm for the next minute, ticks that many milliseconds into it, and returns the alarm as shown.
        string TickIntoNextMinute(int milliseconds)
        {
            DateTime now = DateTime.Now;
            // Truncates to the current minute, adds one minute, then adds the offset: at
            // 10:14:37.250 with 100 ms this gives 10:15:00.100.
            DateTime at = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerMinute)).AddMinutes(1).AddMilliseconds(milliseconds);
            // Converts to 12-hour form: hour 0 shows "12" AM and hour 12 shows "12" PM, while the
            // minute is zero-padded to match list items like "05".
            string hour = (at.Hour % 12 == 0 ? 12 : at.Hour % 12).ToString(), minute = at.Minute.ToString("00"), ampm = at.Hour >= 12 ? "PM" : "AM";
            SetAlarm(hour, minute, ampm);

            // Blocks until that moment, which can be nearly a minute away, so each alarm test
            // takes up to about a minute.
            System.Threading.Thread.Sleep(at - DateTime.Now);
            Tick();
            return hour + ":" + minute + " " + ampm;
        }

        void AssertLoggedOut()
        {
            Assert.Equal("Log In", Find<Button>("SignInButton").Text);
            Assert.True(Find<TextBox>("UserNameTextbox").Enabled);
            // The control name is passed as the failure message, so a failing assert reports which
            // control is still enabled.
            foreach (var name in new[] { "CallFromCombobox", "CallToTextbox", "TestCallButton", "AlarmHoursListBox", "AlarmMinutesListBox", "AlarmAMPM", "AlarmClearButton", "CurrentTimeTexbox" })
                Assert.False(Find<Control>(name).Enabled, name);
        }

        [Fact]
        public void Opens_logged_out_with_its_icon()
        {
            Assert.True(form.Visible);
            Assert.Equal("Alarm For Vonage", form.Text);
            Assert.NotNull(form.Icon);
            AssertLoggedOut();
            Assert.Equal("Off", Find<Label>("AlarmStatusLabel").Text);
        }

        [Fact]
        public void Log_in_lists_the_account_numbers()
        {
            LogIn("demo", "wake-up");

            var callFrom = Find<ComboBox>("CallFromCombobox");
            // Items must match in content and order; the next asserts expect the first number to
            // also become the default number to call.
            Assert.Equal(new object[] { "7325550101", "7325550102" }, callFrom.Items.Cast<object>());
            Assert.True(callFrom.Enabled && Find<Button>("TestCallButton").Enabled && Find<ListBox>("AlarmHoursListBox").Enabled);
            Assert.Equal("7325550101", Find<TextBox>("CallToTextbox").Text);
            Assert.Equal("Log In successful.", Status);
            Assert.Equal("Log Out", Find<Button>("SignInButton").Text);
        }

        [Fact]
        public void Log_in_with_a_wrong_password_fails_and_stays_logged_out()
        {
            LogIn("demo", "wrong");

            Assert.Equal("Log In failed.  Please try again.", Status);
            AssertLoggedOut();
        }

        [Fact]
        public void Log_in_with_the_service_unreachable_shows_the_connection_error()
        {
            // FreePort releases its port before returning, so nothing is listening at this address
            // and the connection fails.
            PointServiceAt("http://127.0.0.1:" + StandIn.FreePort() + "/tpcc/");
            LogIn("demo", "wake-up");

            Assert.Equal("Error: Could not connect to Vonage.", Status);
            AssertLoggedOut();
        }

        [Fact]
        public void Test_call_places_a_call_from_the_chosen_number()
        {
            LogIn("demo", "wake-up");
            // Index 1 selects the second number, so the asserted call must come from it rather
            // than from the default first one.
            Find<ComboBox>("CallFromCombobox").SelectedIndex = 1;
            Find<TextBox>("CallToTextbox").Text = "2125550123";
            Find<Button>("TestCallButton").PerformClick();

            Assert.Equal("Call request successful.", Status);
            Assert.True(standIn.Placed("7325550102", "2125550123"));
        }

        [Fact]
        public void Test_call_with_no_number_to_call_shows_the_service_error()
        {
            LogIn("demo", "wake-up");
            // Counted before the click so that any call line printed for it would show up as a
            // difference.
            int calls = standIn.CallCount();
            Find<TextBox>("CallToTextbox").Text = "";
            Find<Button>("TestCallButton").PerformClick();

            Assert.Equal("102:To number is empty", Status);
            Assert.Equal(calls, standIn.CallCount());
        }

        [Fact]
        public void Alarm_turns_on_when_set_and_off_when_cleared()
        {
            LogIn("demo", "wake-up");
            SetAlarm("7", "05", "AM");

            Assert.Equal("Alarm has been enabled.", Status);
            Assert.Equal("On", Find<Label>("AlarmStatusLabel").Text);
            Assert.True(Find<Button>("AlarmClearButton").Enabled);

            Find<Button>("AlarmClearButton").PerformClick();

            Assert.Equal("Alarm has been disabled.", Status);
            Assert.Equal("Off", Find<Label>("AlarmStatusLabel").Text);
            foreach (var name in new[] { "AlarmHoursListBox", "AlarmMinutesListBox", "AlarmAMPM" })
                Assert.Null(Find<ListBox>(name).SelectedItem);
            Assert.False(Find<Button>("AlarmClearButton").Enabled);
        }

        [Fact]
        public void Alarm_places_the_call_at_the_chosen_minute()
        {
            LogIn("demo", "wake-up");
            Find<TextBox>("CallToTextbox").Text = "2125550177";
            // The returned "h:mm AM/PM" string is later compared with the text the form shows for
            // the alarm.
            string alarm = TickIntoNextMinute(100);

            Assert.Equal("Call request successful.", Status);
            Assert.True(standIn.Placed("7325550101", "2125550177"));
            Assert.Equal(alarm, Find<TextBox>("CurrentTimeTexbox").Text);
        }

        [Fact]
        public void Alarm_places_one_call_when_the_tick_comes_after_second_zero()
        {
            LogIn("demo", "wake-up");
            Find<TextBox>("CallToTextbox").Text = "2125550178";
            // At 1500 ms the tick falls after second zero of the alarm minute, and the call is
            // still expected.
            TickIntoNextMinute(1500);

            Assert.Equal("Call request successful.", Status);
            Assert.True(standIn.Placed("7325550101", "2125550178"));

            // Clearing the status and ticking again within the same minute: if the label stays
            // empty, the second tick neither placed a call nor set a message.
            Find<Label>("StatusLabel").Text = "";
            Tick();
            Assert.Equal("", Status);
        }

        [Fact]
        public void Log_out_returns_to_the_logged_out_state()
        {
            LogIn("demo", "wake-up");
            SetAlarm("12", "30", "PM");
            // While logged in the same button reads "Log Out", so clicking it logs out.
            Find<Button>("SignInButton").PerformClick();

            Assert.Equal("Log Out successful.", Status);
            AssertLoggedOut();
            Assert.Empty(Find<ComboBox>("CallFromCombobox").Items);
            Assert.Equal("", Find<TextBox>("CallToTextbox").Text);
            Assert.Equal("", Find<TextBox>("UserNameTextbox").Text);
            Assert.Equal("", Find<TextBox>("PasswordTextbox").Text);
            Assert.Equal("Off", Find<Label>("AlarmStatusLabel").Text);
            Assert.Null(Find<ListBox>("AlarmHoursListBox").SelectedItem);
        }
    }
}
