/*
 * Drives the real form against a socat pseudo-terminal. Each test gets a fresh Device, opens the
 * form with that port selected and a 1000 ms write timeout, clicks buttons, and reads private
 * controls and the form's serial field by reflection. Message boxes are closed by a WinForms timer
 * that ticks while the box's modal loop pumps messages. Each send or receive becomes a row in
 * listView_DataList, with the direction in column 2 and hex bytes, each followed by a space, in
 * column 3. CloseForms disconnects before disposing the form.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SerialChecker.Tests
{
    //socat の擬似端末をつないだフォームの仕事
    public class SerialTests : FormTest
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own socat pair, created
        /// before the form lists ports.
        /// </summary>
        readonly Device device = new Device();
        Form_SrialChecker form;

        //フォームを開いて機器のポートを選んでからテストを動かす
        void WithForm(Action body)
        {
            Run(() =>
            {
                form = Open();
                ComboBox port_name = Get<ComboBox>(form, "comboBox_PortName");
                // The port is chosen by the exact name, because other ttyUSB entries may also be
                // listed.
                port_name.SelectedIndex = port_name.Items.IndexOf(device.port_name);
                Get<TextBox>(form, "textBox_WriteTimeout").Text = "1000";                          //送信確認を出さない
                body();
            });
        }

        object Serial(string name)
        {
            // The serial field is read as object and its properties are read by name, so the
            // assertions work with whichever SerialPort class is compiled in.
            object serial = Get<object>(form, "serial");
            return serial.GetType().GetProperty(name).GetValue(serial);
        }

        void Connect()
        {
            Get<Button>(form, "button_Connect").PerformClick();
            // Returns once the form's IsOpen checkbox is ticked. WaitFor pumps messages until
            // then.
            WaitFor(() => Get<CheckBox>(form, "checkBox_IsOpen").Checked);
        }

        void Send(string text)
        {
            Get<TextBox>(form, "textBox_Send").Text = text;
            Get<Button>(form, "button_Send").PerformClick();
        }

        ListView.ListViewItemCollection Rows
        {
            get { return Get<ListView>(form, "listView_DataList").Items; }
        }

        string caption;

        //次に出るメッセージボックスを answer で閉じ、そのタイトルを返す
        string AnswerMessageBox(DialogResult answer, Action action)
        {
            // caption is reset so that a loop inside action can stop as soon as a box has been
            // answered.
            caption = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            // The timer ticks only while messages are pumped, which happens inside the modal loop
            // of a box shown during action. Any open form other than the test's form is taken as
            // the box, and setting its DialogResult closes it.
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (box != form)
                    {
                        timer.Stop();
                        caption = box.Text;
                        box.DialogResult = answer;
                        break;
                    }
                }
            };
            timer.Start();
            action();
            // If no box appeared, caption stays null and null is returned.
            timer.Dispose();
            return caption;
        }

        [Fact]
        public void Connect_opens_the_port_with_the_chosen_settings_and_locks_them_until_disconnect()
        {
            WithForm(() =>
            {
                //先に並ぶポート名が選んだポート名で始まっていても、選んだポートのままであること (COM10 と COM1)
                ComboBox port_name = Get<ComboBox>(form, "comboBox_PortName");
                // Puts port_name plus "0" first, for example /dev/ttyUSB4321_10 ahead of
                // /dev/ttyUSB4321_1, so a prefix match would pick the wrong port.
                port_name.Items.Insert(0, device.port_name + "0");
                port_name.SelectedItem = device.port_name;
                Get<ComboBox>(form, "comboBox_BaudRate").SelectedIndex = 5;
                // StopBits index 3 must give Two and Parity index 0 must give Even, so these
                // indices follow the form's item order.
                Get<ComboBox>(form, "comboBox_StopBits").SelectedIndex = 3;
                Get<ComboBox>(form, "comboBox_Parity").SelectedIndex = 0;
                Get<TextBox>(form, "textBox_ReadBufferSize").Text = "1024";

                Connect();

                Assert.True((bool)Serial("IsOpen"));
                Assert.Equal(device.port_name, Serial("PortName"));
                Assert.Equal(115200, Serial("BaudRate"));
                Assert.Equal("Two", Serial("StopBits").ToString());
                Assert.Equal("Even", Serial("Parity").ToString());
                Assert.Equal(1024, Serial("ReadBufferSize"));
                // 1000 is the write timeout that WithForm typed into the form.
                Assert.Equal(1000, Serial("WriteTimeout"));
                Assert.Equal(device.port_name, port_name.Text);
                Assert.False(Get<ComboBox>(form, "comboBox_BaudRate").Enabled);
                Assert.False(Get<TextBox>(form, "textBox_ReadBufferSize").Enabled);
                Assert.True(Get<Button>(form, "button_Send").Enabled);
                Assert.Equal("切断", Get<Button>(form, "button_Connect").Text);

                // The same button disconnects, and its caption switches back.
                Get<Button>(form, "button_Connect").PerformClick();
                WaitFor(() => Get<CheckBox>(form, "checkBox_IsOpen").Checked == false);

                Assert.False((bool)Serial("IsOpen"));
                Assert.True(Get<ComboBox>(form, "comboBox_BaudRate").Enabled);
                Assert.False(Get<Button>(form, "button_Send").Enabled);
                Assert.Equal("接続", Get<Button>(form, "button_Connect").Text);
            });
        }

        [Fact]
        public void Send_writes_text_and_hex_groups_as_bytes_and_adds_a_send_row()
        {
            WithForm(() =>
            {
                Connect();

                Send("AB<0D0A>");

                // A and B become 0x41 0x42 and the <0D0A> group adds 0x0D 0x0A. The row shows each
                // byte as two hex digits plus a space.
                Assert.Equal(new byte[] { 0x41, 0x42, 0x0D, 0x0A }, device.Read(4, 5000));
                WaitFor(() => Rows.Count == 1);
                Assert.Equal("送信", Rows[0].SubItems[2].Text);
                Assert.Equal("41 42 0D 0A ", Rows[0].SubItems[3].Text);
            });
        }

        [Fact]
        public void Send_to_a_device_that_reads_nothing_ends_in_the_send_error_after_WriteTimeout()
        {
            WithForm(() =>
            {
                Connect();
                // Each click sends 500 bytes. The device end never reads, so once the pty buffer
                // is full the 1000 ms WriteTimeout expires in Write and the form shows its send
                // error. The loop allows 200 clicks (100,000 bytes) and stops at the first click
                // after the timer has recorded a caption.
                Get<TextBox>(form, "textBox_Send").Text = new string('A', 500);

                //機器側の受け口が埋まるまで送る
                Assert.Equal("送信エラー", AnswerMessageBox(DialogResult.OK, () =>
                {
                    for (int i = 0; i < 200 && caption == null; i++)
                    {
                        Get<Button>(form, "button_Send").PerformClick();
                    }
                }));
            });
        }

        [Fact]
        public void Received_bytes_become_a_receive_row()
        {
            WithForm(() =>
            {
                Connect();

                // The two bytes 0x68 0x69 are expected to form a single receive row.
                device.Write(Encoding.ASCII.GetBytes("hi"));

                WaitFor(() => Rows.Count == 1);
                Assert.Equal("受信", Rows[0].SubItems[2].Text);
                Assert.Equal("68 69 ", Rows[0].SubItems[3].Text);
            });
        }

        [Fact]
        public void BreakState_ticked_while_connected_reaches_the_port()
        {
            WithForm(() =>
            {
                Connect();
                Assert.True(Get<CheckBox>(form, "checkBox_BreakState").Enabled);

                // In the stub, setting BreakState on an open port issues TIOCSBRK on the pty and
                // stores true only if that ioctl succeeds.
                Get<CheckBox>(form, "checkBox_BreakState").Checked = true;

                WaitFor(() => (bool)Serial("BreakState"));
            });
        }

        [Fact]
        public void Log_appends_each_row_to_a_file_in_LOG()
        {
            WithForm(() =>
            {
                // Log is ticked before connecting, so both rows go to a .log file under LOG in the
                // test's working directory.
                Get<CheckBox>(form, "checkBox_Log").Checked = true;
                Connect();

                Send("A");
                WaitFor(() => Rows.Count == 1);
                device.Write(new byte[] { 0x01, 0xFF });
                WaitFor(() => Rows.Count == 2);

                // Each line holds the row number starting at 1, a hh:mm:ss time, the direction and
                // the hex data with its trailing space, separated by commas.
                string[] lines = File.ReadAllLines(Directory.GetFiles("LOG", "*.log")[0]);
                Assert.Equal(2, lines.Length);
                Assert.Matches(@"^1,\d\d:\d\d:\d\d,送信,41 $", lines[0]);
                Assert.Matches(@"^2,\d\d:\d\d:\d\d,受信,01 FF $", lines[1]);
            });
        }

        [Fact]
        public void Context_menu_copies_selected_rows_their_data_or_all_rows()
        {
            WithForm(() =>
            {
                Connect();
                Send("A");
                WaitFor(() => Rows.Count == 1);
                device.Write(new byte[] { 0x42 });
                WaitFor(() => Rows.Count == 2);
                // The newest row sits at index 0, so Rows[1] is the send row numbered 1 and
                // Rows[0] is the receive row numbered 2. Copying all rows follows the display
                // order, so second comes before first.
                Rows[1].Selected = true;
                string first = "1," + Rows[1].SubItems[1].Text + ",送信,41 " + Environment.NewLine;
                string second = "2," + Rows[0].SubItems[1].Text + ",受信,42 " + Environment.NewLine;

                Get<ToolStripMenuItem>(form, "ToolStripMenuItem_Copy").PerformClick();
                Assert.Equal(first, Clipboard.GetText());

                // DataCopy puts only the data column of the selected row on the clipboard.
                Get<ToolStripMenuItem>(form, "ToolStripMenuItem_DataCopy").PerformClick();
                Assert.Equal("41 " + Environment.NewLine, Clipboard.GetText());

                Get<ToolStripMenuItem>(form, "ToolStripMenuItem_All").PerformClick();
                Assert.Equal(second + first, Clipboard.GetText());
            });
        }

        [Fact]
        public void Bad_setting_shows_the_setting_error_and_stays_disconnected()
        {
            WithForm(() =>
            {
                // "abc" is not a number, so connecting must show the setting error and leave the
                // port closed.
                Get<TextBox>(form, "textBox_ReadBufferSize").Text = "abc";

                string caption = AnswerMessageBox(DialogResult.OK, () => Get<Button>(form, "button_Connect").PerformClick());

                Assert.Equal("シリアル設定エラー", caption);
                Assert.False((bool)Serial("IsOpen"));
                Assert.Equal("接続", Get<Button>(form, "button_Connect").Text);
            });
        }

        [Fact]
        public void Bad_hex_shows_the_send_error_and_sends_nothing()
        {
            WithForm(() =>
            {
                Connect();

                // ZZ is not hex, so <ZZ> must be rejected. device.Read waits 300 ms and returns an
                // empty array, which shows that nothing reached the device.
                string caption = AnswerMessageBox(DialogResult.OK, () => Send("<ZZ>"));

                Assert.Equal("送信エラー", caption);
                Assert.Empty(device.Read(1, 300));
            });
        }

        [Fact]
        public void Cancel_on_the_infinite_timeout_confirmation_sends_nothing()
        {
            WithForm(() =>
            {
                // -1 is the infinite timeout. With it, the form asks for confirmation before
                // sending, and Cancel must stop the send.
                Get<TextBox>(form, "textBox_WriteTimeout").Text = "-1";
                Connect();

                string caption = AnswerMessageBox(DialogResult.Cancel, () => Send("A"));

                Assert.Equal("確認", caption);
                Assert.Empty(device.Read(1, 300));
                // Pumps messages so a row added late would show up before the empty check.
                Application.DoEvents();
                Assert.Empty(Rows);
            });
        }

        [Fact]
        public void A_failed_connect_leaves_no_extra_receive_handler()
        {
            WithForm(() =>
            {
                // Stopping socat removes the link, so this connect fails with the setting error.
                // After Start, the real connection must turn "hi" into exactly one row, so the
                // failed attempt must not have left a second receive handler that adds a
                // duplicate.
                device.Stop();
                Assert.Equal("シリアル設定エラー", AnswerMessageBox(DialogResult.OK, () => Get<Button>(form, "button_Connect").PerformClick()));
                device.Start();
                Connect();

                device.Write(Encoding.ASCII.GetBytes("hi"));

                WaitFor(() => Rows.Count > 0);
                // Waits 100 ms and pumps again, giving a duplicate row time to appear.
                Thread.Sleep(100);
                Application.DoEvents();
                Assert.Single(Rows);
                Assert.Equal("68 69 ", Rows[0].SubItems[3].Text);
            });
        }

        protected override void CloseForms()
        {
            // Disconnects through the form's own button before disposing, so the port is closed
            // the same way the form does it, then waits until IsOpen reports false.
            if (form != null && (bool)Serial("IsOpen"))
            {
                Get<Button>(form, "button_Connect").PerformClick();
                WaitFor(() => (bool)Serial("IsOpen") == false);
            }
            base.CloseForms();
        }

        public override void Dispose()
        {
            base.Dispose();
            device.Dispose();
        }
    }
}
