/*
 * xUnit tests drive the PortDLLDemo window through its named controls and check the results with
 * the PortDLL line functions. Each test calls Start first, which sets PORTDLL_PORTS and shows a
 * fresh form. Dispose runs after each test, closes that form and clears the variable, so no port
 * list carries into the next test. Instead of sleeping, the tests pump the message loop through
 * WaitFor or Toggles, so the form's timers and handlers keep running on the test thread. The
 * assertions expect DTR to show on DSR and DCD, RTS on CTS, and TXD on RI.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace PortDLLDemo.Tests
{
    public class PortDLLDemoTests : IDisposable
    {
        /// <summary>
        /// The form under test. Start sets it, and it stays null if a test never calls Start.
        /// </summary>
        private PortDLLDemo form;

        // Creates the form as Program does and shows it, which raises Load; the stand-in's
        // present COM ports are set first through PORTDLL_PORTS.
        private PortDLLDemo Start(string ports)
        {
            Environment.SetEnvironmentVariable("PORTDLL_PORTS", ports);
            form = new PortDLLDemo();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Searches nested controls too. Single throws on zero or several matches, so a renamed
        /// control fails the test at once.
        /// </summary>
        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The condition is checked before the clock, so a condition that is already true returns
        /// true at once. Otherwise the loop pumps messages until the condition holds or more than
        /// the given milliseconds pass.
        /// </summary>
        private static bool WaitFor(Func<bool> condition, int milliseconds = 3000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Application.DoEvents();
            }
            return true;
        }

        // Samples a line for a while and tells whether it was seen both set and cleared.
        private static bool Toggles(Func<bool> line, int milliseconds = 600)
        {
            bool seenSet = false, seenClear = false;
            WaitFor(() =>
            {
                // The lambda always returns false, so WaitFor runs for the full period and samples
                // the line once per pass.
                if (line()) seenSet = true; else seenClear = true;
                return false;
            }, milliseconds);
            return seenSet && seenClear;
        }

        public void Dispose()
        {
            // Closing the form stops its generator and closes its port, as the last test checks.
            if (form != null && !form.IsDisposed)
                form.Close();
            Environment.SetEnvironmentVariable("PORTDLL_PORTS", null);
        }

        /// <summary>
        /// With "3,5", COM3 and COM5 are present. The list still holds COM 1 to COM 8, and index 2
        /// (COM 3) is selected as the first present port. With "9", no listed port exists, so the
        /// selection is -1 and the status reports failure.
        /// </summary>
        [Theory]
        [InlineData("3,5", 2, "OK")]
        [InlineData("8", 7, "OK")]
        [InlineData("9", -1, "Can't open any port!")]
        public void StartListsEightPortsAndOpensTheFirstPresent(string ports, int selected, string status)
        {
            Start(ports);
            ComboBox list = Find<ComboBox>("comboBoxPort");

            Assert.Equal(Enumerable.Range(1, 8).Select(i => "COM " + i), list.Items.Cast<string>());
            Assert.Equal(selected, list.SelectedIndex);
            Assert.Equal(status, Find<Label>("labelStatus").Text);
        }

        [Fact]
        public void ChoosingAPortOpensItOrReportsAProblem()
        {
            Start("1,3");
            ComboBox list = Find<ComboBox>("comboBoxPort");
            Label status = Find<Label>("labelStatus");

            // Index 3 is COM 4, which is absent from "1,3", so the status names port 4. Index 2 is
            // COM 3, which is present.
            list.SelectedIndex = 3;
            Assert.Equal("Problem with port 4!", status.Text);

            list.SelectedIndex = 2;
            Assert.Equal("OK", status.Text);
            Find<CheckBox>("checkBoxRTS").Checked = true;
            Assert.True(PortDLL.CTS());
        }

        [Fact]
        public void OutputBoxesSetAndClearTheirLines()
        {
            Start("1");
            // Checking the box at index i should raise only loopedBack[i]. For example, i = 1
            // (RTS) expects {false, true, false}.
            Func<bool>[] loopedBack = { PortDLL.DSR, PortDLL.CTS, PortDLL.RI };
            string[] boxes = { "checkBoxDTR", "checkBoxRTS", "checkBoxTXD" };

            for (int i = 0; i < boxes.Length; i++)
            {
                CheckBox box = Find<CheckBox>(boxes[i]);
                box.Checked = true;
                Assert.Equal(new[] { i == 0, i == 1, i == 2 }, loopedBack.Select(line => line()));
                // DCD should follow DTR alone.
                Assert.Equal(i == 0, PortDLL.DCD());
                box.Checked = false;
                Assert.DoesNotContain(true, loopedBack.Select(line => line()));
            }
        }

        [Fact]
        public void PollShowsTheInputLines()
        {
            Start("1");
            // The lines are set directly through PortDLL and not through the form, so only the
            // form's polling can update the input boxes.
            PortDLL.DTR(1);
            PortDLL.TXD(1);

            Assert.True(WaitFor(() => Find<CheckBox>("checkBoxDSR").Checked && Find<CheckBox>("checkBoxRI").Checked));
            Assert.True(Find<CheckBox>("checkBoxDCD").Checked);
            // CTS stays clear because RTS was never set.
            Assert.False(Find<CheckBox>("checkBoxCTS").Checked);

            PortDLL.DTR(0);
            Assert.True(WaitFor(() => !Find<CheckBox>("checkBoxDSR").Checked && !Find<CheckBox>("checkBoxDCD").Checked));
        }

        [Fact]
        public void SignalGeneratorTogglesTheChosenLineAndMeasuresItsFrequency()
        {
            Start("1");
            // Chooses DTR as the generated line, so DSR should toggle while CTS stays still.
            Find<CheckBox>("checkBoxDTRblink").Checked = true;
            CheckBox generate = Find<CheckBox>("checkBoxGenerateSignal");
            Label frequency = Find<Label>("labelFreqReal");
            generate.Checked = true;

            Assert.True(Toggles(PortDLL.DSR));
            Assert.False(Toggles(PortDLL.CTS));
            // The DTR box is expected to be disabled while the generator drives that line.
            Assert.False(Find<CheckBox>("checkBoxDTR").Enabled);
            Assert.True(WaitFor(() =>
            {
                // Accepts one decimal with either separator, such as "2,5 Hz" or "2.5 Hz". The
                // comma becomes a dot, so "2,5" parses invariantly as 2.5.
                Match measured = Regex.Match(frequency.Text, @"^(\d+[.,]\d) Hz$");
                return measured.Success && double.Parse(measured.Groups[1].Value.Replace(',', '.'),
                    System.Globalization.CultureInfo.InvariantCulture) > 0;
            }));

            generate.Checked = false;
            Assert.False(Toggles(PortDLL.DSR));
            Assert.True(Find<CheckBox>("checkBoxDTR").Enabled);
        }

        [Fact]
        public void InfoLinkOpensTheAboutBox()
        {
            Start("1");
            LinkLabel info = Find<LinkLabel>("linkLabel1");
            string title = null;
            // The modal box blocks this thread. This Windows Forms timer ticks inside the modal
            // message loop, so it can find the box, record its title and click OK.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += (sender, e) =>
            {
                AboutBox1 about = Application.OpenForms.OfType<AboutBox1>().SingleOrDefault();
                if (about == null)
                    return;
                // The timer stops before the click, so no later tick acts again.
                closer.Stop();
                title = about.Text;
                about.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
            closer.Start();

            // Raises LinkClicked as a click on the link does; returns when the modal box closes.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(info, new object[] { new LinkLabelLinkClickedEventArgs(info.Links[0]) });

            // title stays null if the box never appeared.
            Assert.Equal("Info", title);
            Assert.Empty(Application.OpenForms.OfType<AboutBox1>());
        }

        [Fact]
        public void ClosingTheWindowStopsTheGeneratorAndClosesThePort()
        {
            Start("1");
            Find<CheckBox>("checkBoxDTR").Checked = true;
            Find<CheckBox>("checkBoxRTSblink").Checked = true;
            Find<CheckBox>("checkBoxGenerateSignal").Checked = true;
            Assert.True(Toggles(PortDLL.CTS));

            form.Close();
            // The closed port reads DSR as clear, even though DTR was checked.
            Assert.False(PortDLL.DSR());

            // Reopened by hand, the port's lines stay still: no generator is left running.
            Assert.True(PortDLL.OPENCOM("COM1:1200,n,8,1"));
            Assert.False(Toggles(PortDLL.CTS));
            // Dispose only closes the form, so a port opened by hand must be closed here.
            PortDLL.CLOSECOM();
        }
    }
}
