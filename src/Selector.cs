/*
 * Lists the installed printers whose names start with the fixed model prefix and gives the chosen
 * name through GetName. The button pressed comes back as the dialog result OK, Retry or Cancel.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Print1
{
    /// <summary>
    /// Shown when the printer does not answer: choose another installed printer (OK), try the
    /// same one again (Retry) or give up (Cancel).
    /// </summary>
    public class Selector : Form
    {
        ComboBox comboPrinters = new ComboBox();

        public Selector()
        {
            Text = "The printer does not answer";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(330, 80);
            comboPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
            comboPrinters.SetBounds(12, 12, 306, 21);
            Controls.Add(comboPrinters);
            // An exception while enumerating keeps the entries found so far, and the dialog still
            // opens.
            try
            {
                foreach (string n in PrinterSettings.InstalledPrinters)
                {
                    if (n.StartsWith("RenreVo Columbia Color Ink"))
                    {
                        comboPrinters.Items.Add(n);
                    }
                }
            }
            catch
            {
            }
            // With no matching printer, nothing is selected and GetName gives "".
            if (comboPrinters.Items.Count > 0)
            {
                comboPrinters.SelectedIndex = 0;
            }
            AddButton("OK", DialogResult.OK, 12);
            AddButton("Retry", DialogResult.Retry, 124);
            AddButton("Cancel", DialogResult.Cancel, 236);
        }

        void AddButton(string text, DialogResult result, int x)
        {
            Button button = new Button();
            button.Text = text;
            // A button's DialogResult closes the modal dialog with that result without any click
            // handler.
            button.DialogResult = result;
            button.SetBounds(x, 45, 82, 25);
            Controls.Add(button);
        }

        public string GetName()
        {
            return comboPrinters.Text;
        }
    }
}
