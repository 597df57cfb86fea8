/*
 * Event argument types that carry a one-byte serial command ID together with the ClassDeviceSerial
 * it belongs to; one reports a single ID that changed, the other reports an ID replaced by
 * another, with both the previous and the new value.
 */
using System;

namespace WindowsFormsApplication1
{
	public class SerialCommandIDChangedEventArgs : System.EventArgs
	{
		private byte fID;
        private ClassDeviceSerial fSerialDevice;

        public SerialCommandIDChangedEventArgs(byte aID, ClassDeviceSerial aSerialDevice)
		{
            fID = aID;
            fSerialDevice = aSerialDevice;
		}

		public byte ID { get { return fID; } }
        public ClassDeviceSerial SerialDevice { get { return fSerialDevice; } }
	}

    /// <summary>
    /// Both IDs are stored as given; nothing checks that they differ.
    /// </summary>
    public class SerialCommandIDReplacedEventArgs : System.EventArgs
    {
        private byte fLastID;
        private byte fNewID;
        private ClassDeviceSerial fSerialDevice;

        public SerialCommandIDReplacedEventArgs(byte aLastID, byte aNewID, ClassDeviceSerial aSerialDevice)
        {
            fLastID = aLastID;
            fNewID = aNewID;
            fSerialDevice = aSerialDevice;
        }

        public byte Last_ID { get { return fLastID; } }
        public byte New_ID { get { return fNewID; } }
        public ClassDeviceSerial SerialDevice { get { return fSerialDevice; } }
    }
}
