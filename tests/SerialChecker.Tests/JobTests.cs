/*
 * Tests what the form does without an open connection: listing ports and showing default settings
 * at start, restoring settings saved with the save button on the next start, and saving the window
 * state on close. Each test starts in its own empty working directory, so with no saved file the
 * form must show its defaults.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialChecker.Tests
{
    //接続せずにできる仕事
    public class JobTests : FormTest
    {
        [Fact]
        public void Start_lists_the_ports_and_without_config_shows_the_defaults()
        {
            // The Device is created before Run so socat's link exists when the form lists ports
            // during Load.
            using (Device device = new Device())
            {
                Run(() =>
                {
                    Form_SrialChecker form = Open();

                    Assert.Contains(device.port_name, Get<ComboBox>(form, "comboBox_PortName").Items.Cast<string>());
                    // With no saved configuration, the first listed port is selected.
                    Assert.Equal(0, Get<ComboBox>(form, "comboBox_PortName").SelectedIndex);
                    // These expected values match the stub SerialPort's initial property values:
                    // 9600 baud, 4096 and 2048 buffers, -1 infinite timeouts, 0x3F shown in hex as
                    // 3F, and threshold 1.
                    Assert.Equal("9600", Get<ComboBox>(form, "comboBox_BaudRate").Text);
                    Assert.Equal("8", Get<ComboBox>(form, "comboBox_DataBits").Text);
                    Assert.Equal("One", Get<ComboBox>(form, "comboBox_StopBits").Text);
                    Assert.Equal("None", Get<ComboBox>(form, "comboBox_Handshake").Text);
                    Assert.Equal("None", Get<ComboBox>(form, "comboBox_Parity").Text);
                    Assert.Equal("4096", Get<TextBox>(form, "textBox_ReadBufferSize").Text);
                    Assert.Equal("-1", Get<TextBox>(form, "textBox_ReadTimeout").Text);
                    Assert.Equal("2048", Get<TextBox>(form, "textBox_WriteBufferSize").Text);
                    Assert.Equal("-1", Get<TextBox>(form, "textBox_WriteTimeout").Text);
                    Assert.Equal("3F", Get<TextBox>(form, "textBox_ParityReplace").Text);
                    Assert.Equal("1", Get<TextBox>(form, "textBox_ReceivedBytesThreshold").Text);
                });
            }
        }

        [Fact]
        public void Start_without_any_port_still_shows_the_defaults()
        {
            // No Device is created here, so this checks that the settings still get their defaults
            // even without the socat port.
            Run(() =>
            {
                Form_SrialChecker form = Open();

                Assert.Equal("9600", Get<ComboBox>(form, "comboBox_BaudRate").Text);
                Assert.Equal("None", Get<ComboBox>(form, "comboBox_Parity").Text);
                Assert.Equal("1", Get<TextBox>(form, "textBox_ReceivedBytesThreshold").Text);
            });
        }

        [Fact]
        public void SaveConfig_is_restored_by_the_next_start()
        {
            Run(() =>
            {
                Form_SrialChecker form = Open();
                // Index 5 must read back as 115200 and index 3 as Odd, so the test depends on the
                // item order of the form's combo boxes, not on enum values.
                Get<ComboBox>(form, "comboBox_BaudRate").SelectedIndex = 5;
                Get<ComboBox>(form, "comboBox_Parity").SelectedIndex = 3;
                Get<CheckBox>(form, "checkBox_DtrEnable").Checked = true;
                Get<TextBox>(form, "textBox_ReadTimeout").Text = "500";
                // NewLine is entered in hex, 0D being a carriage return, and must come back as the
                // same text.
                Get<TextBox>(form, "textBox_NewLine").Text = "0D";
                Get<Button>(form, "button_SaveConfig").PerformClick();

                // The second form runs Load in the same working directory, so it reads what the
                // first form saved.
                Form_SrialChecker next = Open();

                Assert.Equal("115200", Get<ComboBox>(next, "comboBox_BaudRate").Text);
                Assert.Equal("Odd", Get<ComboBox>(next, "comboBox_Parity").Text);
                Assert.True(Get<CheckBox>(next, "checkBox_DtrEnable").Checked);
                Assert.Equal("500", Get<TextBox>(next, "textBox_ReadTimeout").Text);
                Assert.Equal("0D", Get<TextBox>(next, "textBox_NewLine").Text);
            });
        }

        [Fact]
        public void Closing_saves_the_window_state_for_the_next_start()
        {
            Run(() =>
            {
                Form_SrialChecker form = Open();
                // The <0D0A> hex group is kept as typed text; it is saved and restored without
                // being converted to bytes.
                Get<TextBox>(form, "textBox_Send").Text = "AB<0D0A>";
                form.Location = new Point(40, 30);
                form.Size = new Size(1100, 760);
                // Close, unlike the Dispose done by CloseForms, raises the closing events, which
                // write prev_window.xml into the test's directory.
                form.Close();
                Assert.True(File.Exists("prev_window.xml"));

                Form_SrialChecker next = Open();

                Assert.Equal("AB<0D0A>", Get<TextBox>(next, "textBox_Send").Text);
                // The next form must come back at the saved position and size, not at its designer
                // defaults.
                Assert.Equal(new Point(40, 30), next.Location);
                Assert.Equal(new Size(1100, 760), next.Size);
            });
        }
    }
}
