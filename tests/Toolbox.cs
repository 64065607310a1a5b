using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Print1;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ColumbiaToolbox.Tests
{
    /// <summary>
    /// Drives Form1 as the program joins it: its handlers and controls reached by reflection,
    /// against the stand-in printer (started here on the port that stubs/printers.conf names)
    /// reached through the stand-in spooler.
    /// </summary>
    public sealed class Toolbox : IDisposable
    {
        public const string Usb = "RenreVo Columbia Color Ink USB";
        public const string Network = "RenreVo Columbia Color Ink Network";

        public readonly StandInPrinter Printer;
        public readonly Form1 Form;
        public readonly string Dir;
        readonly List<Timer> dialogTimers = new List<Timer>();

        /// <summary>Starts a fresh stand-in printer and opens the toolbox on printerName.</summary>
        public Toolbox(string printerName = Usb, bool printerOn = true)
        {
            Dir = Path.Combine(Path.GetTempPath(), "toolbox-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Printer = new StandInPrinter(Path.Combine(Dir, "card"), Path.Combine(Dir, "printer.log"));
            if (printerOn)
            {
                Printer.Start(9100);
            }
            Form = new Form1();
            Control<ComboBox>("comboPrinters").SelectedItem = printerName;
        }

        /// <summary>Connects as the start does when the window first gets focus.</summary>
        public Toolbox Connected()
        {
            bool connected = false;
            // A reply that comes late is asked for again, as a user would with the Selector's Retry.
            Timer retry = OnDialog(f =>
            {
                f.DialogResult = f is Selector ? DialogResult.Retry : DialogResult.Cancel;
                return false;
            });
            try
            {
                Raise("tabMain_Enter");
                connected = Field<bool>("bMainInitialized");
            }
            finally
            {
                retry.Dispose();
                // A caller's using block does not hold this yet, so the printer is stopped here.
                if (!connected)
                {
                    Dispose();
                }
            }
            Assert.True(connected, "the toolbox did not connect");
            return this;
        }

        /// <summary>
        /// Waits until the printer has handled all that the form sent before through the spooler
        /// (its echo comes after them on the same connection), and returns the printer's log.
        /// </summary>
        public string Settle()
        {
            string printer = Control<ComboBox>("comboPrinters").SelectedItem.ToString();
            RawPrinterHelper.SendStringToPrinter(printer, "\x1b%-12345X@PJL ECHO SETTLED\r\n");
            string reply = "";
            for (int n = 0; n < 10 && !reply.Contains("SETTLED"); n++)
            {
                reply += RawPrinterHelper.GetStringFromPrinter(printer);
            }
            return Printer.Log;
        }

        public T Control<T>(string name) where T : Control
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string Text(string name)
        {
            return Control<Control>(name).Text;
        }

        public void SetText(string name, string text)
        {
            Control<Control>(name).Text = text;
        }

        public T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Runs an event handler as its control would.</summary>
        public void Raise(string handler)
        {
            Call(handler, Form, EventArgs.Empty);
        }

        /// <summary>
        /// While the next handler runs, hands each dialog that it opens to answer, until answer
        /// returns true.
        /// </summary>
        public Timer OnDialog(Func<Form, bool> answer)
        {
            Timer timer = new Timer { Interval = 100 };
            dialogTimers.Add(timer);
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f != Form && f.Visible && answer(f))
                    {
                        timer.Stop();
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        public void Dispose()
        {
            dialogTimers.ForEach(timer => timer.Dispose());
            Form.Dispose();
            // Dir stays: Mono's file dialogs open next in the folder they were last answered in.
            Printer.Stop();
        }
    }
}
