// Stand-in for the outside Art-Net library (namespaces ArtNet.Sockets, ArtNet.Packets, ArtNet.Enums):
// a UDP socket on port 6454 that broadcasts ArtPoll, receives and parses Art-Net packets, and the
// ArtPoll, ArtPollReply and ArtDmx packets laid out as the Art-Net 4 protocol describes them.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

using ArtNet.Enums;
using ArtNet.Packets;

namespace ArtNet
{
    static class ArtNetProtocol
    {
        public const int Port = 6454;
        public const string Id = "Art-Net\0";
        public const byte Version = 14;
    }
}

namespace ArtNet.Enums
{
    public enum ArtNetOpCodes
    {
        None = 0,
        Poll = 0x2000,
        PollReply = 0x2100,
        Dmx = 0x5000
    }
}

namespace ArtNet.Packets
{
    /// <summary>
    /// Common header: the 8-byte ID "Art-Net\0" and the OpCode, low byte first.
    /// </summary>
    public class ArtNetPacket
    {
        protected ArtNetPacket(ArtNetOpCodes aOpCode)
        {
            Protocol = ArtNetProtocol.Id;
            OpCode = aOpCode;
        }

        protected ArtNetPacket(byte[] aData)
        {
            Protocol = Encoding.ASCII.GetString(aData, 0, 8);
            OpCode = (ArtNetOpCodes)(aData[8] | aData[9] << 8);
        }

        public string Protocol { get; set; }
        public ArtNetOpCodes OpCode { get; protected set; }

        /// <summary>
        /// Builds the packet from received bytes, or returns null when they are not Art-Net.
        /// </summary>
        public static ArtNetPacket Create(byte[] aData, int aLength)
        {
            if (aLength < 10 || Encoding.ASCII.GetString(aData, 0, 8) != ArtNetProtocol.Id)
            {
                return null;
            }
            switch ((ArtNetOpCodes)(aData[8] | aData[9] << 8))
            {
                case ArtNetOpCodes.Poll:
                    return new ArtPollPacket(aData);
                case ArtNetOpCodes.PollReply:
                    // Older nodes send shorter replies: the missing fields read as 0.
                    byte[] vReply = new byte[Math.Max(aLength, ArtPollReplyPacket.Size)];
                    Array.Copy(aData, vReply, aLength);
                    return new ArtPollReplyPacket(vReply);
                case ArtNetOpCodes.Dmx:
                    return aLength >= 18 ? new ArtNetDmxPacket(aData, aLength) : null;
                default:
                    return new ArtNetPacket(aData);
            }
        }

        public virtual byte[] ToArray()
        {
            return NewArray(10);
        }

        /// <summary>
        /// A zeroed array of the given size with the header written.
        /// </summary>
        protected byte[] NewArray(int aSize)
        {
            byte[] vData = new byte[aSize];
            Encoding.ASCII.GetBytes(Protocol, 0, 8, vData, 0);
            vData[8] = (byte)((int)OpCode & 0xFF);
            vData[9] = (byte)((int)OpCode >> 8);
            return vData;
        }

        protected static string ReadString(byte[] aData, int aOffset, int aLength)
        {
            int vEnd = Array.IndexOf(aData, (byte)0, aOffset, aLength);
            return Encoding.ASCII.GetString(aData, aOffset, (vEnd < 0 ? aOffset + aLength : vEnd) - aOffset);
        }

        /// <summary>
        /// Writes at most aLength - 1 characters so the field always ends with a NUL.
        /// </summary>
        protected static void WriteString(byte[] aData, int aOffset, int aLength, string aValue)
        {
            byte[] vBytes = Encoding.ASCII.GetBytes(aValue ?? string.Empty);
            Array.Copy(vBytes, 0, aData, aOffset, Math.Min(vBytes.Length, aLength - 1));
        }
    }

    /// <summary>
    /// ArtPoll: ProtVer 14 (high byte first), Flags, DiagPriority; 14 bytes.
    /// </summary>
    public class ArtPollPacket : ArtNetPacket
    {
        public ArtPollPacket() : base(ArtNetOpCodes.Poll)
        {
        }

