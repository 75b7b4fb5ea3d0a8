/*
 * Declares P/Invoke entry points into the native port.dll for serial-port line control: opening
 * and closing a port, driving DTR, RTS and TXD, reading CTS, DSR, RI and DCD, sending and reading
 * bytes, and delay and timer calls. No call takes a port handle, so every call acts on whichever
 * port OPENCOM last opened.
 */
using System;
using System.Runtime.InteropServices;

namespace PortDLLDemo
{
    public class PortDLL
    {
        /// <summary>
        /// The form passes a string such as "COM3:1200,n,8,1" and treats a false result as failure
        /// to open.
        /// </summary>
        [DllImport("port.dll")]
        public static extern bool OPENCOM(String settings);
        [DllImport("port.dll")]
        public static extern void CLOSECOM();
        /// <summary>
        /// The form passes state as 1 or 0.
        /// </summary>
        [DllImport("port.dll")]
        public static extern void DTR(int state);
        [DllImport("port.dll")]
        public static extern void RTS(int state);
        [DllImport("port.dll")]
        public static extern void TXD(int state);
        [DllImport("port.dll")]
        public static extern void SENDBYTE(int value);
        [DllImport("port.dll")]
        public static extern int READBYTE();
        [DllImport("port.dll")]
        public static extern bool CTS();
        [DllImport("port.dll")]
        public static extern bool DSR();
        [DllImport("port.dll")]
        public static extern bool RI();
        [DllImport("port.dll")]
        public static extern bool DCD();
        [DllImport("port.dll")]
        public static extern void DELAY(int milliseconds);
        [DllImport("port.dll")]
        public static extern void TIMEINIT();
        [DllImport("port.dll")]
        public static extern void TIMEINITUS();
        [DllImport("port.dll")]
        public static extern long TIMEREAD();
        [DllImport("port.dll")]
        public static extern long TIMEREADUS();
        [DllImport("port.dll")]
        public static extern void DELAYUS(long microseconds);
        [DllImport("port.dll")]
        public static extern void REALTIME(Boolean on);

    }
}
