/*
 * Plain holder for a receipt's serial number and time; each property only reads or writes its
 * field.
 */
using System;

namespace Selvaren.Net
{
    public class netReceiptHeader
    {
        /// <summary>
        /// Starts as an empty string, so the serial is null only if assigned.
        /// </summary>
        private string m_txtSerial_no = "";
        public string Serial_no
        {
            get
            {
                return this.m_txtSerial_no;
            }
            set
            {
                this.m_txtSerial_no = value;
            }
        }

        private DateTime m_dtReceipt_time;
        public DateTime Receipt_time
        {
            get
            {
                return this.m_dtReceipt_time;
            }
            set
            {
                this.m_dtReceipt_time = value;
            }
        }
    }
}