        internal ArtPollPacket(byte[] aData) : base(aData)
        {
        }

        public override byte[] ToArray()
        {
            byte[] vData = NewArray(14);
            vData[11] = ArtNetProtocol.Version;
            return vData;
        }
    }

    /// <summary>
    /// ArtPollReply, 239 bytes: IP at 10, port at 14, NetSwitch 18, SubSwitch 19, Oem 20-21,
    /// ShortName 26, LongName 44, NumPorts 172-173, SwIn 186, SwOut 190, MAC 201.
    /// </summary>
    public class ArtPollReplyPacket : ArtNetPacket
    {
        internal const int Size = 239;

        public ArtPollReplyPacket() : base(ArtNetOpCodes.PollReply)
        {
            IpAddress = new byte[4];
            ShortName = string.Empty;
            LongName = string.Empty;
            SwIn = new byte[4];
            SwOut = new byte[4];
            MacAddress = new byte[6];
        }

        internal ArtPollReplyPacket(byte[] aData) : base(aData)
        {
            IpAddress = new byte[4];
            Array.Copy(aData, 10, IpAddress, 0, 4);
            NetSwitch = aData[18];
            SubSwitch = aData[19];
            Oem = (short)(aData[20] << 8 | aData[21]);
            ShortName = ReadString(aData, 26, 18);
            LongName = ReadString(aData, 44, 64);
            // The protocol allows at most 4 ports.
            PortCount = (short)Math.Min(aData[172] << 8 | aData[173], 4);
            SwIn = new byte[4];
            Array.Copy(aData, 186, SwIn, 0, 4);
            SwOut = new byte[4];
            Array.Copy(aData, 190, SwOut, 0, 4);
            MacAddress = new byte[6];
            Array.Copy(aData, 201, MacAddress, 0, 6);
        }

        public byte[] IpAddress { get; set; }
        public byte NetSwitch { get; set; }
        public byte SubSwitch { get; set; }
        public short Oem { get; set; }
        public string ShortName { get; set; }
        public string LongName { get; set; }
        public short PortCount { get; set; }
        public byte[] SwIn { get; set; }
        public byte[] SwOut { get; set; }
        public byte[] MacAddress { get; set; }

        /// <summary>
        /// The 15-bit Port-Address of a port: Net (7 bits), Sub-Net (4 bits), then the port's
        /// SwOut or SwIn (4 bits).
        /// </summary>
        public int UniverseAddress(bool outPorts, int portIndex)
        {
            byte vSwitch = outPorts ? SwOut[portIndex] : SwIn[portIndex];
            return (NetSwitch & 0x7F) << 8 | (SubSwitch & 0x0F) << 4 | (vSwitch & 0x0F);
        }

        public override byte[] ToArray()
        {
            byte[] vData = NewArray(Size);
            Array.Copy(IpAddress, 0, vData, 10, 4);
            vData[14] = (byte)(ArtNetProtocol.Port & 0xFF);
            vData[15] = (byte)(ArtNetProtocol.Port >> 8);
            vData[18] = NetSwitch;
            vData[19] = SubSwitch;
            vData[20] = (byte)(Oem >> 8);
            vData[21] = (byte)Oem;
            WriteString(vData, 26, 18, ShortName);
            WriteString(vData, 44, 64, LongName);
            vData[172] = (byte)(PortCount >> 8);
            vData[173] = (byte)PortCount;
            Array.Copy(SwIn, 0, vData, 186, 4);
            Array.Copy(SwOut, 0, vData, 190, 4);
            Array.Copy(MacAddress, 0, vData, 201, 6);
            return vData;
        }
    }

    /// <summary>
    /// ArtDmx: ProtVer 14 (high byte first), Sequence, Physical, Port-Address (SubUni then Net,
    /// i.e. low byte first), Length (high byte first, even, 2 to 512), then the channel levels.
    /// </summary>
    public class ArtNetDmxPacket : ArtNetPacket
    {
        public ArtNetDmxPacket() : base(ArtNetOpCodes.Dmx)
        {
            DmxData = new byte[0];
        }

