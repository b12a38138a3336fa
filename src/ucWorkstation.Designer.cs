namespace Selvaren.CMP {
    partial class ucWorkstation {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing && (m_obWorkstation != null)) {
                m_obWorkstation.WorkstationStatusChanged -= new Selvaren.Model.Workstation.WorkstationStatusChangedDelegate(m_obWorkstation_WorkstationStatusChanged);
                m_obWorkstation.InvoiceReceived -= new Selvaren.Model.Workstation.InvoiceReceivedDelegate(m_obWorkstation_InvoiceReceived);
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.lblWorkstationStatus = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblInvoice = new System.Windows.Forms.Label();
            this.lblLastInvoice = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Location = new System.Drawing.Point(3, 5);
            this.lblIPAddress.Margin = new System.Windows.Forms.Padding(0);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(48, 13);
            this.lblIPAddress.TabIndex = 0;
            this.lblIPAddress.Text = "Address:";
            // 
            // lblWorkstationStatus
            // 
            this.lblWorkstationStatus.AutoSize = true;
            this.lblWorkstationStatus.Location = new System.Drawing.Point(3, 18);
            this.lblWorkstationStatus.Margin = new System.Windows.Forms.Padding(0);
            this.lblWorkstationStatus.Name = "lblWorkstationStatus";
            this.lblWorkstationStatus.Size = new System.Drawing.Size(10, 13);
            this.lblWorkstationStatus.TabIndex = 1;
            this.lblWorkstationStatus.Text = "-";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(3, 31);
            this.lblResult.Margin = new System.Windows.Forms.Padding(0);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(10, 13);
            this.lblResult.TabIndex = 2;
            this.lblResult.Text = "-";
            // 
            // lblInvoice
            // 
            this.lblInvoice.AutoSize = true;
            this.lblInvoice.Location = new System.Drawing.Point(3, 44);
            this.lblInvoice.Margin = new System.Windows.Forms.Padding(0);
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.Size = new System.Drawing.Size(10, 13);
            this.lblInvoice.TabIndex = 3;
            this.lblInvoice.Text = "-";
            // 
            // lblLastInvoice
            // 
            this.lblLastInvoice.AutoSize = true;
            this.lblLastInvoice.Location = new System.Drawing.Point(3, 57);
            this.lblLastInvoice.Margin = new System.Windows.Forms.Padding(0);
            this.lblLastInvoice.Name = "lblLastInvoice";
            this.lblLastInvoice.Size = new System.Drawing.Size(10, 13);
            this.lblLastInvoice.TabIndex = 4;
            this.lblLastInvoice.Text = "-";
            // 
            // ucWorkstation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblLastInvoice);
            this.Controls.Add(this.lblInvoice);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.lblWorkstationStatus);
            this.Controls.Add(this.lblIPAddress);
            this.Name = "ucWorkstation";
            this.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.Size = new System.Drawing.Size(323, 95);
            this.Load += new System.EventHandler(this.ucWorkstation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.Label lblWorkstationStatus;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblInvoice;
        private System.Windows.Forms.Label lblLastInvoice;
    }
}
