/*
 * Drives a printer over PJL: every command starts with the "\x1b%-12345X" prefix and is sent
 * through RawPrinterHelper, and each query goes through GetResponse, which gets the full command
 * plus the bare command text. Reply text is split into lines and matched by keyword to fill text
 * boxes and labels. Flags such as haveInkValues, haveSolenoidValues and haveServiceVariables
 * record whether a read succeeded; tab-enter handlers check them to skip repeat reads, and
 * text-changed handlers check them before enabling Apply. Settings are written with "@PJL DEFAULT
 * name=value" and read straight back with DINQUIRE, so the box shows what the printer stored. File
 * handlers list, send, fetch and delete card files, with paths taken from FilesGetDir or the tree
 * selection through SDCardGetPath.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using ColumbiaToolbox.Properties;

namespace Print1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends two queries, INFO VARIABLES and then INFO SUPPLYLIFE. In each reply, the line
        /// containing "LISTED]" sets the expected entry count, and every later non-empty line takes
        /// one from it. A reply passes only when the count lands exactly on zero. Any line before
        /// the LISTED line, such as the echoed command, lowers a value that the LISTED assignment
        /// then overwrites, so starting at -1 does no harm.
        /// </summary>
        private void getInkValues()  {
            string szPrefix = "\x1b%-12345X";
            string szMessage = "@PJL INFO VARIABLES";
            // Splitting on CR, LF and form feed turns CRLF pairs and the trailing form feed into
            // empty strings, and the Length check below skips those.
            string szResponse = GetResponse(szPrefix + szMessage + "\n", szMessage);

            bool result = false;
            if (szResponse.Length > 0) {
                
                string[] words = szResponse.Split(new[] { '\r', '\n', '\f' });

                int iRemaining = -1;
                foreach (string szLine in words)
                {
                    if (szLine.Length > 0) {
                        if (szLine.Contains("LISTED]")) {
                            // The number SafeAtoi takes from this line becomes the count of
                            // entries still expected.
                            iRemaining = SafeAtoi(szLine);
                        } else if (szLine.Contains("INKHORIPRINTOFFSET"))
                        {
                            // Text shows only the number, while Tag keeps the whole raw line as
                            // received.
                            textBoxInkHoriOffset.Text = "" + SafeAtoi(szLine);
                            textBoxInkHoriOffset.Tag = szLine;
                            iRemaining--;
                        }
                        else if (szLine.Contains("INKVERTPRINTOFFSET"))
                        {
                            textBoxInkVertOffset.Text = "" + SafeAtoi(szLine);
                            textBoxInkVertOffset.Tag = szLine;
                            iRemaining--;
                        }
                        else if (szLine.Contains("INKTEAROFFOFFSET"))
                        {
                            textBoxTearOffset.Text = "" + SafeAtoi(szLine);
                            textBoxTearOffset.Tag = szLine;
                            iRemaining--;
                        }
                        else if (szLine.Contains("INKCCOLUMNOFFSET"))
                        {
                            textBoxCColOffset.Text = "" + SafeAtoi(szLine);
                            textBoxCColOffset.Tag = szLine;
                            iRemaining--;
                        }
                        else if (szLine.Contains("INKMCOLUMNOFFSET"))
                        {
                            textBoxMColOffset.Text = "" + SafeAtoi(szLine);
                            textBoxMColOffset.Tag = szLine;
                            iRemaining--;
                        }
                        else if (szLine.Contains("INKYCOLUMNOFFSET"))
                        {
                            textBoxYColOffset.Text = "" + SafeAtoi(szLine);
                            textBoxYColOffset.Tag = szLine;
                            iRemaining--;
                        }
                        else if (szLine.Contains("INKSERIALNUMBER"))
                        {
                            // Quotes are removed, then the first 16 characters are skipped, which
                            // is the length of "INKSERIALNUMBER=". For example,
                            // INKSERIALNUMBER="AB12" becomes INKSERIALNUMBER=AB12 and then AB12. A
                            // line with text before the keyword keeps part of it, and one shorter
                            // than 16 characters after quote removal throws.
                            textBoxInkSerialNumber.Text = szLine.Replace("\"", "").Substring(16);
                            textBoxInkSerialNumber.Tag = szLine;
                            iRemaining--;
                        }
                        else if (szLine.Contains("INKLOWTHRES"))
                        {
                            textBoxLowInkThres.Text = "" + SafeAtoi(szLine);
                            textBoxLowInkThres.Tag = szLine;
                            iRemaining--;
                        }
                        else
                        {
                            // Lines with no known keyword still count as entries, so the LISTED
                            // count must include them.
                            iRemaining--;
                        }
                    }
                }

               // For example, "8 LISTED]" followed by eight entry lines brings iRemaining from 8
               // to 0, so result is true; seven or nine lines make it false.
               result = (iRemaining == 0);
            }
            // The second query runs even when the first reply was empty; in that case result is
            // already false.
            szMessage = "@PJL INFO SUPPLYLIFE";
            string szResponse2 = GetResponse(szPrefix + szMessage + "\n", szMessage);

            if (szResponse2.Length > 0)
            {
                string[] words = szResponse2.Split(new[] { '\r', '\n', '\f' });

                int iRemaining = -1;
                foreach (string szLine in words)
                {
                    if (szLine.Length > 0)
                    {
                        if (szLine.Contains("LISTED]"))
                        {
                            iRemaining = SafeAtoi(szLine);
                        }
                        else if (szLine.Contains("INKLEVELC"))
                        {
                            textBoxInkLevelC.Text = "" + SafeAtoi(szLine) + " %";
                            iRemaining--;
                        }
                        else if (szLine.Contains("INKLEVELM"))
                        {
                            textBoxInkLevelM.Text = "" + SafeAtoi(szLine) + " %";
                            iRemaining--;
                        }
                        else if (szLine.Contains("INKLEVELY"))
                        {
                            textBoxInkLevelY.Text = "" + SafeAtoi(szLine) + " %";
                            iRemaining--;
                        }
                        else if (szLine.Contains("PENERROR"))
                        {
                            textBoxPenError.Text = "" + SafeAtoi(szLine);
                            iRemaining--;
                        }
                        else if (szLine.Contains("PENINSERTCOUNT"))
                        {
                            textBoxPenInsert.Text = "" + SafeAtoi(szLine);
                            iRemaining--;
                        }
                    
                        else
                        {
                            iRemaining--;
                        }
                    }
                }
                // Both replies must balance; a failed first reply keeps result false whatever this
                // one holds.
                result = (iRemaining == 0) && result;
                // haveInkValues still holds the outcome of the previous call here, because it is
                // updated only below. The raw text is therefore shown only when an earlier call
                // succeeded.
                if (haveInkValues) {
                    // CRs are stripped and then every LF becomes CRLF, so the multiline TextBox
                    // breaks lines the same way whether the printer sent LF or CRLF.
                    szResponse = szResponse.Replace("\r", "").Replace("\n", "\r\n");
                    szResponse2 = szResponse2.Replace("\r", "").Replace("\n", "\r\n");
                    textBoxInfoVariables.Text =  szResponse + szResponse2;
                }
            }
            // If the SUPPLYLIFE reply is empty, the flag takes only the VARIABLES outcome.
            haveInkValues = result;
        }

        //Get current solenoid settings
        private void getSolenoidValues()
        {
            // The array index is the two-digit number that comes right before "=" in each SOLFORCE
            // line.
            TextBox[] textBoxes = { textSolenoid00, textSolenoid01, textSolenoid02, textSolenoid03,
                                    textSolenoid04, textSolenoid05, textSolenoid06, textSolenoid07,
                                    textSolenoid08, textSolenoid09, textSolenoid10, textSolenoid11,
                                    textSolenoid12  };

            int iCounter = 0;
            string szPrefix = "\x1b%-12345X";
            string szMessage = "@PJL INFO SOLENOIDS";
            string szResponse = GetResponse(szPrefix + szMessage + "\n", szMessage);
            if (szResponse.Length > 0)
            {
                string[] words = szResponse.Split(new[] { '\r', '\n', '\f' });
                // The reply must split into exactly 15 pieces. Any other count returns early and
                // leaves the boxes and haveSolenoidValues unchanged.
                if (words.Length != 15)
                {
                    return;
                }

                foreach (string line in words)
                {
                    int answerIndex = line.IndexOf('=');
                    // At least two characters must come before "=" because they hold the solenoid
                    // number. For example, "SOLFORCE07=120" gives locStr "07", so location 7 with
                    // value 120 goes into textSolenoid07.
                    if ((answerIndex >= 2) && (line.Contains("SOLFORCE")))
                    {
                        string locStr = line.Substring(answerIndex - 2, 2);
                        int locInt = -1;
                        int.TryParse(locStr, out locInt);

                        int solenoidValue = -1;
                        int.TryParse(line.Substring(answerIndex + 1), out solenoidValue);

                        // A value or location that parses as negative skips the line without
                        // counting it.
                        if (solenoidValue < 0 || locInt < 0) {
                            continue;
                        }

                        textBoxes[locInt].Text = String.Format("{0}", solenoidValue);
                        iCounter++;

                    }
                }

                // The flag is set only when 13 lines were written. That means one per box when
                // each location appears once.
                haveSolenoidValues = (iCounter == 13);
            }
        }

        /// <summary>
        /// Splits the text on '@' and form feed, puts '@' back in front of each piece, and splits
        /// each piece into lines. Every line with "=" at index 2 or later is matched against the
        /// keywords in order, and the first match wins. For example, any line containing
        /// SERIALNUMBER fills labelSerialNumber. Returns how many lines matched.
        /// </summary>
        private int parseVersionInfo(string szVersionInfo)
        {
            string[] szArray = szVersionInfo.Split(new[] { '@', '\f' });

            int iCount = 0;
            foreach (string singleLine in szArray)
            {
                string[] szArray2 = ("@" + singleLine).Split(new[] { '\r', '\n' });

                foreach (string oneLine in szArray2)
                {
                    string str;
                    int answerIndex = oneLine.IndexOf('=');

                    if (answerIndex >= 2)
                    {

                        if (oneLine.Contains("MODEL"))
                        {
                            // MODEL keeps any quotes; every other label below has its quotes
                            // removed.
                            str = oneLine.Substring(answerIndex + 1);
                            labelModelName.Text = str;
                            iCount++;
                        }
                        else if (oneLine.Contains("REVDATE"))
                        {
                            str = oneLine.Substring(answerIndex + 1);
                            labelAtmel.Text = str.Replace("\"", "");
                            iCount++;
                        }
                        else if (oneLine.Contains("SERIALNUMBER"))
                        {
                            str = oneLine.Substring(answerIndex + 1);
                            labelSerialNumber.Text = str.Replace("\"", "");
                            iCount++;
                        }
                        else if (oneLine.Contains("STM8DATE"))
                        {
                            str = oneLine.Substring(answerIndex + 1);
                            labelSTM8.Text = str.Replace("\"", "");
                            iCount++;
                        }
                        else if (oneLine.Contains("FWPRIMARY"))
                        {
                            str = oneLine.Substring(answerIndex + 1);
                            labelFirmware.Text = str.Replace("\"", "");
                            iCount++;
                        }
                        else if (oneLine.Contains("FWSECONDARY"))
                        {
                            str = oneLine.Substring(answerIndex + 1);
                            labelSTM8Ver.Text = str.Replace("\"", "");
                            iCount++;
                        }
                        else if (oneLine.Contains("FIRMWARE"))
                        {
                            str = oneLine.Substring(answerIndex + 1);
                            labelCicVersion.Text = str.Replace("\"", "");
                            iCount++;
                        }
                    }
                }
            }
            return iCount;
        }

        private int parseSolenoidValues(string s)
        {
            TextBox[] textBoxes = { textSolenoid00, textSolenoid01, textSolenoid02, textSolenoid03,
                                    textSolenoid04, textSolenoid05, textSolenoid06, textSolenoid07,
                                    textSolenoid08, textSolenoid09, textSolenoid10, textSolenoid11,
                                    textSolenoid12  };

            int i = 0;

            string[] szArray = s.Split(new[] { '@' });

            for (i = 0; i < szArray.Length; i++)
            {
                string[] words = szArray[i].Split(new[] { '\r', '\n', ' ' });
                break;
            }

            return 0;
        }
        #region Solenoids

        /// <summary>
        /// Until a solenoid read has succeeded, text changes neither mark the solenoids changed nor
        /// enable Apply.
        /// </summary>
        private void textSolenoid00_TextChanged(object sender, EventArgs e)
        {
            if (haveSolenoidValues)
            {
                this.bSolenoidChanged = true;
                this.buttonApply.Enabled = true;
            }
        }

        /// <summary>
        /// Apply is enabled after the refresh whether or not the read succeeded.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            getSolenoidValues();
            this.buttonApply.Enabled = true;
        }

        private void buttonSolenoidCalibFront_Click(object sender, EventArgs e)
        {
            // The calibration commands are only sent; no reply is read.
            RawPrinterHelper.SendStringToPrinter(szPrinterName, "\x1b%-12345X" + "@PJL SERVICE SOLENOIDCALIBFRONT" + "\r\n");
        }

        private void buttonSolenoidCalibBack_Click(object sender, EventArgs e)
        {
            RawPrinterHelper.SendStringToPrinter(szPrinterName, "\x1b%-12345X" + "@PJL SERVICE SOLENOIDCALIBBACK" + "\r\n");
        }
        #endregion


        private string DINQUIRE(string szWord)
        {
            string szPrefix = "\x1b%-12345X";
            string szMessage = "@PJL DINQUIRE " + szWord;

            string szResponse = GetResponse(szPrefix + szMessage + "\n", szMessage);

            if (szResponse.Length > 0)
            {
                string[] words = szResponse.Split('\n');

                if (words.Length >= 2)
                {
                    words[1] = words[1].Replace("\r", "");
                    words[1] = words[1].Replace("\f", "");
                    return words[1];
                }
            }
            return "";
        }
        /// <summary>
        /// Same as DINQUIRE, but the second line is returned as is, so a trailing CR stays in the
        /// result.
        /// </summary>
        private string INQUIRE(string szWord)
        {
            string szPrefix = "\x1b%-12345X";
            string szMessage = "@PJL INQUIRE " + szWord;

            string szResponse = GetResponse(szPrefix + szMessage + "\n", szMessage);

            if (szResponse.Length > 0)
            {
                string[] words = szResponse.Split('\n');

                if (words.Length >= 2)
                {
                    return words[1];
                }
            }
            return "";
        }

        #region Alignment

        /// <summary>
        /// The value is written only when the box is not empty, but it is always read back. An
        /// empty box therefore just reloads the stored value, and the box ends up showing what the
        /// printer holds rather than what was typed.
        /// </summary>
        private void buttonHomePosition_Click(object sender, EventArgs e)
        {
            if (textHomePosition.Text != "")
            {
                string szMessage = "\x1b%-12345X" + "@PJL DEFAULT HOMEPOS=" + textHomePosition.Text + "\r\n";
                RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
            }

           textHomePosition.Text = DINQUIRE("HOMEPOS");
        }

        private void buttonPaperSenserPosition_Click(object sender, EventArgs e)
        {
            if (textPaperPosition.Text != "")
            {
                string szMessage = "\x1b%-12345X" + "@PJL DEFAULT PAPERSENSEPOS=" + textPaperPosition.Text + "\r\n";
                RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
            }
            
            textPaperPosition.Text = DINQUIRE("PAPERSENSEPOS");
        }

        /// <summary>
        /// Each of the five reads is a separate round trip to the printer.
        /// </summary>
        private void tabAlignEnter(object sender, EventArgs e)
        {
            textHomePosition.Text = DINQUIRE("HOMEPOS");
            textPaperPosition.Text = DINQUIRE("PAPERSENSEPOS");
            textSkew.Text = DINQUIRE("SKEW");
            textTearoff.Text = DINQUIRE("TEAROFF");
            textInterpointOffset.Text = DINQUIRE("INTERPOINTOFFSET");
        }

        /// <summary>
        /// As buttonHomePosition_Click: sends the box's value when it is not empty, then shows
        /// what the printer stores.
        /// </summary>
        private void setAlignmentValue(TextBox textBox, string szVariable)
        {
            if (textBox.Text != "")
            {
                RawPrinterHelper.SendStringToPrinter(szPrinterName, "\x1b%-12345X" + "@PJL DEFAULT " + szVariable + "=" + textBox.Text + "\r\n");
            }
            textBox.Text = DINQUIRE(szVariable);
        }

        private void buttonTearOff_Click(object sender, EventArgs e)
        {
            setAlignmentValue(textTearoff, "TEAROFF");
        }

        private void buttonAdjustInterpoint_Click(object sender, EventArgs e)
        {
            setAlignmentValue(textInterpointOffset, "INTERPOINTOFFSET");
        }

        private void buttonInterpoint_Click(object sender, EventArgs e)
        {
            RawPrinterHelper.SendStringToPrinter(szPrinterName, "\x1b%-12345X" + "@PJL SERVICE INTERPOINTCALIB" + "\r\n");
        }

        private void buttonInterpointVerify_Click(object sender, EventArgs e)
        {
            RawPrinterHelper.SendStringToPrinter(szPrinterName, "\x1b%-12345X" + "@PJL SERVICE INTERPOINTVERIFY" + "\r\n");
        }

        #endregion

        #region Service
        /// <summary>
        /// Fills comboVariables in ColumbiaFirmware order, so a combo index is also the
        /// ColumbiaFirmware index that comboVariables_SelectedIndexChanged and buttonSet_Click look
        /// up. This method does not set haveServiceVariables; tabService_Enter sets it afterwards
        /// so the items are added only once.
        /// </summary>
        private void init_Services()
        {
            if (haveServiceVariables)
            {
                return;
            }

            int iNumberOfVariables = ColumbiaFirmware.GetLength();
            for (int i = 0; i < iNumberOfVariables; i++)
            {
                comboVariables.Items.Add(ColumbiaFirmware.GetString(i));
            }

            // With no serial number shown, the button offers "Get" and reset is disabled. With a
            // number, "Update" and reset are turned on only for admin rights; without them, both
            // keep their current state.
            if (textSerialNumber.Text.Length == 0)
            {
                buttonUpdateSerialNumber.Text = "Get";
                buttonResetSerialNumber.Enabled = false;
            }
            else
            {
                if (haveAdminRight)
                {
                    buttonUpdateSerialNumber.Text = "Update";
                    buttonResetSerialNumber.Enabled = true;
                }
            }
        }

        private void comboVariables_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboVariables.SelectedIndex;

            if (ColumbiaFirmware.GetSettable(index))
            {
                buttonSet.Enabled = true;
            }
            else
            {
                buttonSet.Enabled = false;
            }

            // Every change of selection reloads the printer's value and overwrites anything typed
            // into textValue.
            textValue.Text = DINQUIRE(ColumbiaFirmware.GetString(index));
        }

        private void tabService_Enter(object sender, EventArgs e)
        {
            if (!haveServiceVariables)
            {
                init_Services();
            }
            haveServiceVariables = true;

            if (textSerialNumber.Text.Length == 0)
            {
                buttonUpdateSerialNumber.Text = "Get";
                buttonUpdateSerialNumber.Enabled = true;
            }

        }

        /// <summary>
        /// Nothing is sent when the text is empty, nothing is selected, or the variable is not
        /// settable.
        /// </summary>
        private void buttonSet_Click(object sender, EventArgs e)
        {
            if (textValue.Text == "")
            {
                return;
            }

            int index = comboVariables.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            string szWord = ColumbiaFirmware.GetString(index);
            string szMessage = "";
            if (!ColumbiaFirmware.GetSettable(index))
            {
                return;
            }
            // MODEL accepts only six values, and each one pairs a feed command with a quoted
            // DEFAULT MODEL. 131201, 131203 and 131205 send TRACTORFEED; 131202, 131204 and 131206
            // send SINGLESHEET. Any other text leaves szMessage empty; it is still passed to
            // SendStringToPrinter and then read back.
            if (szWord.Equals("MODEL"))
            {
                if (textValue.Text.Equals("131201"))
                {
                    szMessage = "\x1b%-12345X@PJL SERVICE TRACTORFEED\r\n" + "\x1b%-12345X@PJL DEFAULT MODEL=\"131201\"\r\n";
                }
                else if (textValue.Text.Equals("131202"))
                {
                    szMessage = "\x1b%-12345X@PJL SERVICE SINGLESHEET\r\n" + "\x1b%-12345X@PJL DEFAULT MODEL=\"131202\"\r\n";
                }
                else if (textValue.Text.Equals("131203"))
                {
                    szMessage = "\x1b%-12345X@PJL SERVICE TRACTORFEED\r\n" + "\x1b%-12345X@PJL DEFAULT MODEL=\"131203\"\r\n";
                }
                else if (textValue.Text.Equals("131204"))
                {
                    szMessage = "\x1b%-12345X@PJL SERVICE SINGLESHEET\r\n" + "\x1b%-12345X@PJL DEFAULT MODEL=\"131204\"\r\n";
                }
                else if (textValue.Text.Equals("131205"))
                {
                    szMessage = "\x1b%-12345X@PJL SERVICE TRACTORFEED\r\n" + "\x1b%-12345X@PJL DEFAULT MODEL=\"131205\"\r\n";
                }
                else if (textValue.Text.Equals("131206"))
                {
                    szMessage = "\x1b%-12345X@PJL SERVICE SINGLESHEET\r\n" + "\x1b%-12345X@PJL DEFAULT MODEL=\"131206\"\r\n";
                }
            }
            else
            {
                // Other variables are sent unquoted, exactly as typed.
                szMessage = "\x1b%-12345X" + "@PJL DEFAULT " + szWord + "=" + textValue.Text + "\r\n";
            }
            RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
            textValue.Text = DINQUIRE(szWord);
        }
        #endregion

        #region Files
        /// <summary>
        /// Lists the card folder from FilesGetDir into textSD_Files and comboFileSelection.
        /// </summary>
        private void buttonFSDirList_Click(object sender, EventArgs e)
        {
            string szDir = FilesGetDir();
            string szMessage = "@PJL FSDIRLIST NAME=\"" + szDir + "\"\r\n";
            string szPrefix = "\x1b%-12345X";

            // szMessage already ends in CRLF, so unlike the INFO queries no extra newline is
            // added.
            string szResponse = GetResponse(szPrefix + szMessage, szMessage);
            if (szResponse.Length > 0)
            {
                string[] words = szResponse.Split('\f');
                // The first szMessage.Length - 1 characters of the text before the first form feed
                // are dropped. For directory "/", szMessage is 25 characters, so 24 are skipped. A
                // shorter first part makes Substring throw.
                int iCountFromHere = szMessage.Length - 1;
                int iCountTo = words[0].Length - iCountFromHere;
                string szTemp = words[0].Substring(iCountFromHere, iCountTo);


                // The box shows the whole first part, echo included, while the combo gets only the
                // trimmed listing.
                textSD_Files.Text = words[0];

                string[] array = szTemp.Split('\n');
                comboFileSelection.Items.Clear();
                // Empty lines are skipped, and one trailing CR is removed from each remaining
                // line.
                foreach (string s in array)
                {

                    int i = s.Length;
                    if (i > 0)
                    {
                        if (s[i - 1] == '\r')
                        {
                            i--;
                        }
                        string str = s.Substring(0, i);
                        comboFileSelection.Items.Add(str);
                    }
                }
            }
            else
            {
                textSD_Files.Text = "error";
            }
        }

        /// <summary>
        /// Unlike the queries, the reply is read directly with GetStringFromPrinter, not matched
        /// through GetResponse.
        /// </summary>
        private void buttonEcho_Click(object sender, EventArgs e)
        {
            string szMessage;
            string szData = textBox1.Text;

            szMessage = "@PJL ECHO " + szData + "\r\n";

            string szPrefix = "\x1b%-12345X";

            string szString = szPrefix + szMessage;

            RawPrinterHelper.SendStringToPrinter(szPrinterName, szString);
            szData = RawPrinterHelper.GetStringFromPrinter(szPrinterName);
            textBox2.Text = szData;
        }
        #endregion

        private void tabFiles_Enter(object sender, EventArgs e)
        {
            textLanguage.Text = DINQUIRE("LANGUAGE");
        }




        /// <summary>
        /// Only the text before the first space of the selected item is used as the file name, and
        /// it is appended to FilesGetDir.
        /// </summary>
        private void buttonPrintFile_Click(object sender, EventArgs e)
        {
            string szMessage;

            String szFilename = comboFileSelection.GetItemText(comboFileSelection.SelectedItem).Split(' ')[0];

            if (szFilename != "")
            {
                szMessage = "\x1b%-12345X" + "@PJL SET TEMPFILE=\"" + FilesGetDir() + szFilename + "\"\r\n";
                RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
            }
        }

        private void buttonTestPage1_Click(object sender, EventArgs e)
        {
            string szMessage;

            szMessage = "\x1b%-12345X" + "@PJL SERVICE TESTPAGE" + "\r\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
        }

        #region Network
        /// <summary>
        /// DHCP-on and link-down are set as defaults before the query, so a reply without DHCP= or
        /// LINK= lines leaves DHCP selected.
        /// </summary>
        private void tabNetwork_Enter(object sender, EventArgs e)
        {
            iNetworkUp = 0;
            iNetworkDHCP = 1;

            buttonInfoNetwork_Click(sender, e);
             if (iNetworkDHCP == 1)
            {
                radioButtonDHCP.Checked = true;
            }
            else
            {
                radioButtonStatic.Checked = true;
            }
            // If setting Checked runs radioButtonDHCP_CheckedChanged, which enables Apply, this
            // line turns Apply off again.
            buttonIpAddrApply.Enabled = false;
        }

        /// <summary>
        /// Leaving the address box always enables Apply, even when nothing was edited.
        /// </summary>
        private void textBoxIPAddress_Leave(object sender, EventArgs e)
        {
            buttonIpAddrApply.Enabled = true;
        }

        private void label26_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With Static selected, the boxes become editable and show the stored defaults from
        /// DINQUIRE. With DHCP selected and the link up, they show the current values from INQUIRE.
        /// With DHCP selected and the link down, they keep their contents. Apply is enabled in
        /// every case.
        /// </summary>
        private void radioButtonDHCP_CheckedChanged(object sender, EventArgs e)
        {

            bool bState = radioButtonStatic.Checked;

            buttonIpAddrApply.Enabled = true;
            textBoxIPAddress.Enabled = bState;
            textBoxSubnetMask.Enabled = bState;
            textBoxGateway.Enabled = bState;

            if (bState)
            {
                textBoxIPAddress.Text = DINQUIRE("IPADDRESS");
                textBoxSubnetMask.Text = DINQUIRE("SUBNET");
                textBoxGateway.Text = DINQUIRE("GATEWAY");
            }
            else if(iNetworkUp == 1)
            {
                textBoxIPAddress.Text = INQUIRE("IPADDRESS");
                textBoxSubnetMask.Text = INQUIRE("SUBNET");
                textBoxGateway.Text = INQUIRE("GATEWAY");
            }
        }

        /// <summary>
        /// Parses only the first '@' piece that contains the echoed "PJL INFO NETWORK", and returns
        /// -1 if no piece does.
        /// </summary>
        private int ParseNetworkInfo(string s)
        {
            string[] words = s.Split(new[] { '@' });

            foreach (string x in words)
            {
                if (x.Contains("PJL INFO NETWORK"))
                {
                    string [] lines = x.Replace("\r", "").Split(new[] {'\n'});
                        
                    // The count starts at the number of lines minus two and drops only for DHCP=
                    // and LINK= lines. For example, nine lines with both present return 5.
                    int iRemaining = lines.Length - 2;

                    foreach (string oneLine in lines)
                    {

                        if (oneLine.Contains("DHCP="))
                        {
                            // Only a line that is exactly "DHCP=ON" means DHCP; only exactly
                            // "LINK=OFF" means the link is down. Any other spelling or padding
                            // reads as DHCP off and link up.
                            iNetworkDHCP = (oneLine.Equals("DHCP=ON")) ? 1 : 0;
                            iRemaining--;
                        }

                        if (oneLine.Contains("LINK="))
                        {
                            iNetworkUp = (oneLine.Equals("LINK=OFF")) ? 0 : 1;
                            iRemaining--;
                        }

                        // These checks are independent ifs rather than else-ifs, and each takes
                        // the text after the line's last '='.
                        if (oneLine.Contains("IPADDRESS="))
                        {
                            textBoxIPAddress.Text = oneLine.Substring(oneLine.LastIndexOf('=') + 1);
                        }

                        if (oneLine.Contains("GATEWAY="))
                        {
                            textBoxGateway.Text = oneLine.Substring(oneLine.LastIndexOf('=') + 1);
                        }

                        if (oneLine.Contains("SUBNET="))
                        {
                            textBoxSubnetMask.Text = oneLine.Substring(oneLine.LastIndexOf('=') + 1);
                        }
                        if (oneLine.Contains("MACPHY="))
                        {
                            textBoxMacAddress.Text = oneLine.Substring(oneLine.LastIndexOf('=') + 1);
                        }

                    }

                    return iRemaining;
                }
            }
            return -1;
        }

        private void buttonInfoNetwork_Click(object sender, EventArgs e)
        {
            string szPrefix = "\x1b%-12345X";
            string szMessage = "@PJL INFO NETWORK";

            // An empty reply changes nothing, so the defaults set by tabNetwork_Enter stay.
            string szResponse = GetResponse(szPrefix + szMessage + "\r\n", szMessage);
            if (szResponse.Length > 0)
            {
                string[] words = szResponse.Split('\n');
                if (words.Length >= 2)
                {
                    // Each LF is turned into CRLF for display; ParseNetworkInfo still receives the
                    // raw reply.
                    textBoxInfoNetwork.Text = szResponse.Replace("\n", "\r\n");
                }
                else
                {
                    textBoxInfoNetwork.Text = "error";
                }
                ParseNetworkInfo(szResponse);
            }
        }

        /// <summary>
        /// Only with admin rights, MACPHY is first set to ff:ff:ff:ff:ff:ff and then to the address
        /// in textBoxMacAddress. Each write is read back into textValue, so the service value box
        /// ends up showing the final stored MAC.
        /// </summary>
        private void buttonSetMAC_Click(object sender, EventArgs e)
        {
            if (haveAdminRight)
            {
                string szMessage = "\x1b%-12345X" + "@PJL DEFAULT MACPHY=ff:ff:ff:ff:ff:ff\r\n";
                RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
                textValue.Text = DINQUIRE("MACPHY");

                szMessage = "\x1b%-12345X" + "@PJL DEFAULT MACPHY=" + textBoxMacAddress.Text + "\r\n";
                RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
                textValue.Text = DINQUIRE("MACPHY");
            }
        }

        /// <summary>
        /// Spaces are removed from the three addresses. The DHCP setting and all three addresses go
        /// in one string after a single UEL prefix. Apply stays disabled until an edit or a radio
        /// change enables it again.
        /// </summary>
        private void buttonIpAddrApply_Click(object sender, EventArgs e)
        {
            string szMessage;

            bool bState = radioButtonStatic.Checked;

            textBoxIPAddress.Enabled = bState;
            textBoxSubnetMask.Enabled = bState;
            textBoxGateway.Enabled = bState;

            buttonIpAddrApply.Enabled = false;

            String szIPAdress = textBoxIPAddress.Text.Replace(" ", "");
            string szIPSubnet = textBoxSubnetMask.Text.Replace(" ", "");
            string szIPGateway = textBoxGateway.Text.Replace(" ", "");

            if (bState)
            {
                // The static branch sends DHCP=OFF; the other branch sends DHCP=ON with the same
                // three values.
                szMessage = "\x1b%-12345X" + "@PJL DEFAULT DHCP=OFF\r\n" + "@PJL DEFAULT IPADDRESS=" + szIPAdress + "\r\n" + "@PJL DEFAULT SUBNET=" + szIPSubnet + "\r\n" + "@PJL DEFAULT GATEWAY=" + szIPGateway + "\r\n";
                RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
            }
            else
            {
                szMessage = "\x1b%-12345X" + "@PJL DEFAULT DHCP=ON\r\n" + "@PJL DEFAULT IPADDRESS=" + szIPAdress + "\r\n" + "@PJL DEFAULT SUBNET=" + szIPSubnet + "\r\n" + "@PJL DEFAULT GATEWAY=" + szIPGateway + "\r\n";
                RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
            }
        }
        #endregion

        /// <summary>
        /// Packages one audio folder into a PRN file on disk and sends nothing to the printer. The
        /// folder name must be five characters with '_' at index 2, like "xx_YY". That name is sent
        /// as the LANGUAGE value and used as the folder under /RenreVo/Audio/. Only files directly
        /// in the folder are included.
        /// </summary>
        private void buttonAudio_Click(object sender, EventArgs e)
        {

            FolderBrowserDialog dlg = new FolderBrowserDialog();

            if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
            {
                string szPath = dlg.SelectedPath;
                // Both backslash and the platform separator are used for splitting. On Windows
                // they are the same character, so the last piece is the folder name either way.
                string[] words = szPath.Split(new[] { '\\', Path.DirectorySeparatorChar } );
                if ((words[words.Length - 1].Length != 5) || (words[words.Length - 1][2] != '_')) {
                    return;
                }

                string szLanguage = words[words.Length - 1];

                long Count = 0;
                string[] szFiles = System.IO.Directory.GetFiles(szPath);
                foreach (string szFile in szFiles)
                {
                    FileInfo fi = new FileInfo(szFile);
                    Count += fi.Length;
                }

                // The buffer holds every file's bytes plus 256 bytes per file for its FSDOWNLOAD
                // header and 256 more for the opening and closing commands, so a folder without
                // files still has room for them. Example: 3 files of 1000 bytes give 4024 bytes.
                byte[] data = new byte[Count + (szFiles.Length + 1) * 256];
                int i=0;

                string szMessage = "\x1b%-12345X" + "@PJL SERVICE BEEP\n"  + "@PJL DEFAULT LANGUAGE=" + szLanguage + "\n";
                // Each char is cast to a byte, which keeps only its low 8 bits, so the command
                // text and file names are written one byte per character.
                foreach (char c in szMessage)
                {
                    data[i++] = (byte)c;
                }
                foreach (string szFile in szFiles)
                {
                    FileInfo fi = new FileInfo(szFile);
                    long iCount = fi.Length;
                    // SIZE is the file's byte length, matching the bytes copied right after this
                    // header.
                    szMessage = "\x1b%-12345X" + "@PJL FSDOWNLOAD SIZE=" + String.Format("{0}", iCount) + " NAME=\"/RenreVo/Audio/" + szLanguage + "/" + fi.Name + "\"\n";
                    foreach (char c in szMessage)
                    {
                        data[i++] = (byte)c;
                    }

                    // The file is copied one byte at a time. Closing the reader also closes the
                    // FileStream.
                    FileStream fs = new FileStream(szFile, FileMode.Open);
                    BinaryReader br = new BinaryReader(fs);
                    int iTot = (int)fs.Length;
                    for (int j = 0; j < iTot; j++)
                    {
                        data[i++] = br.ReadByte();
                    }
                    br.Close();
                }

                szMessage = "\x1b%-12345X" + "@PJL SERVICE BEEP\n" ;
                foreach (char c in szMessage)
                {
                    data[i++] = (byte)c;
                }

                SaveFileDialog dlgFile = new SaveFileDialog();
                if (dlgFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    BinaryWriter writer = new BinaryWriter(new FileStream(dlgFile.FileName, FileMode.Create));
                    // Only the first i bytes are written, which is the part of the buffer that was
                    // filled.
                    writer.Write(data, 0, i);
                    writer.Close();
                }

            }

        }
        private void buttonAudioWrite_Click(object sender, EventArgs e)
        {
            // Sends the audio PRN file that buttonAudio_Click writes.
            button1_Click(sender, e);
        }

        /// <summary>
        /// Copies chosen files to the folder typed in textSD_Dir, while buttonCopyTo_Click uses the
        /// folder selected in the tree.
        /// </summary>
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            copyFilesToCard(FilesGetDir());
        }

        private void buttonCopyTo_Click(object sender, EventArgs e)
        {
            copyFilesToCard(SDCardGetPath());
        }

        private void copyFilesToCard(string szDir)
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Multiselect = true;
            if (System.Windows.Forms.DialogResult.OK == OFD.ShowDialog(this))
            {
                string szMessage = "";
                foreach (string x in OFD.FileNames)
                {
                    FileInfo fi = new FileInfo(x);
                    long iCount = fi.Length;
                    szMessage = "\x1b%-12345X" + "@PJL FSDOWNLOAD SIZE=" + String.Format("{0}", iCount) + " NAME=\"" + szDir + fi.Name + "\"\n";
                    RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
                    RawPrinterHelper.SendFileToPrinter(szPrinterName, x);
                    szMessage = "\x1b%-12345X" + "@PJL\n";
                    RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);

                }


            }
        }

        private void tabMedia_Leave(object sender, EventArgs e)
        {
        }

        private void buttonUpload_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            int totalLen, iLen;
            string[] words;
            bool bRetVal = false;

            // filename
            words = comboFileSelection.Text.Split(new[] { ' ', '\t' });
            // The default save name is the first space- or tab-separated word of the combo text.
            dlg.FileName = words[0];

            // PJL FSUPLOAD command
            RawPrinterHelper.EmptyPrinterQueue(szPrinterName);
            String[] firstSplit = comboFileSelection.Text.Split(' ');
            // The printer queue is emptied before the request is sent, so replies read below
            // belong to this request.
            string szFSUPloadCommand = "\x1b%-12345X" + "@PJL FSUPLOAD NAME=\"" + FilesGetDir() +firstSplit[0] + "\"\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, szFSUPloadCommand);
            // The printer echoes the command without its 9-character UEL and its newline, and the
            // reply parsing below reads the SIZE that follows that echo.
            int FSUPLOADLength = szFSUPloadCommand.Length - 10;

            // parse returned response that contains file length
            string szRetVal = "";
            byte[] localData = new byte[1024*256];
            int iRetLen = RawPrinterHelper.GetBytesFromPrinter(szPrinterName, localData);
            // If no reply ever matches, totalLen stays 256 and that many bytes are expected.
            totalLen = 256;
            int iIndex = 0;
            while (iRetLen > 0)
            {
                // The whole buffer is decoded, so the Contains checks can also see bytes left over
                // from earlier, longer reads.
                szRetVal = System.Text.Encoding.UTF8.GetString(localData);

                char[] delim = { '=', '\r' };
                if (szRetVal.Contains("FSUPLOAD"))
                {
                    if (szRetVal.Contains("FILEERR"))
                    {
                        MessageBox.Show(szRetVal);
                        return;
                    }
                    try
                    {
                        szRetVal = szRetVal.Substring(0, iRetLen);
                        iIndex = szRetVal.IndexOf("\n") + 1;
                        // The text after the echo is split on '=' and CR, and word 1 is the size.
                        // For example, " SIZE=1234\r\n..." splits into " SIZE", "1234", "\n...".
                        // iIndex is where file data starts, right after the first LF.
                        words = szRetVal.Substring(FSUPLOADLength).Split(delim);
                        string szTemp3 = szRetVal.Substring(FSUPLOADLength, iIndex - FSUPLOADLength);
                        totalLen = Convert.ToInt32(words[1]);


                    }
                    catch
                    {
                        // A reply that cannot be parsed is dropped, and the next read is tried.
                        iRetLen = RawPrinterHelper.GetBytesFromPrinter(szPrinterName, localData);
                        continue;
                    }
                    break;
                }
                iRetLen = RawPrinterHelper.GetBytesFromPrinter(szPrinterName, localData);
            }

            Thread.Sleep(1000);

            iLen = totalLen;

            // Cancelling empties the printer queue and writes nothing.
            if (System.Windows.Forms.DialogResult.OK != dlg.ShowDialog(this))
            {
                RawPrinterHelper.EmptyPrinterQueue(szPrinterName);
                return;
            }

            FileStream fs = new FileStream(dlg.FileName, FileMode.Create);

            // File bytes that arrived in the same buffer as the header are written first, up to
            // totalLen. For example, with iRetLen 1000, iIndex 40 and totalLen 500, 500 bytes are
            // written, iLen becomes 0 and bRetVal is false.
            if (iRetLen > iIndex)
            {
                uint iCount = (uint)(iRetLen - iIndex);
                if (iCount > totalLen)
                {
                    iCount = (uint)totalLen;
                    bRetVal = false;
                }
                else
                {
                    bRetVal = true;
                }
                fs.Write(localData, iIndex, (int)iCount);
                iLen = iLen - (int)iCount;
            }

            // Each read is clipped to the bytes still owed; a read larger than needed sets bRetVal
            // false, and a read of zero or less (the printer sent nothing more) ends the loop early.
            while (iLen > 0)
            {
                iRetLen = RawPrinterHelper.GetBytesFromPrinter(szPrinterName, localData);

                int uSendLen;
                if (iRetLen > iLen)
                {
                    uSendLen = iLen;
                    bRetVal = false;
                }
                else
                {
                    uSendLen = iRetLen;
                    bRetVal = true;
                }


                if (uSendLen <= 0)
                {
                    break;
                }
                fs.Write(localData, 0, uSendLen);
                iLen = iLen - uSendLen;
            }

            fs.Close();
            // When the last read fit exactly, one more read is made and its bytes are discarded.
            if (bRetVal)
            {
                iRetLen = RawPrinterHelper.GetBytesFromPrinter(szPrinterName, localData);
            }

        }

        private void buttonLifeTest_Click(object sender, EventArgs e)
        {
            string szMessage;
            szMessage = "\x1b%-12345X" + "@PJL SERVICE WEARIN" + "\r\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);

        }

        private void buttonSkew_Click(object sender, EventArgs e)
        {
            string szMessage;
            szMessage = "\x1b%-12345X" + "@PJL SERVICE SKEW" + "\r\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
            // Calibration is enabled only after the SKEW service command has been sent.
            buttonSkewCalibration.Enabled = true;
        }


        private void buttonSkewCalibration_Click(object sender, EventArgs e)
        {
            double dBestSkew;
            // A best skew that is not a number sends nothing.
            if (!double.TryParse(textBestSkew.Text, out dBestSkew))
                return;
            int ThreePointFiveThou = 250;

            // The result is 250 plus SKEW_FACTOR times (best - 7.0), truncated toward zero. A best
            // skew of 7.0 gives 250 whatever SKEW_FACTOR is.
            int skewValue = ThreePointFiveThou + (int)(SKEW_FACTOR * (dBestSkew - 7.0));
            String szMessage = "\x1b%-12345X" + "@PJL DEFAULT SKEW=" + skewValue + "\r\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
            Thread.Sleep(1000);

            textSkew.Text = DINQUIRE("SKEW");
            buttonSkewCalibration.Enabled = true;
        }

        private void buttonUpdateFirmware_Click(object sender, EventArgs e)
        {
            // Picks the firmware file and sends it.
            button1_Click(sender, e);
        }


        private void textBackBaseForce_TextChanged(object sender, EventArgs e)
        {
            buttonApply.Enabled = true;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            string szMessage;
            szMessage = "\x1b%-12345X" + "@PJL SERVICE SKEWVERIFY" + "\r\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
        }

        private void tabSDCARD_Enter(object sender, EventArgs e)
        {

            // FilesGetDir still normalises textSD_Dir here, even though the listing always uses
            // /RenreVo/.
            string szDir = FilesGetDir();
            szDir = "/RenreVo/";
            string szMessage = "@PJL FSDIRLIST NAME=\"" + szDir + "\"\r\n";
            string szPrefix = "\x1b%-12345X";
            TreeNode root;
            SDCardFile OneDirFile = new SDCardFile();

            string szResponse = GetResponse(szPrefix + szMessage, szMessage);
            treeView1.Nodes.Clear();
            listView1.Items.Clear();
            if (szResponse.Length > 0)
            {
                OneDirFile.Set("", 0, 0);
                string[] words = szResponse.Split('\f');
                // The same echo cut as buttonFSDirList_Click applies, but here only the trimmed
                // listing is shown.
                int iCountFromHere = szMessage.Length - 1;
                int iCountTo = words[0].Length - iCountFromHere;
                string szTemp = words[0].Substring(iCountFromHere, iCountTo);


                textSD_Files.Text = szTemp;

                string[] array = szTemp.Split('\n');
                comboFileSelection.Items.Clear();
                foreach (string s in array)
                {

                    int i = s.Length;
                    if (i > 0)
                    {
                        if (s[i - 1] == '\r')
                        {
                            i--;
                        }
                        string szTemp2 = s.Substring(0, i);
                        // GetType here is SDCardFile's own member returning a number: 1 adds a
                        // root folder node, 2 adds a file to listView1, and any other value is
                        // ignored.
                        string szDirectory = OneDirFile.Set(szTemp2);
                        if (OneDirFile.GetType() == 1) {
                            root = new TreeNode(szDirectory);
                            treeView1.Nodes.Add(root);
                        } else if (OneDirFile.GetType() == 2) { 
                            listView1.Items.Add(szDirectory);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Lists the chosen card folder: its folders as child nodes, its files into listView1.
        /// </summary>
        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            // The folder path comes from SDCardGetPath, so a node must be selected.
            string szMessage = "@PJL FSDIRLIST NAME=\"" + SDCardGetPath() + "\"\r\n";
            string szResponse = GetResponse("\x1b%-12345X" + szMessage, szMessage);
            TreeNode node = treeView1.SelectedNode;
            SDCardFile OneDirFile = new SDCardFile();

            // The node's children and the list are cleared first, so double-clicking again does
            // not add duplicates.
            node.Nodes.Clear();
            listView1.Items.Clear();
            // Unlike tabSDCARD_Enter, the echoed command line is not cut off and trailing CRs are
            // kept. Every line before the first form feed goes to Set.
            foreach (string s in szResponse.Split('\f')[0].Split('\n'))
            {
                string szName = OneDirFile.Set(s);
                if (OneDirFile.GetType() == 1) {
                    node.Nodes.Add(szName);
                } else if (OneDirFile.GetType() == 2) {
                    listView1.Items.Add(szName);
                }
            }
            node.Expand();
        }

        private void buttonResetAllFactoryDefaults_Click(object sender, EventArgs e)
        {
            RawPrinterHelper.SendStringToPrinter(szPrinterName, "\x1b%-12345X" + "@PJL INITIALIZE" + "\r\n");
        }

        /// <summary>
        /// Normalises textSD_Dir in place and returns it. Text that does not start with "/",
        /// including empty text, becomes "/"; otherwise a missing trailing slash is added. For
        /// example, "data" becomes "/" and "/RenreVo" becomes "/RenreVo/".
        /// </summary>
        string FilesGetDir()
        {
            if (!textSD_Dir.Text.StartsWith("/"))
            {
                textSD_Dir.Text = "/";
            }
            else if (textSD_Dir.Text[textSD_Dir.Text.Length - 1] != '/')
            {
                textSD_Dir.Text = textSD_Dir.Text + "/";
            }

            return textSD_Dir.Text;
        }


        private void textAlignment_Leave(object sender, EventArgs e)
        {
            buttonApply.Enabled = true;
        }

        private void tabPageInk_Enter(object sender, EventArgs e)
        {
            // Ink values are read on every entry to the tab until one read succeeds.
            if (!haveInkValues)
            {
                getInkValues();
            }
        }

        private void textBoxInkHoriOffset_TextChanged(object sender, EventArgs e)
        {
            buttonApply.Enabled = true;
            // Any text change marks the ink values changed, including text written by
            // getInkValues.
            haveInkValuesChanged = true;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Only with admin rights; the serial number is sent in quotes.
            if (!haveAdminRight)
            {
                return;
            }
            string szMessage = "\x1b%-12345X" + "@PJL DEFAULT INKSERIALNUMBER=\"" + textBoxInkSerialNumber.Text + "\"\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // The embedded resource bytes are sent unchanged as a print job.
            RawPrinterHelper.SendBytesToPrinter(szPrinterName, Resources.CICInkEmbossAlignment170x220);
        }

        private void buttonInkEmbossVerification_Click(object sender, EventArgs e)
        {
            RawPrinterHelper.SendBytesToPrinter(szPrinterName, Resources.CICInkEmbossVerification170x220);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            string[] words = comboFileSelection.Text.Split(new[] { ' ', '\t' });
            // The target is the first word of the combo text, joined to FilesGetDir.
            string szMessage = "\x1b%-12345X" + "@PJL FSDELETE NAME=\"" + FilesGetDir() + words[0] + "\"\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
        }

        private void buttonDeleteFile_Click(object sender, EventArgs e)
        {
            string szFile = SDCardGetFile();
            string szMessage = "\x1b%-12345X" + "@PJL FSDELETE NAME=\"" + szFile + "\"\n";
            RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
        }

        /// <summary>
        /// Builds the selected folder's path by walking up from the selected node and putting each
        /// parent's name in front. It then adds the first two '/'-separated pieces of textSD_Dir.
        /// For example, with "/RenreVo/" and child "B" under root "A", "A/B/" becomes
        /// "/RenreVo/A/B/". A node must be selected, and textSD_Dir must contain a '/'.
        /// </summary>
        private string SDCardGetPath() {

            int level = treeView1.SelectedNode.Level;

            TreeNode node = treeView1.SelectedNode;
            String szPath = node.Text +"/";
            for (int i=level; i > 0; i--) {
                szPath = node.Parent.Text + "/" + szPath;
                node = node.Parent;
            }
            string[] words;
            words = textSD_Dir.Text.Split(new[] { '/' });
            szPath = words[0] + "/" + words[1] + "/"+ szPath;


            return szPath;
        }

        /// <summary>
        /// With a file selected in listView1, the result is the folder path plus its name.
        /// Otherwise it is the folder path without its trailing slash, so "/RenreVo/A/B/" becomes
        /// "/RenreVo/A/B" and FSDELETE then names the folder itself.
        /// </summary>
        private string SDCardGetFile() {
            string szPath = SDCardGetPath();
            if (listView1.SelectedItems.Count > 0) {
                szPath = szPath + listView1.SelectedItems[0].SubItems[0].Text;
            }
            else if(szPath[szPath.Length-1] == '/'){
                szPath = szPath.Substring(0, szPath.Length - 1);
            }
            return szPath;
        }
    }
}
