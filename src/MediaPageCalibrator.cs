/*
 * Edits the front and back minimum and maximum forces of one media and prints a test page on it.
 * The caller sets the public fields after construction and before ShowDialog, and OnLoad copies
 * them into the four spin boxes. Both OK and Print Page copy the boxes back into the fields, so
 * after printing the fields hold the edited values even if the dialog is then cancelled.
 */
using System;
using System.Windows.Forms;
using Print1;

namespace ColumbiaToolbox
{
    /// <summary>
    /// Edits the four embossing forces of one media and prints a calibration page on it. The
    /// caller sets the fields before ShowDialog; on OK they hold the edited values.
    /// </summary>
    public class MediaPageCalibrator : Form
    {
        public int mediaType;
        public int mediaMinF;
        public int mediaMaxF;
        public int mediaMinB;
        public int mediaMaxB;

        string szPrinterName;
        string szMediaName;
        /// <summary>
        /// Ordered Min Front, Max Front, Min Back, Max Back, the order by which OnLoad and
        /// ReadForces index.
        /// </summary>
        NumericUpDown[] forces = new NumericUpDown[4];

        public MediaPageCalibrator(string szPrinterName, string szMediaName)
        {
            this.szPrinterName = szPrinterName;
            this.szMediaName = szMediaName;
            Text = "Media Calibration: " + szMediaName;
            ClientSize = new System.Drawing.Size(300, 190);
            string[] labels = { "Min Front", "Max Front", "Min Back", "Max Back" };
            for (int i = 0; i < 4; i++)
            {
                Label label = new Label();
                label.Text = labels[i];
                label.SetBounds(12, 15 + i * 30, 90, 20);
                Controls.Add(label);
                forces[i] = new NumericUpDown();
                // Minimum stays at the NumericUpDown default of 0, so every force lies in 0..1000.
                forces[i].Maximum = 1000;
                forces[i].SetBounds(110, 12 + i * 30, 80, 20);
                Controls.Add(forces[i]);
            }
            Button buttonPrint = new Button();
            buttonPrint.Text = "Print Page";
            buttonPrint.SetBounds(200, 12, 88, 25);
            buttonPrint.Click += (sender, e) => PrintCalibrationPage();
            Controls.Add(buttonPrint);
            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.SetBounds(132, 152, 75, 25);
            buttonOK.Click += (sender, e) =>
            {
                ReadForces();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(buttonOK);
            Button buttonCancel = new Button();
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(213, 152, 75, 25);
            Controls.Add(buttonCancel);
            CancelButton = buttonCancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Clamped because setting Value outside Minimum..Maximum throws: a field of 1500 shows
            // as 1000, one of -5 as 0. This runs in OnLoad rather than in the constructor because
            // the fields are filled only after construction.
            int[] values = { mediaMinF, mediaMaxF, mediaMinB, mediaMaxB };
            for (int i = 0; i < 4; i++)
            {
                forces[i].Value = Math.Max(0, Math.Min(forces[i].Maximum, values[i]));
            }
            base.OnLoad(e);
        }

        void ReadForces()
        {
            mediaMinF = (int)forces[0].Value;
            mediaMaxF = (int)forces[1].Value;
            mediaMinB = (int)forces[2].Value;
            mediaMaxB = (int)forces[3].Value;
        }

        /// <summary>
        /// A PCL job of one page on this media (PCL media type mediaType) showing the forces.
        /// </summary>
        void PrintCalibrationPage()
        {
            ReadForces();
            // Enters PCL through PJL and resets with Esc E. It then selects PCL media type
            // mediaType with Esc &l<n>M and prints two lines. It ejects with a form feed, resets
            // and ends with the universal exit. Forces 30, 70, 50 and 90 give the line "MINF=30
            // MAXF=70 MINB=50 MAXB=90".
            string szJob = "\x1b%-12345X@PJL ENTER LANGUAGE=PCL\r\n"
                + "\x1b" + "E\x1b&l" + mediaType + "M"
                + "MEDIA CALIBRATION " + szMediaName + "\r\n"
                + "MINF=" + mediaMinF + " MAXF=" + mediaMaxF + " MINB=" + mediaMinB + " MAXB=" + mediaMaxB + "\r\n"
                + "\f\x1b" + "E\x1b%-12345X";
            // Goes through the spooler by printer name, whatever the printer's port.
            RawPrinterHelper.SendStringToPrinter(szPrinterName, szJob);
        }
    }
}
