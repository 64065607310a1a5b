// A stand-in for the braille embosser (a device): answers PJL over TCP, keeps its SD card in a folder, logs what it does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace StandIn
{
    public class StandInPrinter
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);
        const string Uel = "\x1b%-12345X";
        static readonly string[] MediaNames = { "BRAILLE", "LIGHT", "PLAIN", "PREMIUM", "CARDSTOCK", "CHINESE", "CUSTOM",
            "CUSTOM8", "CUSTOM9", "CUSTOM10", "CUSTOM11", "CUSTOM12", "CUSTOM13", "CUSTOM14", "CUSTOM15", "CUSTOM16" };
        const string Versions = "MODEL REVDATE SERIALNUMBER STM8DATE FWPRIMARY FWSECONDARY FIRMWARE";
        const string Legacy = "FWPRIMARY MODEL SERIALNUMBER PAPERWIDTH PAPERLENGTH CHARSWIDTH LINESLENGTH TOPMARGIN LEFTMARGIN"
            + " RIGHTMARGIN BRAILLETABLE AUTOCR GRAPHICS BRAILLEDOTS EXTRALINESPACE BRAILLEFORCE MEDIATYPE CUSTOMMEDIAMIN"
            + " CUSTOMMEDIAMAX QUALITY SPACING DUPLEXMODE OUTPUTFACE";
        const string Sensors = "HOMEFLAG PAPERFLAG GAPFLAG PAPER PANEL SOLTEMPERATURE0 SOLTEMPERATURE1 PCBTEMPERATURE";
        const string SupplyLife = "INKLEVELC INKLEVELM INKLEVELY PENERROR PENINSERTCOUNT PAGECOUNT DOTCOUNT";
        const string Variables = "INKHORIPRINTOFFSET INKVERTPRINTOFFSET INKTEAROFFOFFSET INKCCOLUMNOFFSET INKMCOLUMNOFFSET"
            + " INKYCOLUMNOFFSET INKSERIALNUMBER INKLOWTHRES";
        const string Network = "DHCP LINK IPADDRESS SUBNET GATEWAY MACPHY";
        // Media forces (<name>MEDIAMINF/MAXF/MINB/MAXB, custom: CUSTOMMEDIAMIN...) and SOLFORCE00..12 are added in Reset.
        const string Starting = "MODEL=131201 REVDATE=2023-03-14 SERIALNUMBER=SN100001 STM8DATE=2022-11-02 FWPRIMARY=3.2.1"
            + " FWSECONDARY=1.4.0 FIRMWARE=3.2.1 PAPERWIDTH=6120 PAPERLENGTH=7920 CHARSWIDTH=32 LINESLENGTH=27 TOPMARGIN=10"
            + " LEFTMARGIN=10 RIGHTMARGIN=10 BRAILLETABLE=english.bct AUTOCR=ON GRAPHICS=OFF BRAILLEDOTS=6 EXTRALINESPACE=0"
            + " BRAILLEFORCE=NORMAL MEDIATYPE=BRAILLE QUALITY=STANDARD SPACING=MARBURG DUPLEXMODE=SIMPLEX OUTPUTFACE=1"
            + " SKEW=250 HOMEPOS=120 PAPERSENSEPOS=340 TEAROFF=200 INTERPOINTOFFSET=15 INKHORIPRINTOFFSET=12"
            + " INKVERTPRINTOFFSET=-8 INKTEAROFFOFFSET=30 INKCCOLUMNOFFSET=0 INKMCOLUMNOFFSET=-3 INKYCOLUMNOFFSET=4"
            + " INKSERIALNUMBER=IK0012345 INKLOWTHRES=15 INKLEVELC=80 INKLEVELM=65 INKLEVELY=72 PENERROR=0 PENINSERTCOUNT=3"
            + " PAGECOUNT=1234 DOTCOUNT=567890 LANGUAGE=en_US DHCP=ON LINK=ON IPADDRESS=127.0.0.1 SUBNET=255.0.0.0"
            + " GATEWAY=127.0.0.1 MACPHY=02:00:00:00:00:01 HOMEFLAG=1 PAPERFLAG=1 GAPFLAG=0 PAPER=1 PANEL=0"
            + " SOLTEMPERATURE0=31 SOLTEMPERATURE1=32 PCBTEMPERATURE=35";

        readonly Dictionary<string, string> vars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly object gate = new object();
        readonly StringBuilder log = new StringBuilder();
        readonly List<Thread> threads = new List<Thread>();
        readonly string cardDir, logPath;
        TcpListener listener;
        Thread accepter;
        int resets;
        volatile bool stopped;

        public int Port { get; private set; }
        public string Log { get { lock (gate) return log.ToString(); } }
        public string Get(string name) { lock (gate) return vars.TryGetValue(name, out string v) ? v : null; }

        public StandInPrinter(string cardDir, string logPath)
        {
            this.cardDir = Path.GetFullPath(cardDir);
            this.logPath = Path.GetFullPath(logPath);
            Directory.CreateDirectory(Path.GetDirectoryName(this.logPath));
            Reset();
            Seed();
        }

        static string[] MediaKeys(int m) => m == 6
            ? new[] { "CUSTOMMEDIAMIN", "CUSTOMMEDIAMAX", "CUSTOMMEDIAMINB", "CUSTOMMEDIAMAXB" }
            : new[] { "MINF", "MAXF", "MINB", "MAXB" }.Select(k => MediaNames[m] + "MEDIA" + k).ToArray();

        static IEnumerable<string> Solenoids() => Enumerable.Range(0, 13).Select(i => "SOLFORCE" + i.ToString("D2"));

        void Reset()
        {
            vars.Clear();
            foreach (string kv in Starting.Split(' '))
                vars[kv.Substring(0, kv.IndexOf('='))] = kv.Substring(kv.IndexOf('=') + 1);
            int[] bases = { 30, 70, 50, 90 }; // MINF 30..45, MAXF 70..85, MINB 50..65, MAXB 90..105
            for (int m = 0; m < 16; m++)
                for (int k = 0; k < 4; k++) vars[MediaKeys(m)[k]] = (bases[k] + m).ToString();
            int s = 4;
            foreach (string k in Solenoids()) vars[k] = (s++).ToString(); // 4..16
        }

        void Seed()
        {
            if (Directory.Exists(cardDir) && Directory.EnumerateFileSystemEntries(cardDir).Any()) return;
            string r = Path.Combine(cardDir, "RenreVo");
            foreach (string d in new[] { "Tables", "Audio", "Config", "Jobs" }) Directory.CreateDirectory(Path.Combine(r, d));
            string[] files = {
                "Tables/english.bct", "# english braille table (stand-in)\na 1\nb 12\nc 14\n",
                "Tables/german.bct", "# german braille table (stand-in)\na 1\nb 12\nss 2346\n",
                "Tables/mit.bin", "mit table (stand-in)\n",
                "Config/usage.log", "pages=1234\ndots=567890\n",
                "readme.txt", "Stand-in SD card of the embosser.\n",
                "test.prn", "Test page\n" };
            for (int i = 0; i < files.Length; i += 2) File.WriteAllText(Path.Combine(r, files[i]), files[i + 1]);
        }

        void Write(string entry)
        {
            lock (gate) { log.Append(entry).Append('\n'); File.AppendAllText(logPath, entry + "\n"); }
        }

        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            accepter = new Thread(Accept) { IsBackground = true };
            accepter.Start();
        }

        public void Stop()
        {
            stopped = true;
            accepter?.Join();
            listener?.Stop();
            Thread[] ts;
            lock (gate) ts = threads.ToArray();
            foreach (Thread t in ts) t.Join();
        }

        void Accept()
        {
            // Polls rather than blocks in accept: Mono defers closing a listener that a thread is
            // blocked on, and that listener would go on taking the next run's connections.
            while (!stopped) {
                if (!listener.Pending()) { Thread.Sleep(10); continue; }
                Socket s = listener.AcceptSocket();
                var t = new Thread(() => Serve(s)) { IsBackground = true };
                lock (gate) threads.Add(t);
                t.Start();
            }
        }

        // Reads one connection's byte stream, with look-ahead.
        class Reader
        {
            readonly Socket s;
            readonly StandInPrinter printer;
            byte[] buf = new byte[65536];
            int pos, len;
            public Reader(Socket s, StandInPrinter printer) { this.s = s; this.printer = printer; }
            bool Fill()
            {
                if (pos > 0) { Buffer.BlockCopy(buf, pos, buf, 0, len - pos); len -= pos; pos = 0; }
                if (len == buf.Length) Array.Resize(ref buf, buf.Length * 2);
                int n;
                // Waits in short polls rather than in Receive, so Stop ends the connection at once.
                while (!s.Poll(100000, SelectMode.SelectRead)) if (printer.stopped) return false;
                try { n = s.Receive(buf, len, buf.Length - len, SocketFlags.None); } catch (Exception) { return false; }
                len += n;
                return n > 0;
            }
            public int Peek(int k) { while (pos + k >= len) if (!Fill()) return -1; return buf[pos + k]; }
            public bool At(string t) // case-insensitive
            {
                for (int k = 0; k < t.Length; k++) if (char.ToUpperInvariant((char)Peek(k)) != t[k]) return false;
                return true;
            }
            public void Skip(int n) { pos += n; }
            public string Line()
            {
                int k = 0, c;
                while ((c = Peek(k)) >= 0 && c != '\n') k++;
                string l = Latin1.GetString(buf, pos, k);
                pos += c < 0 ? k : k + 1;
                return l.EndsWith("\r") ? l.Substring(0, l.Length - 1) : l;
            }
            public byte[] Take(int n)
            {
                var r = new MemoryStream();
                while (n > 0 && Peek(0) >= 0) { int k = Math.Min(n, len - pos); r.Write(buf, pos, k); pos += k; n -= k; }
                return r.ToArray();
            }
        }

        void Serve(Socket s)
        {
            var r = new Reader(s, this);
            var data = new MemoryStream();
            bool pjl = true; // after a UEL: PJL lines until something else starts print data
            try {
                int c;
                while ((c = r.Peek(0)) >= 0) {
                    if (r.At(Uel)) { r.Skip(Uel.Length); Print(data); pjl = true; }
                    else if (pjl && (c == 0 || char.IsWhiteSpace((char)c))) r.Skip(1);
                    else if (pjl && r.At("@PJL")) Command(r.Line(), r, s);
                    else { pjl = false; data.WriteByte((byte)c); r.Skip(1); }
                }
            } catch (Exception) { } // a broken connection ends it
            Print(data);
            lock (gate) threads.Remove(Thread.CurrentThread);
            s.Close();
        }

        void Print(MemoryStream data)
        {
            if (data.Length == 0) return;
            var t = new StringBuilder();
            foreach (byte b in data.ToArray()) {
                if (t.Length >= 200) break;
                if (b == '\n') t.Append(' ');
                else if (b >= 32 && b < 127) t.Append((char)b);
            }
            Write("PRINT " + data.Length + " bytes: " + t.ToString().Trim());
            data.SetLength(0);
        }

        void Command(string line, Reader r, Socket s)
        {
            string rest = line.Substring(4).Trim();
            int sp = rest.IndexOf(' ');
            string kw = (sp < 0 ? rest : rest.Substring(0, sp)).ToUpperInvariant();
            string arg = sp < 0 ? "" : rest.Substring(sp + 1).Trim();
            string word = arg.Split(' ')[0];
            Match size = Regex.Match(arg, @"SIZE\s*=\s*(\d+)", RegexOptions.IgnoreCase);
            byte[] body = kw == "FSDOWNLOAD" ? r.Take(size.Success ? int.Parse(size.Groups[1].Value) : 0) : null;
            byte[] reply = null;
            lock (gate) {
                try {
                    switch (kw) {
                        case "DEFAULT":
                        case "SET":
                            int eq = arg.IndexOf('=');
                            if (eq <= 0) break;
                            string v = arg.Substring(eq + 1).Trim();
                            if (v.Length >= 2 && v[0] == '"' && v[v.Length - 1] == '"') v = v.Substring(1, v.Length - 2);
                            vars[arg.Substring(0, eq).Trim()] = v;
                            break;
                        case "DINQUIRE":
                        case "INQUIRE":
                            reply = Block(line, vars.TryGetValue(word, out string val) ? val : "");
                            break;
                        case "INITIALIZE":
                            Reset();
                            Write("INITIALIZE");
                            break;
                        case "SERVICE":
                            word = word.ToUpperInvariant();
                            if (word == "SNRESET") vars["SERIALNUMBER"] = "SN" + (100001 + ++resets);
                            Write(("SERVICE " + word).Trim());
                            break;
                        case "ECHO":
                            reply = Block(line);
                            break;
                        case "USTATUS":
                            if (arg.Equals("DEVICE", StringComparison.OrdinalIgnoreCase))
                                reply = Block(line, "CODE=10001", "DISPLAY=\"Ready\"", "ONLINE=TRUE");
                            break;
                        case "INFO":
                            reply = Info(line, word.ToUpperInvariant());
                            break;
                        case "FSDIRLIST":
                            reply = DirList(line, Name(arg));
                            break;
                        case "FSUPLOAD":
                            reply = Upload(line, Name(arg));
                            break;
                        case "FSDOWNLOAD":
                            Download(Name(arg), body);
                            break;
                        case "FSDELETE":
                            Delete(Name(arg));
                            break;
                    }
                } catch (Exception) { } // a card path that cannot be used: no reply, as for a missing file
            }
            if (reply != null) s.Send(reply);
        }

        // A reply block: the echo, the value lines, each ending CRLF, then a form feed.
        static byte[] Block(string echo, params string[] lines) =>
            Latin1.GetBytes(echo + "\r\n" + string.Concat(lines.Select(l => l + "\r\n")) + "\f");

        string[] Lines(IEnumerable<string> keys) => keys.Select(k => vars.TryGetValue(k, out string v)
            ? k + "=" + (k == "INKSERIALNUMBER" ? "\"" + v + "\"" : v) : k + "=").ToArray();

        byte[] Info(string line, string what)
        {
            string head = line.TrimEnd();
            switch (what) {
                case "VERSIONS": return Block(line, Lines(Versions.Split(' ')));
                case "LEGACY": return Block(head + " [" + Legacy.Split(' ').Length + " ENTRIES]", Lines(Legacy.Split(' ')));
                case "MEDIA": return Block(head + " [64 ENTRIES]", Lines(Enumerable.Range(0, 16).SelectMany(MediaKeys)));
                case "SOLENOIDS": return Block(line, Lines(Solenoids()));
                case "SENSORS": return Block(line, Lines(Sensors.Split(' ')));
                case "NETWORK": return Block(line, Lines(Network.Split(' ')));
                case "SUPPLYLIFE":
                case "VARIABLES":
                    string[] keys = (what == "VARIABLES" ? Variables : SupplyLife).Split(' ');
                    return Block(line, new[] { "[" + keys.Length + " LISTED]" }.Concat(Lines(keys)).ToArray());
            }
            return null;
        }

        static string Name(string arg)
        {
            Match m = Regex.Match(arg, "NAME\\s*=\\s*(?:\"([^\"]*)\"|(\\S+))", RegexOptions.IgnoreCase);
            return m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
        }

        // A card path such as "/RenreVo/Tables/" to a path under cardDir; names match case-insensitively (FAT).
        string Resolve(string p)
        {
            string cur = cardDir;
            foreach (string part in p.Split('/', '\\')) {
                if (part == "" || part == "." || part == "..") continue;
                string next = Directory.Exists(cur) ? Directory.EnumerateFileSystemEntries(cur)
                    .FirstOrDefault(e => string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase)) : null;
                cur = next ?? Path.Combine(cur, part);
            }
            return cur;
        }

        byte[] DirList(string line, string name)
        {
            string d = Resolve(name);
            if (!Directory.Exists(d)) return Block(line, "FILEERR");
            var dirs = Directory.GetDirectories(d).OrderBy(x => x, StringComparer.Ordinal)
                .Select(x => Path.GetFileName(x) + " TYPE=DIR");
            var files = Directory.GetFiles(d).OrderBy(x => x, StringComparer.Ordinal)
                .Select(x => Path.GetFileName(x) + " TYPE=FILE SIZE=" + new FileInfo(x).Length);
            return Block(line, dirs.Concat(files).ToArray());
        }

        byte[] Upload(string line, string name)
        {
            string f = Resolve(name);
            if (!File.Exists(f)) return Block(line, "FILEERR");
            byte[] content = File.ReadAllBytes(f);
            return Latin1.GetBytes(line + " SIZE=" + content.Length + "\r\n").Concat(content).ToArray();
        }

        void Download(string name, byte[] body)
        {
            string f = Resolve(name);
            if (f == cardDir || Directory.Exists(f)) return;
            Directory.CreateDirectory(Path.GetDirectoryName(f));
            File.WriteAllBytes(f, body);
            Write("FSDOWNLOAD " + name + " " + body.Length);
        }

        void Delete(string name)
        {
            string f = Resolve(name);
            if (File.Exists(f)) File.Delete(f);
            else if (Directory.Exists(f) && f != cardDir) Directory.Delete(f, true);
            Write("FSDELETE " + name);
        }

        static void Main(string[] args)
        {
            var p = new StandInPrinter(args.Length > 1 ? args[1] : "card", args.Length > 2 ? args[2] : "printer.log");
            p.Start(args.Length > 0 ? int.Parse(args[0]) : 9100);
            Console.WriteLine("Stand-in printer on 127.0.0.1:" + p.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
