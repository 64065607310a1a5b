/*
 * Reads printer settings and status over PJL, shows them in the form's controls, and writes edited
 * values back. Query handlers send a request through GetResponse or RawPrinterHelper, split the
 * reply on '@' into one segment per PJL command, and read NAME=VALUE lines into cached fields such
 * as iFormWidth or iMediaMinF and into text boxes. Edits set change flags and enable the Apply
 * button. buttonApply_Click then lets each apply method append only its changed DEFAULT lines to
 * one shared string, which is sent once with a SERVICE UPDATE line. The cached fields are the
 * baseline those methods compare against, so the parsers must fill them first; the have... flags
 * guard this.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Threading;
using Microsoft.Win32;
using ColumbiaToolbox;

namespace Print1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the legacy settings fields and labels from a reply to an INFO LEGACY request.
        /// found starts at -1, or at the value SafeConvertInt32 takes from the header line, and
        /// drops by one for each recognized name. Callers can compare the result with zero to see
        /// whether the announced count matched the entries read.
        /// </summary>
        private int parseInfoLegacy(string s)
        {
            string[] segs = s.Split('@');
            int found = -1;

            // find segment that starts with PJL INFO

            foreach (string seg in segs)
            {
                // CR is removed and the text upper-cased, so names match without regard to case
                // and both LF and form feed end a line. Values are upper-cased too, which is why
                // sTable holds an upper-case table name.
                string[] lines = seg.Replace("\r", "").ToUpper().Split('\n', '\f');
                // One try covers the whole segment. A value that fails to convert skips the rest
                // of that segment's lines, while fields already set keep their new values and
                // later segments are still read.
                try
                {
                    foreach (string line in lines)
                    {
                        // see if this is the PJL INFO segment.  It is if we
                        // find a line with "PJL INFO"
                    
                        int i = line.IndexOf("PJL INFO LEGACY");
                        if (i >= 0)
                        {
                            found = SafeConvertInt32(line);
                        }
                        else
                        {
                            // split into name=value
                            i = line.IndexOf('=');
                            if (i >= 0)
                            {
                                // Tabs are stripped only from the name, so indented reply lines
                                // such as "\tMODEL=..." still match.
                                string name = line.Substring(0, i).Replace("\t", "");

                                if (name == "FWPRIMARY")
                                {
                                    // Quote marks are removed for display, so MODEL="X" shows as
                                    // X.
                                    labelFirmware.Text = line.Substring(i + 1).Replace("\"", "");
                                    found--;
                                }
                                if (name == "MODEL")
                                {
                                    labelModelName.Text = line.Substring(i + 1).Replace("\"", "");
                                    found--;
                                }
                                if (name == "SERIALNUMBER")
                                {
                                    labelSerialNumber.Text = line.Substring(i + 1).Replace("\"", "");
                                    found--;
                                }
                                if (name == "PAPERWIDTH")
                                {
                                    iFormWidth = Convert.ToInt32(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "PAPERLENGTH")
                                {
                                    iFormHeight = Convert.ToInt32(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "CHARSWIDTH")
                                {
                                    iCharsWidth = Convert.ToInt32(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "LINESLENGTH")
                                {
                                    iLinesLength = Convert.ToInt32(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "TOPMARGIN")
                                {
                                    iTopMargin = Convert.ToInt32(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "LEFTMARGIN")
                                {
                                    iLeftMargin = Convert.ToInt32(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "RIGHTMARGIN")
                                {
                                    iRightMargin = Convert.ToInt32(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "BRAILLETABLE")
                                {
                                    sTable = line.Substring(i + 1);
                                    found--;
                                }
                                if (name == "AUTOCR")
                                {
                                    bAutoCr = ConvertPJLBoolean(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "GRAPHICS")
                                {
                                    bGraphics = ConvertPJLBoolean(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "BRAILLEDOTS")
                                {
                                    iBrailleDots = Convert.ToInt32(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "EXTRALINESPACE")
                                {
                                    iLineSpacing = Convert.ToInt32(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "BRAILLEFORCE")
                                {
                                    iBrailleForce = ConvertPJLNormal(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "MEDIATYPE")
                                {
                                    iMediaType = StringToComboBoxIndex(line.Substring(i + 1));
                                    found--;
                                }
                                // Contains rather than equality is used here, so any name that
                                // holds this text sets iCustomMediaMin.
                                if ( name.Contains("CUSTOMMEDIAMIN") )
                                {
                                    iCustomMediaMin = Convert.ToInt32(line.Substring(i + 1));
                                    found--;
                                }
                                if ( name.Contains("CUSTOMMEDIAMAX") )
                                {
                                    iCustomMediaMax = Convert.ToInt32(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "QUALITY")
                                {
                                    iQuality = ConvertPJLNormal(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "SPACING")
                                {
                                    iSpacing = BrailleSpacingStringToInt(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "DUPLEXMODE")
                                {
                                    iDuplex = ConvertPJLDuplex(line.Substring(i + 1));
                                    found--;
                                }
                                if (name == "OUTPUTFACE")
                                {
                                    iOutputFace = ConvertPJLDuplex(line.Substring(i + 1));
                                    found--;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            // A non-zero result means either that no header line was seen (-1 minus the names
            // found) or that the header's count and the recognized names differ.
            return found;
        }
        /// <summary>
        /// Shows the NAME=VALUE lines of the first segment that holds "PJL INFO STATUS" in
        /// textBoxUstatus. It returns 0 when such a segment exists and -1 when none does; in the -1
        /// case the box is left untouched.
        /// </summary>
        private int parseUstatusTimed(string s)
        {
            string[] segs = s.Split('@');

            // look through pim info from command 2 for display stuff

            foreach (string seg in segs)
            {
                // i want this segment!
                if (seg.Contains("PJL INFO STATUS"))
                {
                    // Splitting on both CR and LF leaves empty strings between them; those hold no
                    // '=' and are dropped below.
                    string[] lines = seg.Split(new char[] { '\r', '\n' });

                    // clean it out, we don't want to remember stuff from previous iteritions
                    textBoxUstatus.Clear();

                    // go through lines... split each name/value pair
                    foreach (string line in lines)
                    {
                        // The header line and blank lines have no '=', so only name/value lines
                        // reach the box, each ended with CRLF for the multi-line TextBox.
                        if (line.IndexOf('=') >= 0)
                        {
                            // add it to the list box.
                            textBoxUstatus.Text += line + "\r\n";
                         }
                    }
                    return 0;
                }
            }
            return -1; // missing pim info
        }
        // debugging ... send PJL file to printer

        private void button1_Click(object sender, EventArgs e)
        {
            // Sends any file the user picks to the printer byte for byte, with no PJL wrapping
            // added here.
            OpenFileDialog fileDialog = new OpenFileDialog();
            if (DialogResult.OK == fileDialog.ShowDialog(this))
            {
                RawPrinterHelper.SendFileToPrinter(szPrinterName, fileDialog.FileName);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Exits without applying pending edits, unlike buttonOK_Click.
            Application.Exit();
        }


        private void buttonReadSensors_Click(object sender, EventArgs e)
        {
            // send UEL and MAGIC to get clean handle 

            string UELMAGIC = "\x1B%-12345X";

            // request sensors

            string VARNAME = "@PJL INFO SENSORS";
            // GetResponse gets both the full request and the bare command name.
            string LEADIN = UELMAGIC + VARNAME + "\n";
            string s = GetResponse(LEADIN, VARNAME);
            // An empty reply leaves the previous text in place.
            if (s.Length > 0)
            {
                  // dirty device without return
                if (1 < s.Split('\n').Length)
                {
                    // A reply of more than one line is treated as sensor data. LF is widened to
                    // CRLF because a multi-line TextBox breaks lines only on CRLF.
                    textBoxSensors.Text = s.Replace("\n", "\r\n");
                }
                else
                {
                    // A one-line reply carries no sensor lines, so "error" is shown instead.
                    textBoxSensors.Text = "error";
                }
            }
        }


        private void buttonReadUsage_Click(object sender, EventArgs e)
        {
            // send UEL and MAGIC to get clean handle 

            string UELMAGIC = "\x1B%-12345X";

            // request supply life

            string VARNAME = "@PJL INFO SUPPLYLIFE";

            textSupplyLife.Clear();
            // The box is cleared before the request, so it stays empty while GetResponse waits.
            textSupplyLife.Text = GetResponse(UELMAGIC + VARNAME + "\r\n", VARNAME).Replace("\n", "\r\n");
        }

        private void buttonResetUsage_Click(object sender, EventArgs e)
        {
            string UELMAGIC = "\x1B%-12345X";

            // Deletes the usage log on the printer and then sends SERVICE FIRMWARE as a second
            // job.
            string s = UELMAGIC + "@PJL FSDELETE NAME=\"/Renrevo/Config/usage.log\"\r\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, s);
            // Waits PJL_DELAY milliseconds between the two sends, so the delete goes out as its
            // own job before the next command is written.
            Thread.Sleep(PJL_DELAY);
            s = UELMAGIC + "@PJL SERVICE FIRMWARE\r\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, s);
        }

        /// <summary>
        /// Parses a leading decimal number and ignores whatever follows, which is how the form
        /// reads boxes such as "8.50 \"". Digits before '.' build v and digits after it build
        /// fractional over fractionf, and the first other character stops the scan. For example,
        /// "8.50 \"" gives v=8, fractional=50, fractionf=100, so the result is 8.5. A '-' anywhere
        /// before the stop makes the result negative, and an empty string gives 0.
        /// </summary>
        public static double ConvertToDouble(string s)
        {
            double v = 0.0;
            bool bNeg = false;
            bool fraction = false;
            int fractionf = 1;
            int fractional = 0;

            foreach (char c in s)
            {
                if (c >= '0' && c <= '9')
                {
                    if (fraction)
                    {
                        fractionf *= 10;
                        fractional = fractional * 10 + c - '0';
                    }
                    else
                    {
                        // Adding c - '0' to a double works because the char difference is promoted
                        // to a number.
                        v = v * 10 + c - '0';
                    }
                }
                else if (c == '-')
                {
                    bNeg = true;
                    continue;
                }
                else if (c == '.')
                {
                    fraction = true;
                    continue;
                }
                else
                {
                    // The first character that is not a digit, '-' or '.' ends parsing, so units
                    // and trailing text are never read.
                    break;
                }
            }
            // With no fractional digits, fractionf stays 1 and fractional 0, so this adds nothing.
            v += (double)fractional / fractionf;
            return bNeg ? -v : v;
        }

        private void tabLegacy_Leave(object sender, EventArgs e)
        {
            // Leaving the tab enables Apply even if nothing on it was edited; applyLegacySettings
            // then sends only values that differ from the cache.
            buttonApply.Enabled = true;
            haveLegacySettingsChanged = true;
        }

        // send 'changed' values of azimuths to printer

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // magic commands
            string UELMAGIC = "\x1B%-12345X";

            // forward

            if (bSolenoidChanged)
            {
                // Each apply method appends its lines to the same string through ref. The whole
                // batch, prefix included, therefore goes out in the single send below, in the
                // order solenoid, calibration, ink, legacy.
                applySolenoidSettings(ref UELMAGIC);
            }
            if (bMediachanged)
            {
                applyCalibrationSettings(ref UELMAGIC);
            }
            if ( haveInkValuesChanged )
            {
                applyInkValues(ref UELMAGIC);
            }
 
            if (haveLegacySettingsChanged)
            {
                applyLegacySettings(ref UELMAGIC);
            }
            // The closing SERVICE UPDATE line is appended even when no method added anything, so
            // Apply always sends at least the prefix and this line.
            UELMAGIC += "@PJL SERVICE UPDATE\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, UELMAGIC);

            // All flags are cleared after the send, including for apply methods that returned
            // early because their values were never read.
            haveLegacySettingsChanged = false;
            haveInkValuesChanged      = false;
            bMediachanged             = false;
            bSolenoidChanged          = false;

            buttonApply.Enabled = false;


        }


        /// <summary>
        /// Compares each legacy control with its cached field and appends a DEFAULT line only for
        /// values that differ, updating the cache as it goes. It does nothing until haveInfoLegacy
        /// is set, because the cache would otherwise hold no printer values to compare. Each
        /// setting has its own try, so a failing control skips only that setting.
        /// </summary>
        private void applyLegacySettings(ref string s)
        {
            // compile changed azimuth values

            if (haveInfoLegacy == false)
                return;

            // get number values

            try
            {
                // Inches are stored in 1/720 units: a box showing "8.50 \"" gives 8.5 * 720 =
                // 6120. The cast truncates toward zero.
                int formWidth = (int)(ConvertToDouble(textFormWidth.Text) * 720);
                if (iFormWidth != formWidth)
                {
                    iFormWidth = formWidth;
                    s += "@PJL DEFAULT PAPERWIDTH=" + formWidth + "\r\n";
                }
            }
            catch { };
            try
            {
                int formHeight = (int)(ConvertToDouble(textFormHeight.Text) * 720);
                if (iFormHeight != formHeight)
                {
                    iFormHeight = formHeight;
                    s += "@PJL DEFAULT PAPERLENGTH=" + formHeight + "\r\n";
                }
            }
            catch { }

            try
            {
                // Margins use 1/20 inch units. "0.53" gives 10.6, which truncates to 10 and is
                // written back as "0.50 \"", so the box shows what was actually stored.
                int topMargin = (int)(ConvertToDouble(textTopMargin.Text) * 20); // inches to 20ths
                // The box is rewritten even when the value has not changed.
                textTopMargin.Text = String.Format("{0:0.00} \"", topMargin / 20.0); // write back normalized string
                if (iTopMargin != topMargin)
                {
                    iTopMargin = topMargin;
                    s += "@PJL DEFAULT TOPMARGIN=" + topMargin + "\r\n";
                }
            }
            catch { }

            try
            {
                int leftMargin = (int)(ConvertToDouble(textLeftMargin.Text) * 20); // inches to 20ths
                textLeftMargin.Text = String.Format("{0:0.00} \"", leftMargin / 20.0); // write back normalized string
                if (iLeftMargin != leftMargin)
                {
                    iLeftMargin = leftMargin;
                    s += "@PJL DEFAULT LEFTMARGIN=" + leftMargin + "\r\n";
                }
            }
            catch { }

            try
            {
                int rightMargin = (int)(ConvertToDouble(textRightMargin.Text) * 20); // inches to 20ths
                textRightMargin.Text = String.Format("{0:0.00} \"", rightMargin / 20.0); // write back normalized string
                if (iRightMargin != rightMargin)
                {
                    iRightMargin = rightMargin;
                    s += "@PJL DEFAULT RIGHTMARGIN=" + rightMargin + "\r\n";
                }
            }
            catch { }
 
            try
            {
                // Only the whole part is kept: "40.7" becomes 40 and the box is rewritten as "40".
                int charsWidth = (int)(ConvertToDouble(textBoxChars.Text));
                textBoxChars.Text = String.Format("{0}", charsWidth); // write back normalized string
                if (iCharsWidth != charsWidth)
                {
                    iCharsWidth = charsWidth;
                    s += "@PJL DEFAULT CHARSWIDTH=" + charsWidth + "\r\n";
                }
             }
            catch { }

            try
            {
                int lineslength = (int)(ConvertToDouble(textBoxLines.Text));
                textBoxLines.Text = String.Format("{0}", lineslength); // write back normalized string
                if (iLinesLength != lineslength)
                {
                    iLinesLength = lineslength;
                    s += "@PJL DEFAULT LINESLENGTH=" + lineslength + "\r\n";
                }
            }
            catch { }

            try
            {
                // Quote marks are stripped first, although ConvertToDouble would stop at one
                // anyway. "1.5" gives 30.
                int extraSpacing = (int)(ConvertToDouble(textExtraSpacing.Text.Replace("\"", "")) * 20); // points to 20ths of points
                if (iLineSpacing != extraSpacing)
                {
                    iLineSpacing = extraSpacing;
                    s += "@PJL DEFAULT EXTRALINESPACE=" + extraSpacing + "\r\n";
                }
            }
            catch { }

            try
            {
                // The comparison uses the box text as typed, but sTable is stored lower-cased. A
                // table name that differs only in case from the cached one therefore still counts
                // as changed.
                if (sTable != textTable.Text)
                {
                    sTable = textTable.Text.ToLower();
                    // Only names ending in .bct or .bin are sent, without the four-character
                    // extension: "english.bct" is sent as "english". Other names update sTable but
                    // send nothing.
                    if (sTable.EndsWith(".bct") || sTable.EndsWith(".bin"))
                    {
                        s += "@PJL DEFAULT BRAILLETABLE=" + sTable.Substring(0, sTable.Length - 4) + "\r\n";
                    }
                }
            }
            catch { }
            try
            {
                // Combo index 0 maps to DRAFT and 2 to BEST; every other index, including -1 for
                // no selection, maps to STANDARD (1).
                int quality = (comboQuality.SelectedIndex == 0 /*DRAFT*/ ? 0 : (comboQuality.SelectedIndex == 2 /*BEST*/ ? 2 : 1 /*STANDARD*/));

                if (iQuality != quality)
                {
                    iQuality = quality;
                    s += "@PJL DEFAULT QUALITY=" + (quality == 2 ? "BEST" : (quality == 0 ? "DRAFT" : "STANDARD")) + "\r\n";
                }
            }
            catch { }
            try
            {
                // Only index 1 means LONGEDGE; any other index gives SIMPLEX (0).
                int duplex = (comboBoxInterpoint.SelectedIndex == 1 /*LongEdge*/ ? 1 : 0 /*SIMPLEX*/);

                if (iDuplex != duplex)
                {
                    iDuplex = duplex;
                    s += "@PJL DEFAULT DUPLEXMODE=" + (duplex == 1 ? "LONGEDGE" : "SIMPLEX") + "\r\n";
                }
            }
            catch { }
            try
            {
                // The printer value is 1-based: combo index 1 sends 2 and any other index sends 1.
                int outputFace = (comboBoxOutputFace.SelectedIndex == 1 ? 2 : 1);

                if (iOutputFace != outputFace)
                {
                    iOutputFace = outputFace;
                    s += "@PJL DEFAULT OUTPUTFACE=" + outputFace + "\r\n";
                }
            }
            catch { }
            try
            {
                // Index 1 gives 8 dots; any other index gives 6.
                int brailleDots = (comboBrailleDots.SelectedIndex == 1 /*EIGHT*/ ? 8 : 6 /*SIX*/);

                if (iBrailleDots != brailleDots)
                {
                    iBrailleDots = brailleDots;
                    s += "@PJL DEFAULT BRAILLEDOTS=" + brailleDots + "\r\n";
                }
            }
            catch { }
            try
            {
                // The combo index is stored directly, so the combo order must match the
                // index-to-word mapping in the line below.
                int brailleForce = comboBrailleForce.SelectedIndex; // 0 == HIGH, 1 == NORMAL, 2 == LOW

                if (iBrailleForce != brailleForce)
                {
                    iBrailleForce = brailleForce;
                    // The value is quoted, unlike the other settings here. Index 2 sends LOW, 0
                    // sends HIGH and any other index sends NORMAL.
                    s += "@PJL DEFAULT BRAILLEFORCE=\"" + (brailleForce == 2 ? "LOW" : (brailleForce == 0 ? "HIGH" : "NORMAL")) + "\"" + "\r\n";
                }
            }
            catch { }
            try
            {
                int graphics = comboGraphics.SelectedIndex;

                // Graphics OFF or ON

                if ((bGraphics == true && graphics == 0) || (bGraphics == false && graphics == 1))
                {
                    s += "@PJL DEFAULT GRAPHICS=" + (graphics == 1 ? "ON" : "OFF") + "\r\n";
                }
                bGraphics = graphics == 1;
            }
            catch { }
            try
            {
                bool autoCr = checkAutoCr.Checked == true;

                if (bAutoCr != autoCr)
                {
                    bAutoCr = autoCr;
                    s += "@PJL DEFAULT AUTOCR=" + (bAutoCr ? "ON" : "OFF") + "\r\n";
                }
            }
            catch { }

            try
            {
                int mt = comboMediaType.SelectedIndex;
                if ( iMediaType != mt )
                {
                    iMediaType = mt;
                    // ComboBoxIndexToString is the outgoing counterpart of the
                    // StringToComboBoxIndex call that parseInfoLegacy uses for MEDIATYPE.
                    s += "@PJL DEFAULT MEDIATYPE=" + ComboBoxIndexToString(mt) + "\r\n";
                }
            }
            catch { }
            try
            {
                int spacing = comboBrailleSpacing.SelectedIndex;
                if (iSpacing != spacing)
                {
                    iSpacing = spacing;
                    s += "@PJL DEFAULT SPACING=" + BrailleSpacingIntToString(spacing) + "\r\n";
                }
            }
            catch { }

        }
        /// <summary>
        /// Appends one SOLFORCEnn line for each of the 13 solenoid boxes, whether or not its value
        /// changed. It does nothing until the solenoid values have been read.
        /// </summary>
        private void applySolenoidSettings(ref string s)
        {
            if (haveSolenoidValues == false)
                return;

            // send new solenoid azimuths

            int temp = 0;
            TextBox[] solenoidTextFrontTop = new TextBox[] {
                textSolenoid00, textSolenoid01, textSolenoid02,
                textSolenoid03, textSolenoid04, textSolenoid05 };
            TextBox[] solenoidTextFrontBottom = new TextBox[] {
                textSolenoid06, textSolenoid07, textSolenoid08, textSolenoid09,
                textSolenoid10, textSolenoid11, textSolenoid12 };
            // The "?" placeholders set by tabSolenoids_Enter fail TryParse, so they are skipped as
            // well.
            double dValue;
            // A box that holds no number is left out, so the printer keeps that solenoid's value.
            for (int i = 0; i < 6; i++)
            {
                if (!double.TryParse(solenoidTextFrontTop[i].Text, out dValue))
                    continue;
                // Fractions are truncated, and a value outside 0..20 is replaced by MAX_SOLENOID.
                // For example, "7.9" in the fourth box sends "@PJL DEFAULT SOLFORCE03=7".
                temp = (int)dValue;
                if ( temp < 0 || temp > 20 )
                    temp = MAX_SOLENOID;
                // D2 pads the index to two digits, giving names SOLFORCE00 to SOLFORCE12.
                s += "@PJL DEFAULT SOLFORCE" + String.Format("{0:D2}", i) + "=" + temp + "\r\n";
            }
            // The bottom boxes continue the numbering at 06, so i - 6 indexes the second array.
            for (int i = 6; i < 13; i++)
            {
                if (!double.TryParse(solenoidTextFrontBottom[i - 6].Text, out dValue))
                    continue;
                temp = (int)dValue;
                if (temp < 0 || temp > 20)
                    temp = MAX_SOLENOID;
                s += "@PJL DEFAULT SOLFORCE" + String.Format("{0:D2}", i) + "=" + temp + "\r\n";
            }
        }

        /// <summary>
        /// Copies the four media text boxes into the arrays for the selected media type and appends
        /// their DEFAULT lines. It does nothing until a full media read has succeeded.
        /// </summary>
        private void applyCalibrationSettings(ref string s)
        {
            if ( haveMediaValues == false )
                return;

            // send new media calibration values

            try
            {
                int index = comboBoxMedia.SelectedIndex;

                // If a box does not hold an integer, or no media is selected (index -1), the catch
                // below skips the append. Array entries assigned before the failure keep their new
                // values.
                iMediaMaxF[index] = Convert.ToInt32(textMediaMaxFront.Text);
                iMediaMinF[index] = Convert.ToInt32(textMediaMinFront.Text);
                iMediaMaxB[index] = Convert.ToInt32(textMediaMaxBack.Text);
                iMediaMinB[index] = Convert.ToInt32(textMediaMinBack.Text);
                // Index 6 uses the CUSTOMMEDIA key names with no F suffix on the front values.
                // Every other index builds its keys from pjlMediaTypeNames.
                if ( index == 6 ) // CUSTOM
                {
                s += "@PJL DEFAULT CUSTOMMEDIAMIN=" + iMediaMinF[index]
                        + "\n@PJL DEFAULT CUSTOMMEDIAMAX=" + iMediaMaxF[index]
                        + "\n@PJL DEFAULT CUSTOMMEDIAMINB=" + iMediaMinB[index]
                        + "\n@PJL DEFAULT CUSTOMMEDIAMAXB=" + iMediaMaxB[index]
                        + "\n";
                }
                else
                {
                    s += "@PJL DEFAULT " + pjlMediaTypeNames[index] + "MEDIAMINF=" + iMediaMinF[index]
                        + "\n@PJL DEFAULT " + pjlMediaTypeNames[index] + "MEDIAMAXF=" + iMediaMaxF[index]
                        + "\n@PJL DEFAULT " + pjlMediaTypeNames[index] + "MEDIAMINB=" + iMediaMinB[index]
                        + "\n@PJL DEFAULT " + pjlMediaTypeNames[index] + "MEDIAMAXB=" + iMediaMaxB[index]
                        + "\n";
                }


            }
            catch { }
        }
        /// <summary>
        /// Appends all seven ink offsets and the low-ink threshold every time it runs, converting
        /// each box with SafeAtoi. It is skipped until the ink values have been read.
        /// </summary>
        private void applyInkValues(ref string s)
        {
            if (haveInkValues == false)
                return;
            // put ink values back to printer

            try
            {
                s += "@PJL DEFAULT INKHORIPRINTOFFSET=" + SafeAtoi(textBoxInkHoriOffset.Text)
                    + "\n@PJL DEFAULT INKVERTPRINTOFFSET=" + SafeAtoi(textBoxInkVertOffset.Text)
                    + "\n@PJL DEFAULT INKTEAROFFOFFSET=" + SafeAtoi(textBoxTearOffset.Text)
                    + "\n@PJL DEFAULT INKLOWTHRES="      + SafeAtoi(textBoxLowInkThres.Text)
                    + "\n@PJL DEFAULT INKCCOLUMNOFFSET=" + SafeAtoi(textBoxCColOffset.Text)
                    + "\n@PJL DEFAULT INKMCOLUMNOFFSET=" + SafeAtoi(textBoxMColOffset.Text)
                    + "\n@PJL DEFAULT INKYCOLUMNOFFSET=" + SafeAtoi(textBoxYColOffset.Text)
                    + "\n";
            }
            catch { }
        }

        // enable apply!
        private void tabMedia_Changed(object sender, EventArgs e)
        {
            // Media edits enable Apply only after buttonGetMedia_Click has read all media values,
            // so Apply never writes arrays the printer has not filled.
            if ( haveMediaValues )
            {
                bMediachanged = true;
                buttonApply.Enabled = true;
            }
        }
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Pending changes are applied only when Apply is enabled, then the application exits.
            if (buttonApply.Enabled == true)
            {
                buttonApply_Click(sender, e);
            }
            Application.Exit();
        }

        private void buttonResetSerialNumber_Click(object sender, EventArgs e)
        {
            // send UEL and MAGIC to get clean handle 

            string UELMAGIC = "\x1B%-12345X";

            // reset serial number

            string s = UELMAGIC + "@PJL SERVICE SNRESET\r\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, s);

            // The number is read back after the reset so the box shows what the printer now holds.
            textSerialNumber.Text = DINQUIRE("SERIALNUMBER");
            buttonUpdateSerialNumber.Enabled = true;
        }

        /// <summary>
        /// One button that toggles between reading and writing the serial number. With admin
        /// rights, "Get" reads it and switches to "Update", and "Update" writes the box and
        /// switches back. Without admin rights, the caption is never changed here, so only "Get"
        /// runs.
        /// </summary>
        private void buttonUpdateSerialNumber_Click(object sender, EventArgs e)
        {
            int len = textSerialNumber.Text.Length;

            if (buttonUpdateSerialNumber.Text == "Get")
            {
                textSerialNumber.Text = DINQUIRE("SERIALNUMBER");
                if (haveAdminRight == true)
                {
                    buttonUpdateSerialNumber.Text = "Update";
                    buttonResetSerialNumber.Enabled = true;
                }
            }
            else if (buttonUpdateSerialNumber.Text == "Update" && len > 0 && len <= 12
                && textSerialNumber.Text.IndexOfAny(new char[] { '\r', '\n', '\x1B' }) < 0)
            {
                string s = "\x1B%-12345X@PJL DEFAULT SERIALNUMBER=";
                s += textSerialNumber.Text + "\r\n";
                RawPrinterHelper.SendStringToPrinter(szPrinterName, s);
                if (haveAdminRight == true)
                {
                    buttonUpdateSerialNumber.Text = "Get";
                    buttonResetSerialNumber.Enabled = true;
                }
            }
        }

        private void textSerialNumber_Changed(object sender, EventArgs e)
        {
            // Editing the box enables the button only for users with admin rights.
            buttonUpdateSerialNumber.Enabled = haveAdminRight;
        }


        private void buttonBrailleTables_Click(object sender, EventArgs e)
        {
            FormBrailleTable tableForm = new FormBrailleTable(szPrinterName, textTable.Text);
            tableForm.Icon = Icon;
            tableForm.ShowDialog();
            // TableText is read after the modal dialog closes and before Dispose, so the chosen
            // table reaches textTable.
            textTable.Text = tableForm.TableText();
            tableForm.Dispose();

        }
        /// <summary>
        /// Returns the position in mtn of the first name that matches s, or -1 when none does. With
        /// method 1 the match is "s contains the name", otherwise exact equality. Because the first
        /// match wins, a name that is contained in a longer one earlier in the array would take
        /// that earlier position.
        /// </summary>
        private int GetMediaTypeIndex(string s, string[] mtn, int method)
        {
            int index = 0;

            // 1 means partial match, otherwise exact match
            foreach (string i in mtn)
            {
                if (method == 1 && s.Contains(i))
                {
                    return index;
                }
                else if (s.Equals(i)) 
                {
                    return index;  // return index from 0..15
                }
                ++index;
            }
            return -1;
        }
        /// <summary>
        /// Stores one parsed media value by the key's media prefix and its MIN/MAX and B suffix.
        /// </summary>
        private void SetMediaTypeValue(string s, int value)
        {
            int mt = GetMediaTypeIndex(s, pjlMediaTypeNames, 1);
            // The bound of 16 matches the size of the media arrays used throughout this form.
            if (mt >= 0 && mt < 16)
            {
                // "MINB" and "MAXB" are tested before "MIN" and "MAX" because they contain them. A
                // key ending in MEDIAMINF holds "MIN" but not "MINB", so it lands in the front
                // array.
                if (s.Contains("MINB"))
                {
                    iMediaMinB[mt] = value;
                }
                else if (s.Contains("MAXB"))
                {
                    iMediaMaxB[mt] = value;
                }
                else if (s.Contains("MIN"))
                {
                    iMediaMinF[mt] = value;
                }
                else if (s.Contains("MAX"))
                {
                    iMediaMaxF[mt] = value;
                }
            }
        }
        /// <summary>
        /// Reads the first "PJL INFO MEDIA" segment that parses without error into the media
        /// arrays. It returns the announced entry count minus the NAME=VALUE lines read, so 0 means
        /// every announced value arrived, and -1 means no segment could be parsed.
        /// </summary>
        private int ParseInfoMedia(string s)
        {
            string[] segs = s.Split('@');
            int found = 0;
            foreach (string seg in segs)
            {
                if (seg.Contains("PJL INFO MEDIA"))
                {
                    string[] lines = seg.Split('\r', '\n', '\f');

                    // The fifth token of the header line is taken as the entry count. For example,
                    // "PJL INFO MEDIA [16 LINES]" splits into PJL, INFO, MEDIA, an empty string
                    // and 16, because the space and '[' produce an empty token between them.
                    string[] first = lines[0].Split(' ', '[', ']');
                    try
                    {
                        int n = Convert.ToInt32(first[4]);
                        foreach (string line in lines)
                        {
                            // split into name=value
                            int i = line.IndexOf('=');
                            if (i >= 0)
                            {
                                string name = line.Substring(0, i).Replace("\t", "");

                                // A value that is not an integer throws, and the catch moves on to
                                // the next segment. Values already stored from this segment stay
                                // in the arrays.
                                SetMediaTypeValue(name, Convert.ToInt32(line.Substring(i + 1)));
                                ++found;
                            }
                        }
                        return n - found;
                    }
                    catch {
                        continue;
                    }
                }
            }
            return -1;
        }

        private void buttonGetMedia_Click(object sender, EventArgs e)
        {
            // send UEL and MAGIC to get clean handle 

            string UELMAGIC = "\x1B%-12345X";

            // request media values

            string VARNAME = "@PJL INFO MEDIA";
            string LEADIN = UELMAGIC + VARNAME + "\n";
            string s = GetResponse(LEADIN, VARNAME);
            // The media combo is unlocked only when the count matched exactly. Later edits and
            // calibrations depend on that through haveMediaValues and comboBoxMedia.Enabled.
            haveMediaValues = ParseInfoMedia(s) == 0;
            comboBoxMedia.Enabled = haveMediaValues;
        }

        private void buttonSolenoidVerification_Click(object sender, EventArgs e)
        {
            // send UEL and MAGIC to get clean handle 

            string UELMAGIC = "\x1B%-12345X";
            
            // pages

            string s = UELMAGIC + "@PJL SERVICE VERIFICATION\r\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, s);
        }

        private void buttonMediaForce_Click(object sender, EventArgs e)
        {
            // A disabled combo means the media values were never fully read.
            if (comboBoxMedia.Enabled == false)
                return;
            int index = comboBoxMedia.SelectedIndex;
            if (index < 0 || index >= 16 )
                 return;
            try
            {
                int Minf = Convert.ToInt32(textMediaMinFront.Text);
                int Maxf = Convert.ToInt32(textMediaMaxFront.Text);
                int Minb = Convert.ToInt32(textMediaMinBack.Text);
                int Maxb = Convert.ToInt32(textMediaMaxBack.Text);

                // The boxes are updated only on OK. Abort, returned when all four values are zero,
                // leaves them as they are.
                if (DialogResult.OK == doMediaForceCalibration(index,
                            comboBoxMedia.SelectedItem.ToString(),
                            ref Minf, ref Maxf, ref Minb, ref Maxb))
                {
                    textMediaMinFront.Text = Minf.ToString();
                    textMediaMaxFront.Text = Maxf.ToString();
                    textMediaMinBack.Text = Minb.ToString();
                    textMediaMaxBack.Text = Maxb.ToString();
                }
            }
            catch { };
        }

        private void showMediaValues(int index)
        {
            // Index -1, when nothing is selected, is not accepted by the arrays.
            textMediaMinFront.Text = iMediaMinF[index].ToString();
            textMediaMaxFront.Text = iMediaMaxF[index].ToString();
            textMediaMinBack.Text = iMediaMinB[index].ToString();
            textMediaMaxBack.Text = iMediaMaxB[index].ToString();
        }

        private void comboBoxMedia_SelectedIndexChanged(object sender, EventArgs e)
        {
            showMediaValues(comboBoxMedia.SelectedIndex);
        }

        private void buttonCopyFrom_Click(object sender, EventArgs e)
        {
            // Shows another media type's values in the boxes without changing comboBoxMedia. Apply
            // then writes them under the type selected there.
            showMediaValues(comboBoxFrom.SelectedIndex);
            // Marks media as changed so Apply picks up the copied values; this happens only if the
            // media values were read.
            tabMedia_Changed(sender, e);
        }

        /// <summary>
        /// Runs the calibration dialog for media index mt, seeded with the current four limits. On
        /// OK it marks media as changed, sends the new limits to the printer at once, and returns
        /// them through the ref parameters.
        /// </summary>
        private DialogResult doMediaForceCalibration(int mt, 
            string text, 
            ref int minf, 
            ref int maxf, 
            ref int minb, 
            ref int maxb)
        {
            // All four limits at zero are taken as no calibration data, so the dialog is not
            // shown.
            if ( minf == 0 && maxf == 0 && minb == 0 && maxb == 0)
            {
                return DialogResult.Abort;
            }

            MediaPageCalibrator calform = new MediaPageCalibrator(szPrinterName,text);
            // change icon for this dialog

            calform.Icon = Icon;
            // The dialog gets the type ID from pclMediaTypeID, while the keys sent below come from
            // pjlMediaTypeNames. Both arrays are indexed by the same mt.
            calform.mediaType = pclMediaTypeID[mt];
            calform.mediaMinF = minf;
            calform.mediaMaxF = maxf;
            calform.mediaMinB = minb;
            calform.mediaMaxB = maxb;
            DialogResult dialogResult = calform.ShowDialog();
            if ( dialogResult == DialogResult.OK )
            {
                // Called with null arguments, which tabMedia_Changed does not use.
                this.tabMedia_Changed(null, null);

                string s = "\x1B%-12345X";
                // This uses the same CUSTOM (6) and named-type key scheme as
                // applyCalibrationSettings.
                if ( mt == 6 )
                {
                    s += "@PJL DEFAULT CUSTOMMEDIAMIN=" + calform.mediaMinF
                        + "\n@PJL DEFAULT CUSTOMMEDIAMAX=" + calform.mediaMaxF
                        + "\n@PJL DEFAULT CUSTOMMEDIAMINB=" + calform.mediaMinB
                        + "\n@PJL DEFAULT CUSTOMMEDIAMAXB=" + calform.mediaMaxB
                        + "\n";
                }
                else
                {
                    s += "@PJL DEFAULT " + pjlMediaTypeNames[mt] + "MEDIAMINF=" + calform.mediaMinF
                        + "\n@PJL DEFAULT " + pjlMediaTypeNames[mt] + "MEDIAMAXF=" + calform.mediaMaxF
                        + "\n@PJL DEFAULT " + pjlMediaTypeNames[mt] + "MEDIAMINB=" + calform.mediaMinB
                        + "\n@PJL DEFAULT " + pjlMediaTypeNames[mt] + "MEDIAMAXB=" + calform.mediaMaxB
                        + "\n";
                }
                RawPrinterHelper.SendStringToPrinter(szPrinterName, s);
                minf = calform.mediaMinF;
                maxf = calform.mediaMaxF;
                minb = calform.mediaMinB;
                maxb = calform.mediaMaxB;
            }
            // The dialog is disposed only after its values have been copied out.
            calform.Dispose();
            return dialogResult;
        }

        private void comboPrinters_Changed(object sender, EventArgs e)
        {
            // printer name
            szPrinterName = comboPrinters.SelectedItem.ToString();
            // The chosen printer name is saved under the current user's registry key. Any registry
            // failure is ignored, so the selection still takes effect for this session.
            RegistryKey regKey = Registry.CurrentUser;
            try
            {
                RegistryKey rkey = regKey.CreateSubKey(@"SOFTWARE\RenreVo\ColumbiaColorInkToolbox");
                rkey.SetValue("CurrentPrinter", szPrinterName, RegistryValueKind.String);
                rkey.Close();
            }
            catch {  };
        }

        private void comboPaperSize_Changed(object sender, EventArgs e)
        {
            // Copies the chosen paper size into the width and height boxes as inches and flags the
            // legacy settings as changed.
            foreach (PaperFormat f in paperFormats)
            {
                // The last item in the list leaves the boxes untouched, so the user types the
                // size.
                if (comboPaperSize.SelectedIndex == (comboPaperSize.Items.Count - 1))
                    break;

                // The cast makes this a reference comparison. It matches only when the combo item
                // is the very string object held in paperFormats.
                if ((object) f.szId == comboPaperSize.SelectedItem)
                {
                    // Sizes are stored in 1/20 inch: 170 shows as "8.50 \"".
                    textFormWidth.Text = String.Format("{0:0.00} \"", f.pt.X / 20.0);
                    textFormHeight.Text = String.Format("{0:0.00} \"", f.pt.Y / 20.0);
                    break;
                }
            }
            haveLegacySettingsChanged = true;
        }

        private void buttonTestPage_Click(object sender, EventArgs e)
        {
            // send UEL and MAGIC to get clean handle

            string UELMAGIC = "\x1B%-12345X";

            // pages

            string s = UELMAGIC + "@PJL SERVICE TESTPAGE\r\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, s);
        }

        private void buttonUstatus_Click(object sender, EventArgs e)
        {
            // send UEL and MAGIC to get clean handle 

            string UELMAGIC = "\x1B%-12345X";

            // request device status

            string VARNAME = "@PJL USTATUS DEVICE";
            // The command is first sent on its own with RawPrinterHelper, and then passed to
            // GetResponse together with the name it waits for.
            RawPrinterHelper.SendStringToPrinter(szPrinterName, UELMAGIC + VARNAME + "\r\n");

            textBoxUstatus.Text = GetResponse(UELMAGIC + VARNAME + "\r\n", VARNAME).Replace("\n", "\r\n");
        }

        private void buttonBeep_Click(object sender, EventArgs e)
        {
            // send UEL and MAGIC to get clean handle 

            string UELMAGIC = "\x1B%-12345X";

            RawPrinterHelper.SendStringToPrinter(szPrinterName, UELMAGIC + "@PJL SERVICE BEEP\r\n");
        }

        /// <summary>
        /// Solenoid values are read the first time the tab is entered.
        /// </summary>
        private void tabSolenoids_Enter(object sender, EventArgs e)
        {
            // get values after model & printer detection is complete, we'll wait
            // until someone needs them ... avoid a lengthy delay

            if (haveSolenoidValues == false)
            {
                getSolenoidValues();
            }
            // "?" marks values the read did not supply. applySolenoidSettings cannot parse "?", so
            // it skips these boxes.
            if (textSolenoid00.Text == "")
            {
                textSolenoid00.Text = "?";
                // A repaint after each assignment makes the placeholders appear one by one.
                this.Refresh();
                textSolenoid01.Text = "?";
                this.Refresh();
                textSolenoid02.Text = "?";
                this.Refresh();
                textSolenoid03.Text = "?";
                this.Refresh();
                textSolenoid04.Text = "?";
                this.Refresh();
                textSolenoid05.Text = "?";
                this.Refresh();
                textSolenoid06.Text = "?";
                this.Refresh();
                textSolenoid07.Text = "?";
                this.Refresh();
                textSolenoid08.Text = "?";
                this.Refresh();
                textSolenoid09.Text = "?";
                this.Refresh();
                textSolenoid10.Text = "?";
                this.Refresh();
                textSolenoid11.Text = "?";
                this.Refresh();
                textSolenoid12.Text = "?";
            }
        }

        /// <summary>
        /// A public static entry point that passes the string on to NumberParser.SafeAtoi;
        /// applyInkValues uses it for each ink box.
        /// </summary>
        public static int SafeAtoi(string s)
        {
            return NumberParser.SafeAtoi(s);
        }
    }
}
