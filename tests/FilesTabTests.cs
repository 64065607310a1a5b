/*
 * Drives the files tab against a printer whose card is a folder under the toolbox directory. It
 * checks listing, sending, receiving, deleting and audio packaging by comparing real files on both
 * sides. FileDialogs answers the open, save, folder and message dialogs that the handlers show: it
 * fills in the dialog's own controls and presses its accept button. Tests register it through
 * OnDialog before raising the handler. Card maps a card path to its local file, so results can be
 * read straight from disk.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ColumbiaToolbox.Tests
{
    /// <summary>Answers Mono's own file dialogs, which are managed forms in Application.OpenForms.</summary>
    static class FileDialogs
    {
        /// <summary>Answers an Open or Save dialog with path; false for any other form.</summary>
        public static bool Pick(Form f, string path)
        {
            // Finds the file name box as the first combo box with the DropDown style. A form with
            // no such box is left untouched and reported as false.
            ComboBox name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name == null) return false;
            name.Text = path;
            f.AcceptButton.PerformClick();
            return true;
        }

        /// <summary>Answers a FolderBrowserDialog with path; false for any other form.</summary>
        public static bool PickFolder(Form f, string path)
        {
            // The tree view belongs to the folder browser form. Its private parentDialog field
            // reaches the FolderBrowserDialog, whose SelectedPath is set before accepting so that
            // the caller reads this path back.
            TreeView tree = f.Controls.OfType<TreeView>().FirstOrDefault();
            if (tree == null) return false;
            ((FolderBrowserDialog)tree.GetType().GetField("parentDialog", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree)).SelectedPath = path;
            f.AcceptButton.PerformClick();
            return true;
        }

        /// <summary>The text of a MessageBox; null for any other form.</summary>
        public static string Message(Form f)
        {
            // Reads the private msgbox_text field. The null-conditional makes any form type
            // without that field return null instead of throwing.
            return (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
        }
    }

    public class FilesTabTests
    {
        /// <summary>
        /// Joins a card path such as Jobs/brief.txt onto the card's root folder under the toolbox
        /// directory, giving the local file behind that card path.
        /// </summary>
        internal static string Card(Toolbox t, string path)
        {
            return Path.Combine(t.Dir, "card", "RenreVo", path);
        }

        [Fact]
        public void ListingTheFolderFillsTheFileChoice()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("buttonFSDirList_Click");
                // Each entry is a name followed by TYPE and, for files, by SIZE in bytes. The
                // expected list puts folders before files, with each group ordered by name.
                Assert.Equal(new[] { "Audio TYPE=DIR", "Config TYPE=DIR", "Jobs TYPE=DIR", "Tables TYPE=DIR", "readme.txt TYPE=FILE SIZE=34", "test.prn TYPE=FILE SIZE=10" },
                    t.Control<ComboBox>("comboFileSelection").Items.Cast<string>());
                Assert.Contains("test.prn TYPE=FILE SIZE=10", t.Text("textSD_Files"));
            }
        }

        [Fact]
        public void EnteringTheTabShowsTheLanguage()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("tabFiles_Enter");
                Assert.Equal("en_US", t.Text("textLanguage"));
            }
        }

        [Fact]
        public void WritingAFilePutsItOnTheCard()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                string local = Path.Combine(t.Dir, "song.bin");
                // The bytes include NUL, 255, CR, LF and ESC, so any text conversion or
                // line-ending change on the way to the card shows up as a mismatch.
                File.WriteAllBytes(local, new byte[] { 0, 1, 255, 13, 10, 27 });
                t.OnDialog(f => FileDialogs.Pick(f, local));
                t.Raise("buttonCopy_Click");
                t.Settle();
                Assert.Equal(File.ReadAllBytes(local), File.ReadAllBytes(Card(t, "song.bin")));
            }
        }

        [Fact]
        public void ReceivingAFileSavesTheCardFile()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                // The card file sits in Jobs and textSD_Dir names that folder, so a byte-for-byte
                // match shows that the folder and the chosen name were combined.
                File.WriteAllText(Card(t, "Jobs/brief.txt"), "Dear reader,\r\nbraille page one.\f");
                t.SetText("textSD_Dir", "/RenreVo/Jobs/");
                t.SetText("comboFileSelection", "brief.txt");
                string saved = Path.Combine(t.Dir, "brief.txt");
                t.OnDialog(f => FileDialogs.Pick(f, saved));
                t.Raise("buttonUpload_Click");
                Assert.Equal(File.ReadAllBytes(Card(t, "Jobs/brief.txt")), File.ReadAllBytes(saved));
            }
        }

        [Fact]
        public void ReceivingEndsWhenThePrinterStopsSendingBeforeTheEnd()
        {
            // printerOn: false leaves the port free for the listener below, which plays the
            // printer by hand.
            using (Toolbox t = new Toolbox(printerOn: false))
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // A printer that promises 20 bytes, sends 8 and then stays silent until the test ends.
                TcpListener printer = new TcpListener(IPAddress.Loopback, 9100);
                printer.Start();
                Task silent = Task.Run(() =>
                {
                    using (Socket s = printer.AcceptSocket())
                    {
                        string request = "";
                        byte[] buffer = new byte[4096];
                        while (!request.Contains("FSUPLOAD")) request += Encoding.ASCII.GetString(buffer, 0, s.Receive(buffer));
                        s.Send(Encoding.ASCII.GetBytes("@PJL FSUPLOAD NAME=\"/RenreVo/brief.txt\" SIZE=20\r\nDear rea"));
                        // The socket stays open rather than being closed, so the toolbox sees
                        // silence and not an end of stream.
                        done.Wait(20000);
                    }
                    printer.Stop();
                });
                t.SetText("comboFileSelection", "brief.txt");
                string saved = Path.Combine(t.Dir, "brief.txt");
                t.OnDialog(f => FileDialogs.Pick(f, saved));
                t.Raise("buttonUpload_Click");
                // This is captured before done is set. If the handler had returned only once the
                // socket closed, the listener task would already be complete here.
                bool returnedWhileSilent = !silent.IsCompleted;
                done.Set();
                silent.Wait();
                Assert.True(returnedWhileSilent);
                // Only the 8 bytes that arrived are saved; nothing stands in for the 12 that were
                // promised but never sent.
                Assert.Equal("Dear rea", File.ReadAllText(saved));
            }
        }

        [Fact]
        public void ReceivingAMissingFileShowsTheError()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                string message = null;
                // The message box is closed directly after its text is read, so the upload handler
                // can go on and return.
                t.OnDialog(f => { message = FileDialogs.Message(f); f.Close(); return true; });
                t.SetText("comboFileSelection", "gone.txt");
                t.Raise("buttonUpload_Click");
                Assert.Contains("FILEERR", message);
            }
        }

        [Fact]
        public void DeletingRemovesTheChosenFile()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                // The combo holds a full listing entry, not a bare name. The deletion of
                // readme.txt shows the handler takes the file name out of the entry, and the
                // surviving test.prn shows that no other file went.
                t.SetText("comboFileSelection", "readme.txt TYPE=FILE SIZE=34");
                t.Raise("buttonDelete_Click");
                t.Settle();
                Assert.False(File.Exists(Card(t, "readme.txt")));
                Assert.True(File.Exists(Card(t, "test.prn")));
            }
        }

        [Fact]
        public void RegisteringTheTestPageStoresTheChosenFile()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                t.Raise("buttonFSDirList_Click");
                ComboBox files = t.Control<ComboBox>("comboFileSelection");
                // The item is chosen by prefix from the listing just made, so the selection is the
                // full entry with its TYPE and SIZE text.
                files.SelectedItem = files.Items.Cast<string>().First(s => s.StartsWith("test.prn"));
                t.Raise("buttonPrintFile_Click");
                t.Settle();
                // The stored path is the card path of test.prn, with the listing's TYPE and SIZE
                // text dropped.
                Assert.Equal("/RenreVo/test.prn", t.Printer.Get("TEMPFILE"));
            }
        }

        [Fact]
        public void AnAudioFolderMakesAPrnThatPutsItsSoundsOnTheCard()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                string folder = Path.Combine(t.Dir, "de_DE"), prn = Path.Combine(t.Dir, "audio.prn");
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "a.wav"), "RIFF a");
                File.WriteAllText(Path.Combine(folder, "b.wav"), "RIFF bb");
                // The handler meets both dialogs. The folder browser is answered by PickFolder and
                // the save dialog by Pick, and Pick's result is what gets returned.
                t.OnDialog(f => { FileDialogs.PickFolder(f, folder); return FileDialogs.Pick(f, prn); });
                t.Raise("buttonAudio_Click");
                string made = File.ReadAllText(prn);
                // The package opens with the escape header, SERVICE BEEP and the folder name as
                // the DEFAULT LANGUAGE.
                Assert.StartsWith("\x1b%-12345X@PJL SERVICE BEEP\n@PJL DEFAULT LANGUAGE=de_DE\n", made);
                // Each sound becomes an FSDOWNLOAD whose SIZE is its byte count (6 for RIFF a, 7
                // for RIFF bb). It names a card path under Audio and the language folder, and is
                // followed by the bytes and an ESC.
                Assert.Contains("@PJL FSDOWNLOAD SIZE=6 NAME=\"/RenreVo/Audio/de_DE/a.wav\"\nRIFF a\x1b", made);
                Assert.Contains("@PJL FSDOWNLOAD SIZE=7 NAME=\"/RenreVo/Audio/de_DE/b.wav\"\nRIFF bb\x1b", made);
                // The sounds are closed again: each can be opened alone.
                new FileStream(Path.Combine(folder, "a.wav"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
                new FileStream(Path.Combine(folder, "b.wav"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();

                // The same prn is now sent through the write handler. The card should gain both
                // sounds, and the printer's LANGUAGE should become de_DE.
                t.OnDialog(f => FileDialogs.Pick(f, prn));
                t.Raise("buttonAudioWrite_Click");
                t.Settle();
                Assert.Equal("RIFF a", File.ReadAllText(Card(t, "Audio/de_DE/a.wav")));
                Assert.Equal("RIFF bb", File.ReadAllText(Card(t, "Audio/de_DE/b.wav")));
                Assert.Equal("de_DE", t.Printer.Get("LANGUAGE"));
            }
        }

        [Fact]
        public void AnEmptyAudioFolderMakesAPrnThatOnlySetsTheLanguage()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                string folder = Path.Combine(t.Dir, "fr_FR"), prn = Path.Combine(t.Dir, "audio.prn");
                Directory.CreateDirectory(folder);
                t.OnDialog(f => { FileDialogs.PickFolder(f, folder); return FileDialogs.Pick(f, prn); });
                t.Raise("buttonAudio_Click");
                // With no sounds, the package holds only the opening header with the language
                // line, and a closing escape header with SERVICE BEEP.
                Assert.Equal("\x1b%-12345X@PJL SERVICE BEEP\n@PJL DEFAULT LANGUAGE=fr_FR\n\x1b%-12345X@PJL SERVICE BEEP\n", File.ReadAllText(prn));
            }
        }

        [Theory]
        [InlineData("sound")]
        [InlineData("de_DEU")]
        public void AFolderNotNamedLikeALanguageMakesNoPrn(string name)
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                // sound has no language shape at all, and de_DEU is one letter longer than de_DE.
                // Both are rejected and no prn is written, even though the folder holds a sound.
                string folder = Path.Combine(t.Dir, name), prn = Path.Combine(t.Dir, "audio.prn");
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "a.wav"), "RIFF a");
                t.OnDialog(f => { FileDialogs.PickFolder(f, folder); return FileDialogs.Pick(f, prn); });
                t.Raise("buttonAudio_Click");
                Assert.False(File.Exists(prn));
            }
        }

        // The same path as button1_Click ("Print File ...") and buttonAudioWrite_Click.
        [Fact]
        public void UpdatingTheFirmwareSendsTheChosenFile()
        {
            using (Toolbox t = new Toolbox().Connected())
            {
                string firmware = Path.Combine(t.Dir, "fw.bin");
                File.WriteAllText(firmware, "COLUMBIA FIRMWARE 3.3.0");
                t.OnDialog(f => FileDialogs.Pick(f, firmware));
                t.Raise("buttonUpdateFirmware_Click");
                t.Settle();
                // 23 is the character count of the text written to fw.bin, so the whole file
                // reached the printer as written.
                Assert.Contains("PRINT 23 bytes: COLUMBIA FIRMWARE 3.3.0", t.Printer.Log);
            }
        }
    }
}
