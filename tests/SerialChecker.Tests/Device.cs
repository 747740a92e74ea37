/*
 * Pairs two pseudo-terminals by starting socat: the form opens port_name, and the test reads and
 * writes the other end through a FileStream. Start waits for both links to appear. Stop closes the
 * stream, kills socat and deletes the links, so a test can unplug and replug the device by calling
 * Stop and then Start. Dispose only calls Stop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace SerialChecker.Tests
{
    //socat の擬似端末の組: port_name をフォームが開き、テストは機器側を読み書きする
    public sealed class Device : IDisposable
    {
        static int count = 0;
        /// <summary>
        /// The name starts with /dev/ttyUSB so the ttyUSB* search in SerialPort.GetPortNames lists
        /// it. For example, the second Device in process 4321 is /dev/ttyUSB4321_2.
        /// </summary>
        public readonly string port_name = "/dev/ttyUSB" + Process.GetCurrentProcess().Id + "_" + Interlocked.Increment(ref count);
        readonly string device_path;
        Process socat;
        FileStream device;

        public Device()
        {
            device_path = Path.Combine(Path.GetTempPath(), Path.GetFileName(port_name) + ".device");
            Start();
        }

        public void Start()
        {
            // raw,echo=0 on both ends keeps bytes unchanged and stops them being echoed back, so
            // each byte written on one side arrives once on the other.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + port_name + " pty,raw,echo=0,link=" + device_path) { UseShellExecute = false });
            Stopwatch watch = Stopwatch.StartNew();
            while (File.Exists(port_name) == false || File.Exists(device_path) == false)
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "socat did not start");
                Thread.Sleep(10);
            }
            // A buffer size of 1 turns off FileStream buffering, so each Write reaches the pty
            // without waiting for more data.
            device = new FileStream(device_path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        //機器を外す
        public void Stop()
        {
            // The links are deleted after socat exits. Otherwise the File.Exists wait in the next
            // Start could see stale links and return before the new socat is ready.
            device.Dispose();
            socat.Kill();
            socat.WaitForExit();
            File.Delete(port_name);
            File.Delete(device_path);
        }

        public void Write(byte[] data)
        {
            device.Write(data, 0, data.Length);
            device.Flush();
        }

        //count バイト届くまで読む。届かなければ届いた分だけ返す
        public byte[] Read(int count, int timeout_ms)
        {
            // ReadAsync may return fewer bytes than asked for, so the loop adds up the pieces. The
            // timeout applies to each wait, not the whole call. If a wait times out, the array is
            // cut to what arrived, so Read(4, 300) after two bytes returns two bytes and Read(1,
            // 300) with nothing sent returns an empty array.
            byte[] data = new byte[count];
            int length = 0;
            while (length < count)
            {
                Task<int> read = device.ReadAsync(data, length, count - length);
                if (read.Wait(timeout_ms) == false)
                {
                    break;
                }
                length += read.Result;
            }
            Array.Resize(ref data, length);
            return data;
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
