using System;
using System.IO.Ports;
using System.Reflection;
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
            catch (Exception)
            {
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
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
            try
            {
                while (serialPort.IsOpen)
                {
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
            serialPort.Close();
        }
    }
}
