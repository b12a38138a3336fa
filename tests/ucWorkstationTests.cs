/*
 * Checks what a bound tile shows in its named labels and background. A workstation is bound to a
 * fresh tile, then its address, status, invoice, command result and selection are changed. Each
 * test reads the tile's child controls by name and compares the text. The last test raises the
 * events from a worker thread while the form pumps messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Selvaren.CMP;
using Selvaren.Model;
using Selvaren.Net;
using Xunit;

namespace Selvaren.CMP.Tests
{
    public class ucWorkstationTests
    {
        /// <summary>
        /// Binds before returning, so every test starts with the tile attached to the workstation.
        /// </summary>
        private static ucWorkstation BoundTile(Workstation ws)
        {
            ucWorkstation tile = new ucWorkstation();
            tile.Workstation = ws;
            return tile;
        }

        private static void ReceiveInvoice(Workstation ws)
        {
            netReceiptHeader header = new netReceiptHeader();
            header.Serial_no = "AB12345678";
            // The fixed time gives 14:05 under the invariant culture set in the invoice test.
            header.Receipt_time = new DateTime(2026, 3, 9, 14, 5, 0);
            List<netReceiptDetail> details = new List<netReceiptDetail>();
            details.Add(new netReceiptDetail());
            details.Add(new netReceiptDetail());
            // 42 is the last receipt number that the tests expect on the last-invoice label.
            ws.ReceiveInvoice(header, details, 42);
        }

        [Fact]
        public void BindingShowsAddressAndNullIsIgnored()
        {
            Workstation ws = new Workstation("127.0.0.1", 9100);
            ucWorkstation tile = BoundTile(ws);
            Assert.Equal("Address: 127.0.0.1:9100", tile.Controls["lblIPAddress"].Text);

            // Assigning null leaves the previous workstation bound and its address on screen.
            tile.Workstation = null;
            Assert.Same(ws, tile.Workstation);
            Assert.Equal("Address: 127.0.0.1:9100", tile.Controls["lblIPAddress"].Text);
        }

        [Fact]
        public void StatusChangeShowsNewStatus()
        {
            Workstation ws = new Workstation("127.0.0.1", 9100);
            ucWorkstation tile = BoundTile(ws);
            ws.WorkstationStatus = WorkstationStatus.Online;
            Assert.Equal("Workstation Status: Online", tile.Controls["lblWorkstationStatus"].Text);
        }

        [Fact]
        public void ReceivedInvoiceShowsSerialTimeAndLastNumber()
        {
            CultureInfo previous = Thread.CurrentThread.CurrentCulture;
            // The invariant culture makes the time on the invoice label predictable; the previous
            // culture is restored in finally.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Workstation ws = new Workstation("127.0.0.1", 9100);
                ucWorkstation tile = BoundTile(ws);
                ReceiveInvoice(ws);
                Assert.Equal("Invoice: AB12345678, Time: 14:05", tile.Controls["lblInvoice"].Text);
                Assert.Equal("Last Invoice No.: 42", tile.Controls["lblLastInvoice"].Text);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = previous;
            }
        }

        [Fact]
        public void CommandResultIsShown()
        {
            ucWorkstation tile = BoundTile(new Workstation("127.0.0.1", 9100));
            tile.CommandResult = "OK";
            Assert.Equal("Result: OK", tile.Controls["lblResult"].Text);
        }

        [Fact]
        public void SelectionSetsAndClearsGold()
        {
            ucWorkstation tile = BoundTile(new Workstation("127.0.0.1", 9100));
            tile.IsSelected = true;
            Assert.Equal(Color.Gold, tile.BackColor);
            tile.IsSelected = false;
            // Deselecting returns the background to the standard control colour, not to Gold.
            Assert.Equal(SystemColors.Control, tile.BackColor);
        }

        [Fact]
        public void EventsFromAnotherThreadReachTheLabels()
        {
            Workstation ws = new Workstation("127.0.0.1", 9100);
            ucWorkstation tile = BoundTile(ws);
            using (Form form = new Form())
            {
                form.Controls.Add(tile);
                // Showing the form gives the tile a window handle while the events arrive from
                // another thread.
                form.Show();
                Thread worker = new Thread(delegate()
                {
                    ws.WorkstationStatus = WorkstationStatus.Online;
                    ReceiveInvoice(ws);
                });
                worker.Start();
                DateTime deadline = DateTime.Now.AddSeconds(30);
                // Pumps messages instead of joining, so UI-thread work can run while waiting; the
                // 30-second deadline bounds the wait.
                while (worker.IsAlive && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // Fails if the worker was still running at the deadline.
                Assert.False(worker.IsAlive);
                Assert.Equal("Workstation Status: Online", tile.Controls["lblWorkstationStatus"].Text);
                // Only the prefix is checked, because this test keeps the current culture, so the
                // time text can vary.
                Assert.StartsWith("Invoice: AB12345678, Time: ", tile.Controls["lblInvoice"].Text);
                Assert.Equal("Last Invoice No.: 42", tile.Controls["lblLastInvoice"].Text);
            }
        }
    }
}
