/*
 * Main window of a printer toolbox: it picks a print queue, talks to the printer in PJL and shows
 * the replies as settings on tabbed pages. Each tab's Enter handler runs its query once, through
 * GetResponse, and a per-tab flag is set only after the reply parses. tabMain_Enter must run
 * first, because it fixes the transport mode in RawPrinterHelper.yesIAmOnNetwork that GetResponse
 * relies on. Parsers split replies on '@' and read key=value lines into fields. The init methods
 * then copy those fields into controls.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Net.Sockets;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Print1 {
	public partial class Form1 : Form {
		/// <summary>
		/// szPrinterName is the queue name passed to RawPrinterHelper in spooler mode; the have*
		/// and bMainInitialized flags keep tab queries from repeating once they have succeeded.
		/// </summary>
		String szPrinterName;
		bool bMainInitialized;
		bool haveInfoLegacy;
		bool haveSolenoidValues;
		bool haveInkValues;
		bool haveInkValuesChanged;
		bool bSolenoidChanged;
		bool haveMediaValues;
		bool haveLegacySettingsChanged;
		bool bMediachanged;
		bool haveServiceVariables;
		/// <summary>
		/// Stays false when the registry key or value is missing or not an int, since the
		/// constructor swallows that exception.
		/// </summary>
		bool haveAdminRight;

		/// <summary>
		/// One slot per media, indexed in comboBoxMedia order as pjlMediaTypeNames.
		/// </summary>
		int[] iMediaMaxF = new int[16];
		int[] iMediaMinF = new int[16];

		int[] iMediaMaxB = new int[16];
		int[] iMediaMinB= new int[16];

		// The PJL name of each media in comboBoxMedia's order, the prefix of its <name>MEDIAMINF/MAXF/
		// MINB/MAXB keys. SetMediaTypeValue takes the first name a key contains, so no name is
		// contained in a later media's keys. Custom (6) uses the CUSTOMMEDIAMIN/MAX/MINB/MAXB keys.
		readonly string[] pjlMediaTypeNames = {
			"BRAILLE", "LIGHT", "PLAIN", "PREMIUM", "CARDSTOCK", "CHINESE", "CUSTOMMEDIA", "CUSTOM8",
			"CUSTOM9", "CUSTOM10", "CUSTOM11", "CUSTOM12", "CUSTOM13", "CUSTOM14", "CUSTOM15", "CUSTOM16" };
		// The PCL media type id of each media, in the same order.
		readonly int[] pclMediaTypeID = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };

		/// <summary>
		/// Form sizes are in 1/720 inch and margins and line spacing in 1/20 inch, as
		/// initLegacySettings shows when it converts them to inches.
		/// </summary>
		int iFormWidth;
		int iFormHeight;
		int iTopMargin;
		int iLeftMargin;
		int iRightMargin;

		int iCharsWidth;
		int iLinesLength;
		int iOutputFace;
		bool bAutoCr;
		bool bGraphics;
		string sTable;

		int iBrailleForce;
		int iQuality;
		int iBrailleDots;
		int iDuplex;
		int iSpacing;
		int iLineSpacing;
		int iMediaType;

		int iCustomMediaMin;
		int iCustomMediaMax;
		int iPanelFlag;
		int iPaperFlag;
		int iHomeFlag;
		int iPaper;
		int iGapFlag;
		int iNetworkDHCP;
		int iNetworkUp;
		int iSolTemperature0;
		int iSolTemperature1;
		int iPcbTemperature;
		const int MAX_SOLENOID = 10;
		const int MAX_PUNCH_FORCE = 120;
		const int SKEW_FACTOR = 18;
		/// <summary>
		/// Milliseconds GetResponse waits between reads of the spooler reply.
		/// </summary>
		const int PJL_DELAY = 333;
		decimal dPrintSkew;

		/// <summary>
		/// Points are width and height in 1/20 inch, so A4's 166 x 234 is 8.3 x 11.7 inches.
		/// </summary>
		public readonly PaperFormat[] paperFormats = new PaperFormat[]{
			new PaperFormat( "A5", new Point( 116, 166 )),
			new PaperFormat( "A4", new Point( 166, 234 )),
			new PaperFormat( "B5 (JIS)", new Point( 144, 202 )),
			new PaperFormat( "Letter", new Point( 170, 220 )),
			new PaperFormat( "Executive", new Point( 146, 210 )),
			new PaperFormat( "Legal", new Point( 170, 280 )),
			new PaperFormat( "Legal 13", new Point( 170, 260 )),
			new PaperFormat( "Legal 13.5", new Point( 170, 270 )),
			new PaperFormat( "German Std Fanfold", new Point( 166, 240 )),
			new PaperFormat( "8 x 11 in (JIS)", new Point( 140, 220 )),
			new PaperFormat( "8 x 13 in", new Point( 160, 260 )),
			new PaperFormat( "11.5 x 11 in", new Point( 230, 220 )),
			new PaperFormat( "Custom Size", new Point( 0, 0 ))
		};

		public Form1() {
			InitializeComponent();
			// Runs before the registry read below and fills comboPrinters and szPrinterName, which
			// tabMain_Enter checks.
			initPrintersComboBox();

			textSD_Dir.Text = "/RenreVo/";

			RegistryKey regKey = Registry.CurrentUser;

			try {
				haveAdminRight = ((int)regKey.OpenSubKey("SOFTWARE\\RenreVo\\ColumbiaColorInkToolbox").GetValue("OLvgZY3DvajA4mOqlWby") == 1);
			} catch { }

			try {
				var ui = System.Diagnostics.FileVersionInfo.GetVersionInfo (System.Reflection.Assembly.GetExecutingAssembly ().Location);
				this.Text += " " + ui.FileVersion;
			} catch {
			}
		}

		/// <summary>
		/// Lists only queues whose names start with the toolbox's printer prefix. It reselects the
		/// queue stored in the registry, or else picks the first one and stores that as the current
		/// printer.
		/// </summary>
		private void initPrintersComboBox()
		{
			ArrayList arrPrinters = new ArrayList();
			try{
				// Enumerating installed printers can fail when the spooler cannot be reached; the
				// list then stays empty and the status box says so.
				arrPrinters = new ArrayList(PrinterSettings.InstalledPrinters);
			} catch {
				textBoxUstatus.Text = "RPC error";
			}
			RegistryKey regKey = Registry.CurrentUser;
			string sPrinter = "";
			try{
				sPrinter = (string)regKey.OpenSubKey("SOFTWARE\\RenreVo\\ColumbiaColorInkToolbox").GetValue("CurrentPrinter");
			} catch {}

			foreach(string n in arrPrinters){
				if (n.StartsWith ("RenreVo Columbia Color Ink")) {
					comboPrinters.Items.Add (n);
				}
			}
			if(comboPrinters.Items.Count>0){
				if(sPrinter==""||sPrinter==null){
					comboPrinters.SelectedIndex = 0;
					sPrinter = comboPrinters.SelectedItem.ToString();
					try {
						RegistryKey rkey = regKey.CreateSubKey("SOFTWARE\\RenreVo\\ColumbiaColorInkToolbox");
						rkey.SetValue("CurrentPrinter", sPrinter, RegistryValueKind.String);
						rkey.Close();
					} catch { }
				}else{
					comboPrinters.SelectedItem = sPrinter;
				}
			}else{
				szPrinterName = "";
			}
			szPrinterName = sPrinter;
		}

		/// <summary>
		/// Converts the stored units to inches for display, for example iFormWidth 8280 / 720 gives
		/// 11.50 and iTopMargin 20 / 20 gives 1.00.
		/// </summary>
		private void initLegacySettings()
		{
			textFormWidth.Text = $"{iFormWidth/720.0:0.00} \"";
			textFormHeight.Text = $"{iFormHeight/720.0:0.00} \"";
			textTopMargin.Text = $"{iTopMargin/20.0:0.00} \"";
			textLeftMargin.Text = $"{iLeftMargin/20.0:0.00} \"";
			textRightMargin.Text = $"{iRightMargin/20.0:0.00} \"";
			textExtraSpacing.Text = $"{iLineSpacing/20.0:0.00} \"";
			textBoxChars.Text = $"{iCharsWidth}";
			textBoxLines.Text = $"{iLinesLength}";
			checkAutoCr.Checked = bAutoCr;

			comboBrailleDots.SelectedIndex = (iBrailleDots == 8) ? 1 : 0;
			comboBoxOutputFace.SelectedIndex = (iOutputFace == 2) ? 1 : 0;
			// Values other than 0 and 2 select the middle entry.
			comboBrailleForce.SelectedIndex = (iBrailleForce == 2) ? 2 : (iBrailleForce == 0) ? 0 : 1;
			comboQuality.SelectedIndex = (iQuality == 2) ? 2 : (iQuality == 0) ? 0 : 1;
			comboGraphics.SelectedIndex = (bGraphics) ? 1 : 0;
			comboMediaType.SelectedIndex = iMediaType;
			comboBrailleSpacing.SelectedIndex = iSpacing;
			textTable.Text = sTable;
			textSerialNumber.Text = labelSerialNumber.Text;

			comboBoxInterpoint.SelectedIndex = (iDuplex)==0?0:1;

			// Runs only once per session, because tabLegacy_Enter sets haveInfoLegacy before
			// calling this, so the paper list is not duplicated.
			foreach (PaperFormat f in paperFormats){
				comboPaperSize.Items.Add(f.szId);
			}
			setComboPaperSize( iFormWidth/720.0, iFormHeight/720.0 );
		}

		/// <summary>
		/// Matches within one twentieth of an inch after truncation. Letter at 8.5 x 11 gives 170
		/// and 220, ranges 169 to 171 and 219 to 221, so Letter is picked. 8.27 x 11.69 gives 165
		/// and 233, which still hit A4's 166 and 234.
		/// </summary>
		private void setComboPaperSize(double w, double h )
		{
			int wmin = (int)(w * 20) - 1;
			int wmax = (int)(w * 20) + 1;
			int hmin = (int)(h * 20) - 1;
			int hmax = (int)(h * 20) + 1;
			foreach( PaperFormat f in paperFormats )
				if( f.pt.X >= wmin && f.pt.X <= wmax && f.pt.Y >= hmin && f.pt.Y <= hmax ) {
					comboPaperSize.SelectedItem = f.szId;
					return;
				}
			// Falls back to the last entry, so "Custom Size" has to stay last in paperFormats.
			comboPaperSize.SelectedIndex = comboPaperSize.Items.Count - 1;
		}

		/// <summary>
		/// Returns 0 when the connection fails and otherwise the byte count from Send. The socket
		/// is closed on every path, and a Send exception still propagates after the close.
		/// </summary>
		private int SendStringToNetwork(string sPJL)
		{
			Socket s = null;
			try {
				s = new Socket(SocketType.Stream, ProtocolType.Tcp);
				s.Connect("172.20.20.37", 9100);
			}
			catch (Exception) {
				if (s != null) s.Close();
				return 0;
			}
			if (!s.IsBound) {
				s.Close();
				return 0;
			}
			int iNumBytes;
			try {
				iNumBytes = s.Send(Encoding.ASCII.GetBytes(sPJL));
			} finally {
				s.Close();
			}
			return iNumBytes;
		}

		/// <summary>
		/// Mode 0 delegates to the network helper. Mode 20 writes the request to the queue and
		/// polls up to five times, PJL_DELAY apart, so about 1.7 seconds at most. Any other mode
		/// returns an empty string.
		/// </summary>
		private string GetResponse(string sPJL, string needle)
		{
			if(0==RawPrinterHelper.yesIAmOnNetwork){
				return RawPrinterHelper.GetResponseFromNetwork (sPJL, needle);

			}else if(20==RawPrinterHelper.yesIAmOnNetwork){

				RawPrinterHelper.SendStringToPrinter(szPrinterName, sPJL);
				int n = 5;
				while (n-- > 0) { /*If there is a lot of stuff to print without delay before you GetResponse, the response isn't read yet, so we fix that here with a delay like we use for wifi*/
					string s = RawPrinterHelper.GetStringFromPrinter(szPrinterName);

					if (s.Length > 0) {
						// Splitting drops the '@', so it is put back before matching. The first
						// block holding the needle is returned with carriage returns and form
						// feeds removed.
						foreach(string block in s.Split('@')){
							if (("@"+block).Contains(needle)) {
								return("@"+block).Replace("\r", "").Replace("\f", "");
							}
						}
					}
					System.Threading.Thread.Sleep(PJL_DELAY);
				}
			}
			return "";
		}

		private void tabMain_Enter(object sender, EventArgs e) {

			if (bMainInitialized) return;

			tabLegacy.Enabled = true;
			tabMedia.Enabled = true;
			tabSensors.Enabled = true;
			tabNetwork.Enabled = true;
			tabUsage.Enabled = true;
			tabService.Enabled = true;

			buttonSkewCalibration.Enabled = true;
		
			// The EndsWith check keeps repeat visits from appending the marker again.
			if (!this.Text.EndsWith(" MR")) this.Text += " MR";// Main Ready		

			if(comboPrinters.Items.Count<=0){
				textBoxUstatus.Text = "no printer set";
				return;
			}

			RawPrinterHelper.yesIAmOnNetwork  = RawPrinterHelper.IsNetworkOrUsbPrinter(szPrinterName);
			// Any result other than 0 or 20 becomes 17, for which GetResponse always returns
			// empty, so the echo test fails and the selector dialog opens.
			RawPrinterHelper.yesIAmOnNetwork = (RawPrinterHelper.yesIAmOnNetwork == 0) ? 0 : (RawPrinterHelper.yesIAmOnNetwork == 20) ? 20 : 17;

			// The loop probes with an ECHO command. n ends at -1 both when the five attempts run
			// out and on Cancel, so the n < 0 check covers both. A Retry answer takes one more
			// from n, so it uses up two attempts.
			int n = 5;
			while (n-- > 0) {
				string sPJL = "\0\0\0\0\0\0\0\0\x1B%-12345X@PJL USTATUSOFF\n";
				string needle = "@PJL ECHO TEST";
				if (GetResponse(sPJL + needle + "\n", needle).Length > 0) {
					break;
				}
				Selector s = new Selector();
				DialogResult dr = s.ShowDialog(this);
				if (dr == DialogResult.Retry) {
					n--;
				}
				if(dr == DialogResult.OK){
					szPrinterName = s.GetName();
					comboPrinters.SelectedItem = szPrinterName;
					RegistryKey regKey = Registry.CurrentUser;
					try {
						RegistryKey rkey = regKey.CreateSubKey("SOFTWARE\\RenreVo\\ColumbiaColorInkToolbox");
						rkey.SetValue("CurrentPrinter", szPrinterName, RegistryValueKind.String);
						rkey.Close();
					} catch { }
				}
				if(dr == DialogResult.Cancel){
					n=-1;//error flag
					break;
				}
			}
			if(n<0){
				textBoxUstatus.Text = "Could not connect to Columbia Color InkConnect";
				return;
			}

			string sInfoVariables = "\x1B%-12345X";
			string szInfoVariables = "@PJL INFO VERSIONS";

			string s1 = GetResponse(sInfoVariables + szInfoVariables + "\n", szInfoVariables);

			// bMainInitialized is set only when the version reply parses, so a failure repeats the
			// whole probe the next time the tab is entered.
			if (parseVersionInfo(s1) > 0) {
				bMainInitialized = true;
			}
		}

		private void tabLegacy_Enter(object sender, EventArgs e) {

			if (haveInfoLegacy) return;

			string sInfoLegacy = "\x1B%-12345X";
			string szInfoLegacy = "@PJL INFO LEGACY";

			string s1 = GetResponse(sInfoLegacy + szInfoLegacy + "\n", szInfoLegacy);
			if (s1.Length > 0) {
				// parseInfoLegacy signals success with 0.
				if (parseInfoLegacy(s1) == 0) {
					haveInfoLegacy = true;
					initLegacySettings();
					buttonApply.Enabled = false;
				}
			}
		}

		private void tabMedia_Enter(object sender, EventArgs e){

			if (haveMediaValues) return;

			buttonGetMedia_Click(sender, e);
			// Cleared after the load, so only later user edits mark the media values as changed.
			bMediachanged = false;
			comboBoxFrom.SelectedIndex = 0;
		}

		/// <summary>
		/// Finds the block containing the INFO SENSORS reply and reads its key=value lines. It
		/// returns the line count minus one, less one for each recognized key, or -1 when no such
		/// block exists. A non-numeric value makes Convert.ToInt32 throw.
		/// </summary>
		int parseInfoSensors(string s)
		{
			foreach(string t in s.Split('@')){
				if (t.Contains("PJL INFO SENSORS")) {

					string[] u = t.Split('\n');
					int numExpected = u.Length - 1;//doesn't count the first and last

					foreach (string v in u) { 
						int i = v.IndexOf('=');
						if (i < 0)
							continue;
						// Tabs are removed from the key only.
						string w = v.Substring(0, i).Replace("\t", "");
						if (w == "HOMEFLAG") {
							iHomeFlag = System.Convert.ToInt32(v.Substring(i + 1));
							numExpected--;
						}
						else if (w == "PAPERFLAG") {
							iPaperFlag = System.Convert.ToInt32(v.Substring(i + 1));
							numExpected--;
						}
						else if (w == "GAPFLAG") {
							iGapFlag = System.Convert.ToInt32(v.Substring(i + 1));
							numExpected--;
						}
						else if (w == "PAPER") {
							iPaper = System.Convert.ToInt32(v.Substring(i + 1));
							numExpected--;
						}
						else if (w == "PANEL") {
							iPanelFlag = System.Convert.ToInt32(v.Substring(i + 1));
							numExpected--;
						}
						else if (w == "SOLTEMPERATURE0") {
							iSolTemperature0 = System.Convert.ToInt32(v.Substring(i + 1));
							numExpected--;
						}
						else if (w == "SOLTEMPERATURE1") {
							iSolTemperature1 = System.Convert.ToInt32(v.Substring(i + 1));
							numExpected--;
						}
						else if (w == "PCBTEMPERATURE") {
							iPcbTemperature = System.Convert.ToInt32(v.Substring(i + 1));
							numExpected--;
						}
					}
					return numExpected;
				}
			}
			return -1;
		}

		/// <summary>
		/// The check ignores case, and every other word, including OFF, yields false.
		/// </summary>
		bool ConvertPJLBoolean(string s)
		{
			s = s.ToUpper();
			if (s == "ON" || s == "1" || s == "TRUE" || s == "YES") {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Maps the three-level PJL words to 0, 1 or 2, and anything unrecognized gives the middle
		/// value 1.
		/// </summary>
		int ConvertPJLNormal(string s)
		{
			int ret = 1;
			s = s.ToUpper();
			if (s == "BEST" || s == "LIGHT" || s == "LOW") {
				ret = 2;
			}
			else if (s == "DRAFT" || s == "HEAVY" || s == "HIGH") {
				ret = 0;
			}
			return ret;
		}

		int ConvertPJLDuplex(string s)
		{
			int ret = 0;
			s = s.ToUpper();
			if (s == "1" || s == "LONGEDGE") {
				ret = 1;
			}
			else if (s == "2" || s == "SHORTEDGE") {
				ret = 2;
			}
			return ret;
		}

		/// <summary>
		/// Uses substring tests, so the IntToString names map back. USLIBCONGRESS contains USLIBCON
		/// and gives 1, and MICROBRAILLE gives 3. Unknown text, including MARBURG, gives 0.
		/// </summary>
		int BrailleSpacingStringToInt(string s)
		{
			if (s.Contains("USLIBCON")) return 1;
			if (s.Contains("USNATLIB")) return 2;
			if (s.Contains("MICRO") || s.Contains("JAPAN")) return 3;
			if (s.Contains("KOREA")) return 4;
			if (s.Contains("JUMBO")) return 5;
			return 0;
		}

		string BrailleSpacingIntToString(int i)
		{
			switch(i){
				case 5:
					return "JUMBOBRAILLE";
				case 4:
					return "KOREANBRAILLE";
				case 3:
					return "MICROBRAILLE";
				case 2:
					return "USNATLIB";
				case 1:
					return "USLIBCONGRESS";
				default:
					return "MARBURG";
			}
		}

		/// <summary>
		/// Index 6 and anything outside 0 to 15 give CUSTOM, which StringToComboBoxIndex maps back
		/// to 6.
		/// </summary>
		string ComboBoxIndexToString(int i)
		{
			if (i == 0) return "BRAILLE";
			if (i == 1) return "LIGHTBRAILLE";
			if (i == 2) return "PLAIN";
			if (i == 3) return "PREMIUM";
			if (i == 4) return "CARDSTOCK";
			if (i == 5) return "CHINESE";
			if (i == 7) return "CUSTOM8";
			if (i == 8) return "CUSTOM9";
			if (i == 9) return "CUSTOM10";
			if (i == 10) return "CUSTOM11";
			if (i == 11) return "CUSTOM12";
			if (i == 12) return "CUSTOM13";
			if (i == 13) return "CUSTOM14";
			if (i == 14) return "CUSTOM15";
			if (i == 15) return "CUSTOM16";
			return "CUSTOM";
		}

		int StringToComboBoxIndex(string mt)
		{
			// LIGHTBRAILLE is tested before BRAILLE because it contains BRAILLE and would
			// otherwise map to 0. Matching ignores case.
			if (mt.ToUpper().Contains("LIGHTBRAILLE")) return 1;
			if (mt.ToUpper().Contains("BRAILLE")) return 0;
			if (mt.ToUpper().Contains("PLAIN")) return 2;
			if (mt.ToUpper().Contains("PREMIUM")) return 3;
			if (mt.ToUpper().Contains("CARDSTOCK")) return 4;
			if (mt.ToUpper().Contains("CHINESE")) return 5;
			if (mt.ToUpper().Contains("CUSTOM8")) return 7;
			if (mt.ToUpper().Contains("CUSTOM9")) return 8;
			if (mt.ToUpper().Contains("CUSTOM10")) return 9;
			if (mt.ToUpper().Contains("CUSTOM11")) return 10;
			if (mt.ToUpper().Contains("CUSTOM12")) return 11;
			if (mt.ToUpper().Contains("CUSTOM13")) return 12;
			if (mt.ToUpper().Contains("CUSTOM14")) return 13;
			if (mt.ToUpper().Contains("CUSTOM15")) return 14;
			if (mt.ToUpper().Contains("CUSTOM16")) return 15;
			return 6; //Custom index of the comboxbox 
		}

		/// <summary>
		/// Ignores every non-digit character, sign included, and an empty string gives 0.
		/// </summary>
		public static Int32 SafeConvertInt32(string s)
		{
			Int32 number = 0;
			foreach (char c in s)
			{
				if (c >= '0' && c <= '9'){
					// Each digit shifts the total one decimal place. For example "12a3" gives 123,
					// and "-5" gives 5. The arithmetic is unchecked, so very long digit runs wrap
					// around rather than throw.
					number = number * 10 + (c - '0');
				}
			}
			return number;
		}
	}
}
