/*
 * A Windows Forms front end that opens the first working port from COM 1 to COM 8. It lets the
 * user set DTR, RTS and TXD with checkboxes, and a timer polls CTS, DSR, RI and DCD every 100 ms.
 * A worker thread can square-wave chosen output lines: it busy-waits on the Kernel32 performance
 * counter for half a period, flips the lines, and measures each full period for display. The UI
 * and the worker share the line fields and outputInterval without locks. perfCountFreq must be
 * filled before the worker starts, because both microsleep and the period measurement divide by
 * it.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

namespace PortDLLDemo
{
    public partial class PortDLLDemo : Form
    {
        private const int MAXPORT = 8;

        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);
        
        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);
        
        public PortDLLDemo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Counter value at the previous period measurement in generateSignal.
        /// </summary>
        private long lastTime;
        /// <summary>
        /// Last measured full period in milliseconds; it stays 0 until the generator has measured
        /// one.
        /// </summary>
        private double realInterval;
        private long perfCountFreq;
        /// <summary>
        /// Number of the port last opened, 1 to 8; 0 means no open has succeeded.
        /// </summary>
        private int com;
        /// <summary>
        /// Desired output levels, set by the checkboxes and flipped by the generator thread;
        /// setOutputs always sends all three.
        /// </summary>
        private Boolean DTR;
        private Boolean TXD;
        private Boolean RTS;
        /// <summary>
        /// Selects which lines the generator flips.
        /// </summary>
        private Boolean toggleDTR;
        private Boolean toggleTXD;
        private Boolean toggleRTS;

        private void Form1_Load(object sender, EventArgs e)
        {
            // MAXPORT bounds both loops, so the list and the probe cover COM 1 to COM 8.
            for (int i = 0; i < MAXPORT; i++)
                comboBoxPort.Items.Add("COM " + (i+1));

            for (int i = 0; i < MAXPORT; i++)
                if (open(i + 1))
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, so the port just found is
                    // closed and opened once more through open.
                    comboBoxPort.SelectedIndex = i;
                    break;
                }
            if (com == 0)
                labelStatus.Text = "Can't open any port!";

            initGUI();

            QueryPerformanceFrequency(out perfCountFreq);

            // With inputFreq at 10, this gives a 100 ms polling interval.
            timerInput.Interval = 1000 / inputFreq;
            timerInput.Start();
            // Recomputes outputInterval from outputFreq, because initGUI sets the track bar
            // without raising Scroll.
            setOutputFreq(outputFreq);
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The generator must stop first, or it would keep writing the lines after CLOSECOM.
            stopSignalGeneration();
            close();
        }

        private void checkBoxDTR_CheckedChanged(object sender, EventArgs e)
        {
            DTR = checkBoxDTR.Checked;
            setOutputs();
        }

        private void checkBoxRTS_CheckedChanged(object sender, EventArgs e)
        {
            RTS = checkBoxRTS.Checked;
            setOutputs();
        }

        private void checkBoxTXD_CheckedChanged(object sender, EventArgs e)
        {
            TXD = checkBoxTXD.Checked;
            setOutputs();
        }

        private void timerInput_Tick(object sender, EventArgs e)
        {
            updateGUI();
        }

        private double outputFreq = 10;
        private long outputInterval = 10000;

        private void trackBarFreq_Scroll(object sender, EventArgs e)
        {
            // The slider maps nonlinearly: a value of 16 gives 16^1.25 = 32 Hz, and the range 1 to
            // 10000 spans 1 Hz to 100000 Hz.
            setOutputFreq(Math.Pow(trackBarFreq.Value, 1.25));
        }

        private int inputFreq = 10;
        private void setOutputFreq(double newFreq)
        {
            outputFreq = newFreq;
            // Half a period in microseconds, since the generator waits this long before each of
            // its two flips: 10 Hz gives 50000 us, and two waits make 100 ms.
            outputInterval = (long)(500000 / outputFreq);
        }

        private double trackScale = 1.0;

        private void checkBoxTXDblink_CheckedChanged(object sender, EventArgs e)
        {
            toggleTXD = checkBoxTXDblink.Checked;
        }

        private void checkBoxRTSblink_CheckedChanged(object sender, EventArgs e)
        {
            toggleRTS = checkBoxRTSblink.Checked;
        }

        private void checkBoxDTRblink_CheckedChanged(object sender, EventArgs e)
        {
            toggleDTR = checkBoxDTRblink.Checked;
        }

        private void initGUI()
        {
            checkBoxDTRblink.Checked = toggleDTR;
            checkBoxTXDblink.Checked = toggleTXD;
            checkBoxRTSblink.Checked = toggleRTS;
            checkBoxGenerateSignal.Checked = sgOn;
            trackBarFreq.Value = (int)(trackScale * outputFreq);
            updateGUI();
        }

        private void updateGUI()
        {
            checkBoxDCD.Checked = PortDLL.DCD();
            checkBoxDSR.Checked = PortDLL.DSR();
            checkBoxRI.Checked = PortDLL.RI();
            checkBoxCTS.Checked = PortDLL.CTS();
            // An output checkbox is disabled while the generator flips that line; otherwise it
            // mirrors the field.
            checkBoxTXD.Enabled = (!sgOn || !toggleTXD);
            if (checkBoxTXD.Enabled)
                checkBoxTXD.Checked = TXD;
            checkBoxDTR.Enabled = (!sgOn || !toggleDTR);
            if (checkBoxDTR.Enabled)
                checkBoxDTR.Checked = DTR;
            checkBoxRTS.Enabled = (!sgOn || !toggleRTS);
            if (checkBoxRTS.Enabled)
                checkBoxRTS.Checked = RTS;

            // realInterval is one full period in ms, so 100 ms shows 10.0 Hz; while it is 0, the
            // double division gives infinity instead of throwing.
            labelFreqReal.Text = String.Format("{0:F1} Hz", 1000.0 / realInterval);
        }

        public bool open(int port)
        {
            bool flagOpen = false;
            try
            {
                // Only one port is open at a time, so the current one is closed first.
                if (com != 0)
                    PortDLL.CLOSECOM();
                // Port 3 gives "COM3:1200,n,8,1", meaning 1200 baud, no parity, 8 data bits and 1
                // stop bit.
                if (PortDLL.OPENCOM("COM" + port + ":1200,n,8,1"))
                {
                    flagOpen = true;
                    com = port;
                    labelStatus.Text = "OK";
                }
                else
                    labelStatus.Text = "Problem with port " + port + "!";
            }
            catch (Exception)
            {
                // Also reached when port.dll or its entry point cannot be loaded, which interop
                // raises as an exception.
                labelStatus.Text = "Problem with port " + port + "!";
            }
            // Reapplies the stored line levels to the newly opened port.
            if (flagOpen)
                setOutputs();
            return flagOpen;
        }
        public void close()
        {
            PortDLL.CLOSECOM();
        }
        public void setOutputs()
        {
            PortDLL.DTR(DTR ? 1 : 0);
            PortDLL.RTS(RTS ? 1 : 0);
            PortDLL.TXD(TXD ? 1 : 0);
        }

        private void comboBoxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to COM 1.
            open(comboBoxPort.SelectedIndex + 1);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new AboutBox1().ShowDialog();
        }

        private void checkBoxGenerateSignal_CheckedChanged(object sender, EventArgs e)
        {
            sgOn = checkBoxGenerateSignal.Checked;
            if (sgOn)
                startSignalGeneration();
            else
                stopSignalGeneration();
        }

        static Thread sgThread;
        private Boolean sgOn;

        private void startSignalGeneration()
        {
            // Ends any earlier thread so that only one generator runs.
            stopSignalGeneration();
            sgThread = new Thread(generateSignal);
            sgThread.Start();
        }

        private void stopSignalGeneration()
        {
            if (sgThread != null)
            {
                sgThread.Abort();
                sgThread = null;
            }
            // Refreshes so the output checkboxes re-enable and show the levels left by the last
            // flip.
            updateGUI();
        }

        private void generateSignal()
        {
            while (true)
            {
                // Each loop covers two half periods, and the counter is read once per loop,
                // between the two flips, so realInterval spans a full period. outputInterval is
                // read at every wait, so a slider change takes effect on the next half period.
                microsleep(outputInterval);
                toggleSignals();
                long curTime = 0;
                QueryPerformanceCounter(out curTime);
                realInterval = 1000.0 * (curTime - lastTime) / perfCountFreq;
                lastTime = curTime;
                microsleep(outputInterval);
                toggleSignals();
            }
        }

        private void toggleSignals()
        {
            if (toggleDTR) DTR = !DTR;
            if (toggleRTS) RTS = !RTS;
            if (toggleTXD) TXD = !TXD;
            // All three lines are written, so lines that are not toggled keep their checkbox
            // levels.
            setOutputs();
        }

        private void microsleep(long microsecs)
        {
            long endTime = 0, curTime = 0;
            QueryPerformanceCounter(out curTime);
            // Multiplying before dividing keeps precision: 50000 us at 10000000 ticks per second
            // is 500000 ticks. The loop then spins on the counter and keeps a core busy for the
            // whole wait.
            endTime = curTime + microsecs * perfCountFreq / 1000 / 1000;
            do
                QueryPerformanceCounter(out curTime);
            while (curTime < endTime);
        }
    }
}
