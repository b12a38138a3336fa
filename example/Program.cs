/*
 * Builds a monitor window holding two workstation tiles, each bound to its own workstation object.
 * The first workstation's status, command result and selection are set before the message loop
 * starts. Once the window is shown, a background thread hands that workstation a one-line invoice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Selvaren.CMP;
using Selvaren.Model;
using Selvaren.Net;

namespace Selvaren.CMP.Example
{
    // The host's part: two tiles bound to two workstations, one of which comes online, receives
    // an invoice from a worker thread, gets a command result and is selected.
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            Workstation obCounter1 = new Workstation("127.0.0.1", 9100);
            Workstation obCounter2 = new Workstation("127.0.0.2", 9100);

            ucWorkstation tile1 = new ucWorkstation();
            tile1.Location = new Point(8, 8);
            // Binding comes before the status change, so tile1 is already bound when the change
            // event is raised.
            tile1.Workstation = obCounter1;

            ucWorkstation tile2 = new ucWorkstation();
            tile2.Location = new Point(8, 111);
            tile2.Workstation = obCounter2;

            Form frmMonitor = new Form();
            frmMonitor.Text = "Workstations";
            frmMonitor.ClientSize = new Size(339, 214);
            frmMonitor.Controls.Add(tile1);
            frmMonitor.Controls.Add(tile2);

            // The workstation starts Offline, so setting Online is a real change and raises the
            // status event; setting the same value again would raise nothing.
            obCounter1.WorkstationStatus = WorkstationStatus.Online;
            tile1.CommandResult = "OK";
            tile1.IsSelected = true;

            // Starting the thread from Shown means the invoice arrives only after the window is on
            // screen.
            frmMonitor.Shown += delegate(object sender, EventArgs e)
            {
                Thread thReceiver = new Thread(delegate()
                {
                    netReceiptHeader header = new netReceiptHeader();
                    header.Serial_no = "AB12345678";
                    header.Receipt_time = DateTime.Now;
                    List<netReceiptDetail> details = new List<netReceiptDetail>();
                    details.Add(new netReceiptDetail());
                    // The invoice handlers run on this worker thread, not the UI thread.
                    obCounter1.ReceiveInvoice(header, details, 42);
                });
                // As a background thread it won't keep the process alive after the window closes.
                thReceiver.IsBackground = true;
                thReceiver.Start();
            };

            Application.Run(frmMonitor);
        }
    }
}
