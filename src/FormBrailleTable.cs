/*
 * Asks the printer for the listing of its tables folder with PJL FSDIRLIST and lists every file
 * entry ending in .bct or .bin, case-insensitively. The entry named like the current table is
 * preselected. OK takes the selection into szTable, which TableText returns after the dialog
 * closes.
 */
using System.Windows.Forms;
using Print1;

namespace ColumbiaToolbox
{
    /// <summary>
    /// Lists the braille tables (.bct, .bin) in the printer's tables folder; TableText() gives
    /// the chosen one, or the current one when the dialog is cancelled.
    /// </summary>
    public class FormBrailleTable : Form
    {
        const string TABLES_DIR = "/RenreVo/Tables/";
        ListBox listTables = new ListBox();
        string szTable;

        public FormBrailleTable(string szPrinterName, string szCurrentTable)
        {
            // Cancel, or OK with nothing selected, leaves this value, so TableText gives the
            // current table back.
            szTable = szCurrentTable;
            Text = "Braille Tables";
            ClientSize = new System.Drawing.Size(260, 250);
            listTables.SetBounds(12, 12, 236, 190);
            Controls.Add(listTables);
            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.SetBounds(92, 212, 75, 25);
            buttonOK.Click += (sender, e) =>
            {
                if (listTables.SelectedItem != null)
                {
                    szTable = listTables.SelectedItem.ToString();
                }
                DialogResult = DialogResult.OK;
            };
            Controls.Add(buttonOK);
            Button buttonCancel = new Button();
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(173, 212, 75, 25);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;

            string szMessage = "\x1b%-12345X@PJL FSDIRLIST NAME=\"" + TABLES_DIR + "\"\r\n";
            string szResponse;
            // 0 marks a printer on a TCP/IP port, and the reply then comes from the raw port;
            // otherwise the request goes as a spooler job and the reply is read back from the
            // printer.
            if (RawPrinterHelper.yesIAmOnNetwork == 0)
            {
                szResponse = RawPrinterHelper.GetResponseFromNetwork(szMessage, "FSDIRLIST");
            }
            else
            {
                RawPrinterHelper.SendStringToPrinter(szPrinterName, szMessage);
                szResponse = RawPrinterHelper.GetStringFromPrinter(szPrinterName);
            }
            SDCardFile file = new SDCardFile();
            foreach (string line in szResponse.Split('\n'))
            {
                // The echoed "@PJL FSDIRLIST" line has no " TYPE=", so it gets type 0 and is
                // skipped. "english.bct TYPE=FILE SIZE=45" gives "english.bct" with type 2 and is
                // listed, while folders get type 1. An empty reply leaves the list empty.
                string szName = file.Set(line.Replace("\r", "").Replace("\f", ""));
                string szLower = szName.ToLower();
                if (file.GetType() == 2 && (szLower.EndsWith(".bct") || szLower.EndsWith(".bin")))
                {
                    listTables.Items.Add(szName);
                    if (szLower == szCurrentTable.ToLower())
                    {
                        listTables.SelectedItem = szName;
                    }
                }
            }
        }

        public string TableText()
        {
            return szTable;
        }
    }
}
