/*
 * Talks to the printer in two ways. Through the Windows spooler, each call opens the printer by
 * name, writes one RAW job or reads pending reply bytes, and closes it again. Over TCP port 9100,
 * it serves printers on an IP_ port. IsNetworkOrUsbPrinter reads the port name and must run before
 * GetResponseFromNetwork, because it stores the network address in shared static state. Text is
 * converted to and from bytes with Encoding.Default.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Print1
{
    /// <summary>
    /// The toolbox's link to the printer: RAW jobs and the printer's replies through the Windows
    /// print spooler, and PJL replies over the raw TCP port for a printer on a TCP/IP port.
    /// </summary>
    public static class RawPrinterHelper
    {
        /// <summary>
        /// Level-1 document info for StartDocPrinter; the data type "RAW" makes the spooler hand
        /// the bytes to the printer unchanged.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        /// <summary>
        /// The ANSI entry points match the LPStr marshalling of the printer name and of DOCINFOA.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true)]
        static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

        [DllImport("winspool.drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true)]
        static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true)]
        static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true)]
        static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true)]
        static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

        [DllImport("winspool.drv", EntryPoint = "ReadPrinter", SetLastError = true, ExactSpelling = true)]
        static extern bool ReadPrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwNoBytesRead);

        /// <summary>
        /// Called first with a null buffer to learn the size needed, then with a buffer of that
        /// size.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "GetPrinterA", SetLastError = true, ExactSpelling = true)]
        static extern bool GetPrinter(IntPtr hPrinter, int dwLevel, IntPtr pPrinter, int cbBuf, out int pcbNeeded);

        // 0: on a TCP/IP port, 20: on a USB port, 17: anything else (see IsNetworkOrUsbPrinter).
        public static int yesIAmOnNetwork;
        /// <summary>
        /// Set only by IsNetworkOrUsbPrinter for an IP_ port; null until then.
        /// </summary>
        static string szNetworkAddress;
        const int RAW_PORT = 9100;
        /// <summary>
        /// Milliseconds for which GetResponseFromNetwork keeps polling for a complete reply.
        /// </summary>
        const int NETWORK_TIMEOUT = 3000;

        /// <summary>
        /// Each job is one document of one page. The result is that of WritePrinter, and false when
        /// the printer can't be opened or the document or page can't be started. The bytes are
        /// copied to unmanaged memory because WritePrinter takes a raw pointer.
        /// </summary>
        public static bool SendBytesToPrinter(string szPrinterName, byte[] bytes)
        {
            IntPtr hPrinter;
            if (!OpenPrinter(szPrinterName, out hPrinter, IntPtr.Zero))
            {
                return false;
            }
            bool bSuccess = false;
            DOCINFOA di = new DOCINFOA();
            di.pDocName = "Columbia Toolbox RAW Document";
            di.pDataType = "RAW";
            if (StartDocPrinter(hPrinter, 1, di))
            {
                if (StartPagePrinter(hPrinter))
                {
                    IntPtr pBytes = Marshal.AllocCoTaskMem(bytes.Length);
                    Marshal.Copy(bytes, 0, pBytes, bytes.Length);
                    int dwWritten;
                    bSuccess = WritePrinter(hPrinter, pBytes, bytes.Length, out dwWritten);
                    Marshal.FreeCoTaskMem(pBytes);
                    EndPagePrinter(hPrinter);
                }
                EndDocPrinter(hPrinter);
            }
            ClosePrinter(hPrinter);
            return bSuccess;
        }

        public static bool SendStringToPrinter(string szPrinterName, string szString)
        {
            // PJL commands and escape sequences are ASCII, so the conversion leaves them byte for
            // byte.
            return SendBytesToPrinter(szPrinterName, Encoding.Default.GetBytes(szString));
        }

        public static bool SendFileToPrinter(string szPrinterName, string szFileName)
        {
            // Reads the whole file into memory and sends it as one RAW job.
            return SendBytesToPrinter(szPrinterName, File.ReadAllBytes(szFileName));
        }

        /// <summary>
        /// Reads what the printer has sent back into buffer: the count, 0 when nothing came, and
        /// -1 when the printer can't be read.
        /// </summary>
        public static int GetBytesFromPrinter(string szPrinterName, byte[] buffer)
        {
            IntPtr hPrinter;
            if (!OpenPrinter(szPrinterName, out hPrinter, IntPtr.Zero))
            {
                return -1;
            }
            IntPtr pBytes = Marshal.AllocCoTaskMem(buffer.Length);
            int dwRead;
            int iCount = -1;
            // Only one ReadPrinter call is made, so at most buffer.Length bytes come back per
            // call.
            if (ReadPrinter(hPrinter, pBytes, buffer.Length, out dwRead))
            {
                Marshal.Copy(pBytes, buffer, 0, dwRead);
                iCount = dwRead;
            }
            Marshal.FreeCoTaskMem(pBytes);
            ClosePrinter(hPrinter);
            return iCount;
        }

        public static string GetStringFromPrinter(string szPrinterName)
        {
            byte[] buffer = new byte[64 * 1024];
            int iCount = GetBytesFromPrinter(szPrinterName, buffer);
            // A failed read (-1) and an empty one (0) both give "".
            return iCount > 0 ? Encoding.Default.GetString(buffer, 0, iCount) : "";
        }

        /// <summary>
        /// Reads and drops whatever the printer has already sent.
        /// </summary>
        public static void EmptyPrinterQueue(string szPrinterName)
        {
            byte[] buffer = new byte[64 * 1024];
            // Loops until a read gives 0 or -1, so that older replies are not taken as the answer
            // to a later request.
            while (GetBytesFromPrinter(szPrinterName, buffer) > 0)
            {
            }
        }

        /// <summary>
        /// From the printer's port: 20 for a USB port, 0 for a TCP/IP port ("IP_&lt;address&gt;",
        /// whose address GetResponseFromNetwork then uses), 17 for anything else.
        /// </summary>
        public static int IsNetworkOrUsbPrinter(string szPrinterName)
        {
            IntPtr hPrinter;
            // Stays "" when the printer can't be opened or queried, which falls through to 17.
            string szPort = "";
            if (OpenPrinter(szPrinterName, out hPrinter, IntPtr.Zero))
            {
                int cbNeeded;
                // This call only reports in cbNeeded the size that PRINTER_INFO_5 and its strings
                // need.
                GetPrinter(hPrinter, 5, IntPtr.Zero, 0, out cbNeeded);
                if (cbNeeded > 0)
                {
                    IntPtr pInfo = Marshal.AllocCoTaskMem(cbNeeded);
                    // PRINTER_INFO_5: pPrinterName, pPortName, ...
                    if (GetPrinter(hPrinter, 5, pInfo, cbNeeded, out cbNeeded))
                    {
                        // pPortName is the structure's second pointer, so it is read at offset
                        // IntPtr.Size, which follows the pointer width of the process.
                        szPort = Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(pInfo, IntPtr.Size));
                    }
                    Marshal.FreeCoTaskMem(pInfo);
                }
                ClosePrinter(hPrinter);
            }
            if (szPort.StartsWith("USB"))
            {
                return 20;
            }
            if (szPort.StartsWith("IP_"))
            {
                // For the port "IP_printer1", "printer1" is stored as the host to connect to.
                szNetworkAddress = szPort.Substring(3);
                return 0;
            }
            return 17;
        }

        /// <summary>
        /// Sends sPJL to the printer's raw port and waits a few seconds at most for the reply
        /// block holding needle; returns it as GetResponse does, "" on failure.
        /// </summary>
        public static string GetResponseFromNetwork(string sPJL, string needle)
        {
            try
            {
                // Each call opens its own connection. A failure to connect, write or read lands in
                // the catch and gives "".
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(szNetworkAddress, RAW_PORT);
                    NetworkStream stream = client.GetStream();
                    byte[] request = Encoding.Default.GetBytes(sPJL);
                    stream.Write(request, 0, request.Length);

                    string szReply = "";
                    byte[] buffer = new byte[64 * 1024];
                    // The deadline counts from after the request is written. The loop polls
                    // DataAvailable every 50 ms instead of blocking in Read, so a printer that
                    // never answers costs about three seconds.
                    DateTime end = DateTime.Now.AddMilliseconds(NETWORK_TIMEOUT);
                    while (DateTime.Now < end)
                    {
                        if (!stream.DataAvailable)
                        {
                            Thread.Sleep(50);
                            continue;
                        }
                        // Reads are accumulated because a block can arrive in pieces.
                        szReply += Encoding.Default.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length));
                        // A block is whole once its form feed has come.
                        foreach (string block in szReply.Split('@'))
                        {
                            // Splitting on '@' drops the sign, so it is put back before matching
                            // the needle. With needle "FSDIRLIST", the reply "@PJL ECHO
                            // x\r\n\f@PJL FSDIRLIST NAME=\"/T/\"\r\nA TYPE=DIR\r\n\f" returns its
                            // second block as "@PJL FSDIRLIST NAME=\"/T/\"\nA TYPE=DIR\n". A
                            // matching block still without its form feed is waited for.
                            if (("@" + block).Contains(needle) && block.Contains("\f"))
                            {
                                return ("@" + block).Replace("\r", "").Replace("\f", "");
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached on timeout as well as after any exception.
            return "";
        }
    }
}