        internal ArtNetDmxPacket(byte[] aData, int aLength) : base(aData)
        {
            Sequence = aData[12];
            Physical = aData[13];
            Universe = (short)(aData[14] | aData[15] << 8);
            DmxData = new byte[Math.Min(aData[16] << 8 | aData[17], aLength - 18)];
            Array.Copy(aData, 18, DmxData, 0, DmxData.Length);
        }

        public byte Sequence { get; set; }
        public byte Physical { get; set; }
        public short Universe { get; set; }
        public byte[] DmxData { get; set; }

        public override byte[] ToArray()
        {
            int vCount = Math.Min(DmxData.Length, 512);
            int vLength = Math.Max(2, vCount + (vCount & 1));
            byte[] vData = NewArray(18 + vLength);
            vData[11] = ArtNetProtocol.Version;
            vData[12] = Sequence;
            vData[13] = Physical;
            vData[14] = (byte)(Universe & 0xFF);
            vData[15] = (byte)((Universe >> 8) & 0x7F);
            vData[16] = (byte)(vLength >> 8);
            vData[17] = (byte)vLength;
            Array.Copy(DmxData, 0, vData, 18, vCount);
            return vData;
        }
    }
}

namespace ArtNet.Sockets
{
    public class NewPacketEventArgs<T> : EventArgs
    {
        public NewPacketEventArgs(T aPacket)
        {
            Packet = aPacket;
        }

        public T Packet { get; private set; }
    }

    /// <summary>
    /// UDP socket on the Art-Net port. NewPacket is raised on a thread-pool thread.
    /// </summary>
    public class ArtNetSocket : Socket
    {
        IPEndPoint fBroadcastEndPoint = null;
        byte[] fBuffer = new byte[1500];

        public ArtNetSocket() : base(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp)
        {
        }

        public event EventHandler<NewPacketEventArgs<ArtNetPacket>> NewPacket;

        /// <summary>
        /// Binds port 6454 on the local address (throws when that fails) and starts receiving;
        /// Send then goes to the broadcast address of the subnet that address and mask give.
        /// </summary>
        public void Open(IPAddress localIp, IPAddress localSubnetMask)
        {
            Bind(new IPEndPoint(localIp, ArtNetProtocol.Port));
            byte[] vAddress = localIp.GetAddressBytes();
            byte[] vMask = localSubnetMask.GetAddressBytes();
            for (int i = 0; i < 4; i++)
            {
                vAddress[i] |= (byte)~vMask[i];
            }
            fBroadcastEndPoint = new IPEndPoint(new IPAddress(vAddress), ArtNetProtocol.Port);
            StartReceive();
        }

        public void Send(ArtNetPacket packet)
        {
            SendTo(packet.ToArray(), fBroadcastEndPoint);
        }

        // BeginReceiveMessageFrom is not implemented under Mono, so BeginReceiveFrom is used.
        void StartReceive()
        {
            EndPoint vRemote = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                BeginReceiveFrom(fBuffer, 0, fBuffer.Length, SocketFlags.None, ref vRemote, OnReceive, null);
            }
            catch (Exception e) when (e is ObjectDisposedException || e is SocketException)
            {
                // Closed: the receive loop ends.
            }
        }

        void OnReceive(IAsyncResult ar)
        {
            EndPoint vRemote = new IPEndPoint(IPAddress.Any, 0);
            int vLength = 0;
            try
            {
                vLength = EndReceiveFrom(ar, ref vRemote);
            }
            catch (SocketException e) when (e.SocketErrorCode == SocketError.ConnectionReset)
            {
                // An ICMP "port unreachable" for an earlier send (Windows); keep listening.
            }
            catch (Exception e) when (e is ObjectDisposedException || e is SocketException)
            {
                return;
            }

            ArtNetPacket vPacket = ArtNetPacket.Create(fBuffer, vLength);
            EventHandler<NewPacketEventArgs<ArtNetPacket>> vHandler = NewPacket;
            if (vPacket != null && vHandler != null)
            {
                vHandler(this, new NewPacketEventArgs<ArtNetPacket>(vPacket));
            }
            StartReceive();
        }
    }
}
