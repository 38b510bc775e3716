/*
 * Wraps a SerialPort for a barcode scanner. SerialPortValue sets the port name, the baud rate and
 * 8-N-1 framing, and it must be called before Open. Open tries the normal open. Under Mono, an
 * IOException on a port path that exists as a file makes it build the port's internal stream by
 * reflection, without setting DTR/RTS. Also under Mono, a background thread polls the port and
 * raises DataReceived. Code is only stored here, and nothing in this class sets it.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;

namespace ERP.Utilities
{
    /// <summary>
    /// 扫码枪串口：配置、打开、关闭，Code 保存最近一次扫描的码
    /// </summary>
    public class ScannerUtility
    {
        public SerialPort serialPort = new SerialPort();

        public string Code { get; set; }

        public bool IsOpen
        {
            get { return serialPort.IsOpen; }
        }

        public void SerialPortValue(string portName, int baudRate)
        {
            serialPort.PortName = portName;
            serialPort.BaudRate = baudRate;
            serialPort.DataBits = 8;
            serialPort.StopBits = StopBits.One;
            serialPort.Parity = Parity.None;
        }

        public bool Open()
        {
            try
            {
                serialPort.Open();
            }
            catch (IOException) when (Type.GetType("Mono.Runtime") != null && File.Exists(serialPort.PortName))
            {
                // Mono 6.8 在伪终端上设不了 DTR/RTS（内核报 ENOTTY），Open 失败：照 Mono 的 Open 打开，只是不设这两个信号
                Type type = typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream");
                // From here on, the code reads and writes Mono's non-public SerialPortStream and
                // SerialPort members by name.
                BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
                int fd = (int)type.GetMethod("open_serial", flags).Invoke(null, new object[] { serialPort.PortName });
                // A descriptor of -1 means open_serial failed, so Open returns false and the port
                // stays closed.
                if (fd == -1) return false;
                type.GetMethod("set_attributes", flags).Invoke(null, new object[] { fd, serialPort.BaudRate, serialPort.Parity, serialPort.DataBits, serialPort.StopBits, serialPort.Handshake });
                // The stream is created without running its constructor, so only the descriptor
                // and timeouts set next are filled. The timeouts are copied from the port, so they
                // take effect only if they were set before Open.
                object stream = FormatterServices.GetUninitializedObject(type);
                type.GetField("fd", flags).SetValue(stream, fd);
                type.GetField("read_timeout", flags).SetValue(stream, serialPort.ReadTimeout);
                type.GetField("write_timeout", flags).SetValue(stream, serialPort.WriteTimeout);
                typeof(SerialPort).GetField("stream", flags).SetValue(serialPort, stream);
                // Setting is_open makes IsOpen true, which the polling thread and Close rely on.
                typeof(SerialPort).GetField("is_open", flags).SetValue(serialPort, true);
            }
            catch (Exception)
            {
                // Any other failure returns false instead of throwing, including an IOException
                // that does not pass the Mono filter.
                return false;
            }
            if (Type.GetType("Mono.Runtime") != null)
            {
                // Mono 不触发 DataReceived：有数据到达时由此线程触发
                new Thread(RaiseDataReceived) { IsBackground = true }.Start();
            }
            return true;
        }

        private void RaiseDataReceived()
        {
            // Finds the non-public OnDataReceived overload and builds one Chars event args object,
            // which is reused for every raise.
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
            try
            {
                while (serialPort.IsOpen)
                {
                    // The handler runs on this background thread every 100 ms while unread bytes
                    // remain, so a handler that leaves bytes unread is raised again on the next
                    // poll.
                    if (serialPort.BytesToRead > 0)
                    {
                        raise.Invoke(serialPort, new[] { args });
                    }
                    Thread.Sleep(100);
                }
            }
            catch (Exception)
            {
                // 串口已关闭
            }
        }

        public void Close()
        {
            // Closing makes IsOpen false, which ends the Mono polling loop at its next check.
            serialPort.Close();
        }
    }
}
