/*
 * A WinForms serial-port terminal that configures one SerialPort from the form's controls, opens
 * it, sends typed text with optional bracketed hex bytes, and lists every sent and received chunk
 * as hex. The port's DataReceived handler and the Send button both append to data_list under
 * file_access_object. A BackgroundWorker wakes about every millisecond and reports progress, so
 * RenewStatus runs on the UI thread, copies the port's settings and line states back into the
 * controls, and drains data_list into the list view and an optional log file. The order of calls
 * is: connect starts the worker; disconnect cancels it; the worker's completion handler unhooks
 * the event and closes the port. Connection settings persist in config.xml, and window placement
 * and send text persist in prev_window.xml.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using ClassXml;
using System.IO;

namespace SerialChecker
{
    public partial class Form_SrialChecker : Form
    {
        /// <summary>
        /// One SerialPort instance is reused for every connect and disconnect cycle; its properties
        /// are rewritten from the controls before each Open.
        /// </summary>
        SerialPort serial = new SerialPort();

        /// <summary>
        /// Becomes true on any change to the BreakState box and is never reset here. From then on
        /// RenewStatus writes the box to the port instead of reading the port into the box.
        /// </summary>
        bool user_set_breakstate = false;
        /// <summary>
        /// Mirrors the log checkbox; RenewStatus appends to log_filename only while this is true.
        /// </summary>
        bool log_save = false;
        string log_filename = "";
        /// <summary>
        /// Lock object guarding data_list, which is written from the serial event thread and the UI
        /// thread and drained by RenewStatus.
        /// </summary>
        object file_access_object = new object();
        /// <summary>
        /// Running row number shown in the "No." column; reset to zero on each connect.
        /// </summary>
        int list_count = 0;

        /// <summary>
        /// FIFO of chunks waiting to be displayed; producers add at the end and RenewStatus removes
        /// from index 0.
        /// </summary>
        List<DataList> data_list = new List<DataList>();

        /// <summary>
        /// One sent or received chunk exactly as it went over the wire.
        /// </summary>
        private class DataList
        {
            /// <summary>
            /// 0 marks received data and 1 marks sent data; RenewStatus turns these into the type
            /// column text.
            /// </summary>
            public int type;
            public byte[] bin;
        }

        public Form_SrialChecker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once at startup. It fills the port list first, because the saved port is stored as
        /// an index into that list.
        /// </summary>
        private void Form_SrialChecker_Load(object sender, EventArgs e)
        {
            //システムで取得できるポート名を取得する
            foreach (string port_name in SerialPort.GetPortNames())
            {
                // Ports are listed in the order GetPortNames returns them, so a saved index can
                // point at a different port if the system's port set changes.
                comboBox_PortName.Items.Add(port_name);
            }

            //前回起動時の設定情報を復帰する
            try
            {
                // Any exception here, including a missing file or a saved index outside a combo's
                // item range (SelectedIndex throws for values other than -1..Count-1), skips the
                // remaining assignments and falls through to the defaults.
                Config config = new Config();
                csXML.Load("./config.xml", ref config);
                comboBox_PortName.SelectedIndex = config.port_name;
                comboBox_BaudRate.SelectedIndex = config.baud_rate;
                comboBox_DataBits.SelectedIndex = config.data_bits;
                comboBox_StopBits.SelectedIndex = config.stop_bits;
                comboBox_Handshake.SelectedIndex = config.handshake;
                comboBox_Parity.SelectedIndex = config.parity;
                checkBox_DtrEnable.Checked = config.dtr_enable;
                checkBox_RtsEnable.Checked = config.rts_enable;
                textBox_ReadBufferSize.Text = config.read_buffer_size;
                textBox_ReadTimeout.Text = config.read_timeout;
                textBox_WriteBufferSize.Text = config.write_buffer_size;
                textBox_WriteTimeout.Text = config.write_timeout;
                checkBox_DiscardNull.Checked = config.discard_null;
                textBox_NewLine.Text = config.new_line;
                textBox_ParityReplace.Text = config.parity_replace;
                textBox_ReceivedBytesThreshold.Text = config.received_bytes_threshold;
            }
            catch (Exception)
            {
                //失敗したらデフォルト設定にしとく
                try
                {
                    // Indexes refer to the designer item lists: baud index 1 is "9600", data bits
                    // index 3 is "8", stop bits index 1 is "One", handshake index 0 is "None" and
                    // parity index 2 is "None".
                    comboBox_BaudRate.SelectedIndex = 1;        //9600bps
                    comboBox_DataBits.SelectedIndex = 3;        //8bit
                    comboBox_StopBits.SelectedIndex = 1;        //One(1bit)
                    comboBox_Handshake.SelectedIndex = 0;       //None
                    comboBox_Parity.SelectedIndex = 2;          //None
                    textBox_ReadBufferSize.Text = "4096";
                    textBox_ReadTimeout.Text = "-1";
                    textBox_WriteBufferSize.Text = "2048";
                    textBox_WriteTimeout.Text = "-1";
                    // ParityReplace is kept as hex text; the connect handler parses it base 16, so
                    // "3F" becomes byte 63.
                    textBox_ParityReplace.Text = "3F";
                    textBox_ReceivedBytesThreshold.Text = "1";
                    // Set last because it throws when no ports were found (index 0 on an empty
                    // list); every default above is already applied by then.
                    comboBox_PortName.SelectedIndex = 0;        //システムで取得したポートの先頭が選択される
                }
                catch (Exception)
                {
                    //何もしない
                }
            }

            // Tooltips are attached after the settings load, so a config failure does not prevent
            // them.
            SetTooltipStatus();

            //表示位置とサイズを戻す
            try
            {
                // Restores the window position, size and last send text; a missing or unreadable
                // file leaves the designer layout unchanged.
                PrevWindow prev = new PrevWindow();
                csXML.Load("./prev_window.xml", ref prev);
                this.textBox_Send.Text = prev.send_text;
                this.Location = prev.location;
                this.Height = prev.height;
                this.Width = prev.width;
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        /// <summary>
        /// Saves the state that Form_SrialChecker_Load reads back from prev_window.xml; connection
        /// settings are saved only by the Save button.
        /// </summary>
        private void Form_SrialChecker_FormClosing(object sender, FormClosingEventArgs e)
        {
            PrevWindow prev = new PrevWindow();
            prev.send_text = this.textBox_Send.Text;
            prev.location = this.Location;
            prev.height = this.Height;
            prev.width = this.Width;
            csXML.Save("./prev_window.xml",prev);
        }

        //接続ボタンイベント
        private void button_Connect_Click(object sender, EventArgs e)
        {
            // The same button both connects and disconnects. Disconnecting only cancels the
            // worker, and the port is closed later in backgroundWorker_RunWorkerCompleted.
            if(serial.IsOpen == false)
            { 
                //----------------------
                //シリアルポートの設定
                //----------------------
                //接続前のパラメータ設定
                try
                {
                    // Every conversion below can throw on bad text, for example a non-numeric
                    // buffer size. The catch then shows the message and leaves the port closed.
                    serial.PortName = comboBox_PortName.Text;
                    serial.BaudRate = Convert.ToInt32(comboBox_BaudRate.Text);
                    serial.DataBits = Convert.ToInt32(comboBox_DataBits.Text);
                    // Each switch maps SelectedIndex to the enum in the same order as the
                    // designer's item list; reordering the items requires changing these cases.
                    switch (comboBox_StopBits.SelectedIndex)
                    {
                        case 0:
                            serial.StopBits = System.IO.Ports.StopBits.None;
                            break;
                        case 1:
                            serial.StopBits = System.IO.Ports.StopBits.One;
                            break;
                        case 2:
                            serial.StopBits = System.IO.Ports.StopBits.OnePointFive;
                            break;
                        case 3:
                            serial.StopBits = System.IO.Ports.StopBits.Two;
                            break;
                        default:
                            serial.StopBits = System.IO.Ports.StopBits.None;
                            break;
                    }
                    switch (comboBox_Handshake.SelectedIndex)
                    {
                        case 0:
                            serial.Handshake = System.IO.Ports.Handshake.None;
                            break;
                        case 1:
                            serial.Handshake = System.IO.Ports.Handshake.RequestToSend;
                            break;
                        case 2:
                            serial.Handshake = System.IO.Ports.Handshake.RequestToSendXOnXOff;
                            break;
                        case 3:
                            serial.Handshake = System.IO.Ports.Handshake.XOnXOff;
                            break;
                        default:
                            serial.Handshake = System.IO.Ports.Handshake.None;
                            break;
                    }
                    // Unlike the other switches, the default here yields Space. It covers index 4
                    // ("Space") and also -1 when nothing is selected.
                    switch (comboBox_Parity.SelectedIndex)
                    {
                        case 0:
                            serial.Parity = System.IO.Ports.Parity.Even;
                            break;
                        case 1:
                            serial.Parity = System.IO.Ports.Parity.Mark;
                            break;
                        case 2:
                            serial.Parity = System.IO.Ports.Parity.None;
                            break;
                        case 3:
                            serial.Parity = System.IO.Ports.Parity.Odd;
                            break;
                        default:
                            serial.Parity = System.IO.Ports.Parity.Space;
                            break;
                    }
                    serial.DtrEnable = checkBox_DtrEnable.Checked;
                    serial.RtsEnable = checkBox_RtsEnable.Checked;
                    serial.ReadBufferSize = Convert.ToInt32(textBox_ReadBufferSize.Text);
                    serial.WriteBufferSize = Convert.ToInt32(textBox_WriteBufferSize.Text);
                    // Any negative entry is treated as "no timeout". For example, "-5" becomes
                    // InfiniteTimeout, which is why RenewStatus later shows -1.
                    if (Convert.ToInt32(textBox_ReadTimeout.Text) < 0)
                    {
                        serial.ReadTimeout = System.IO.Ports.SerialPort.InfiniteTimeout;
                    }
                    else
                    {
                        serial.ReadTimeout = Convert.ToInt32(textBox_ReadTimeout.Text);
                    }
                    if (Convert.ToInt32(textBox_WriteTimeout.Text) < 0)
                    {
                        serial.WriteTimeout = System.IO.Ports.SerialPort.InfiniteTimeout;
                    }
                    else
                    {
                        serial.WriteTimeout = Convert.ToInt32(textBox_WriteTimeout.Text);
                    }
                    serial.DiscardNull = checkBox_DiscardNull.Checked;
                    //----------------------
                    //改行コードの設定
                    //----------------------
                    if (textBox_NewLine.Text.Length == 0)
                    {
                        // An empty box means the platform newline. RenewStatus applies the reverse
                        // rule and shows an empty box when NewLine equals Environment.NewLine.
                        serial.NewLine = Environment.NewLine;
                    }
                    else
                    {
                        serial.NewLine = textBox_NewLine.Text;
                    }
                    // An empty box keeps whatever ParityReplace the port already holds; otherwise
                    // the text is parsed as hex, for example "3F" becomes 63.
                    if (textBox_ParityReplace.Text.Length > 0)
                    {
                        serial.ParityReplace = Convert.ToByte(textBox_ParityReplace.Text, 16);
                    }
                    serial.ReceivedBytesThreshold = Convert.ToInt32(textBox_ReceivedBytesThreshold.Text);
                    // Chunks still queued from the previous session are discarded before the new
                    // session's handler can add any.
                    data_list.Clear();                                                              //受信バッファ初期化
                    // The handler is attached before Open so no event is missed. It is removed in
                    // the catch below or in RunWorkerCompleted, so handlers do not accumulate
                    // across connect attempts.
                    serial.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(SerialPort_DataReceived); //受信イベント登録
                    listView_DataList.Items.Clear();
                    listView_DataList.Columns.Clear();
                    list_count = 0;                                                                 //受信リストカウント
                    // Column order is No., time, type and data; RenewStatus and the copy handlers
                    // index SubItems 0 to 3 in this order.
                    ColumnHeader header_no = new ColumnHeader();
                    header_no.Text = "No.";
                    header_no.ImageKey = "No.";
                    header_no.Width = 40;
                    listView_DataList.Columns.Add(header_no);
                    ColumnHeader header_time = new ColumnHeader();
                    header_time.Text = "時刻";
                    header_time.ImageKey = "時刻";
                    header_time.Width = 60;
                    listView_DataList.Columns.Add(header_time);
                    ColumnHeader header_type = new ColumnHeader();
                    header_type.Text = "送受信";
                    header_type.ImageKey = "送受信";
                    header_type.Width = 50;
                    listView_DataList.Columns.Add(header_type);
                    ColumnHeader header_data = new ColumnHeader();
                    header_data.Text = "データ";
                    header_data.ImageKey = "データ";
                    // The first three columns take 40 + 60 + 50 = 150 pixels; the data column gets
                    // the list width minus 171, for example 685 - 171 = 514.
                    header_data.Width = listView_DataList.Width - 171;
                    listView_DataList.Columns.Add(header_data);
                    // Opening is the last step in the try, so a failure leaves the list cleared
                    // but the controls still editable.
                    serial.Open();                                                                  //ポートオープン
                }
                catch (Exception ex)
                {
                    // Removing the handler is harmless when the failure happened before it was
                    // attached, because removing a handler that is not attached has no effect.
                    serial.DataReceived -= SerialPort_DataReceived;                                 //受信イベント登録解除
                    MessageBox.Show(ex.Message, "シリアル設定エラー");
                    return;
                }
                // The controls are locked only after a successful Open; the worker then starts the
                // periodic RenewStatus calls.
                SetControlEnable_Connect();                                                         //操作不能を有効にする
                backgroundWorker.RunWorkerAsync();                                                  //バックグラウンドワーカースレッド開始
            }
            else
            {
                backgroundWorker.CancelAsync();                                                     //バックグラウンドワーカースレッド停止
            }
        }


        //送信ボタンイベント
        private void button_Send_Click(object sender, EventArgs e)
        {
            try
            {
                {
                    // InfiniteTimeout is -1, so this asks for confirmation whenever the port has
                    // no write timeout.
                    if (serial.WriteTimeout <= -1)
                    {
                        if (MessageBox.Show("送信タイムアウトが無限となっている為、送信失敗時は応答が返ってきません。" + Environment.NewLine + "送信してよろしいですか？","確認",MessageBoxButtons.OKCancel,MessageBoxIcon.Information) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    // Fixed-size staging buffer; only the first write_byte_count bytes are sent.
                    byte[] write_data_all = new byte[100 * 1024];               //出力バイナリ一括用

                    //---------------------------------
                    //送信文字列からバイナリデータ変換
                    //---------------------------------
                    string send_string = textBox_Send.Text;
                    // Text outside angle brackets is sent character by character; inside brackets,
                    // each pair of letters or digits is parsed as one hex byte. For example,
                    // "AB<0D 0A>" yields 41 42 0D 0A.
                    bool bin_flag = false;
                    string hex_digits = "";
                    int write_byte_count = 0;
                    // A '<' switches mode and then falls into the bracket branch in the same pass,
                    // where it is neither a digit nor '>', so it adds no byte.
                    for (int i = 0; i < send_string.Length; i++)
                    {
                        if (bin_flag == false)
                        {
                            if (send_string[i] == '<')
                            {
                                bin_flag = true;
                            }
                            else
                            {
                                // Each character is cast to byte, which keeps only the low 8 bits
                                // of its UTF-16 code unit. For example, 'A' becomes 0x41.
                                write_data_all[write_byte_count] = (byte)send_string[i];
                                write_byte_count++;
                            }
                        }
                        if (bin_flag == true)
                        {
                            // Separators such as spaces are skipped, and any letter is accepted; a
                            // non-hex pair such as "G1" makes Convert.ToByte throw before anything
                            // is written.
                            if (Char.IsLetterOrDigit(send_string[i]) == true)
                            {
                                hex_digits = hex_digits + send_string[i];
                                // A single leftover digit is not cleared at '>', so "<5><A>"
                                // produces one byte, 0x5A.
                                if (hex_digits.Length >= 2)
                                {
                                    write_data_all[write_byte_count] = Convert.ToByte(hex_digits, 16);
                                    write_byte_count++;
                                    hex_digits = "";
                                }
                            }
                            if (send_string[i] == '>')
                            {
                                bin_flag = false;
                            }
                        }
                    }
                    // The exact-length copy is what gets written and logged, so the log shows only
                    // the bytes actually sent.
                    byte[] write_data = new byte[write_byte_count];
                    Array.Copy(write_data_all, write_data, write_byte_count);

                    // 送信データ出力
                    serial.Write(write_data, 0, write_data.Length);

                    //---------------------------------
                    //ログ保存用のデータ取り置き
                    //---------------------------------
                    DataList data = new DataList();
                    // The send is queued only after Write returns; a failed or cancelled send adds
                    // nothing to the list.
                    data.type = 1;
                    data.bin = write_data;
                    // Same lock as the receive handler, since both append to data_list from
                    // different threads.
                    lock (file_access_object)
                    {
                        data_list.Add(data);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "送信エラー");
            }
        }

        //接続設定保存ボタンイベント
        private void button_SaveConfig_Click(object sender, EventArgs e)
        {
            Config config = new Config();
            config.port_name = comboBox_PortName.SelectedIndex;
            config.baud_rate = comboBox_BaudRate.SelectedIndex;
            config.data_bits = comboBox_DataBits.SelectedIndex;
            config.stop_bits = comboBox_StopBits.SelectedIndex;
            config.handshake = comboBox_Handshake.SelectedIndex;
            config.parity = comboBox_Parity.SelectedIndex;
            config.dtr_enable = checkBox_DtrEnable.Checked;
            config.rts_enable = checkBox_RtsEnable.Checked;
            config.read_buffer_size = textBox_ReadBufferSize.Text;
            config.read_timeout = textBox_ReadTimeout.Text;
            config.write_buffer_size = textBox_WriteBufferSize.Text;
            config.write_timeout = textBox_WriteTimeout.Text;
            config.discard_null = checkBox_DiscardNull.Checked;
            config.new_line = textBox_NewLine.Text;
            config.parity_replace = textBox_ParityReplace.Text;
            config.received_bytes_threshold = textBox_ReceivedBytesThreshold.Text;
            csXML.Save("./config.xml", config);
        }

        //データ受信割り込み
        private void SerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this event on a secondary thread, so it touches no controls and
            // only queues the bytes for RenewStatus on the UI thread.
            byte[] read_data = new byte[serial.BytesToRead];
            serial.Read(read_data, 0, read_data.Length);

            //---------------------------------
            //ログ保存用のデータ取り置き
            //---------------------------------
            DataList data = new DataList();
            // Type 0 marks a received chunk; one event becomes one list row, however many bytes it
            // carried.
            data.type = 0;
            data.bin = read_data;
            lock (file_access_object)
            {
                data_list.Add(data);
            }
        }

        //バックグラウンドワーカースレッド内でのイベント
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread; each pass sleeps about one millisecond and then asks the UI
            // thread to refresh through ReportProgress.
            while (backgroundWorker.CancellationPending == false)
            {
                Thread.Sleep(1);
                // The progress value is unused; the call exists only to trigger
                // backgroundWorker_ProgressChanged on the UI thread.
                backgroundWorker.ReportProgress(0);

                //スレッド停止コマンド待ち
                if (backgroundWorker.CancellationPending == true)
                {
                    break;
                }

            }
        }

        //バックグラウンドワーカー画面描画要求時のイベント
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread for each ReportProgress call, so every refresh and list update
            // happens there.
            RenewStatus();
        }

        //バックグラウンドワーカースレッド完了時イベント
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after cancellation. The handler is unhooked before Close so no
            // receive event queues data after this point.
            serial.DataReceived -= SerialPort_DataReceived;
            serial.Close();

            // The final RenewStatus flushes chunks queued before the close and shows the closed
            // state with counts at 0 and all line checkboxes cleared.
            SetControlEnable_Idle();
            RenewStatus();
        }

        //ツールチップのステータスを設定
        private void SetTooltipStatus()
        {
            //シリアル設定
            toolTip.SetToolTip(label_PortName, "通信用のポートを取得または設定します。このポートには、" + Environment.NewLine + "使用可能なすべての COM ポートが含まれますが、これに限定されるわけではありません。");
            // Each setting gets the same tooltip text on its label and on its input control.
            toolTip.SetToolTip(comboBox_PortName, "通信用のポートを取得または設定します。このポートには、" + Environment.NewLine + "使用可能なすべての COM ポートが含まれますが、これに限定されるわけではありません。");
            toolTip.SetToolTip(label_BaudRate, "シリアルボーレートを取得または設定します。");
            toolTip.SetToolTip(comboBox_BaudRate, "シリアルボーレートを取得または設定します。");
            toolTip.SetToolTip(label_DataBits, "バイトごとのデータビットの標準の長さを取得または設定します。");
            toolTip.SetToolTip(comboBox_DataBits, "バイトごとのデータビットの標準の長さを取得または設定します。");
            toolTip.SetToolTip(label_StopBits, "バイトごとのストップビットの標準の数を取得または設定します。");
            toolTip.SetToolTip(comboBox_StopBits, "バイトごとのストップビットの標準の数を取得または設定します。");
            toolTip.SetToolTip(label_Handshake, "データのシリアルポート伝送のハンドシェイクプロトコルを取得または設定します。");
            toolTip.SetToolTip(comboBox_Handshake, "データのシリアルポート伝送のハンドシェイクプロトコルを取得または設定します。");
            toolTip.SetToolTip(label_Parity, "パリティチェックプロトコルを取得または設定します。");
            toolTip.SetToolTip(comboBox_Parity, "パリティチェックプロトコルを取得または設定します。");

            toolTip.SetToolTip(label_DtrEnable, "シリアル通信中に、DTR (Data Terminal Ready) シグナルを有効にする値を取得または設定します。");
            toolTip.SetToolTip(checkBox_DtrEnable, "シリアル通信中に、DTR (Data Terminal Ready) シグナルを有効にする値を取得または設定します。");
            toolTip.SetToolTip(label_RtsEnable, "シリアル通信中に、RTS (Request To Send) シグナルが有効かどうかを示す値を取得または設定します。");
            toolTip.SetToolTip(checkBox_RtsEnable, "シリアル通信中に、RTS (Request To Send) シグナルが有効かどうかを示す値を取得または設定します。");

            toolTip.SetToolTip(label_ReadBufferSize, "SerialPort の入力バッファーのサイズを取得または設定します。");
            toolTip.SetToolTip(textBox_ReadBufferSize, "SerialPort の入力バッファーのサイズを取得または設定します。");
            toolTip.SetToolTip(label_ReadTimeout, "読み取り操作が完了していないときに、タイムアウトになるまでのミリ秒数を取得または設定します。" + Environment.NewLine + "「-1」を設定した場合はタイムアウトしません。");
            toolTip.SetToolTip(textBox_ReadTimeout, "読み取り操作が完了していないときに、タイムアウトになるまでのミリ秒数を取得または設定します。" + Environment.NewLine + "「-1」を設定した場合はタイムアウトしません。");
            toolTip.SetToolTip(label_WriteBufferSize, "シリアル ポートの出力バッファーのサイズを取得または設定します。");
            toolTip.SetToolTip(textBox_WriteBufferSize, "シリアル ポートの出力バッファーのサイズを取得または設定します。");
            toolTip.SetToolTip(label_WriteTimeout, "書き込み操作が完了していないときに、タイムアウトになるまでのミリ秒数を取得または設定します。" + Environment.NewLine + "「-1」を設定した場合はタイムアウトしません。");
            toolTip.SetToolTip(textBox_WriteTimeout, "書き込み操作が完了していないときに、タイムアウトになるまでのミリ秒数を取得または設定します。" + Environment.NewLine + "「-1」を設定した場合はタイムアウトしません。");

            toolTip.SetToolTip(label_BreakState, "ブレークシグナルの状態を取得または設定します。"
                + Environment.NewLine + "この設定は通信中に設定することができます。");
            toolTip.SetToolTip(checkBox_BreakState, "ブレークシグナルの状態を取得または設定します。"
                + Environment.NewLine + "この設定は通信中に設定することができます。");

            toolTip.SetToolTip(label_DiscardNull, "ポートと受信バッファー間での送信時に、null バイトを無視するかどうかを示す値を取得または設定します。");
            toolTip.SetToolTip(checkBox_DiscardNull, "ポートと受信バッファー間での送信時に、null バイトを無視するかどうかを示す値を取得または設定します。");
            toolTip.SetToolTip(label_NewLine, "ReadLine メソッドと WriteLine メソッドの呼び出しの末尾を解釈する際に使用する値を取得または設定します。"
                + Environment.NewLine + "16進数1バイト以内で設定してください。");
            toolTip.SetToolTip(textBox_NewLine, "ReadLine メソッドと WriteLine メソッドの呼び出しの末尾を解釈する際に使用する値を取得または設定します。"
                + Environment.NewLine + "16進数1バイト以内で設定してください。");
            toolTip.SetToolTip(label_ParityReplace, "パリティエラーの発生時に、データストリーム内の無効なバイトを置き換えるバイトを取得または設定します。");
            toolTip.SetToolTip(textBox_ParityReplace, "パリティエラーの発生時に、データストリーム内の無効なバイトを置き換えるバイトを取得または設定します。");
            toolTip.SetToolTip(label_ReceivedBytesThreshold, "DataReceived イベントが発生する前の、内部入力バッファーのバイト数を取得または設定します。");
            toolTip.SetToolTip(textBox_ReceivedBytesThreshold, "DataReceived イベントが発生する前の、内部入力バッファーのバイト数を取得または設定します。");

            toolTip.SetToolTip(label_ByteToRead, "受信バッファー内のデータのバイト数を取得します。");
            toolTip.SetToolTip(textBox_ByteToRead, "受信バッファー内のデータのバイト数を取得します。");
            toolTip.SetToolTip(label_ByteToWrite, "送信バッファー内のデータのバイト数を取得します。");
            toolTip.SetToolTip(textBox_ByteToWrite, "送信バッファー内のデータのバイト数を取得します。");
            toolTip.SetToolTip(label_CDHolding, "ポートのキャリア検出ラインの状態を取得します。");
            toolTip.SetToolTip(checkBox_CDHolding, "ポートのキャリア検出ラインの状態を取得します。");
            toolTip.SetToolTip(label_CtsHolding, "Clear To Send ラインの状態を取得します。");
            toolTip.SetToolTip(checkBox_CtsHolding, "Clear To Send ラインの状態を取得します。");
            toolTip.SetToolTip(label_DsrHolding, "DSR (Data Set Ready) シグナルの状態を取得します。");
            toolTip.SetToolTip(checkBox_DsrHolding, "DSR (Data Set Ready) シグナルの状態を取得します。");
            toolTip.SetToolTip(label_IsOpen, "SerialPort オブジェクトの開いている状態と閉じた状態を示す値を取得します。");
            toolTip.SetToolTip(checkBox_IsOpen, "SerialPort オブジェクトの開いている状態と閉じた状態を示す値を取得します。");

            toolTip.SetToolTip(label_Send, "送信データを設定します。"
                + Environment.NewLine + "バイナリコードを送信する場合は<5A>のように角括弧でバイト単位に区切ってください。"
                + Environment.NewLine + "バイナリコードモードの場合は全てバイナリコードで記述してください。");
            toolTip.SetToolTip(button_Connect, "接続設定を元にCOMポートへ接続を行います。");
            toolTip.SetToolTip(button_SaveConfig, "現在の接続設定を保存します。");
            toolTip.SetToolTip(button_Send, "送信テキストを送信します。");

            toolTip.SetToolTip(checkBox_Log, "送受信データをログとして保存します。"
                + Environment.NewLine + "保存先フォルダは実行ファイルと同じフォルダに「LOG」フォルダが作成されます。");
        }

        //接続中操作不能設定
        private void SetControlEnable_Connect()
        {
            // Locks every setting that is applied only before Open; BreakState is the one setting
            // unlocked here, because RenewStatus writes it to the open port.
            comboBox_PortName.Enabled = false;
            comboBox_BaudRate.Enabled = false;
            comboBox_DataBits.Enabled = false;
            comboBox_StopBits.Enabled = false;
            comboBox_Handshake.Enabled = false;
            comboBox_Parity.Enabled = false;
            checkBox_DtrEnable.Enabled = false;

            checkBox_RtsEnable.Enabled = false;
            textBox_ReadBufferSize.Enabled = false;
            textBox_ReadTimeout.Enabled = false;
            textBox_WriteBufferSize.Enabled = false;
            textBox_WriteTimeout.Enabled = false;
            checkBox_BreakState.Enabled = true;
            checkBox_DiscardNull.Enabled = false;
            textBox_NewLine.Enabled = false;
            textBox_ParityReplace.Enabled = false;
            textBox_ReceivedBytesThreshold.Enabled = false;

            // The connect button's text switches to the disconnect caption; button_Connect_Click
            // chooses its action from serial.IsOpen, not from this text.
            button_Connect.Text = "切断";
            button_Send.Enabled = true;
            button_SaveConfig.Enabled = false;
        }

        //切断中設定
        private void SetControlEnable_Idle()
        {
            // Reverses SetControlEnable_Connect exactly, and disables BreakState again since it
            // has no effect without an open port.
            comboBox_PortName.Enabled = true;
            comboBox_BaudRate.Enabled = true;
            comboBox_DataBits.Enabled = true;
            comboBox_StopBits.Enabled = true;
            comboBox_Handshake.Enabled = true;
            comboBox_Parity.Enabled = true;
            checkBox_DtrEnable.Enabled = true;

            checkBox_RtsEnable.Enabled = true;
            textBox_ReadBufferSize.Enabled = true;
            textBox_ReadTimeout.Enabled = true;
            textBox_WriteBufferSize.Enabled = true;
            textBox_WriteTimeout.Enabled = true;
            checkBox_BreakState.Enabled = false;
            checkBox_DiscardNull.Enabled = true;
            textBox_NewLine.Enabled = true;
            textBox_ParityReplace.Enabled = true;
            textBox_ReceivedBytesThreshold.Enabled = true;

            button_Connect.Text = "接続";
            button_Send.Enabled = false;
            button_SaveConfig.Enabled = true;
        }

        /// <summary>
        /// Called about every millisecond while connected and once after closing. It overwrites the
        /// setting controls with the port's actual values, so a value the port adjusted or rejected
        /// shows up here.
        /// </summary>
        private void RenewStatus()
        {
            //シリアルポート設定コントロール
            comboBox_PortName.SelectedIndex = comboBox_PortName.FindStringExact(serial.PortName);
            // FindString is a prefix match, so for example 9600 finds "9600". For handshake,
            // "RequestToSend" finds index 1 before the longer "RequestToSendXOnXOff" at index 2. A
            // value with no match sets -1 and clears the selection.
            comboBox_BaudRate.SelectedIndex = comboBox_BaudRate.FindString(serial.BaudRate.ToString());
            comboBox_DataBits.SelectedIndex = comboBox_DataBits.FindString(serial.DataBits.ToString());
            comboBox_StopBits.SelectedIndex = comboBox_StopBits.FindString(serial.StopBits.ToString());
            comboBox_Handshake.SelectedIndex = comboBox_Handshake.FindString(serial.Handshake.ToString());
            comboBox_Parity.SelectedIndex = comboBox_Parity.FindString(serial.Parity.ToString());
            checkBox_DtrEnable.Checked = serial.DtrEnable;

            checkBox_RtsEnable.Checked = serial.RtsEnable;
            textBox_ReadBufferSize.Text = serial.ReadBufferSize.ToString();
            textBox_ReadTimeout.Text = serial.ReadTimeout.ToString();
            textBox_WriteBufferSize.Text = serial.WriteBufferSize.ToString();
            textBox_WriteTimeout.Text = serial.WriteTimeout.ToString();
            // The break line can only be read or written while the port is open.
            if (serial.IsOpen == true)
            {
                // After any change to the checkbox, the box is the source of truth and its state
                // is written to the port on every refresh.
                if (user_set_breakstate == true)
                {
                    serial.BreakState = checkBox_BreakState.Checked;                                //ユーザ設定の場合は書き込んで終わり
                }
                else
                {
                    // Before any change, the box follows the port. A differing value set here also
                    // fires CheckedChanged, which switches to the write-back mode above.
                    checkBox_BreakState.Checked = serial.BreakState;                                //オープンになったかチェックが変わった場合また次のチェックまで裏で状態を制御し続ける
                }
            }
            else
            {
                // Clearing a checked box here also fires CheckedChanged and sets
                // user_set_breakstate.
                checkBox_BreakState.Checked = false;                                                //チェックは外しておく
            }
            checkBox_DiscardNull.Checked = serial.DiscardNull;
            // Reverse of the connect rule: the platform newline is shown as an empty box, anything
            // else as its literal text.
            if(serial.NewLine == Environment.NewLine)
            {
                textBox_NewLine.Text = "";
            }
            else
            {
                textBox_NewLine.Text = serial.NewLine;
            }
            // Shown as two hex digits to match how the connect handler parses it, for example 63
            // becomes "3F".
            textBox_ParityReplace.Text = serial.ParityReplace.ToString("X2");
            textBox_ReceivedBytesThreshold.Text = serial.ReceivedBytesThreshold.ToString();

            // Buffer counts and modem line states are only available while open; otherwise they
            // show 0 and unchecked.
            if (serial.IsOpen == true)
            {
                textBox_ByteToRead.Text = serial.BytesToRead.ToString();
                textBox_ByteToWrite.Text = serial.BytesToWrite.ToString();
                checkBox_CDHolding.Checked = serial.CDHolding;
                checkBox_CtsHolding.Checked = serial.CtsHolding;
                checkBox_DsrHolding.Checked = serial.DsrHolding;
            }
            else
            {
                textBox_ByteToRead.Text = "0";
                textBox_ByteToWrite.Text = "0";
                checkBox_CDHolding.Checked = false;
                checkBox_CtsHolding.Checked = false;
                checkBox_DsrHolding.Checked = false;
            }
            checkBox_IsOpen.Checked = serial.IsOpen;
            //ログファイルへの出力
            lock (file_access_object)
            {
                // Drains the whole queue while holding the lock, so producers wait until the list
                // and log updates finish. Chunks come out in arrival order.
                while (data_list.Count > 0)
                {
                    string type = "";
                    string str_data = "";
                    // Types other than 0 or 1 leave the type column empty.
                    if(data_list[0].type == 0)
                        type = "受信";
                    if (data_list[0].type == 1)
                        type = "送信";

                    // Each byte becomes two uppercase hex digits plus a space, so {0x41, 0x0D}
                    // becomes "41 0D " with a trailing space.
                    foreach(byte b in data_list[0].bin)
                    {
                        str_data += b.ToString("X2");
                        str_data += " ";
                    }
                    list_count++;
                    // New rows go to the top, so the newest chunk is first. The time is when the
                    // chunk is drained, not when it arrived.
                    listView_DataList.Items.Insert(0, new ListViewItem(new string[] { list_count.ToString() , DateTime.Now.ToString("HH:mm:ss") , type , str_data }));
                    if (log_save == true)
                    {
                        try
                        {
                            // Reads back row 0, which is the row just inserted, and writes number,
                            // time, type and hex data as one comma-separated line. Write errors
                            // are ignored and the row still appears in the list.
                            File.AppendAllText(log_filename, listView_DataList.Items[0].SubItems[0].Text + "," + listView_DataList.Items[0].SubItems[1].Text + "," + type + "," + str_data + Environment.NewLine);
                        }
                        catch(Exception)
                        {
                            //何もしない
                        }
                    }
                    // Removed only after it is displayed and logged, so the loop ends when the
                    // queue is empty.
                    data_list.RemoveAt(0);
                    
                }
            }
        }

        /// <summary>
        /// Fires for clicks and for programmatic changes of Checked alike, and the flag is never
        /// cleared afterward.
        /// </summary>
        private void checkBox_BreakState_CheckedChanged(object sender, EventArgs e)
        {
            user_set_breakstate = true;
        }

        //ログ保存チェックボックス
        private void checkBox_Log_CheckedChanged(object sender, EventArgs e)
        {
            // Each time logging is switched on, a new file name stamped with the current time is
            // chosen, so each on/off cycle writes a separate file under the relative ./LOG path.
            log_save = checkBox_Log.Checked;
            if (log_save == true)
            {
                Directory.CreateDirectory("./LOG");
                // With the format yyMMdd-HHmmss, two activations within the same second produce
                // the same name and append to one file.
                log_filename = "./LOG/" + DateTime.Now.ToString("yyMMdd-HHmmss") + ".log";
            }
        }



        /// <summary>
        /// Copies the selected rows as comma-separated lines, one per row, in the list's
        /// newest-first order; true keeps the text on the clipboard after the program exits.
        /// </summary>
        private void ToolStripMenuItem_Copy_Click(object sender, EventArgs e)
        {
            //リストビューをクリップボードへコピー
            string copy_text = "";
            foreach (ListViewItem row in listView_DataList.SelectedItems)
            {
                copy_text = copy_text + row.SubItems[0].Text + "," + row.SubItems[1].Text + "," + row.SubItems[2].Text + "," + row.SubItems[3].Text + Environment.NewLine;
            }
            Clipboard.SetDataObject(copy_text, true);
        }

        /// <summary>
        /// Copies only the hex data column of the selected rows, one row per line.
        /// </summary>
        private void ToolStripMenuItem_DataCopy_Click(object sender, EventArgs e)
        {
            //リストビューをクリップボードへコピー
            string copy_text = "";
            foreach (ListViewItem row in listView_DataList.SelectedItems)
            {
                copy_text = copy_text + row.SubItems[3].Text + Environment.NewLine;
            }
            Clipboard.SetDataObject(copy_text, true);
        }

        /// <summary>
        /// Copies every row, including unselected ones, with the same comma-separated format as the
        /// selected-row copy.
        /// </summary>
        private void ToolStripMenuItem_All_Click(object sender, EventArgs e)
        {
            //リストビューをクリップボードへコピー
            string copy_text = "";
            foreach (ListViewItem row in listView_DataList.Items)
            {
                copy_text = copy_text + row.SubItems[0].Text + "," + row.SubItems[1].Text + "," + row.SubItems[2].Text + "," + row.SubItems[3].Text + Environment.NewLine;
            }
            Clipboard.SetDataObject(copy_text, true);
        }
    }
}
