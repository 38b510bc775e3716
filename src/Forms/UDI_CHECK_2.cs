/*
 * Turns barcode scans from a serial-port scanner into a batch quality-check record and exports it
 * as a Word report. Each DataReceived event is marshalled to the UI thread, where Sp_Receiving
 * reads the text and passes it to ProcessReceivedData. That method strips wrappers with HandleUDI,
 * splits the GS1 fields with SplitUDI and checks duplicates and batch with AddUDI. It then looks
 * the product identifier up in MySQL, fills the C labels and appends one row to dt_sheet and one
 * item to lbBarcode. The first parsed code fixes the main DI, dates and batch, and validFlag and
 * packFlag stay at 1 once set. btnExport_Click later turns dt_sheet, the two number inputs and the
 * current label state into a summary table plus one table per scanned code.
 */
using Microsoft.Office.Interop.Word;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace ERP.Forms
{
    public partial class UDI_CHECK_2 : Sunny.UI.UIForm
    {
        /// <summary>
        /// Wraps the serial port; its Code property carries the scan text through parsing, and
        /// txtUDI later shows it.
        /// </summary>
        ERP.Utilities.ScannerUtility scannerUtility;
        /// <summary>
        /// Holds one row per accepted scan, in the 20-column order set up in UDI_CHECK_2_Load;
        /// export reads it by column name.
        /// </summary>
        DataTable dt_sheet = new DataTable();
        /// <summary>
        /// The four main fields are filled from the first code that parses with a product
        /// identifier. Every later scan must match all four, or AddUDI rejects it.
        /// </summary>
        String mainDI = "";
        String mainDate1 = "";
        String mainDate2 = "";
        String mainBatch = "";
        /// <summary>
        /// Becomes 1 after the first scan found in the database and never returns to 0; the export
        /// uses it to print "已" (already) instead of "未" (not).
        /// </summary>
        Int32 validFlag = 0;
        /// <summary>
        /// Becomes 1 once a scanned DI is found only as a package identifier, and then stays 1 for
        /// the rest of the session. It shows the package panel and adds two rows to every exported
        /// code table.
        /// </summary>
        Int32 packFlag = 0;
        Entitys.udi_download_di di = null;
        /// <summary>
        /// Taken once from the text before the first ':' of a scan, and kept for all later scans.
        /// </summary>
        String codeType = "";
        /// <summary>
        /// Raw scan with CR/LF removed but before HandleUDI, so a failed parse can still show what
        /// was read.
        /// </summary>
        String tempCode = "";
        public UDI_CHECK_2()
        {
            // Load is subscribed after the controls exist, so the handler can safely touch the
            // labels.
            InitializeComponent();
            this.Load += UDI_CHECK_2_Load;
        }

        private void UDI_CHECK_2_Load(object sender, EventArgs e)
        {

            // The product description label is sized 450×110, so top-left alignment lets long
            // descriptions wrap from the top.
            C17.TextAlign = ContentAlignment.TopLeft;
            ClearData();
            scannerUtility = new Utilities.ScannerUtility();
            // Port name and baud rate come from AppSettings; a missing key makes ToString throw,
            // and Load fails before the port opens.
            scannerUtility.SerialPortValue(System.Configuration.ConfigurationManager.AppSettings["ScannerPortName"].ToString(), Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["ScannerBaudRate"].ToString()));

            // The data handler is attached only when the port opens, so with a closed port scans
            // never reach this form.
            if (scannerUtility.Open())
            {
                scannerUtility.serialPort.DataReceived += serialPort_DataReceived;
            }

            // These 20 names are the keys export reads, so their full-width brackets and " / "
            // spacing must stay exactly as written. Their order must match the Rows.Add call in
            // ProcessReceivedData, which skips C19.
            dt_sheet.Columns.Add("UDI码");
            dt_sheet.Columns.Add("码制");
            dt_sheet.Columns.Add("编码体系");
            dt_sheet.Columns.Add("产品标识（01）");
            dt_sheet.Columns.Add("生产日期（11）");
            dt_sheet.Columns.Add("失效日期（17）");
            dt_sheet.Columns.Add("生产批号（10）");
            dt_sheet.Columns.Add("序列号（21）");
            dt_sheet.Columns.Add("产品名称");
            dt_sheet.Columns.Add("规格型号");
            dt_sheet.Columns.Add("生产批号");
            dt_sheet.Columns.Add("生产日期");
            dt_sheet.Columns.Add("失效日期");
            dt_sheet.Columns.Add("产品类别");
            dt_sheet.Columns.Add("器械类别");
            dt_sheet.Columns.Add("分类编码");
            dt_sheet.Columns.Add("产品描述");
            dt_sheet.Columns.Add("注册 / 备案证号");
            dt_sheet.Columns.Add("注册人 / 备案人");
            dt_sheet.Columns.Add("统一社会信用代码");
        }

       
        /// <summary>
        /// Runs on the UI thread through BeginInvoke from serialPort_DataReceived and handles one
        /// burst of scanner data.
        /// </summary>
        private void Sp_Receiving(object sender, EventArgs e)
        {
            try
            {
                // Several DataReceived events can queue for one scan; after the first one reads
                // and discards the buffer, later ones find zero bytes and do nothing.
                if (scannerUtility.serialPort.BytesToRead > 0)
                {
                    string strIncoming = "";
                    Thread.Sleep(100);//延时100ms，这里是因为线程的关系，延时之后，全部数据就能收到了；
                    strIncoming = scannerUtility.serialPort.ReadExisting().ToString();
                    scannerUtility.serialPort.DiscardInBuffer();//清除I/O缓冲区以清除可能存在的异常数据。

                    bool tempSuccess = false;
                    // Because this method already runs on the UI thread, Invoke runs
                    // ProcessReceivedData directly and tempSuccess is set before the check below.
                    Invoke(new MethodInvoker(() => { tempSuccess = ProcessReceivedData(strIncoming); }));
                    if (tempSuccess)
                    {
                        // The pass and fail sounds play on background threads, so they cannot keep
                        // the process alive after the form closes.
                        Thread t = new Thread(player);
                        t.IsBackground = true;
                        t.Start();
                    }
                    else
                    {
                        Thread t = new Thread(player2);
                        t.IsBackground = true;
                        t.Start();
                    }

                }
            }
            catch (Exception)
            {
                // Any exception while reading the port plays the failure sound instead of leaving
                // the scan silent.
                Thread t = new Thread(player2);
                t.IsBackground = true;
                t.Start();
            }

        }
        /// <summary>
        /// Returns true only when the code parses, passes the duplicate and batch checks, is found
        /// in the database, and is added to the list and dt_sheet. Every failure shows a tip and
        /// returns false.
        /// </summary>
        private Boolean ProcessReceivedData(string strIncoming, byte[] m_recvBytes = null)
        {

               
            scannerUtility.Code = strIncoming;
            // Removes CR and LF anywhere in the text, not only at the end, so a scanner suffix
            // never reaches the parser.
            scannerUtility.Code = scannerUtility.Code.Replace("\r", "").Replace("\n", "");
            tempCode = scannerUtility.Code;
            // Clears the previous scan's values first, so a rejected code never shows stale
            // product data next to its own text.
            ClearData();
            scannerUtility.Code = HandleUDI(scannerUtility.Code);
            UDI_CHECK_1.UDIModelExt uDIModel = SplitUDI(scannerUtility.Code);
            // SplitUDI returns null when parsing threw, for example when a code starting with "01"
            // has fewer than 16 characters. UID_01 stays null when the text does not begin with a
            // field SplitUDI reads.
            if (uDIModel == null || uDIModel.UID_01 == null)
            {
                C1.Text = tempCode;
                C2.Text = codeType;
                ShowErrorTip("非GS1标准码制，无法解析！", 3000, true);
                return false;
            }
            // Runs before the batch check and database lookup, so the first parsed code fixes the
            // batch even if it later has no database record.
            if (mainDI == "")
            {
                mainDI = uDIModel.UID_01;
                mainDate1 = uDIModel.UID_11;
                mainDate2 = uDIModel.UID_17;
                mainBatch = uDIModel.UID_10;
            }

          

            // Must be set before AddUDI, because its duplicate check compares txtUDI.Text with the
            // list items.
            txtUDI.Text = scannerUtility.Code;

            if (!AddUDI(uDIModel)) return false;
            // A new client is made per scan; IsAutoCloseConnection closes the connection after
            // each query.
            SqlSugar.SqlSugarClient db = new SqlSugar.SqlSugarClient(new SqlSugar.ConnectionConfig()
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });
            try
            {
                // The DI is tried in turn against three product-identifier columns of
                // udi_download_di and stops at the first match.
                di = db.Queryable<Entitys.udi_download_di>().First(it => it.ZXXSDYCPBS == uDIModel.UID_01);
                if (di == null)
                {
                    di = db.Queryable<Entitys.udi_download_di>().First(it => it.SYDYCPBS == uDIModel.UID_01);
                }
                if (di == null)
                {
                    di = db.Queryable<Entitys.udi_download_di>().First(it => it.BTCPBS == uDIModel.UID_01);
                }
                if (di == null)
                {
                    // As a last resort the DI is matched against package identifiers (BZCPBS), and
                    // the base product row is selected through the join on di. Only the columns
                    // copied here are filled in the result, and the labels below read only these.
                    di = db.Queryable<Entitys.udi_download_di, Entitys.udi_download_di_devicepackage>((a, b) => a.ZXXSDYCPBS == b.di && b.BZCPBS == uDIModel.UID_01).
                   Select((a, b) => new Entitys.udi_download_di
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
                    // A match found only through the package table marks the session as package
                    // scanning.
                    if (di != null && packFlag == 0) packFlag = 1;

                }
                // The database lookup succeeded at least once; reaching the label code below
                // implies di is not null, so validFlag is already 1 there.
                if (di != null && validFlag == 0) validFlag = 1;
                if (di == null)
                {
                    ShowErrorTip("UDI码无数据库记录！", 3000, true);
                    return false;
                }

             
                // Rebuilds the code in bracketed form from the parsed fields. For example
                // 01=06912345678904, 11=210101, 17=230101, 10=ABC and an empty 21 give
                // "(01)06912345678904(11)210101(17)230101(10)ABC" with no "(21)" part.
                C1.Text = $"(01){uDIModel.UID_01}(11){uDIModel.UID_11}(17){uDIModel.UID_17}(10){uDIModel.UID_10}{(uDIModel.UID_21.IsNullOrEmpty() ? "" : $"(21){uDIModel.UID_21}")}";
                C2.Text = $"{codeType}";
                C3.Text = di.CPBSBMTXMC;
                C4.Text = uDIModel.UID_01;
                C5.Text = $"{uDIModel.UID_11}";
                C6.Text = $"{uDIModel.UID_17}";
                C7.Text = $"{uDIModel.UID_10}";
                C8.Text = $"{uDIModel.UID_21}";
                C9.Text = $"{di.CPMCTYMC}";
                C10.Text = $"{di.GGXH}";
                C11.Text = $"{uDIModel.UID_10}";
                // The yyMMdd text is parsed and reformatted as a Chinese long date, for example
                // "210101" becomes "2021年01月01日". A value that does not parse throws, and the
                // catch below rejects the scan.
                C12.Text = $"{(uDIModel.UID_11.ToDateTime("yyMMdd")).ToString("yyyy年MM月dd日")}";
                C13.Text = $"{(uDIModel.UID_17.ToDateTime("yyMMdd")).ToString("yyyy年MM月dd日")}";
                // HCHZSB 0 is shown as consumable (耗材) and any other value as equipment (设备). CPLX
                // 1 is shown as device (器械) and any other value as in-vitro diagnostic reagent.
                C14.Text = $"{(di.HCHZSB == 0 ? "耗材" : "设备")}";
                C15.Text = $"{(di.CPLX == 1 ? "器械" : "体外诊断试剂")}";
                C16.Text = $"{di.FLBM}";
                C17.Text = $"{di.CPMS}";
                C18.Text = $"{di.ZCZBHHZBAPZBH}";
                C20.Text = $"{di.YLQXZCRBARMC}";
                C21.Text = $"{di.TYSHXYDM}";

                // packFlag is session-wide, so once one package code was scanned the panel stays
                // visible and this lookup runs for every later scan too.
                if (packFlag == 1)
                {

                    pnlOutbox.Visible = true;
                    if (validFlag == 1)
                    {
                        // This looks up the package row of the product for the package DI that
                        // was scanned.
                        Entitys.udi_download_di_devicepackage di_devicepackage = db.Queryable<Entitys.udi_download_di_devicepackage>().First(it => it.di == di.ZXXSDYCPBS && it.BZCPBS == uDIModel.UID_01);
                        // Shows the package level, the DI of the next smaller level and its
                        // quantity from the matching package row.
                        C22.Text = di_devicepackage.CPBZJB;
                        C23.Text = "DI：" + di_devicepackage.BZNHXYJBZCPBS;
                        C24.Text = "数量：" + di_devicepackage.BZNHXYJCPBSSL.ToString();
                    }

                }
                else
                {
                    pnlOutbox.Visible = false;
                }

                // The four optional AI rows (30, 8012, 91, 92) are shown only when their value is
                // non-null. Export reads the visibility and text of these labels as they stand
                // after the last scan.
                if (uDIModel.UID_30 != null)
                {
                    R25.Visible = true;
                    C25.Visible = true;
                    C25.Text = $"{uDIModel.UID_30}";
                }
                else
                {
                    R25.Visible = false;
                    C25.Visible = false;
                }
                if (uDIModel.UID_8012 != null)
                {
                    R26.Visible = true;
                    C26.Visible = true;
                    C26.Text = $"{uDIModel.UID_8012}";
                }
                else
                {
                    R26.Visible = false;
                    C26.Visible = false;
                }
                if (uDIModel.UID_91 != null)
                {
                    R27.Visible = true;
                    C27.Visible = true;
                    C27.Text = $"{uDIModel.UID_91}";
                }
                else
                {
                    R27.Visible = false;
                    C27.Visible = false;
                }
                if (uDIModel.UID_92 != null)
                {
                    R28.Visible = true;
                    C28.Visible = true;
                    C28.Text = $"{uDIModel.UID_92}";
                }
                else
                {
                    R28.Visible = false;
                    C28.Visible = false;
                }
                // The list and the data row are added only here, at the end of a successful scan,
                // so a rejected code can be scanned again.
                lbBarcode.Items.Add(txtUDI.Text);
                dt_sheet.Rows.Add(C1.Text, C2.Text, C3.Text, C4.Text, C5.Text, C6.Text, C7.Text,
                    C8.Text, C9.Text, C10.Text, C11.Text, C12.Text, C13.Text, C14.Text, C15.Text,
                    C16.Text, C17.Text, C18.Text, C20.Text, C21.Text);
            }
            catch (Exception ex)
            {
                // Exceptions from the queries or date parsing end the scan as a failure, with the
                // message shown for three seconds.
                ShowErrorTip(ex.Message, 3000, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// C19 is cleared but never filled by ProcessReceivedData, and its label and caption are
        /// hidden in the designer.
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

        /// <summary>
        /// The duplicate check uses the normalized text already in txtUDI, so "(01)0691…" and "0106
        /// 91…" count as the same code.
        /// </summary>
        private bool AddUDI(UDI_CHECK_1.UDIModelExt uDIModel)
        {
            if (lbBarcode.Items.Contains(txtUDI.Text))
            {
                ShowErrorTip("该UDI码已存在！", 3000, true);
                return false;
            }
            // The count is never negative, so every scan, the first included, is compared with the
            // main fields. For the first scan those were just copied from itself, so it passes.
            if (lbBarcode.Items.Count >= 0)
            {
                // All four of DI, production date, expiry date and batch must match the first
                // code. A code with another batch or date is refused even if its DI is the same.
                if (mainDI != uDIModel.UID_01 ||
                    mainDate1 != uDIModel.UID_11 ||
                    mainDate2 != uDIModel.UID_17 ||
                    mainBatch != uDIModel.UID_10)
                {
                    ShowErrorTip("请扫描同一批次的UDI码！", 3000, true);
                    return false;
                }
            }
            return true;
        }
        private void serialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // DataReceived fires on a worker thread; BeginInvoke queues the read on the UI thread
            // and returns at once, so the port thread never touches controls.
            this.BeginInvoke(new EventHandler(Sp_Receiving));
        }
        /// <summary>
        /// Releases one COM wrapper and forces a collection so the Word process can exit. Failures
        /// are shown in a dialog rather than thrown.
        /// </summary>
        private void ReleaseObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex) //捕捉异常
            {
                obj = null;
                ShowErrorDialog("释放COM对象时出错：" + ex.Message, true);
            }
            finally
            {
                GC.Collect();//调用垃圾回收
            }
        }

        /// <summary>
        /// Writes a centred footer "第 {PAGE} 页 共 {NUMPAGES} 页" (page N of M) into the current page
        /// footer of the active Word window. It then switches back to the main document view.
        /// </summary>
        private void setFooter(ref Microsoft.Office.Interop.Word.Application app)
        {
            object nothing = System.Reflection.Missing.Value;
            app.ActiveWindow.ActivePane.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekCurrentPageFooter;
            app.ActiveWindow.ActivePane.Selection.Paragraphs.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            app.ActiveWindow.Selection.TypeText("第");
            object CurrentPage = Microsoft.Office.Interop.Word.WdFieldType.wdFieldPage;
            // Inserts the current page-number field at the selection; the text typed before and
            // after wraps it.
            app.ActiveWindow.Selection.Fields.Add(app.ActiveWindow.Selection.Range, ref CurrentPage, ref nothing, ref nothing);
            app.ActiveWindow.Selection.TypeText("页 共");
            object TotalPage = Microsoft.Office.Interop.Word.WdFieldType.wdFieldNumPages;
            app.ActiveWindow.Selection.Fields.Add(app.ActiveWindow.Selection.Range, ref TotalPage, ref nothing, ref nothing);
            app.ActiveWindow.Selection.TypeText("页\n");
            app.ActiveWindow.View.SeekView = Microsoft.Office.Interop.Word.WdSeekView.wdSeekMainDocument;
        }
        /// <summary>
        /// Normalizes scanner text before parsing. Spaces and parentheses go, and if a ':' is
        /// present, the part before it becomes codeType (first scan only) and the part after is
        /// kept. For example "ABC:(01)0691…" gives codeType "ABC" and code "010691…"; text after a
        /// second ':' is dropped.
        /// </summary>
        private string HandleUDI(string code)
        {
            code = code.Replace(" ", "");
            code = code.Replace("(", "");
            code = code.Replace(")", "");
            if (code.Contains(":"))
            {
                if (codeType == "") codeType = code.Split(':')[0];
                code = code.Split(':')[1];
            }
            return code;
        }
        /// <summary>
        /// Splits a GS1 element string into fields: 01 has a fixed 14 characters, 11 and 17 have 6,
        /// and 10 and 21 have variable length. Any exception returns null, which the caller reports
        /// as a non-GS1 code.
        /// </summary>
        private UDI_CHECK_1.UDIModelExt SplitUDI(string udi)
        {
            UDI_CHECK_1.UDIModelExt uDIModel = null;
            try
            {
                if (udi == null)
                {
                    throw new Exception("传入的UDI为空，请确认后重新输入！");
                }
                // CR and LF were already removed in ProcessReceivedData; this extra check only
                // matters for other callers.
                if (udi.EndsWith("\r"))
                {
                    udi = udi.Remove(udi.Length - 1, 1);
                }
                uDIModel = new UDI_CHECK_1.UDIModelExt();

                // Reads the fixed-length fields in any order. The switch has no case for 10 or 21,
                // so text starting with those leaves the loop through the break check below
                // without being consumed.
                while (udi.StartsWith("01") || udi.StartsWith("11") || udi.StartsWith("17") || udi.StartsWith("10")
                    || udi.StartsWith("21"))
                {

                    switch (udi.Substring(0, 2))
                    {
                        case "01":
                            // For example "0106912345678904112101011723010110ABC" gives UID_01
                            // "06912345678904" and leaves "112101011723010110ABC" for the next
                            // pass.
                            uDIModel.UID_01 = udi.Substring(2, 14);
                            udi = udi.Remove(0, 16);
                            break;
                        case "11":
                            uDIModel.UID_11 = udi.Substring(2, 6);
                            udi = udi.Remove(0, 8);
                            break;
                        case "17":
                            uDIModel.UID_17 = udi.Substring(2, 6);
                            udi = udi.Remove(0, 8);
                            break;
                    }
                    // Stops at the start of a variable-length field or a group separator, which
                    // the code below handles.
                    if (udi.StartsWith("10") || udi.StartsWith("21") || udi.StartsWith("\x1D"))
                    {
                        break;
                    }
                }

                if (udi.StartsWith("10"))
                {

                    // The batch ends at the first group separator (0x1D) or, failing that, at '#'.
                    // For example "10ABC\x1D21XYZ" gives UID_10 "ABC" and leaves "\x1D21XYZ".
                    if (udi.IndexOf("\x1D") >= 0 || udi.IndexOf("#") >= 0)
                    {
                        uDIModel.UID_10 = udi.Substring(2, (udi.IndexOf("\x1D") >= 0 ? udi.IndexOf("\x1D") : udi.IndexOf("#")) - 2);
                        udi = udi.Remove(0, uDIModel.UID_10.Length + 2);
                    }
                    else if (udi.IndexOf("<GS>") >= 0)
                    {
                        // For the "<GS>" text form, each token after the batch becomes "$" for
                        // the serial loop. It is also stripped from scannerUtility.Code so that txtUDI,
                        // which is set after parsing, shows the code without it.
                        uDIModel.UID_10 = udi.Substring(2, udi.IndexOf("<GS>") - 2);
                        udi = udi.Remove(0, uDIModel.UID_10.Length + 2);
                        udi = udi.Replace("<GS>", "$");
                        scannerUtility.Code = scannerUtility.Code.Replace("<GS>", "");
                    }
                    else
                    {
                        // With no separator, everything after "10" becomes the batch and udi
                        // becomes empty, so no serial is read.
                        uDIModel.UID_10 = udi.Remove(0, 2);
                        udi = udi.Remove(0, uDIModel.UID_10.Length + 2);
                    }
                }
                if (udi.Contains("\x1D"))
                {
                    // Group separators are turned into '$' so the serial loop below has one marker
                    // to split on.
                    udi = udi.Replace("\x1D", "$");
                }
                // A serial that directly follows a fixed-length field has no separator before it.
                if (udi.StartsWith("21"))
                {
                    udi = "$" + udi;
                }
                // Each '$' starts a field; only a "21" field is read, up to the next '$'. For
                // example "$21XYZ" gives UID_21 "XYZ" and an empty remainder, which ends the loop.
                while (udi.StartsWith("$"))
                {
                    udi = udi.Remove(0, 1);
                    if (udi.StartsWith("21"))
                    {
                        uDIModel.UID_21 = udi.Split('$')[0].Remove(0, 2);
                        udi = udi.Remove(0, uDIModel.UID_21.Length + 2);
                    }

                }
                return uDIModel;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a Word report from dt_sheet through Office interop: a 12-row summary table, then
        /// one page per scanned code. The file is saved under the app folder and opened in the
        /// default program.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Does nothing with no scans; more than 1000 rows or a zero total or percentage stop
            // before Word is started.
            if (dt_sheet.Rows.Count == 0) return;
            if (dt_sheet.Rows.Count > 1000)
            {
                ShowErrorTip("扫码数据超过生成限制(1000)！", 3000, true);
                return;
            }
            if (numTotal.Value == 0 || numPercent.Value == 0)
            {
                ShowErrorTip("总产量和计划抽检比例不能为空！", 3000, true);
                return;
            }

            SqlSugar.SqlSugarClient db = new SqlSugar.SqlSugarClient(new SqlSugar.ConnectionConfig()
            {
                ConnectionString = System.Configuration.ConfigurationManager.AppSettings["SqlConnectionString"].ToString(),
                DbType = SqlSugar.DbType.MySql,
                IsAutoCloseConnection = true,
            });

            try
            {
                // Word is started out of process; the app, document and first table are released
                // at the end so the process can exit.
                Microsoft.Office.Interop.Word.Application app = new Microsoft.Office.Interop.Word.Application();//准备开始写入Word
                Documents documentsWord = app.Documents;

                //添加一个文档，相当于新建一个word文件
                Object template = Type.Missing;
                Object newTemplate = Type.Missing;
                Object documentType = Type.Missing;
                Object visible = Type.Missing;
                Document document = documentsWord.Add(ref template, ref newTemplate, ref documentType, ref visible);
                Object missing = Type.Missing;

                //给文档添加段落
                Paragraphs paragraphs = document.Paragraphs;
                missing = Type.Missing;
                Paragraph paragraph1 = paragraphs.Add(ref missing);

                Range paragraphRange1 = paragraph1.Range;
                paragraphRange1.Text = "UDI码质量检测报告";
                paragraphRange1.Font.Bold = 1;  //加粗  
                paragraphRange1.Font.Size = 22f;
                paragraph1.Format.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

                // Two empty paragraphs after the bold title leave blank space before the summary
                // table.
                paragraphRange1.InsertParagraphAfter();
                paragraphRange1.InsertParagraphAfter();
                Paragraphs paragraphs2 = document.Paragraphs;
                missing = Type.Missing;
                Paragraph paragraph2 = paragraphs2.Add(ref missing);

                Range paragraphRange2 = paragraph2.Range;
                //留白间距
                paragraphRange2.Font.Bold = 0;
                paragraphRange2.Font.Size = 10.5f;
                paragraphRange2.InsertParagraphAfter();
                paragraphRange2.InsertParagraphAfter();
                paragraph2.Format.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
                Tables tables = document.Tables;
                Range tableRange1 = paragraphRange2;
                // Placed at the second paragraph: 12 rows of label and value, with column widths
                // of 140 and 280 points.
                Table table1 = tables.Add(tableRange1, 12, 2);
                table1.Columns[1].SetWidth(140f, WdRulerStyle.wdAdjustProportional);
                table1.Columns[2].SetWidth(280f, WdRulerStyle.wdAdjustProportional);
                table1.Rows[1].Cells[1].Range.Text = "质检比对数据来源";
                table1.Rows[2].Cells[1].Range.Text = "生产单位名称";
                table1.Rows[3].Cells[1].Range.Text = "法规服务单位";
                table1.Rows[4].Cells[1].Range.Text = "产品名称";
                table1.Rows[5].Cells[1].Range.Text = "生产批次";
                table1.Rows[6].Cells[1].Range.Text = "本批次总产量";
                table1.Rows[7].Cells[1].Range.Text = "质检人工号";
                table1.Rows[8].Cells[1].Range.Text = "质检时日期";
                table1.Rows[9].Cells[1].Range.Text = "计划抽检比例";
                table1.Rows[10].Cells[1].Range.Text = "实际抽检数量";
                table1.Rows[11].Cells[1].Range.Text = "实际抽检比例";
                table1.Rows[12].Cells[1].Range.Text = "法规鉴定";
                table1.Rows[1].Cells[2].Range.Text = $"国家药监局唯一标识数据库{(validFlag == 0 ? "未" : "已")}审批通过DI数据";
                // Summary values come from the first data row; AddUDI keeps all rows to one DI,
                // date pair and batch.
                table1.Rows[2].Cells[2].Range.Text = dt_sheet.Rows[0]["注册人 / 备案人"].ToString();
                table1.Rows[3].Cells[2].Range.Text = "示例法规信息服务有限公司\n手机：13800000000\n微信：service_example";
                table1.Rows[4].Cells[2].Range.Text = dt_sheet.Rows[0]["产品名称"].ToString();
                table1.Rows[5].Cells[2].Range.Text = dt_sheet.Rows[0]["生产批号（10）"].ToString();
                table1.Rows[6].Cells[2].Range.Text = numTotal.Value.ToString();
                table1.Rows[7].Cells[2].Range.Text = System.Configuration.ConfigurationManager.AppSettings["UserName"].ToString();
                table1.Rows[8].Cells[2].Range.Text = DateTime.Now.ToString("yyyy年MM月dd日");
                table1.Rows[9].Cells[2].Range.Text = numPercent.Value.ToString() + "%";
                table1.Rows[10].Cells[2].Range.Text = dt_sheet.Rows.Count.ToString();
                // Actual sample rate is rows ÷ total × 100 to two decimals. For example 50 scans
                // and a total of 1000 give "5.00%".
                table1.Rows[11].Cells[2].Range.Text = ((double)dt_sheet.Rows.Count / ((double)numTotal.Value) * 100.0).ToString("0.00") + "%";

                String tempStr1 = $"本DI{(validFlag == 0 ? "未" : "已")}在药监局备案，";
                String tempStr2 = $"码制符合{dt_sheet.Rows[0]["编码体系"].ToString()}标准，";
                // With a plan of 5% and 50 of 1000 scanned, 5 ≥ 5.00 prints "未" (not exceeded).
                // With 60 scanned, 5 ≥ 6.00 is false and it prints "已" (exceeded).
                String tempStr3 = $"{(numPercent.Value >= (((double)dt_sheet.Rows.Count / ((double)numTotal.Value)) * 100.0) ? "未" : "已")}超过计划抽检比例。";
                table1.Rows[12].Cells[2].Range.Text = tempStr1 + tempStr2 + tempStr3;


                for (int i = 1; i <= 12; i++)
                {
                    table1.Rows[i].Cells[1].Range.Font.Bold = 1; //加粗
                }

                paragraphRange2.InsertParagraphAfter();
                // Each scanned code gets a page break, a title such as "UDI0001" for index 0, and
                // its own detail table.
                for (int i = 0; i < dt_sheet.Rows.Count; i++)
                {
                    Paragraphs paragraphs3 = document.Paragraphs;
                    missing = Type.Missing;
                    Paragraph paragraphPB = paragraphs3.Add(ref missing);


                    Range paragraphRangePB = paragraphPB.Range;
                    paragraphRangePB.InsertBreak(WdBreakType.wdPageBreak);

                    Paragraphs paragraphs5 = document.Paragraphs;
                    missing = Type.Missing;
                    Paragraph paragraphT = paragraphs5.Add(ref missing);
                    paragraphT.Range.Text = ("UDI" + (i + 1).ToString("0000"));
                    paragraphT.Format.SpaceAfter = 12f;
                    DataRow dataRow = dt_sheet.Rows[i];

                    Paragraphs paragraphs4 = document.Paragraphs;
                    missing = Type.Missing;
                    Paragraph paragraph4 = paragraphs4.Add(ref missing);

                    Range paragraphRange4 = paragraph4.Range;
                    paragraph4.Format.SpaceAfter = 0;
                    // 20 base rows: 8 parsed-code rows, 2 product rows and 10 database rows.
                    // Package mode adds 2, and each visible optional AI label adds 1, so k ends
                    // exactly at the last row.
                    int Rows = 20;
                    if (packFlag == 1) Rows = 22;
                    if (C25.Visible) Rows += 1;
                    if (C26.Visible) Rows += 1;
                    if (C27.Visible) Rows += 1;
                    if (C28.Visible) Rows += 1;
                    int k = 1;
                    Table table2 = tables.Add(paragraphRange4, Rows, 2);

                    table2.Rows[k].Cells[1].Range.Text = "UDI码";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["UDI码"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "码制";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["码制"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "编码体系";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["编码体系"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "产品标识（01）";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["产品标识（01）"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "生产日期（11）";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["生产日期（11）"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "失效日期（17）";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["失效日期（17）"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "生产批号（10）";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["生产批号（10）"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "序列号（21）";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["序列号（21）"].ToString();
                    // The optional AI and package rows take their text from the labels as left by
                    // the last scan, so every code's table shows those same values.
                    if (C25.Visible)
                    {
                        table2.Rows[k].Cells[1].Range.Text = "项目数量(30)";
                        table2.Rows[k++].Cells[2].Range.Text = C25.Text;
                    }
                    if (C26.Visible)
                    {
                        table2.Rows[k].Cells[1].Range.Text = "软件版本号(8012)";
                        table2.Rows[k++].Cells[2].Range.Text = C26.Text;
                    }
                    if (C27.Visible)
                    {
                        table2.Rows[k].Cells[1].Range.Text = "公司内部信息(91)";
                        table2.Rows[k++].Cells[2].Range.Text = C27.Text;
                    }
                    if (C28.Visible)
                    {
                        table2.Rows[k].Cells[1].Range.Text = "公司内部信息(92)";
                        table2.Rows[k++].Cells[2].Range.Text = C28.Text;
                    }
                    table2.Rows[k].Cells[1].Range.Text = "产品名称";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["产品名称"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "规格型号";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["规格型号"].ToString();
                    if (packFlag == 1)
                    {
                        table2.Rows[k].Cells[1].Range.Text = "产品包装级别";
                        table2.Rows[k++].Cells[2].Range.Text = C22.Text;
                        table2.Rows[k].Cells[1].Range.Text = "包装内含小一级产品详情";
                        table2.Rows[k++].Cells[2].Range.Text = C23.Text + "/" + C24.Text;
                    }
                    table2.Rows[k].Cells[1].Range.Text = "生产批号";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["生产批号"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "生产日期";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["生产日期"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "失效日期";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["失效日期"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "产品类别";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["产品类别"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "器械类别";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["器械类别"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "分类编码";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["分类编码"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "产品描述";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["产品描述"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "注册 / 备案证号";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["注册 / 备案证号"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "注册人 / 备案人";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["注册人 / 备案人"].ToString();
                    table2.Rows[k].Cells[1].Range.Text = "统一社会信用代码";
                    table2.Rows[k++].Cells[2].Range.Text = dataRow["统一社会信用代码"].ToString();
                }
                // Runs after all content is in place, so NUMPAGES counts every page.
                setFooter(ref app);
                String mainPath = AppDomain.CurrentDomain.BaseDirectory;
                String fileDir = Path.Combine(mainPath, "质检报告");
                Directory.CreateDirectory(fileDir);
                // The file name is the current time plus a fixed suffix, for example
                // "20240102030405_质检报告.docx", so exports made in the same second share one name.
                String newPath = Path.Combine(fileDir, DateTime.Now.ToString("yyyyMMddHHmmss") + "_质检报告.docx");
                document.SaveAs2(newPath);
                // Closes without saving again, because SaveAs2 already wrote the file; Quit then
                // ends Word before the file is opened by the shell.
                document.Close(false);
                app.Quit();
                Process.Start(new ProcessStartInfo(newPath) { UseShellExecute = true });
                ReleaseObject(table1);
                ReleaseObject(document);
                ReleaseObject(app);
            }
            catch (Exception ex) //捕捉异常  
            {
                // Any interop or file error ends the export with a dialog.
                ShowErrorDialog("生成Word文件时出错：" + ex.Message, true);
            }
        }

        /// <summary>
        /// Closes and disposes the port only if it is open, so a later form can open the same port.
        /// </summary>
        private void UDI_CHECK_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (scannerUtility.IsOpen)
            {
                scannerUtility.Close();
                scannerUtility.serialPort.Dispose();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Plays the pass sound from the "Prompt speech" folder under the startup path; player2
        /// plays the fail sound from the same folder.
        /// </summary>
        private void player()
        {
            System.Media.SoundPlayer sp = new System.Media.SoundPlayer();
            sp.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\Prompt speech\\检验合格.wav";
            sp.Load();
            sp.Play();
        }
        private void player2()
        {
            System.Media.SoundPlayer sp = new System.Media.SoundPlayer();
            sp.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\Prompt speech\\检验不合格.wav";
            sp.Load();
            sp.Play();
        }
    }
}
