namespace SerialChecker
{
    partial class Form_SrialChecker
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SrialChecker));
            this.button_Connect = new System.Windows.Forms.Button();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_WriteTimeout = new System.Windows.Forms.TextBox();
            this.textBox_ReadTimeout = new System.Windows.Forms.TextBox();
            this.textBox_ReceivedBytesThreshold = new System.Windows.Forms.TextBox();
            this.textBox_WriteBufferSize = new System.Windows.Forms.TextBox();
            this.textBox_ReadBufferSize = new System.Windows.Forms.TextBox();
            this.textBox_ParityReplace = new System.Windows.Forms.TextBox();
            this.textBox_NewLine = new System.Windows.Forms.TextBox();
            this.label_WriteTimeout = new System.Windows.Forms.Label();
            this.label_ReadTimeout = new System.Windows.Forms.Label();
            this.label_RtsEnable = new System.Windows.Forms.Label();
            this.label_ReceivedBytesThreshold = new System.Windows.Forms.Label();
            this.label_WriteBufferSize = new System.Windows.Forms.Label();
            this.label_ReadBufferSize = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label_ParityReplace = new System.Windows.Forms.Label();
            this.label_NewLine = new System.Windows.Forms.Label();
            this.label_DtrEnable = new System.Windows.Forms.Label();
            this.label_DiscardNull = new System.Windows.Forms.Label();
            this.checkBox_RtsEnable = new System.Windows.Forms.CheckBox();
            this.checkBox_DtrEnable = new System.Windows.Forms.CheckBox();
            this.checkBox_DiscardNull = new System.Windows.Forms.CheckBox();
            this.checkBox_BreakState = new System.Windows.Forms.CheckBox();
            this.label_BreakState = new System.Windows.Forms.Label();
            this.textBox_ByteToWrite = new System.Windows.Forms.TextBox();
            this.textBox_ByteToRead = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_StopBits = new System.Windows.Forms.Label();
            this.label_PortName = new System.Windows.Forms.Label();
            this.label_Parity = new System.Windows.Forms.Label();
            this.label_IsOpen = new System.Windows.Forms.Label();
            this.label_Handshake = new System.Windows.Forms.Label();
            this.label_DsrHolding = new System.Windows.Forms.Label();
            this.label_DataBits = new System.Windows.Forms.Label();
            this.label_CtsHolding = new System.Windows.Forms.Label();
            this.label_CDHolding = new System.Windows.Forms.Label();
            this.label_ByteToWrite = new System.Windows.Forms.Label();
            this.label_ByteToRead = new System.Windows.Forms.Label();
            this.checkBox_IsOpen = new System.Windows.Forms.CheckBox();
            this.checkBox_DsrHolding = new System.Windows.Forms.CheckBox();
            this.checkBox_CtsHolding = new System.Windows.Forms.CheckBox();
            this.checkBox_CDHolding = new System.Windows.Forms.CheckBox();
            this.comboBox_StopBits = new System.Windows.Forms.ComboBox();
            this.comboBox_PortName = new System.Windows.Forms.ComboBox();
            this.comboBox_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_Handshake = new System.Windows.Forms.ComboBox();
            this.comboBox_DataBits = new System.Windows.Forms.ComboBox();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.label_BaudRate = new System.Windows.Forms.Label();
            this.textBox_Send = new System.Windows.Forms.TextBox();
            this.label_Send = new System.Windows.Forms.Label();
            this.button_Send = new System.Windows.Forms.Button();
            this.button_SaveConfig = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox_Log = new System.Windows.Forms.CheckBox();
            this.listView_DataList = new System.Windows.Forms.ListView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_DataCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_All = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Connect
            // 
            this.button_Connect.Location = new System.Drawing.Point(15, 18);
            this.button_Connect.Margin = new System.Windows.Forms.Padding(4);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(82, 52);
            this.button_Connect.TabIndex = 0;
            this.button_Connect.Text = "接続";
            this.button_Connect.UseVisualStyleBackColor = true;
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.textBox_WriteTimeout);
            this.groupBox1.Controls.Add(this.textBox_ReadTimeout);
            this.groupBox1.Controls.Add(this.textBox_ReceivedBytesThreshold);
            this.groupBox1.Controls.Add(this.textBox_WriteBufferSize);
            this.groupBox1.Controls.Add(this.textBox_ReadBufferSize);
            this.groupBox1.Controls.Add(this.textBox_ParityReplace);
            this.groupBox1.Controls.Add(this.textBox_NewLine);
            this.groupBox1.Controls.Add(this.label_WriteTimeout);
            this.groupBox1.Controls.Add(this.label_ReadTimeout);
            this.groupBox1.Controls.Add(this.label_RtsEnable);
            this.groupBox1.Controls.Add(this.label_ReceivedBytesThreshold);
            this.groupBox1.Controls.Add(this.label_WriteBufferSize);
            this.groupBox1.Controls.Add(this.label_ReadBufferSize);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label_ParityReplace);
            this.groupBox1.Controls.Add(this.label_NewLine);
            this.groupBox1.Controls.Add(this.label_DtrEnable);
            this.groupBox1.Controls.Add(this.label_DiscardNull);
            this.groupBox1.Controls.Add(this.checkBox_RtsEnable);
            this.groupBox1.Controls.Add(this.checkBox_DtrEnable);
            this.groupBox1.Controls.Add(this.checkBox_DiscardNull);
            this.groupBox1.Controls.Add(this.checkBox_BreakState);
            this.groupBox1.Controls.Add(this.label_BreakState);
            this.groupBox1.Location = new System.Drawing.Point(13, 404);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(681, 248);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "拡張設定";
            // 
            // textBox_WriteTimeout
            // 
            this.textBox_WriteTimeout.Location = new System.Drawing.Point(157, 197);
            this.textBox_WriteTimeout.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_WriteTimeout.Name = "textBox_WriteTimeout";
            this.textBox_WriteTimeout.Size = new System.Drawing.Size(119, 30);
            this.textBox_WriteTimeout.TabIndex = 5;
            this.textBox_WriteTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_ReadTimeout
            // 
            this.textBox_ReadTimeout.Location = new System.Drawing.Point(157, 123);
            this.textBox_ReadTimeout.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_ReadTimeout.Name = "textBox_ReadTimeout";
            this.textBox_ReadTimeout.Size = new System.Drawing.Size(119, 30);
            this.textBox_ReadTimeout.TabIndex = 3;
            this.textBox_ReadTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_ReceivedBytesThreshold
            // 
            this.textBox_ReceivedBytesThreshold.Location = new System.Drawing.Point(494, 179);
            this.textBox_ReceivedBytesThreshold.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_ReceivedBytesThreshold.Name = "textBox_ReceivedBytesThreshold";
            this.textBox_ReceivedBytesThreshold.Size = new System.Drawing.Size(119, 30);
            this.textBox_ReceivedBytesThreshold.TabIndex = 10;
            this.textBox_ReceivedBytesThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_WriteBufferSize
            // 
            this.textBox_WriteBufferSize.Location = new System.Drawing.Point(157, 160);
            this.textBox_WriteBufferSize.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_WriteBufferSize.Name = "textBox_WriteBufferSize";
            this.textBox_WriteBufferSize.Size = new System.Drawing.Size(119, 30);
            this.textBox_WriteBufferSize.TabIndex = 4;
            this.textBox_WriteBufferSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_ReadBufferSize
            // 
            this.textBox_ReadBufferSize.Location = new System.Drawing.Point(157, 85);
            this.textBox_ReadBufferSize.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_ReadBufferSize.Name = "textBox_ReadBufferSize";
            this.textBox_ReadBufferSize.Size = new System.Drawing.Size(119, 30);
            this.textBox_ReadBufferSize.TabIndex = 2;
            this.textBox_ReadBufferSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_ParityReplace
            // 
            this.textBox_ParityReplace.Location = new System.Drawing.Point(494, 129);
            this.textBox_ParityReplace.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_ParityReplace.Name = "textBox_ParityReplace";
            this.textBox_ParityReplace.Size = new System.Drawing.Size(119, 30);
            this.textBox_ParityReplace.TabIndex = 9;
            this.textBox_ParityReplace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_NewLine
            // 
            this.textBox_NewLine.Location = new System.Drawing.Point(494, 91);
            this.textBox_NewLine.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_NewLine.Name = "textBox_NewLine";
            this.textBox_NewLine.Size = new System.Drawing.Size(119, 30);
            this.textBox_NewLine.TabIndex = 8;
            this.textBox_NewLine.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_WriteTimeout
            // 
            this.label_WriteTimeout.AutoSize = true;
            this.label_WriteTimeout.Location = new System.Drawing.Point(7, 204);
            this.label_WriteTimeout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_WriteTimeout.Name = "label_WriteTimeout";
            this.label_WriteTimeout.Size = new System.Drawing.Size(110, 23);
            this.label_WriteTimeout.TabIndex = 3;
            this.label_WriteTimeout.Text = "WriteTimeout";
            // 
            // label_ReadTimeout
            // 
            this.label_ReadTimeout.AutoSize = true;
            this.label_ReadTimeout.Location = new System.Drawing.Point(7, 129);
            this.label_ReadTimeout.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ReadTimeout.Name = "label_ReadTimeout";
            this.label_ReadTimeout.Size = new System.Drawing.Size(108, 23);
            this.label_ReadTimeout.TabIndex = 3;
            this.label_ReadTimeout.Text = "ReadTimeout";
            // 
            // label_RtsEnable
            // 
            this.label_RtsEnable.AutoSize = true;
            this.label_RtsEnable.Location = new System.Drawing.Point(7, 57);
            this.label_RtsEnable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_RtsEnable.Name = "label_RtsEnable";
            this.label_RtsEnable.Size = new System.Drawing.Size(82, 23);
            this.label_RtsEnable.TabIndex = 3;
            this.label_RtsEnable.Text = "RtsEnable";
            // 
            // label_ReceivedBytesThreshold
            // 
            this.label_ReceivedBytesThreshold.AutoSize = true;
            this.label_ReceivedBytesThreshold.Location = new System.Drawing.Point(350, 159);
            this.label_ReceivedBytesThreshold.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ReceivedBytesThreshold.Name = "label_ReceivedBytesThreshold";
            this.label_ReceivedBytesThreshold.Size = new System.Drawing.Size(116, 46);
            this.label_ReceivedBytesThreshold.TabIndex = 3;
            this.label_ReceivedBytesThreshold.Text = "ReceivedBytes\r\nThreshold";
            // 
            // label_WriteBufferSize
            // 
            this.label_WriteBufferSize.AutoSize = true;
            this.label_WriteBufferSize.Location = new System.Drawing.Point(7, 166);
            this.label_WriteBufferSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_WriteBufferSize.Name = "label_WriteBufferSize";
            this.label_WriteBufferSize.Size = new System.Drawing.Size(125, 23);
            this.label_WriteBufferSize.TabIndex = 3;
            this.label_WriteBufferSize.Text = "WriteBufferSize";
            // 
            // label_ReadBufferSize
            // 
            this.label_ReadBufferSize.AutoSize = true;
            this.label_ReadBufferSize.Location = new System.Drawing.Point(7, 92);
            this.label_ReadBufferSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ReadBufferSize.Name = "label_ReadBufferSize";
            this.label_ReadBufferSize.Size = new System.Drawing.Size(122, 23);
            this.label_ReadBufferSize.TabIndex = 3;
            this.label_ReadBufferSize.Text = "ReadBufferSize";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(284, 202);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(31, 23);
            this.label22.TabIndex = 3;
            this.label22.Text = "ms";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(621, 184);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 23);
            this.label18.TabIndex = 3;
            this.label18.Text = "byte";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(284, 165);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(42, 23);
            this.label21.TabIndex = 3;
            this.label21.Text = "byte";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(284, 127);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 23);
            this.label17.TabIndex = 3;
            this.label17.Text = "ms";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(284, 89);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 23);
            this.label16.TabIndex = 3;
            this.label16.Text = "byte";
            // 
            // label_ParityReplace
            // 
            this.label_ParityReplace.AutoSize = true;
            this.label_ParityReplace.Location = new System.Drawing.Point(350, 129);
            this.label_ParityReplace.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ParityReplace.Name = "label_ParityReplace";
            this.label_ParityReplace.Size = new System.Drawing.Size(110, 23);
            this.label_ParityReplace.TabIndex = 3;
            this.label_ParityReplace.Text = "ParityReplace";
            // 
            // label_NewLine
            // 
            this.label_NewLine.AutoSize = true;
            this.label_NewLine.Location = new System.Drawing.Point(350, 92);
            this.label_NewLine.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_NewLine.Name = "label_NewLine";
            this.label_NewLine.Size = new System.Drawing.Size(72, 23);
            this.label_NewLine.TabIndex = 3;
            this.label_NewLine.Text = "NewLine";
            // 
            // label_DtrEnable
            // 
            this.label_DtrEnable.AutoSize = true;
            this.label_DtrEnable.Location = new System.Drawing.Point(7, 27);
            this.label_DtrEnable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_DtrEnable.Name = "label_DtrEnable";
            this.label_DtrEnable.Size = new System.Drawing.Size(82, 23);
            this.label_DtrEnable.TabIndex = 3;
            this.label_DtrEnable.Text = "DtrEnable";
            // 
            // label_DiscardNull
            // 
            this.label_DiscardNull.AutoSize = true;
            this.label_DiscardNull.Location = new System.Drawing.Point(350, 57);
            this.label_DiscardNull.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_DiscardNull.Name = "label_DiscardNull";
            this.label_DiscardNull.Size = new System.Drawing.Size(92, 23);
            this.label_DiscardNull.TabIndex = 3;
            this.label_DiscardNull.Text = "DiscardNull";
            // 
            // checkBox_RtsEnable
            // 
            this.checkBox_RtsEnable.AutoSize = true;
            this.checkBox_RtsEnable.Location = new System.Drawing.Point(209, 55);
            this.checkBox_RtsEnable.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_RtsEnable.Name = "checkBox_RtsEnable";
            this.checkBox_RtsEnable.Size = new System.Drawing.Size(18, 17);
            this.checkBox_RtsEnable.TabIndex = 1;
            this.checkBox_RtsEnable.UseVisualStyleBackColor = true;
            // 
            // checkBox_DtrEnable
            // 
            this.checkBox_DtrEnable.AutoSize = true;
            this.checkBox_DtrEnable.Location = new System.Drawing.Point(209, 25);
            this.checkBox_DtrEnable.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_DtrEnable.Name = "checkBox_DtrEnable";
            this.checkBox_DtrEnable.Size = new System.Drawing.Size(18, 17);
            this.checkBox_DtrEnable.TabIndex = 0;
            this.checkBox_DtrEnable.UseVisualStyleBackColor = true;
            // 
            // checkBox_DiscardNull
            // 
            this.checkBox_DiscardNull.AutoSize = true;
            this.checkBox_DiscardNull.Location = new System.Drawing.Point(546, 61);
            this.checkBox_DiscardNull.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_DiscardNull.Name = "checkBox_DiscardNull";
            this.checkBox_DiscardNull.Size = new System.Drawing.Size(18, 17);
            this.checkBox_DiscardNull.TabIndex = 7;
            this.checkBox_DiscardNull.UseVisualStyleBackColor = true;
            // 
            // checkBox_BreakState
            // 
            this.checkBox_BreakState.AutoSize = true;
            this.checkBox_BreakState.Enabled = false;
            this.checkBox_BreakState.Location = new System.Drawing.Point(546, 31);
            this.checkBox_BreakState.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_BreakState.Name = "checkBox_BreakState";
            this.checkBox_BreakState.Size = new System.Drawing.Size(18, 17);
            this.checkBox_BreakState.TabIndex = 6;
            this.checkBox_BreakState.UseVisualStyleBackColor = true;
            this.checkBox_BreakState.CheckedChanged += new System.EventHandler(this.checkBox_BreakState_CheckedChanged);
            // 
            // label_BreakState
            // 
            this.label_BreakState.AutoSize = true;
            this.label_BreakState.Location = new System.Drawing.Point(350, 27);
            this.label_BreakState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_BreakState.Name = "label_BreakState";
            this.label_BreakState.Size = new System.Drawing.Size(92, 23);
            this.label_BreakState.TabIndex = 0;
            this.label_BreakState.Text = "BreakState";
            // 
            // textBox_ByteToWrite
            // 
            this.textBox_ByteToWrite.Location = new System.Drawing.Point(125, 66);
            this.textBox_ByteToWrite.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_ByteToWrite.Name = "textBox_ByteToWrite";
            this.textBox_ByteToWrite.ReadOnly = true;
            this.textBox_ByteToWrite.Size = new System.Drawing.Size(119, 30);
            this.textBox_ByteToWrite.TabIndex = 4;
            this.textBox_ByteToWrite.TabStop = false;
            this.textBox_ByteToWrite.Text = "0";
            this.textBox_ByteToWrite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_ByteToRead
            // 
            this.textBox_ByteToRead.Location = new System.Drawing.Point(125, 29);
            this.textBox_ByteToRead.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_ByteToRead.Name = "textBox_ByteToRead";
            this.textBox_ByteToRead.ReadOnly = true;
            this.textBox_ByteToRead.Size = new System.Drawing.Size(119, 30);
            this.textBox_ByteToRead.TabIndex = 4;
            this.textBox_ByteToRead.TabStop = false;
            this.textBox_ByteToRead.Text = "0";
            this.textBox_ByteToRead.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(259, 70);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 23);
            this.label6.TabIndex = 3;
            this.label6.Text = "bps";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(259, 111);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 23);
            this.label8.TabIndex = 3;
            this.label8.Text = "bit";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(252, 34);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 23);
            this.label5.TabIndex = 3;
            this.label5.Text = "byte";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(252, 71);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = "byte";
            // 
            // label_StopBits
            // 
            this.label_StopBits.AutoSize = true;
            this.label_StopBits.Location = new System.Drawing.Point(17, 148);
            this.label_StopBits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_StopBits.Name = "label_StopBits";
            this.label_StopBits.Size = new System.Drawing.Size(71, 23);
            this.label_StopBits.TabIndex = 3;
            this.label_StopBits.Text = "StopBits";
            // 
            // label_PortName
            // 
            this.label_PortName.AutoSize = true;
            this.label_PortName.Location = new System.Drawing.Point(17, 32);
            this.label_PortName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_PortName.Name = "label_PortName";
            this.label_PortName.Size = new System.Drawing.Size(83, 23);
            this.label_PortName.TabIndex = 3;
            this.label_PortName.Text = "PortName";
            // 
            // label_Parity
            // 
            this.label_Parity.AutoSize = true;
            this.label_Parity.Location = new System.Drawing.Point(17, 226);
            this.label_Parity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Parity.Name = "label_Parity";
            this.label_Parity.Size = new System.Drawing.Size(52, 23);
            this.label_Parity.TabIndex = 3;
            this.label_Parity.Text = "Parity";
            // 
            // label_IsOpen
            // 
            this.label_IsOpen.AutoSize = true;
            this.label_IsOpen.Location = new System.Drawing.Point(7, 195);
            this.label_IsOpen.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_IsOpen.Name = "label_IsOpen";
            this.label_IsOpen.Size = new System.Drawing.Size(61, 23);
            this.label_IsOpen.TabIndex = 3;
            this.label_IsOpen.Text = "IsOpen";
            // 
            // label_Handshake
            // 
            this.label_Handshake.AutoSize = true;
            this.label_Handshake.Location = new System.Drawing.Point(17, 188);
            this.label_Handshake.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Handshake.Name = "label_Handshake";
            this.label_Handshake.Size = new System.Drawing.Size(90, 23);
            this.label_Handshake.TabIndex = 3;
            this.label_Handshake.Text = "Handshake";
            // 
            // label_DsrHolding
            // 
            this.label_DsrHolding.AutoSize = true;
            this.label_DsrHolding.Location = new System.Drawing.Point(7, 165);
            this.label_DsrHolding.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_DsrHolding.Name = "label_DsrHolding";
            this.label_DsrHolding.Size = new System.Drawing.Size(89, 23);
            this.label_DsrHolding.TabIndex = 3;
            this.label_DsrHolding.Text = "DsrHolding";
            // 
            // label_DataBits
            // 
            this.label_DataBits.AutoSize = true;
            this.label_DataBits.Location = new System.Drawing.Point(17, 110);
            this.label_DataBits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_DataBits.Name = "label_DataBits";
            this.label_DataBits.Size = new System.Drawing.Size(72, 23);
            this.label_DataBits.TabIndex = 3;
            this.label_DataBits.Text = "DataBits";
            // 
            // label_CtsHolding
            // 
            this.label_CtsHolding.AutoSize = true;
            this.label_CtsHolding.Location = new System.Drawing.Point(7, 135);
            this.label_CtsHolding.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CtsHolding.Name = "label_CtsHolding";
            this.label_CtsHolding.Size = new System.Drawing.Size(88, 23);
            this.label_CtsHolding.TabIndex = 3;
            this.label_CtsHolding.Text = "CtsHolding";
            // 
            // label_CDHolding
            // 
            this.label_CDHolding.AutoSize = true;
            this.label_CDHolding.Location = new System.Drawing.Point(7, 105);
            this.label_CDHolding.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CDHolding.Name = "label_CDHolding";
            this.label_CDHolding.Size = new System.Drawing.Size(86, 23);
            this.label_CDHolding.TabIndex = 3;
            this.label_CDHolding.Text = "CDHolding";
            // 
            // label_ByteToWrite
            // 
            this.label_ByteToWrite.AutoSize = true;
            this.label_ByteToWrite.Location = new System.Drawing.Point(7, 72);
            this.label_ByteToWrite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ByteToWrite.Name = "label_ByteToWrite";
            this.label_ByteToWrite.Size = new System.Drawing.Size(99, 23);
            this.label_ByteToWrite.TabIndex = 3;
            this.label_ByteToWrite.Text = "ByteToWrite";
            // 
            // label_ByteToRead
            // 
            this.label_ByteToRead.AutoSize = true;
            this.label_ByteToRead.Location = new System.Drawing.Point(7, 34);
            this.label_ByteToRead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ByteToRead.Name = "label_ByteToRead";
            this.label_ByteToRead.Size = new System.Drawing.Size(96, 23);
            this.label_ByteToRead.TabIndex = 3;
            this.label_ByteToRead.Text = "ByteToRead";
            // 
            // checkBox_IsOpen
            // 
            this.checkBox_IsOpen.AutoSize = true;
            this.checkBox_IsOpen.Enabled = false;
            this.checkBox_IsOpen.Location = new System.Drawing.Point(178, 199);
            this.checkBox_IsOpen.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_IsOpen.Name = "checkBox_IsOpen";
            this.checkBox_IsOpen.Size = new System.Drawing.Size(18, 17);
            this.checkBox_IsOpen.TabIndex = 2;
            this.checkBox_IsOpen.TabStop = false;
            this.checkBox_IsOpen.UseVisualStyleBackColor = true;
            // 
            // checkBox_DsrHolding
            // 
            this.checkBox_DsrHolding.AutoSize = true;
            this.checkBox_DsrHolding.Enabled = false;
            this.checkBox_DsrHolding.Location = new System.Drawing.Point(178, 169);
            this.checkBox_DsrHolding.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_DsrHolding.Name = "checkBox_DsrHolding";
            this.checkBox_DsrHolding.Size = new System.Drawing.Size(18, 17);
            this.checkBox_DsrHolding.TabIndex = 2;
            this.checkBox_DsrHolding.TabStop = false;
            this.checkBox_DsrHolding.UseVisualStyleBackColor = true;
            // 
            // checkBox_CtsHolding
            // 
            this.checkBox_CtsHolding.AutoSize = true;
            this.checkBox_CtsHolding.Enabled = false;
            this.checkBox_CtsHolding.Location = new System.Drawing.Point(178, 139);
            this.checkBox_CtsHolding.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_CtsHolding.Name = "checkBox_CtsHolding";
            this.checkBox_CtsHolding.Size = new System.Drawing.Size(18, 17);
            this.checkBox_CtsHolding.TabIndex = 2;
            this.checkBox_CtsHolding.TabStop = false;
            this.checkBox_CtsHolding.UseVisualStyleBackColor = true;
            // 
            // checkBox_CDHolding
            // 
            this.checkBox_CDHolding.AutoSize = true;
            this.checkBox_CDHolding.Enabled = false;
            this.checkBox_CDHolding.Location = new System.Drawing.Point(178, 109);
            this.checkBox_CDHolding.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_CDHolding.Name = "checkBox_CDHolding";
            this.checkBox_CDHolding.Size = new System.Drawing.Size(18, 17);
            this.checkBox_CDHolding.TabIndex = 2;
            this.checkBox_CDHolding.TabStop = false;
            this.checkBox_CDHolding.UseVisualStyleBackColor = true;
            // 
            // comboBox_StopBits
            // 
            this.comboBox_StopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StopBits.FormattingEnabled = true;
            this.comboBox_StopBits.Items.AddRange(new object[] {
            "None",
            "One",
            "OnePointFive",
            "Two"});
            this.comboBox_StopBits.Location = new System.Drawing.Point(132, 144);
            this.comboBox_StopBits.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_StopBits.Name = "comboBox_StopBits";
            this.comboBox_StopBits.Size = new System.Drawing.Size(119, 31);
            this.comboBox_StopBits.TabIndex = 3;
            // 
            // comboBox_PortName
            // 
            this.comboBox_PortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PortName.FormattingEnabled = true;
            this.comboBox_PortName.Location = new System.Drawing.Point(132, 27);
            this.comboBox_PortName.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_PortName.Name = "comboBox_PortName";
            this.comboBox_PortName.Size = new System.Drawing.Size(119, 31);
            this.comboBox_PortName.TabIndex = 0;
            // 
            // comboBox_Parity
            // 
            this.comboBox_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Parity.FormattingEnabled = true;
            this.comboBox_Parity.Items.AddRange(new object[] {
            "Even",
            "Mark",
            "None",
            "Odd",
            "Space"});
            this.comboBox_Parity.Location = new System.Drawing.Point(132, 222);
            this.comboBox_Parity.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Parity.Name = "comboBox_Parity";
            this.comboBox_Parity.Size = new System.Drawing.Size(119, 31);
            this.comboBox_Parity.TabIndex = 5;
            // 
            // comboBox_Handshake
            // 
            this.comboBox_Handshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Handshake.FormattingEnabled = true;
            this.comboBox_Handshake.Items.AddRange(new object[] {
            "None",
            "RequestToSend",
            "RequestToSendXOnXOff",
            "XOnXOff"});
            this.comboBox_Handshake.Location = new System.Drawing.Point(132, 183);
            this.comboBox_Handshake.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_Handshake.Name = "comboBox_Handshake";
            this.comboBox_Handshake.Size = new System.Drawing.Size(119, 31);
            this.comboBox_Handshake.TabIndex = 4;
            // 
            // comboBox_DataBits
            // 
            this.comboBox_DataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DataBits.FormattingEnabled = true;
            this.comboBox_DataBits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.comboBox_DataBits.Location = new System.Drawing.Point(132, 105);
            this.comboBox_DataBits.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_DataBits.Name = "comboBox_DataBits";
            this.comboBox_DataBits.Size = new System.Drawing.Size(119, 31);
            this.comboBox_DataBits.TabIndex = 2;
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_BaudRate.Location = new System.Drawing.Point(132, 66);
            this.comboBox_BaudRate.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.Size = new System.Drawing.Size(119, 31);
            this.comboBox_BaudRate.TabIndex = 1;
            // 
            // label_BaudRate
            // 
            this.label_BaudRate.AutoSize = true;
            this.label_BaudRate.Location = new System.Drawing.Point(17, 70);
            this.label_BaudRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_BaudRate.Name = "label_BaudRate";
            this.label_BaudRate.Size = new System.Drawing.Size(81, 23);
            this.label_BaudRate.TabIndex = 0;
            this.label_BaudRate.Text = "BaudRate";
            // 
            // textBox_Send
            // 
            this.textBox_Send.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Send.Location = new System.Drawing.Point(342, 50);
            this.textBox_Send.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_Send.Name = "textBox_Send";
            this.textBox_Send.Size = new System.Drawing.Size(685, 30);
            this.textBox_Send.TabIndex = 6;
            // 
            // label_Send
            // 
            this.label_Send.AutoSize = true;
            this.label_Send.Location = new System.Drawing.Point(337, 18);
            this.label_Send.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Send.Name = "label_Send";
            this.label_Send.Size = new System.Drawing.Size(85, 23);
            this.label_Send.TabIndex = 3;
            this.label_Send.Text = "送信データ";
            // 
            // button_Send
            // 
            this.button_Send.Enabled = false;
            this.button_Send.Location = new System.Drawing.Point(104, 18);
            this.button_Send.Margin = new System.Windows.Forms.Padding(4);
            this.button_Send.Name = "button_Send";
            this.button_Send.Size = new System.Drawing.Size(82, 52);
            this.button_Send.TabIndex = 1;
            this.button_Send.Text = "送信";
            this.button_Send.UseVisualStyleBackColor = true;
            this.button_Send.Click += new System.EventHandler(this.button_Send_Click);
            // 
            // button_SaveConfig
            // 
            this.button_SaveConfig.Location = new System.Drawing.Point(194, 18);
            this.button_SaveConfig.Margin = new System.Windows.Forms.Padding(4);
            this.button_SaveConfig.Name = "button_SaveConfig";
            this.button_SaveConfig.Size = new System.Drawing.Size(115, 52);
            this.button_SaveConfig.TabIndex = 2;
            this.button_SaveConfig.Text = "接続設定保存";
            this.button_SaveConfig.UseVisualStyleBackColor = true;
            this.button_SaveConfig.Click += new System.EventHandler(this.button_SaveConfig_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Controls.Add(this.label_ByteToRead);
            this.groupBox2.Controls.Add(this.checkBox_CDHolding);
            this.groupBox2.Controls.Add(this.checkBox_CtsHolding);
            this.groupBox2.Controls.Add(this.label_ByteToWrite);
            this.groupBox2.Controls.Add(this.label_CDHolding);
            this.groupBox2.Controls.Add(this.label_CtsHolding);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBox_ByteToWrite);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBox_ByteToRead);
            this.groupBox2.Controls.Add(this.label_DsrHolding);
            this.groupBox2.Controls.Add(this.checkBox_DsrHolding);
            this.groupBox2.Controls.Add(this.label_IsOpen);
            this.groupBox2.Controls.Add(this.checkBox_IsOpen);
            this.groupBox2.Location = new System.Drawing.Point(702, 408);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(322, 244);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "接続状態";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.label_BaudRate);
            this.groupBox3.Controls.Add(this.comboBox_BaudRate);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.comboBox_DataBits);
            this.groupBox3.Controls.Add(this.label_DataBits);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.comboBox_Handshake);
            this.groupBox3.Controls.Add(this.label_Handshake);
            this.groupBox3.Controls.Add(this.comboBox_Parity);
            this.groupBox3.Controls.Add(this.label_Parity);
            this.groupBox3.Controls.Add(this.comboBox_PortName);
            this.groupBox3.Controls.Add(this.label_PortName);
            this.groupBox3.Controls.Add(this.comboBox_StopBits);
            this.groupBox3.Controls.Add(this.label_StopBits);
            this.groupBox3.Location = new System.Drawing.Point(13, 113);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox3.Size = new System.Drawing.Size(314, 268);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "基本設定";
            // 
            // checkBox_Log
            // 
            this.checkBox_Log.AutoSize = true;
            this.checkBox_Log.Location = new System.Drawing.Point(15, 78);
            this.checkBox_Log.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox_Log.Name = "checkBox_Log";
            this.checkBox_Log.Size = new System.Drawing.Size(92, 27);
            this.checkBox_Log.TabIndex = 8;
            this.checkBox_Log.Text = "ログ保存";
            this.checkBox_Log.UseVisualStyleBackColor = true;
            this.checkBox_Log.CheckedChanged += new System.EventHandler(this.checkBox_Log_CheckedChanged);
            // 
            // listView_DataList
            // 
            this.listView_DataList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_DataList.ContextMenuStrip = this.contextMenuStrip;
            this.listView_DataList.FullRowSelect = true;
            this.listView_DataList.GridLines = true;
            this.listView_DataList.Location = new System.Drawing.Point(342, 92);
            this.listView_DataList.Margin = new System.Windows.Forms.Padding(4);
            this.listView_DataList.Name = "listView_DataList";
            this.listView_DataList.Size = new System.Drawing.Size(685, 304);
            this.listView_DataList.TabIndex = 9;
            this.listView_DataList.UseCompatibleStateImageBehavior = false;
            this.listView_DataList.View = System.Windows.Forms.View.Details;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Copy,
            this.ToolStripMenuItem_DataCopy,
            this.ToolStripMenuItem_All});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(244, 76);
            // 
            // ToolStripMenuItem_Copy
            // 
            this.ToolStripMenuItem_Copy.Name = "ToolStripMenuItem_Copy";
            this.ToolStripMenuItem_Copy.Size = new System.Drawing.Size(243, 24);
            this.ToolStripMenuItem_Copy.Text = "選択行をコピー(&C)";
            this.ToolStripMenuItem_Copy.Click += new System.EventHandler(this.ToolStripMenuItem_Copy_Click);
            // 
            // ToolStripMenuItem_DataCopy
            // 
            this.ToolStripMenuItem_DataCopy.Name = "ToolStripMenuItem_DataCopy";
            this.ToolStripMenuItem_DataCopy.Size = new System.Drawing.Size(243, 24);
            this.ToolStripMenuItem_DataCopy.Text = "選択行のデータのみコピー(&D)";
            this.ToolStripMenuItem_DataCopy.Click += new System.EventHandler(this.ToolStripMenuItem_DataCopy_Click);
            // 
            // ToolStripMenuItem_All
            // 
            this.ToolStripMenuItem_All.Name = "ToolStripMenuItem_All";
            this.ToolStripMenuItem_All.Size = new System.Drawing.Size(243, 24);
            this.ToolStripMenuItem_All.Text = "全データをコピー(&A)";
            this.ToolStripMenuItem_All.Click += new System.EventHandler(this.ToolStripMenuItem_All_Click);
            // 
            // Form_SrialChecker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1040, 665);
            this.Controls.Add(this.listView_DataList);
            this.Controls.Add(this.checkBox_Log);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.textBox_Send);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_SaveConfig);
            this.Controls.Add(this.button_Send);
            this.Controls.Add(this.button_Connect);
            this.Controls.Add(this.label_Send);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(994, 712);
            this.Name = "Form_SrialChecker";
            this.Text = "SerialChecker";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_SrialChecker_FormClosing);
            this.Load += new System.EventHandler(this.Form_SrialChecker_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button button_Connect;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox_BaudRate;
        private System.Windows.Forms.Label label_BaudRate;
        private System.Windows.Forms.CheckBox checkBox_BreakState;
        private System.Windows.Forms.TextBox textBox_ByteToRead;
        private System.Windows.Forms.Label label_ByteToRead;
        private System.Windows.Forms.TextBox textBox_ByteToWrite;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_ByteToWrite;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_DataBits;
        private System.Windows.Forms.ComboBox comboBox_DataBits;
        private System.Windows.Forms.Label label_Handshake;
        private System.Windows.Forms.ComboBox comboBox_Handshake;
        private System.Windows.Forms.TextBox textBox_NewLine;
        private System.Windows.Forms.Label label_Parity;
        private System.Windows.Forms.Label label_NewLine;
        private System.Windows.Forms.ComboBox comboBox_Parity;
        private System.Windows.Forms.Label label_ParityReplace;
        private System.Windows.Forms.TextBox textBox_ParityReplace;
        private System.Windows.Forms.Label label_PortName;
        private System.Windows.Forms.ComboBox comboBox_PortName;
        private System.Windows.Forms.TextBox textBox_ReadTimeout;
        private System.Windows.Forms.TextBox textBox_ReadBufferSize;
        private System.Windows.Forms.Label label_ReadTimeout;
        private System.Windows.Forms.Label label_ReadBufferSize;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_ReceivedBytesThreshold;
        private System.Windows.Forms.Label label_ReceivedBytesThreshold;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label_StopBits;
        private System.Windows.Forms.ComboBox comboBox_StopBits;
        private System.Windows.Forms.TextBox textBox_WriteTimeout;
        private System.Windows.Forms.TextBox textBox_WriteBufferSize;
        private System.Windows.Forms.Label label_WriteTimeout;
        private System.Windows.Forms.Label label_RtsEnable;
        private System.Windows.Forms.Label label_WriteBufferSize;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label_IsOpen;
        private System.Windows.Forms.Label label_DtrEnable;
        private System.Windows.Forms.Label label_DsrHolding;
        private System.Windows.Forms.Label label_DiscardNull;
        private System.Windows.Forms.Label label_CtsHolding;
        private System.Windows.Forms.Label label_CDHolding;
        private System.Windows.Forms.CheckBox checkBox_RtsEnable;
        private System.Windows.Forms.CheckBox checkBox_IsOpen;
        private System.Windows.Forms.CheckBox checkBox_DtrEnable;
        private System.Windows.Forms.CheckBox checkBox_DsrHolding;
        private System.Windows.Forms.CheckBox checkBox_DiscardNull;
        private System.Windows.Forms.CheckBox checkBox_CtsHolding;
        private System.Windows.Forms.CheckBox checkBox_CDHolding;
        private System.Windows.Forms.Label label_BreakState;
        private System.Windows.Forms.TextBox textBox_Send;
        private System.Windows.Forms.Label label_Send;
        private System.Windows.Forms.Button button_Send;
        private System.Windows.Forms.Button button_SaveConfig;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox checkBox_Log;
        private System.Windows.Forms.ListView listView_DataList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_DataCopy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_All;
    }
}
