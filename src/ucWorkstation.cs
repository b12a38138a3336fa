/*
 * Shows one workstation as a bordered panel of labels for its address, status, last command
 * result, latest invoice and last invoice number. Assigning Workstation subscribes the control to
 * that workstation's status and invoice events, and the handlers update the labels, marshalling
 * onto the UI thread when raised elsewhere. CommandResult is pushed in from outside, and
 * IsSelected highlights the panel. The designer's Dispose detaches both handlers from the current
 * workstation.
 */
using System;
using System.Windows.Forms;
using Selvaren.Net;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using Selvaren.Model;

namespace Selvaren.CMP
{
    public partial class ucWorkstation : UserControl
    {
        public ucWorkstation()
        {
            InitializeComponent();
        }

        Workstation m_obWorkstation = null;
        BackgroundWorker m_pBackgroundWorker = new BackgroundWorker();

        /// <summary>
        /// Write-only: the prefixed text is both shown and kept in m_txtCommandResult, so setting
        /// "OK" yields "Result: OK".
        /// </summary>
        public string CommandResult
        {
            set
            {
                this.lblResult.Text = m_txtCommandResult = "Result: " + value;
            }
        }

        public Workstation Workstation
        {
            get
            {
                return this.m_obWorkstation;
            }
            set
            {
                // A null assignment is ignored, leaving the current workstation and its event
                // subscriptions in place. A non-null assignment moves the pair of handlers from
                // the current workstation to the assigned one.
                if (value != null)
                {
                    if (this.m_obWorkstation != null)
                    {
                        this.m_obWorkstation.WorkstationStatusChanged -= new Workstation.WorkstationStatusChangedDelegate(m_obWorkstation_WorkstationStatusChanged);
                        this.m_obWorkstation.InvoiceReceived -= new Workstation.InvoiceReceivedDelegate(m_obWorkstation_InvoiceReceived);
                    }
                    this.m_obWorkstation = value;
                    this.m_obWorkstation.WorkstationStatusChanged += new Workstation.WorkstationStatusChangedDelegate(m_obWorkstation_WorkstationStatusChanged);
                    this.m_obWorkstation.InvoiceReceived += new Workstation.InvoiceReceivedDelegate(m_obWorkstation_InvoiceReceived);
                    // The address label changes only on a non-null assignment, so it keeps showing
                    // the previous workstation when null is assigned.
                    this.lblIPAddress.Text = string.Format("Address: {0}", m_obWorkstation.FullAddress);
                }
            }
        }

        public delegate void OnInvoiceReceived(Workstation ws, netReceiptHeader header, IList<netReceiptDetail> receiptDetail, int lastReceiptNo);

        /// <summary>
        /// When called off the UI thread, Invoke re-enters this same method on the label's thread,
        /// where InvokeRequired is false and the else branch writes the labels; the raising thread
        /// blocks until that finishes.
        /// </summary>
        private void m_obWorkstation_InvoiceReceived(Workstation ws, netReceiptHeader header, IList<netReceiptDetail> receiptDetail, int lastReceiptNo)
        {
            if (this.InvokeRequired)
                this.lblInvoice.Invoke(new OnInvoiceReceived(this.m_obWorkstation_InvoiceReceived), new object[] { ws, header, receiptDetail, lastReceiptNo });
            else
            {
                // Only the header's serial number and its receipt time, in short time format, are
                // shown.
                this.lblInvoice.Text = string.Format("Invoice: {0}, Time: {1}", header.Serial_no, header.Receipt_time.ToShortTimeString());
                this.lblLastInvoice.Text = string.Format("Last Invoice No.: {0}", lastReceiptNo);
            }
        }
        
        /// <summary>
        /// Declared with the event's parameter list so that Invoke can call the handler below again
        /// on the UI thread.
        /// </summary>
        public delegate void WorkstationStatusChangedDelegate(Workstation ws, WorkstationStatus status);

        /// <summary>
        /// Follows the same marshal-then-update pattern as the invoice handler; the status is
        /// displayed through its ToString text.
        /// </summary>
        void m_obWorkstation_WorkstationStatusChanged(Workstation ws, WorkstationStatus status)
        {
            if (this.InvokeRequired)
                this.lblIPAddress.Invoke(new WorkstationStatusChangedDelegate(m_obWorkstation_WorkstationStatusChanged), new object[] { ws, status });
            else
                this.lblWorkstationStatus.Text = "Workstation Status: " + status.ToString();
        }

        public delegate void IsSelectedChangedDelegate();

        private bool m_bIsSelected = false;
        /// <summary>
        /// The setter repaints at once: true gives a gold background, and false restores the system
        /// control colour.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this.m_bIsSelected;
            }
            set
            {
                this.m_bIsSelected = value;
                if (this.m_bIsSelected)
                    this.BackColor = Color.Gold;
                else
                    this.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Holds the last text given to CommandResult and stays empty until it is first set.
        /// </summary>
        private string m_txtCommandResult = "";
        private void ucWorkstation_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A null result leaves the status label unchanged; any other result is shown through its
        /// ToString text.
        /// </summary>
        private void m_pBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
                this.lblWorkstationStatus.Text = e.Result.ToString();
        }

        /// <summary>
        /// Reads the status from m_obWorkstation, so a workstation must be assigned before this
        /// runs.
        /// </summary>
        private void m_pBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = "Workstation Status: " + m_obWorkstation.WorkstationStatus.ToString();
            lblResult.Text = m_txtCommandResult;
            e.Result = true;
        }
    }
}
