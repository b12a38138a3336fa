using System.Collections.Generic;
using Selvaren.Net;

namespace Selvaren.Model
{
    public class Workstation
    {
        public delegate void WorkstationStatusChangedDelegate(Workstation ws, WorkstationStatus status);
        public delegate void InvoiceReceivedDelegate(Workstation ws, netReceiptHeader header, IList<netReceiptDetail> receiptDetail, int lastReceiptNo);

        public event WorkstationStatusChangedDelegate WorkstationStatusChanged;
        public event InvoiceReceivedDelegate InvoiceReceived;

        public Workstation(string ipAddress, int port)
        {
            this.m_txtIPAddress = ipAddress;
            this.m_iPort = port;
        }

        private string m_txtIPAddress;
        private int m_iPort;

        public string FullAddress
        {
            get
            {
                return string.Format("{0}:{1}", this.m_txtIPAddress, this.m_iPort);
            }
        }

        private WorkstationStatus m_eWorkstationStatus = WorkstationStatus.Offline;
        public WorkstationStatus WorkstationStatus
        {
            get
            {
                return this.m_eWorkstationStatus;
            }
            set
            {
                // The new value is stored before the event is raised, so handlers that read the
                // property see the value that the event passes.
                if (this.m_eWorkstationStatus != value)
                {
                    this.m_eWorkstationStatus = value;
                    WorkstationStatusChangedDelegate handler = this.WorkstationStatusChanged;
                    if (handler != null)
                        handler(this, value);
                }
            }
        }

        // Hands an invoice that the workstation received on to the subscribers. May be called
        // from any thread.
        public void ReceiveInvoice(netReceiptHeader header, IList<netReceiptDetail> receiptDetail, int lastReceiptNo)
        {
            InvoiceReceivedDelegate handler = this.InvoiceReceived;
            if (handler != null)
                handler(this, header, receiptDetail, lastReceiptNo);
        }
    }
}
