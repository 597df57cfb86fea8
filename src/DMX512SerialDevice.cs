/*
 * Drives a DMX512 output over a serial port by repeatedly sending a BREAK, a start code byte and
 * the full slot buffer from a background thread. The expected order is: construct with the slot
 * count, SetPortCOMSettings while the port is closed, OpenDMXPort, then StartSendDMXThread.
 * SetDMXValue may be called at any time, and the next frame picks the value up. Stop with
 * StopSendDMXThread before CloseDMXPort. The port field is static and every constructor replaces
 * it, so all instances use the port of the latest one built.
 */
using System.IO.Ports;
using System.Threading;


namespace WindowsFormsApplication1
{
    internal class DMX512SerialDevice 
    {
        /// <summary>
        /// Sent as the single byte before the slot data in every frame.
        /// </summary>
        private const int NULL_START_CODE = 0;

        /// <summary>
        /// Milliseconds the send loop sleeps after each frame.
        /// </summary>
        private const int ThreadSleepValue = 50;

        private static SerialPort fMySerialPort;
                
        private Thread fSend_DMXThread;

        private bool fdone;

        private byte[] fSend_DMXDatabuffer;

        private byte[] fSend_StartCodeBuffer;

        /// <summary>
        /// The slot count sets the length of every frame; for example, 512 slots give 513 bytes per
        /// frame, counting the start code.
        /// </summary>
        public DMX512SerialDevice(int aNumOfDMXSlots)
        {
            fSend_DMXDatabuffer = new byte[aNumOfDMXSlots];
            for (int i = 1; i <= fSend_DMXDatabuffer.Length; i++)
                fSend_DMXDatabuffer[i - 1] = 0;
            fSend_StartCodeBuffer = new byte[1];
            fSend_StartCodeBuffer[0] = NULL_START_CODE;
            fMySerialPort = new SerialPort();
        }

        public bool SetPortCOMSettings(string aPortCOM)
        {
            if (SetPortCOM(aPortCOM))
            {
                // These settings match the DMX512 line format, where each byte takes 11 bit times
                // (44 µs at 250000 baud).
                fMySerialPort.BaudRate = 250000;
                fMySerialPort.Parity = Parity.None;
                fMySerialPort.DataBits = 8;
                fMySerialPort.StopBits = StopBits.Two;
                fMySerialPort.RtsEnable = false;
                fMySerialPort.Handshake = Handshake.None;
                fMySerialPort.ReadTimeout = 500;
                fMySerialPort.WriteTimeout = 500;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns null, not an empty array, when no ports exist.
        /// </summary>
        public string[] Enumarate()
        {
            //Serial Port to fill the combobox
            if (SerialPort.GetPortNames().Length != 0)
                return SerialPort.GetPortNames();
            else
                return null;
        }

        /// <summary>
        /// Renaming is refused while the port is open, and a name the PortName setter rejects is
        /// reported as false.
        /// </summary>
        public bool SetPortCOM(string aPortCOM)
        {
            if (!fMySerialPort.IsOpen)
            {
                try
                {
                   fMySerialPort.PortName = aPortCOM;
                   return true;
                }
                catch
                {
                   return false;
                }
            }
            else
               return false;
        }

        /// <summary>
        /// The channel is a zero-based buffer index, so 0 is the first slot after the start code;
        /// indexes outside the slot count throw.
        /// </summary>
        public void SetDMXValue(int channel, byte value)
        {
            fSend_DMXDatabuffer[channel] = value;
        }

        public bool OpenDMXPort()
        {
            // A port that cannot be opened (missing, busy, no access) returns false.
            try
            {
                if (!fMySerialPort.IsOpen)
                    fMySerialPort.Open();
            }
            catch (System.Exception)
            {
                return false;
            }
            if (fMySerialPort.IsOpen) return true;
            else return false;
        }

        public bool CloseDMXPort()
        {
            if (fMySerialPort.IsOpen)
                fMySerialPort.Close();
            if (!fMySerialPort.IsOpen) return true;
            return false;
        }

        public bool StopSendDMXThread()
        {
            //Close Send thread
            if (fSend_DMXThread != null)
            {
               // The send loop reads this flag once per frame; waiting for the thread to end lets
               // the frame in progress finish (a BREAK alone can take longer than the frame time).
               fdone = true;
               fSend_DMXThread.Join();
               return true;
            }
            else return false;                        
        }

        public void StartSendDMXThread()
        {
            //(Re)start Send_DMX Thread            
            fSend_DMXThread = new Thread(new ThreadStart(WriteDMXData));                   
            // The flag is cleared before Start, or a loop left stopped by StopSendDMXThread would
            // exit at once.
            fdone = false;
            fSend_DMXThread.Start();
        }

        public void WriteDMXData()
        {
            while (!fdone)
            {
                // Holding BreakState for at least one millisecond marks the start of a frame
                // before the start code is written.
                fMySerialPort.BreakState = true;
                System.Threading.Thread.Sleep(1);
                fMySerialPort.BreakState = false;
                fMySerialPort.Write(fSend_StartCodeBuffer, 0, 1);
                fMySerialPort.Write(fSend_DMXDatabuffer, 0, (int)fSend_DMXDatabuffer.Length);
                System.Threading.Thread.Sleep(ThreadSleepValue);
            }    
        }
        public bool PortCOMIsOpened()
        {
            if (fMySerialPort.IsOpen) return true;
            else return false;
        }
    }
}
