/*
 * Reads UDI barcodes from a serial-port scanner, splits each scan into GS1 application
 * identifiers, looks the device identifier up in a MySQL table of downloaded UDI records, and
 * fills the form's value labels from both sources. Load opens the port and hooks DataReceived.
 * Each event is marshalled onto the UI thread into Sp_Receiving, which reads the text, runs
 * ProcessReceivedData and then plays a pass or fail sound. ProcessReceivedData runs ClearData,
 * HandleUDI, SplitUDI and the database lookups in that order. The fields codeType, tempCode,
 * packFlag and validFlag carry state between these steps and between scans, and FormClosing
 * releases the port.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using Entitys;
using System.IO.Ports;
using System.Threading;
using System.Configuration;
using ERP.Utilities;
using SqlSugar;

namespace ERP.Forms
{
    /// <summary>
    /// 对接扫码枪对外箱、内箱赋码并解析UDI信息
    /// </summary>
    public partial class UDI_CHECK_1 : UIForm
    {
        /// <summary>
        /// Created in Load; the receive handler and FormClosing both use its serialPort.
        /// </summary>
        private ScannerUtility scannerUtility;
        /// <summary>
        /// Set to 1 the first time any record is found and never cleared afterwards; it gates the
        /// package-detail query.
        /// </summary>
        private int validFlag = 0;
        /// <summary>
        /// Reset to 0 at the start of each lookup and set to 1 only when the code matched through
        /// the package table.
        /// </summary>
        private int packFlag = 0;
        udi_download_di di = null;

        /// <summary>
        /// Holds the text before the colon from the last HandleUDI call. A scan without a colon
        /// leaves the earlier value in place.
        /// </summary>
        private string codeType = "";
        /// <summary>
        /// The scanned text with CR/LF removed but before HandleUDI, so C1 can show exactly what
        /// was read when parsing fails.
        /// </summary>
        private string tempCode = "";

        /// <summary>
        /// Holds one string per application identifier, named by its number; null means that
        /// identifier was not found in the scan. ProcessReceivedData shows the rows for 30, 8012,
        /// 91 and 92 only when they are non-null.
        /// </summary>
        public class UDIModelExt
        {
            /// <summary>
            /// 无唯一标识的医疗器械标识
            /// </summary>
            public string UID_01 { get; set; }
            /// <summary>
            /// 生产日期
            /// </summary>
            public string UID_11 { get; set; }
            /// <summary>
            /// 失效日期
            /// </summary>
            public string UID_17 { get; set; }
            /// <summary>
            /// 医用生产批次编码
            /// </summary>
            public string UID_10 { get; set; }
            /// <summary>
            /// 医疗器械系列号
            /// </summary>
            public string UID_21 { get; set; }
            /// <summary>
            /// 项目数量
            /// </summary>
            public string UID_30 { get; set; }
            /// <summary>
            /// 软件版本号
            /// </summary>
            public string UID_8012 { get; set; }
            /// <summary>
            /// 公司内部--物料号
            /// </summary>
            public string UID_91 { get; set; }
            /// <summary>
            /// 公司内部--物料编码
            /// </summary>
            public string UID_92 { get; set; }
        }


        public UDI_CHECK_1()
        {
            InitializeComponent();
            // The Load handler is attached here, after InitializeComponent, so every designer
            // control exists when it runs.
            this.Load += UDI_CHECK_1_Load;
        }

        // 在输入、输出字符流后，数据积压。
        // 尝试在输入、输出对象被调用方法前，加 sp.DiscardInBuffer（清空接收缓冲区）。

        private void UDI_CHECK_1_Load(object sender, EventArgs e)
        {
            ((Label)C17).TextAlign = ContentAlignment.TopLeft;

            // Empties every value label so the designer's placeholder texts are not shown before
            // the first scan.
            ClearData();

            scannerUtility = new ScannerUtility();
            // Port name and baud rate come from app settings. A missing key fails on ToString, and
            // a non-numeric baud rate fails in Convert.ToInt32.
            scannerUtility.SerialPortValue(ConfigurationManager.AppSettings["ScannerPortName"].ToString(), Convert.ToInt32(ConfigurationManager.AppSettings["ScannerBaudRate"].ToString()));  // 配置系统的CCD扫码枪
            // The receive handler is attached only when Open returns true; otherwise scans are
            // never processed by this form.
            if (scannerUtility.Open())  // 打开串口连接
            {
                scannerUtility.serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            }
        }

        /// <summary>
        /// Runs on the UI thread, because serialPort_DataReceived queues it with BeginInvoke. One
        /// scan can raise several events, so the BytesToRead check skips calls whose bytes an
        /// earlier call already consumed.
        /// </summary>
        private void Sp_Receiving(object sender, EventArgs e)
        {
            try
            {
                if (this.scannerUtility.serialPort.BytesToRead > 0)
                {
                    string strIncoming = "";
                    // Waits for the rest of the scan to arrive so that one barcode is read as one
                    // string; this blocks the UI thread for 100 ms.
                    Thread.Sleep(100); // 确保数据接收完整的关键
                    strIncoming = this.scannerUtility.serialPort.ReadExisting().ToString(); // 读出UDI信息 raw 有差异

                    // Drops anything left in the buffer so the next event does not parse a
                    // fragment of this scan.
                    this.scannerUtility.serialPort.DiscardInBuffer();

                    bool tempSuccess = false;

                    // Already on the UI thread, so Invoke runs the delegate synchronously and
                    // tempSuccess is set before the check below.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        tempSuccess = this.ProcessReceivedData(strIncoming);
                    }));

                    // The sound plays on a background thread so loading the wav file does not hold
                    // up the UI thread.
                    if (tempSuccess)
                    {
                        Thread oneThread = new Thread(new ThreadStart(player));
                        oneThread.IsBackground = true;
                        oneThread.Start();
                    }
                    else
                    {
                        Thread oneThread2 = new Thread(new ThreadStart(player2));
                        oneThread2.IsBackground = true;
                        oneThread2.Start();
                    }
                }
            }
            catch (Exception)  
            {
                // 这个问题可能是数据接收不完整
                Thread oneThread2 = new Thread(new ThreadStart(player2));
                // Any exception here, including one escaping ProcessReceivedData, ends in the
                // failure sound.
                oneThread2.IsBackground = true;
                oneThread2.Start();
                return;
            }
        }

        /// <summary>
        /// 处理到UDI数据
        /// </summary>
        /// <param name="strIncoming"></param>
        /// <param name="m_recvBytes">字节数组</param>
        private bool ProcessReceivedData(string strIncoming, byte[] m_recvBytes = null)
        {
            scannerUtility.Code = strIncoming;
            // Both characters are removed, so "ABC\r\n" becomes "ABC".
            scannerUtility.Code = scannerUtility.Code.Replace("\r", "").Replace("\n", ""); // 去除\r和\n
            tempCode = scannerUtility.Code;
            // Clears the labels before parsing so a failed scan does not leave the previous
            // product's values. pnlOutbox and the optional rows keep their last visibility on the
            // failure paths.
            ClearData();
            scannerUtility.Code = HandleUDI(scannerUtility.Code);
            UDIModelExt udi = SplitUDI(scannerUtility.Code);
            // udi is null when SplitUDI threw; UID_01 is null when no "01" field was parsed, for
            // example when the text starts with "11".
            if (udi == null || udi.UID_01 == null)
            {
                C1.Text = tempCode;
                C2.Text = codeType;
                ShowErrorTip("非GS1标准码制，无法解析！", 3000, true);
                return false;
            }
            else
            {
                // A new client is created for each scan. IsAutoCloseConnection closes the
                // connection after each query.
                SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
                {
                    ConnectionString = ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                    DbType = SqlSugar.DbType.MySql,
                    IsAutoCloseConnection = true
                });

                try
                {
                    packFlag = 0;
                    // Matches in order ZXXSDYCPBS, SYDYCPBS, BTCPBS, then BZCPBS in the package
                    // table, and the first hit wins.
                    udi_download_di di = db.Queryable<udi_download_di>().First(it => it.ZXXSDYCPBS == udi.UID_01);

                    if (di == null)
                    {
                        di = db.Queryable<udi_download_di>().First(it => it.SYDYCPBS == udi.UID_01);
                    }

                    if (di == null)
                    {
                        di = db.Queryable<udi_download_di>().First(it => it.BTCPBS == udi.UID_01);
                    }

                    if (di == null)
                    {
                        // The join projects only the listed columns into a new udi_download_di,
                        // and its other properties keep their defaults.
                        di = db.Queryable<udi_download_di, udi_download_di_devicepackage>((a, b) => a.ZXXSDYCPBS == b.di && b.BZCPBS == udi.UID_01)
                        .Select((a, b) => new udi_download_di
                        {
                            ZXXSDYCPBS = a.ZXXSDYCPBS,
                            CPBSBMTXMC = a.CPBSBMTXMC,
                            CPMCTYMC = a.CPMCTYMC,
                            GGXH = a.GGXH,
                            HCHZSB = a.HCHZSB,
                            CPLX = a.CPLX,
                            FLBM = a.FLBM,
                            CPMS = a.CPMS,
                            ZCZBHHZBAPZBH = a.ZCZBHHZBAPZBH,
                            YLQXZCRBARMC = a.YLQXZCRBARMC,
                            TYSHXYDM = a.TYSHXYDM,
                            SCBSSFBHPH = a.SCBSSFBHPH,
                            SCBSSFBHXLH = a.SCBSSFBHXLH,
                            SCBSSFBHSCRQ = a.SCBSSFBHSCRQ,
                            SCBSSFBHSXRQ = a.SCBSSFBHSXRQ,
                        }).ToList().FirstOrDefault();

                        // A package match sets packFlag, which is cleared at the start of each
                        // scan. validFlag is never cleared, so once set it stays 1.
                        if (di != null && this.packFlag == 0)
                        {
                            packFlag = 1;
                        }
                    }

                    if (di != null && this.validFlag == 0)
                    {
                        validFlag = 1;
                    }

                    // With no record, an error tip is shown and false is returned, which leads to
                    // the failure sound.
                    if (di == null)
                    {
                        ShowErrorTip("UDI码无数据库记录！", 3000, true);
                        return false;
                    }

                    // ----------------------- 1.赋值 -------------------------------------
                    // 检查规则和备案是否一致
                    if ((di.SCBSSFBHSCRQ == 1 && udi.UID_11 == null) || (di.SCBSSFBHSCRQ == 0 && udi.UID_11 != null))
                    {
                        // Each check compares the record's 0/1 flag with whether the matching
                        // identifier was parsed. For example, SCBSSFBHSCRQ == 1 with no (11) field
                        // raises a tip. These tips only warn: the form is still filled and the
                        // method returns true.
                        ShowErrorTip("生产日期规则和药监局备案不一致！", 3000, true);
                    }
                    if ((di.SCBSSFBHSXRQ == 1 && udi.UID_17 == null) || (di.SCBSSFBHSXRQ == 0 && udi.UID_17 != null))
                    {
                        ShowErrorTip("失效日期规则和药监局备案不一致！", 3000, true);
                    }
                    if ((di.SCBSSFBHPH == 1 && udi.UID_10 == null) || (di.SCBSSFBHPH == 0 && udi.UID_10 != null))
                    {
                        ShowErrorTip("生产批号规则和药监局备案不一致！", 3000, true);
                    }
                    if ((di.SCBSSFBHXLH == 1 && udi.UID_21 == null) || (di.SCBSSFBHXLH == 0 && udi.UID_21 != null))
                    {
                        ShowErrorTip("序列号规则和药监局备案不一致！", 3000, true);
                    }

                    // Rebuilds the code with parentheses. (21) is added only when a serial exists,
                    // while empty fields keep their prefix. For example, UID_01 "06901234567892",
                    // UID_17 "260101", UID_10 "L01" with no 11 give
                    // "(01)06901234567892(11)(17)260101(10)L01".
                    C1.Text = "(01)" + udi.UID_01 + "(11)" + udi.UID_11 + "(17)" + udi.UID_17 + "(10)" + udi.UID_10 + (udi.UID_21.IsNullOrEmpty() ? "" : ("(21)" + udi.UID_21));
                    C2.Text = codeType;
                    C3.Text = di.CPBSBMTXMC;
                    C4.Text = udi.UID_01;
                    C5.Text = udi.UID_11;
                    C6.Text = udi.UID_17;
                    C7.Text = udi.UID_10;
                    C8.Text = udi.UID_21;
                    C9.Text = di.CPMCTYMC;
                    C10.Text = di.GGXH;
                    C11.Text = udi.UID_10;
                    // Parses the six-digit yyMMdd value, so "240315" becomes "2024年03月15日".
                    // Exceptions in this block are caught below and shown as a tip.
                    C12.Text = udi.UID_11.ToDateTime("yyMMdd").ToString("yyyy年MM月dd日");
                    C13.Text = udi.UID_17.ToDateTime("yyMMdd").ToString("yyyy年MM月dd日");
                    // HCHZSB 0 gives 耗材 and any other value gives 设备. CPLX 1 gives 器械 and any
                    // other value gives 体外诊断试剂.
                    C14.Text = (di.HCHZSB == 0 ? "耗材" : "设备");
                    C15.Text = (di.CPLX == 1 ? "器械" : "体外诊断试剂");
                    C16.Text = di.FLBM;
                    C17.Text = di.CPMS;
                    C18.Text = di.ZCZBHHZBAPZBH;
                    C20.Text = di.YLQXZCRBARMC;
                    C21.Text = di.TYSHXYDM;

                    // The outer-box panel appears only when the code matched through the package
                    // table during this scan.
                    if (packFlag == 1)
                    {
                        pnlOutbox.Visible = true;

                        if (validFlag == 1)
                        {
                            // Package details are read by the scanned package code.
                            var v = db.Queryable<udi_download_di_devicepackage>().First(it => it.BZCPBS == udi.UID_01);

                            // The row is read again by BZCPBS equal to UID_01, the same value the
                            // join above matched on.
                            C22.Text = v.CPBZJB;
                            C23.Text = "DI：" + v.BZNHXYJBZCPBS;
                            C24.Text = "数量：" + v.BZNHXYJCPBSSL.ToString();
                        }
                    }
                    else
                    {
                        pnlOutbox.Visible = false;
                    }

                    // Each optional identifier shows its label and value pair only when it was
                    // parsed, and hides both otherwise.
                    if (udi.UID_30 != null)
                    {
                        R25.Visible = true;
                        C25.Visible = true;
                        C25.Text = udi.UID_30;
                    }
                    else
                    {
                        R25.Visible = false;
                        C25.Visible = false;
                    }

                    if (udi.UID_8012 != null)
                    {
                        R26.Visible = true;
                        C26.Visible = true;
                        C26.Text = udi.UID_8012;
                    }
                    else
                    {
                        R26.Visible = false;
                        C26.Visible = false;
                    }

                    if (udi.UID_91 != null)
                    {
                        R27.Visible = true;
                        C27.Visible = true;
                        C27.Text = udi.UID_91;
                    }
                    else
                    {
                        R27.Visible = false;
                        C27.Visible = false;
                    }

                    if (udi.UID_92 != null)
                    {
                        R28.Visible = true;
                        C28.Visible = true;
                        C28.Text = udi.UID_92;
                    }
                    else
                    {
                        R28.Visible = false;
                        C28.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    // Database or formatting errors are shown as a tip and count as a failed scan.
                    ShowErrorTip(ex.Message, 3000, true);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Resets all 28 value labels C1 to C28, including the hidden C19. Label visibility is not
        /// changed.
        /// </summary>
        private void ClearData()
        {
            C1.Text = "";
            C2.Text = "";
            C3.Text = "";
            C4.Text = "";
            C5.Text = "";
            C6.Text = "";
            C7.Text = "";
            C8.Text = "";
            C9.Text = "";
            C10.Text = "";
            C11.Text = "";
            C12.Text = "";
            C13.Text = "";
            C14.Text = "";
            C15.Text = "";
            C16.Text = "";
            C17.Text = "";
            C18.Text = "";
            C19.Text = "";
            C20.Text = "";
            C21.Text = "";
            C22.Text = "";
            C23.Text = "";
            C24.Text = "";
            C25.Text = "";
            C26.Text = "";
            C27.Text = "";
            C28.Text = "";
        }

        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // DataReceived fires on a worker thread. BeginInvoke queues the handling onto the UI
            // thread without blocking the port.
            this.BeginInvoke(new EventHandler(Sp_Receiving));//数据接收的统一线程处理方法  
        }

        /// <summary>
        /// 处理UDI字符串
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private string HandleUDI(string code)
        {
            // Example: "GS1:(01)06901234567892(17)260101(10)L01" sets codeType to "GS1" and
            // returns "01069012345678921726010110L01". Only the text between the first and second
            // colon is kept.
            code = code.Replace(" ", ""); // 中间有空格,需要先去除
            code = code.Replace("(", "");
            code = code.Replace(")", "");

            if (code.Contains(":"))
            {
                codeType = code.Split(':')[0];
                code = code.Split(':')[1]; // 有冒号,按冒号进行平切
            }
            return code;
        }

        /// <summary>
        /// 拆分udi
        /// </summary>
        /// <param name="udi"></param>
        /// <returns></returns>
        private UDIModelExt SplitUDI(string udi)
        {
            // Returns null on any exception, such as a Substring past the end of a truncated scan.
            UDIModelExt model = null;
            // b_4, b_5 and b_6 are three spellings of the separator that can end the
            // variable-length batch field.
            string b_4 = "\u001d"; //0X29
            string b_5 = "#";
            string b_6 = "<GS>";

            try
            {
                if (udi == null)
                {
                    // A null input is routed into the catch block so the method returns null.
                    throw new Exception();
                }

                if (udi.EndsWith("\r"))
                {
                    udi = udi.Remove(udi.Length - 1, 1);
                }

                model = new UDIModelExt();

                // Consumes the fixed-length fields: 01 takes 14 characters, 11 and 17 take 6. It
                // stops once 10, 21 or a GS character comes next. For
                // "01069012345678921726010110L01", UID_01 becomes "06901234567892", UID_17 becomes
                // "260101", and "10L01" remains.
                while (udi.StartsWith("01") || udi.StartsWith("11") || udi.StartsWith("17") || udi.StartsWith("10") || udi.StartsWith("21"))
                {
                    switch (udi.Substring(0, 2))
                    {
                        case "01":
                            // //无唯一标识的医疗器械标识  
                            model.UID_01 = udi.Substring(2, 14);
                            udi = udi.Remove(0, 16);
                            break;
                        case "11":
                            // //生产日期
                            model.UID_11 = udi.Substring(2, 6);
                            udi = udi.Remove(0, 8);
                            break;
                        case "17":
                            // //失效日期
                            model.UID_17 = udi.Substring(2, 6);
                            udi = udi.Remove(0, 8);
                            break;
                    }

                    if (udi.StartsWith("10") || udi.StartsWith("21") || udi.StartsWith(b_4))
                    {
                        break;
                    }
                }

                // The batch runs to the first GS or "#", else to "<GS>", else to the end. "10L01"
                // gives "L01" and leaves "". "10L01<GS>21S9" gives "L01", and both removals leave
                // "21S9".
                if (udi.StartsWith("10"))
                {
                    if (udi.IndexOf(b_4) >= 0 || udi.IndexOf(b_5) >= 0)
                    {
                        model.UID_10 = udi.Substring(2, (udi.IndexOf(b_4) >= 0 ? udi.IndexOf(b_4) : udi.IndexOf(b_5)) - 2);
                        udi = udi.Remove(0, model.UID_10.Length + 2);
                    }
                    else if (udi.IndexOf(b_6) >= 0)
                    {
                        model.UID_10 = udi.Substring(2, udi.IndexOf(b_6) - 2);
                        udi = udi.Remove(0, model.UID_10.Length + 2);
                        udi = udi.Remove(0, 4);
                    }
                    else
                    {
                        model.UID_10 = udi.Remove(0, 2);
                        udi = udi.Remove(0, model.UID_10.Length + 2);
                    }
                }

                // Turns each GS into "$" so the serial loop below has a single character to split
                // on.
                switch (udi.Contains(b_4))
                {
                    case true:
                        udi = udi.Replace(b_4, "$");
                        break;
                }

                // A serial that directly follows a fixed-length field has no separator before it.
                if (udi.StartsWith("21"))
                {
                    // Makes a serial with no leading separator look like one that follows a
                    // separator, so one loop handles both cases.
                    udi = "$" + udi;
                }

                // Each pass drops the "$" and, when "21" follows, takes the text up to the next
                // "$" as the serial. For example, "$21S9" gives "S9".
                while (udi.StartsWith("$"))
                {
                    udi = udi.Remove(0, 1);
                    if (udi.StartsWith("21"))
                    {
                        model.UID_21 = udi.Split('$')[0].Remove(0, 2);
                        udi = udi.Remove(0, model.UID_21.Length + 2);
                    }
                }

                return model;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void UDI_CHECK_1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The port is closed and disposed only if it is still open.
            if (scannerUtility.IsOpen)
            {
                scannerUtility.Close();
                scannerUtility.serialPort.Dispose();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which releases the serial port.
            Close();
        }

        private void player()
        {
            System.Media.SoundPlayer sound = new System.Media.SoundPlayer();
            // Loads the pass prompt from the "Prompt speech" folder under the startup path. Load
            // reads the file synchronously, then Play starts playback.
            sound.SoundLocation = Application.StartupPath + "\\Prompt speech\\" + "检验合格" + ".wav";
            sound.Load();
            sound.Play();
        }

        private void player2()
        {
            System.Media.SoundPlayer sound = new System.Media.SoundPlayer();
            // Same as player but with the fail prompt. It is used both for rejected scans and for
            // exceptions while receiving.
            sound.SoundLocation = Application.StartupPath + "\\Prompt speech\\" + "检验不合格" + ".wav";
            sound.Load();
            sound.Play();
        }
    }
}
