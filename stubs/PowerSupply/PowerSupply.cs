// stubs/PowerSupply: a plain stand-in for the device, a battery-backed power supply with its
// Modbus RTU protocol converter, which is not here. It opens a pseudo-terminal, links COM<n> in
// the current folder to it and answers the frames that MBLink sends, as the device would: each
// frame addressed to it with a right CRC gets its reply, any other frame gets no answer.
//
// PowerSupply.exe [com=5] [address=1] [code=100] [hardware=1.0] [firmware=1.0]
//                 [released=1-12-9] [serial=7-42-1234] [r<register>=<value> ...]
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Stubs
{
    /// <summary>
    /// Puts a fake serial port on a pseudo-terminal and answers Modbus-style frames from a table of
    /// device fields and 100 registers. Start opens the terminal in raw mode, links COM&lt;n&gt; to
    /// it and starts the background Run loop. Run gathers bytes until 10 ms pass with no input (it
    /// waits 50 ms while idle), then hands the frame to Answer. Answer drops any frame whose
    /// address or trailing CRC does not match. Otherwise it serves function 99 (identity, setting
    /// address and baud code, parity, serial) and functions 3 and 6 on Registers, and Reply adds
    /// the CRC low byte first. A 99/1 frame changes Address, so later frames must use the new
    /// address. Dispose stops and joins the reader before it removes the link and closes both
    /// descriptors.
    /// </summary>
    public class PowerSupply : IDisposable
    {
        public int Address = 1;
        public int DeviceCode = 100;
        public byte[] Hardware = { 1, 0 };
        public byte[] Firmware = { 1, 0 };
        public byte[] Released = { 1, 12, 9 };
        public uint[] Serial = { 7, 42, 1234 };
        public int[] Registers = new int[100];
        public int BaudCode, Parity;

        string link;
        int master = -1, slave = -1;
        volatile bool running;
        Thread reader;

        public void Start(int comPort)
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("No pseudo-terminal could be opened");
            string slaveName = Marshal.PtrToStringAnsi(ptsname(master));
            // The slave side stays open here too, so the master never reads end-of-file while the
            // program has the port closed; raw mode keeps the line from echoing or changing bytes.
            slave = open(slaveName, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);

            link = Path.Combine(Environment.CurrentDirectory, "COM" + comPort);
            File.Delete(link);
            if (symlink(slaveName, link) != 0)
                throw new IOException("COM" + comPort + " could not be linked to " + slaveName);
            Console.WriteLine("COM" + comPort + " -> " + slaveName + ", address " + Address);

            running = true;
            reader = new Thread(Run) { IsBackground = true };
            reader.Start();
        }

        void Run()
        {
            byte[] frame = new byte[256];
            byte[] chunk = new byte[256];
            PollFd[] fds = { new PollFd { fd = master, events = POLLIN } };
            int length = 0;
            while (running)
            {
                // A frame ends with a silence on the line, as in Modbus RTU.
                fds[0].revents = 0;
                if (poll(fds, 1, length == 0 ? 50 : 10) > 0)
                {
                    int count = (int)read(master, chunk, (IntPtr)chunk.Length);
                    for (int i = 0; i < count && length < frame.Length; i++)
                        frame[length++] = chunk[i];
                }
                else if (length > 0)
                {
                    byte[] request = new byte[length];
                    Array.Copy(frame, request, length);
                    length = 0;
                    Print("in ", request);
                    byte[] reply = Answer(request);
                    if (reply != null)
                    {
                        Print("out", reply);
                        write(master, reply, (IntPtr)reply.Length);
                    }
                }
            }
        }

        /// <summary>
        /// The reply to one frame, or null where the device stays silent.
        /// </summary>
        byte[] Answer(byte[] f)
        {
            int n = f.Length;
            if (n < 4 || f[0] != Address || Crc(f, n - 2) != f[n - 2] + (f[n - 1] << 8))
                return null;

            if (f[1] == 99 && n == 5 && f[2] == 2)
            {
                return Reply(f[0], 99, 2, (byte)(DeviceCode >> 8), (byte)DeviceCode, Hardware[0], Hardware[1],
                    Firmware[0], Firmware[1], Released[0], Released[1], Released[2], (byte)Serial[0],
                    (byte)Serial[1], (byte)(Serial[1] >> 8), (byte)Serial[2], (byte)(Serial[2] >> 8), (byte)(Serial[2] >> 16));
            }
            if (f[1] == 99 && n == 7 && f[2] == 1)
            {
                Address = f[3];
                BaudCode = f[4];
                return Reply(f[0], 99, 1);
            }
            if (f[1] == 99 && n == 10 && f[2] == 3)
            {
                Parity = f[3];
                return Reply(f[0], 99, 3);
            }
            if (f[1] == 99 && n == 11 && f[2] == 100)
            {
                Serial = new uint[] { f[3], (uint)(f[4] | f[5] << 8), (uint)(f[6] | f[7] << 8 | f[8] << 16) };
                return Reply(f[0], 99, 100);
            }
            if (n != 8)
                return null;
            int register = f[2] << 8 | f[3];
            int value = f[4] << 8 | f[5];
            if (f[1] == 3 && register + value <= Registers.Length)
            {
                byte[] data = new byte[3 + 2 * value];
                data[0] = f[0];
                data[1] = 3;
                data[2] = (byte)(2 * value);
                for (int i = 0; i < value; i++)
                {
                    data[3 + 2 * i] = (byte)(Registers[register + i] >> 8);
                    data[4 + 2 * i] = (byte)Registers[register + i];
                }
                return Reply(data);
            }
            if (f[1] == 6 && register < Registers.Length)
            {
                Registers[register] = value;
                return Reply(f[0], 6, f[2], f[3], f[4], f[5]);
            }
            return null;
        }

        static byte[] Reply(params byte[] data)
        {
            byte[] reply = new byte[data.Length + 2];
            data.CopyTo(reply, 0);
            int crc = Crc(data, data.Length);
            reply[data.Length] = (byte)crc;
            reply[data.Length + 1] = (byte)(crc >> 8);
            return reply;
        }

        /// <summary>
        /// Modbus RTU CRC-16 of the first length bytes: from 0xFFFF, reflected polynomial 0xA001.
        /// </summary>
        static int Crc(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) == 1 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }

        static void Print(string direction, byte[] frame)
        {
            Console.WriteLine(direction + " " + string.Concat(Array.ConvertAll(frame, b => "[" + b + "]")));
        }

        public void Dispose()
        {
            running = false;
            if (reader != null)
                reader.Join();
            if (link != null)
                File.Delete(link);
            close(slave);
            close(master);
        }

        static void Main(string[] args)
        {
            var device = new PowerSupply();
            int comPort = 5;
            foreach (string arg in args)
            {
                string[] pair = arg.Split('=');
                string[] parts = pair[1].Split('.', '-');
                switch (pair[0])
                {
                    case "com": comPort = int.Parse(pair[1]); break;
                    case "address": device.Address = int.Parse(pair[1]); break;
                    case "code": device.DeviceCode = int.Parse(pair[1]); break;
                    case "hardware": device.Hardware = Array.ConvertAll(parts, byte.Parse); break;
                    case "firmware": device.Firmware = Array.ConvertAll(parts, byte.Parse); break;
                    case "released": device.Released = Array.ConvertAll(parts, byte.Parse); break;
                    case "serial": device.Serial = Array.ConvertAll(parts, uint.Parse); break;
                    default: device.Registers[int.Parse(pair[0].Substring(1))] = int.Parse(pair[1]); break;
                }
            }
            device.Start(comPort);
            Thread.Sleep(Timeout.Infinite);
        }

        const int O_RDWR = 2, O_NOCTTY = 0x100;
        const short POLLIN = 1;

        struct PollFd
        {
            public int fd;
            public short events, revents;
        }

        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int poll([In, Out] PollFd[] fds, uint count, int timeout);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] static extern int symlink(string target, string link);
    }
}
