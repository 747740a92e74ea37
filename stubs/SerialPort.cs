// シリアルポートの代替 (stubs/): Windows 以外でだけ src/SerialChecker.csproj に入る。
// Mono の System.IO.Ports.SerialPort は DiscardNull, ParityReplace, ReceivedBytesThreshold の設定で
// NotImplementedException を投げ、DataReceived も起こさず、擬似端末も開けないため、
// Form_SrialChecker が使うメンバーだけをここで持つ。PortName のデバイスファイルを libc で読み書きする。
// 通信速度などの回線設定はデバイスへ設定しない (擬似端末には意味がない)。
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : Component
    {
        public const int InfiniteTimeout = -1;

        const int O_RDWR = 2;
        const int O_NOCTTY = 0x100;
        const int O_NONBLOCK = 0x800;
        const int EAGAIN = 11;
        const short POLLIN = 1;
        const short POLLOUT = 4;
        const int TIOCSBRK = 0x5427;
        const int TIOCCBRK = 0x5428;

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr write(int fd, IntPtr buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern int poll(PollFd[] fds, IntPtr nfds, int timeout);
        [DllImport("libc", SetLastError = true)]
        static extern int ioctl(int fd, int request, IntPtr arg);
        [DllImport("libc")]
        static extern int close(int fd);
        [DllImport("libc")]
        static extern IntPtr strerror(int errnum);

        //受信イベントの引数 (コンストラクタが internal のため)
        static readonly SerialDataReceivedEventArgs chars_received = (SerialDataReceivedEventArgs)Activator.CreateInstance(
            typeof(SerialDataReceivedEventArgs), Reflection.BindingFlags.NonPublic | Reflection.BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);

        int fd = -1;
        Thread reader;
        volatile bool reading = false;
        readonly List<byte> in_buffer = new List<byte>();
        int baud_rate = 9600;
        StopBits stop_bits = StopBits.One;
        int read_buffer_size = 4096;
        int write_buffer_size = 2048;
        int received_bytes_threshold = 1;
        bool break_state = false;

        public event SerialDataReceivedEventHandler DataReceived;

        public string PortName { get; set; } = "COM1";
        public int DataBits { get; set; } = 8;
        public Handshake Handshake { get; set; } = Handshake.None;
        public Parity Parity { get; set; } = Parity.None;
        public bool DtrEnable { get; set; }
        public bool RtsEnable { get; set; }
        public int ReadTimeout { get; set; } = InfiniteTimeout;
        public int WriteTimeout { get; set; } = InfiniteTimeout;
        public bool DiscardNull { get; set; }
        public string NewLine { get; set; } = "\n";
        public byte ParityReplace { get; set; } = 0x3F;

        public int BaudRate
        {
            get { return baud_rate; }
            set { baud_rate = Positive(value, "BaudRate"); }
        }

        public StopBits StopBits
        {
            get { return stop_bits; }
            set
            {
                if (value == StopBits.None)
                {
                    throw new ArgumentOutOfRangeException("StopBits", "StopBits.None is not supported.");
                }
                stop_bits = value;
            }
        }

        public int ReadBufferSize
        {
            get { return read_buffer_size; }
            set { read_buffer_size = Positive(value, "ReadBufferSize"); }
        }

        public int WriteBufferSize
        {
            get { return write_buffer_size; }
            set { write_buffer_size = Positive(value, "WriteBufferSize"); }
        }

        public int ReceivedBytesThreshold
        {
            get { return received_bytes_threshold; }
            set { received_bytes_threshold = Positive(value, "ReceivedBytesThreshold"); }
        }

        //接続中はデバイスへブレーク信号を出す・止める
        public bool BreakState
        {
            get { return break_state; }
            set
            {
                // The .NET SerialPort throws InvalidOperationException when BreakState is set on a
                // closed port. This stub only stores the value while closed.
                if (fd >= 0 && ioctl(fd, value ? TIOCSBRK : TIOCCBRK, IntPtr.Zero) < 0)
                {
                    throw LastError();
                }
                break_state = value;
            }
        }

        public bool IsOpen
        {
            get { return fd >= 0; }
        }

        public int BytesToRead
        {
            get
            {
                lock (in_buffer)
                {
                    return in_buffer.Count;
                }
            }
        }

        //書き込みは書き終わるまで戻らないので送信バッファーは常に空
        public int BytesToWrite
        {
            get { return 0; }
        }

        //擬似端末にはモデム制御線がない
        public bool CDHolding
        {
            get { return false; }
        }

        public bool CtsHolding
        {
            get { return false; }
        }

        public bool DsrHolding
        {
            get { return false; }
        }

        public static string[] GetPortNames()
        {
            List<string> names = new List<string>(Directory.GetFileSystemEntries("/dev", "ttyUSB*"));
            names.AddRange(Directory.GetFileSystemEntries("/dev", "ttyACM*"));
            names.Sort(StringComparer.Ordinal);
            return names.ToArray();
        }

        /// <summary>
        /// The .NET SerialPort throws InvalidOperationException when Open is called on a port that
        /// is already open. This stub does no such check, so it opens the device again and replaces
        /// fd and the reader thread.
        /// </summary>
        public void Open()
        {
            fd = open(PortName, O_RDWR | O_NOCTTY | O_NONBLOCK);
            if (fd < 0)
            {
                throw LastError();
            }
            reading = true;
            reader = new Thread(ReadLoop);
            reader.IsBackground = true;
            reader.Start();
        }

        //受信スレッドを止めてからデバイスを閉じる
        public void Close()
        {
            if (fd < 0)
            {
                return;
            }
            reading = false;
            reader.Join();
            close(fd);
            fd = -1;
            lock (in_buffer)
            {
                in_buffer.Clear();
            }
        }

        /// <summary>
        /// The .NET SerialPort blocks in Read until at least one byte arrives or ReadTimeout
        /// expires, and throws when the port is closed. This stub ignores ReadTimeout, returns 0 at
        /// once when nothing is buffered, and does not check IsOpen.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            lock (in_buffer)
            {
                int length = Math.Min(count, in_buffer.Count);
                in_buffer.CopyTo(0, buffer, offset, length);
                in_buffer.RemoveRange(0, length);
                return length;
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            int start = Environment.TickCount;
            GCHandle pin = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                while (count > 0)
                {
                    int written = (int)write(fd, pin.AddrOfPinnedObject() + offset, (IntPtr)count);
                    if (written < 0 && Marshal.GetLastWin32Error() == EAGAIN)
                    {
                        //デバイスが受け取らない間は書けるのを待ち、WriteTimeout を過ぎたらタイムアウト
                        if (WriteTimeout != InfiniteTimeout && Environment.TickCount - start >= WriteTimeout)
                        {
                            throw new TimeoutException("The write timed out.");
                        }
                        poll(new PollFd[] { new PollFd { fd = fd, events = POLLOUT } }, (IntPtr)1, 50);
                        continue;
                    }
                    if (written < 0)
                    {
                        throw LastError();
                    }
                    offset += written;
                    count -= written;
                }
            }
            finally
            {
                pin.Free();
            }
        }

        //受信スレッド: デバイスから入力バッファーへ移し、しきい値に達したら DataReceived を起こす
        void ReadLoop()
        {
            byte[] chunk = new byte[4096];
            PollFd[] fds = { new PollFd { fd = fd, events = POLLIN } };
            while (reading)
            {
                if (poll(fds, (IntPtr)1, 50) <= 0)
                {
                    continue;
                }
                int length = (int)read(fd, chunk, (IntPtr)chunk.Length);
                if (length <= 0)
                {
                    break;                                                                          //デバイスがなくなった
                }
                lock (in_buffer)
                {
                    for (int i = 0; i < length; i++)
                    {
                        if (DiscardNull == false || chunk[i] != 0)
                        {
                            in_buffer.Add(chunk[i]);
                        }
                    }
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null && BytesToRead >= ReceivedBytesThreshold)
                {
                    // The event args always carry SerialData.Chars. The .NET SerialPort instead
                    // reports SerialData.Eof when the received bytes include the end-of-file byte
                    // 0x1A.
                    handler(this, chars_received);
                }
            }
        }

        static int Positive(int value, string name)
        {
            if (value <= 0)
            {
                throw new ArgumentOutOfRangeException(name, "Positive number required.");
            }
            return value;
        }

        IOException LastError()
        {
            return new IOException(PortName + ": " + Marshal.PtrToStringAnsi(strerror(Marshal.GetLastWin32Error())));
        }
    }
}
