namespace PortDLLDemo
{
    partial class PortDLLDemo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxDTR = new System.Windows.Forms.CheckBox();
            this.checkBoxRTS = new System.Windows.Forms.CheckBox();
            this.checkBoxTXD = new System.Windows.Forms.CheckBox();
            this.checkBoxCTS = new System.Windows.Forms.CheckBox();
            this.checkBoxDSR = new System.Windows.Forms.CheckBox();
            this.checkBoxDCD = new System.Windows.Forms.CheckBox();
            this.checkBoxRI = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelFreqReal = new System.Windows.Forms.Label();
            this.trackBarFreq = new System.Windows.Forms.TrackBar();
            this.checkBoxTXDblink = new System.Windows.Forms.CheckBox();
            this.checkBoxRTSblink = new System.Windows.Forms.CheckBox();
            this.checkBoxDTRblink = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBoxPort = new System.Windows.Forms.GroupBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.timerInput = new System.Windows.Forms.Timer(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxGenerateSignal = new System.Windows.Forms.CheckBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFreq)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBoxPort.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxDTR
            // 
            this.checkBoxDTR.AutoSize = true;
            this.checkBoxDTR.Location = new System.Drawing.Point(21, 22);
            this.checkBoxDTR.Name = "checkBoxDTR";
            this.checkBoxDTR.Size = new System.Drawing.Size(49, 17);
            this.checkBoxDTR.TabIndex = 0;
            this.checkBoxDTR.Text = "DTR";
            this.checkBoxDTR.UseVisualStyleBackColor = true;
            this.checkBoxDTR.CheckedChanged += new System.EventHandler(this.checkBoxDTR_CheckedChanged);
            // 
            // checkBoxRTS
            // 
            this.checkBoxRTS.AutoSize = true;
            this.checkBoxRTS.Location = new System.Drawing.Point(76, 22);
            this.checkBoxRTS.Name = "checkBoxRTS";
            this.checkBoxRTS.Size = new System.Drawing.Size(48, 17);
            this.checkBoxRTS.TabIndex = 1;
            this.checkBoxRTS.Text = "RTS";
            this.checkBoxRTS.UseVisualStyleBackColor = true;
            this.checkBoxRTS.CheckedChanged += new System.EventHandler(this.checkBoxRTS_CheckedChanged);
            // 
            // checkBoxTXD
            // 
            this.checkBoxTXD.AutoSize = true;
            this.checkBoxTXD.Location = new System.Drawing.Point(128, 22);
            this.checkBoxTXD.Name = "checkBoxTXD";
            this.checkBoxTXD.Size = new System.Drawing.Size(48, 17);
            this.checkBoxTXD.TabIndex = 2;
            this.checkBoxTXD.Text = "TXD";
            this.checkBoxTXD.UseVisualStyleBackColor = true;
            this.checkBoxTXD.CheckedChanged += new System.EventHandler(this.checkBoxTXD_CheckedChanged);
            // 
            // checkBoxCTS
            // 
            this.checkBoxCTS.AutoSize = true;
            this.checkBoxCTS.Enabled = false;
            this.checkBoxCTS.Location = new System.Drawing.Point(76, 19);
            this.checkBoxCTS.Name = "checkBoxCTS";
            this.checkBoxCTS.Size = new System.Drawing.Size(47, 17);
            this.checkBoxCTS.TabIndex = 3;
            this.checkBoxCTS.Text = "CTS";
            this.checkBoxCTS.UseVisualStyleBackColor = true;
            // 
            // checkBoxDSR
            // 
            this.checkBoxDSR.AutoSize = true;
            this.checkBoxDSR.Enabled = false;
            this.checkBoxDSR.Location = new System.Drawing.Point(21, 19);
            this.checkBoxDSR.Name = "checkBoxDSR";
            this.checkBoxDSR.Size = new System.Drawing.Size(49, 17);
            this.checkBoxDSR.TabIndex = 4;
            this.checkBoxDSR.Text = "DSR";
            this.checkBoxDSR.UseVisualStyleBackColor = true;
            // 
            // checkBoxDCD
            // 
            this.checkBoxDCD.AutoSize = true;
            this.checkBoxDCD.Enabled = false;
            this.checkBoxDCD.Location = new System.Drawing.Point(128, 19);
            this.checkBoxDCD.Name = "checkBoxDCD";
            this.checkBoxDCD.Size = new System.Drawing.Size(49, 17);
            this.checkBoxDCD.TabIndex = 5;
            this.checkBoxDCD.Text = "DCD";
            this.checkBoxDCD.UseVisualStyleBackColor = true;
            // 
            // checkBoxRI
            // 
            this.checkBoxRI.AutoSize = true;
            this.checkBoxRI.Enabled = false;
            this.checkBoxRI.Location = new System.Drawing.Point(183, 19);
            this.checkBoxRI.Name = "checkBoxRI";
            this.checkBoxRI.Size = new System.Drawing.Size(37, 17);
            this.checkBoxRI.TabIndex = 6;
            this.checkBoxRI.Text = "RI";
            this.checkBoxRI.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxDTR);
            this.groupBox1.Controls.Add(this.checkBoxRTS);
            this.groupBox1.Controls.Add(this.checkBoxTXD);
            this.groupBox1.Location = new System.Drawing.Point(12, 151);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(337, 52);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Output";
            // 
            // labelFreqReal
            // 
            this.labelFreqReal.AutoSize = true;
            this.labelFreqReal.Location = new System.Drawing.Point(125, 101);
            this.labelFreqReal.Name = "labelFreqReal";
            this.labelFreqReal.Size = new System.Drawing.Size(29, 13);
            this.labelFreqReal.TabIndex = 7;
            this.labelFreqReal.Text = "0 Hz";
            // 
            // trackBarFreq
            // 
            this.trackBarFreq.LargeChange = 50;
            this.trackBarFreq.Location = new System.Drawing.Point(6, 53);
            this.trackBarFreq.Maximum = 10000;
            this.trackBarFreq.Minimum = 1;
            this.trackBarFreq.Name = "trackBarFreq";
            this.trackBarFreq.Size = new System.Drawing.Size(325, 45);
            this.trackBarFreq.TabIndex = 4;
            this.trackBarFreq.TickFrequency = 100;
            this.trackBarFreq.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarFreq.Value = 5;
            this.trackBarFreq.Scroll += new System.EventHandler(this.trackBarFreq_Scroll);
            // 
            // checkBoxTXDblink
            // 
            this.checkBoxTXDblink.AutoSize = true;
            this.checkBoxTXDblink.Location = new System.Drawing.Point(277, 19);
            this.checkBoxTXDblink.Name = "checkBoxTXDblink";
            this.checkBoxTXDblink.Size = new System.Drawing.Size(48, 17);
            this.checkBoxTXDblink.TabIndex = 2;
            this.checkBoxTXDblink.Text = "TXD";
            this.checkBoxTXDblink.UseVisualStyleBackColor = true;
            this.checkBoxTXDblink.CheckedChanged += new System.EventHandler(this.checkBoxTXDblink_CheckedChanged);
            // 
            // checkBoxRTSblink
            // 
            this.checkBoxRTSblink.AutoSize = true;
            this.checkBoxRTSblink.Location = new System.Drawing.Point(225, 19);
            this.checkBoxRTSblink.Name = "checkBoxRTSblink";
            this.checkBoxRTSblink.Size = new System.Drawing.Size(48, 17);
            this.checkBoxRTSblink.TabIndex = 1;
            this.checkBoxRTSblink.Text = "RTS";
            this.checkBoxRTSblink.UseVisualStyleBackColor = true;
            this.checkBoxRTSblink.CheckedChanged += new System.EventHandler(this.checkBoxRTSblink_CheckedChanged);
            // 
            // checkBoxDTRblink
            // 
            this.checkBoxDTRblink.AutoSize = true;
            this.checkBoxDTRblink.Location = new System.Drawing.Point(170, 19);
            this.checkBoxDTRblink.Name = "checkBoxDTRblink";
            this.checkBoxDTRblink.Size = new System.Drawing.Size(49, 17);
            this.checkBoxDTRblink.TabIndex = 0;
            this.checkBoxDTRblink.Text = "DTR";
            this.checkBoxDTRblink.UseVisualStyleBackColor = true;
            this.checkBoxDTRblink.CheckedChanged += new System.EventHandler(this.checkBoxDTRblink_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxCTS);
            this.groupBox2.Controls.Add(this.checkBoxDSR);
            this.groupBox2.Controls.Add(this.checkBoxRI);
            this.groupBox2.Controls.Add(this.checkBoxDCD);
            this.groupBox2.Location = new System.Drawing.Point(12, 99);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(337, 46);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Input";
            // 
            // groupBoxPort
            // 
            this.groupBoxPort.Controls.Add(this.labelPort);
            this.groupBoxPort.Controls.Add(this.comboBoxPort);
            this.groupBoxPort.Controls.Add(this.labelStatus);
            this.groupBoxPort.Controls.Add(this.label2);
            this.groupBoxPort.Location = new System.Drawing.Point(12, 12);
            this.groupBoxPort.Name = "groupBoxPort";
            this.groupBoxPort.Size = new System.Drawing.Size(337, 81);
            this.groupBoxPort.TabIndex = 9;
            this.groupBoxPort.TabStop = false;
            this.groupBoxPort.Text = "Port";
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(18, 22);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(31, 13);
            this.labelPort.TabIndex = 5;
            this.labelPort.Text = "COM";
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new System.Drawing.Point(82, 19);
            this.comboBoxPort.Name = "comboBoxPort";
            this.comboBoxPort.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPort.TabIndex = 4;
            this.comboBoxPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxPort_SelectedIndexChanged);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(79, 51);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(67, 13);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.Text = "not initialized";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Status:";
            // 
            // timerInput
            // 
            this.timerInput.Tick += new System.EventHandler(this.timerInput_Tick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelFreqReal);
            this.groupBox3.Controls.Add(this.trackBarFreq);
            this.groupBox3.Controls.Add(this.checkBoxGenerateSignal);
            this.groupBox3.Controls.Add(this.checkBoxDTRblink);
            this.groupBox3.Controls.Add(this.checkBoxRTSblink);
            this.groupBox3.Controls.Add(this.checkBoxTXDblink);
            this.groupBox3.Location = new System.Drawing.Point(12, 209);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(337, 123);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Signal Generator";
            // 
            // checkBoxGenerateSignal
            // 
            this.checkBoxGenerateSignal.AutoSize = true;
            this.checkBoxGenerateSignal.Location = new System.Drawing.Point(21, 19);
            this.checkBoxGenerateSignal.Name = "checkBoxGenerateSignal";
            this.checkBoxGenerateSignal.Size = new System.Drawing.Size(81, 17);
            this.checkBoxGenerateSignal.TabIndex = 9;
            this.checkBoxGenerateSignal.Text = "Einschalten";
            this.checkBoxGenerateSignal.UseVisualStyleBackColor = true;
            this.checkBoxGenerateSignal.CheckedChanged += new System.EventHandler(this.checkBoxGenerateSignal_CheckedChanged);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(336, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(25, 13);
            this.linkLabel1.TabIndex = 11;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Info";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // PortDLLDemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 343);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBoxPort);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "PortDLLDemo";
            this.Text = "PortDLLDemo V1.0";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFreq)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxPort.ResumeLayout(false);
            this.groupBoxPort.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBoxDTR;
        private System.Windows.Forms.CheckBox checkBoxRTS;
        private System.Windows.Forms.CheckBox checkBoxTXD;
        private System.Windows.Forms.CheckBox checkBoxCTS;
        private System.Windows.Forms.CheckBox checkBoxDSR;
        private System.Windows.Forms.CheckBox checkBoxDCD;
        private System.Windows.Forms.CheckBox checkBoxRI;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxDTRblink;
        private System.Windows.Forms.CheckBox checkBoxTXDblink;
        private System.Windows.Forms.CheckBox checkBoxRTSblink;
        private System.Windows.Forms.TrackBar trackBarFreq;
        private System.Windows.Forms.GroupBox groupBoxPort;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.ComboBox comboBoxPort;
        private System.Windows.Forms.Timer timerInput;
        private System.Windows.Forms.Label labelFreqReal;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.CheckBox checkBoxGenerateSignal;
    }
}
