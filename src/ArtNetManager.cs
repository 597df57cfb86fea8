/*
 * Finds local IPv4 addresses, opens an Art-Net socket on one of them, polls for devices and sends
 * DMX frames to a chosen device by unicast. The constructor lists the addresses and preselects the
 * first one; Open binds the socket, and polling or sending does nothing until it succeeds. Poll
 * replies passed to ManageArtNetPollReply become an ArtNetDevice exposed through
 * PolledArtNetDevice, whose IP address then targets the DMX send methods. Close rebuilds a fresh
 * socket so Open can be called again.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net;
using System.Net.Sockets;

using ArtNet.Sockets;
using ArtNet.Packets;
using ArtNet.Enums;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Snapshot of one IPv4 address on a network interface, with the interface identity and whether
    /// it was up when listed.
    /// </summary>
    class MyLocalIP
    {
        string fId = null;
        string fName = null;
        string fDescription = null;
        IPAddress fIPAddress = null;
        IPAddress fIPMask = null;
        bool fIsUp = false;
        public MyLocalIP(string aId, string aName, string aDescription, IPAddress aIPAddress, IPAddress aIPMask, bool aUpStatus)
        {
            fId = aId;
            fName = aName;
            fDescription = aDescription;
            fIPAddress = aIPAddress;
            fIPMask = aIPMask;
            fIsUp = aUpStatus;
        }
        public string Id { get { return fId; } set { fId = value; } }
        public string Name { get { return fName; } set { fName = value; } }
        public string Description { get { return fDescription; } set { fDescription = value; } }
        public IPAddress IPAddress { get { return fIPAddress; } set { fIPAddress = value; } }
        public IPAddress IPMask { get { return fIPMask; } set { fIPMask = value; } }
        public bool UpStatus { get { return fIsUp; } set { fIsUp = value; } }
    }

    class ArtNetManager
    {
        ArtNetSocket fArtNet = null;
        /// <summary>
        /// 6454 is the standard Art-Net UDP port; both DMX send methods address devices on it.
        /// </summary>
        int fArtNet_Port = 6454;
        List<MyLocalIP> fAvailableLocalIPs = null;
        IPAddress fLocalIP = null;
        IPAddress fLocalSubnetMask = null;
        bool fIsOpened = false;
        /// <summary>
        /// Reusable frame for UnicastSendDMX512Packet_B, created with universe 0 and a 512-byte
        /// data buffer.
        /// </summary>
        ArtNetDmxPacket fArtNetDmxPacket = null;

        ArtNetDevice fPolledArtNetDevice = null;
        public ArtNetManager()
        {
            fArtNet = new ArtNetSocket();
            fArtNet.EnableBroadcast = true;
            fArtNet.MulticastLoopback = false;

            fAvailableLocalIPs = new List<MyLocalIP>();
            GetAvailableLocalIP();
            fLocalIP = null;
            // The default is the first listed address even if its interface is down; with no
            // addresses, address and mask stay null and Open without arguments returns NO_IP.
            if (fAvailableLocalIPs != null && fAvailableLocalIPs.Count > 0)
            {
                fLocalIP = fAvailableLocalIPs[0].IPAddress;
                fLocalSubnetMask = fAvailableLocalIPs[0].IPMask;
            }

            fPolledArtNetDevice = null;
            fIsOpened = false;
            fArtNetDmxPacket = new ArtNetDmxPacket();
            fArtNetDmxPacket.Universe = 0;
            fArtNetDmxPacket.DmxData = new byte[512];
        }
        public void Dispose()
        {
            fAvailableLocalIPs.Clear();
        }

        public bool IsOpened { get { return fIsOpened; } }

        public void GetAvailableLocalIP()
        {
            bool vUpStatus = false;

            fAvailableLocalIPs.Clear();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (ni.OperationalStatus == OperationalStatus.Up)
                {
                    vUpStatus = true;
                }
                else
                {
                    vUpStatus = false;
                }
                // Each IPv4 unicast address gets its own entry, so an interface with two such
                // addresses appears twice with the same Id.
                foreach (UnicastIPAddressInformation ip in ni.GetIPProperties().UnicastAddresses)
                {
                    //** IPv4 only, not loopback address
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork && (!IPAddress.IsLoopback(ip.Address)))
                    {
                        fAvailableLocalIPs.Add(new MyLocalIP(ni.Id, ni.Name,ni.Description,ip.Address, ip.IPv4Mask, vUpStatus));
                    }
                }
            }

        }
        public List<MyLocalIP> AvailableLocalIPs { get { return fAvailableLocalIPs; } }


        public ArtNetSocket ArtNetSocket { get { return fArtNet; } }

        /// <summary>
        /// A null argument keeps the address or mask chosen earlier, by the constructor or a
        /// previous Open. Every branch sets the result: NONE on success, OPENING_SOCKET_ISSUE if
        /// the socket throws, NO_IP when address or mask is still missing, NO_SOCKET without a
        /// socket.
        /// </summary>
        public TypesOfArtNetManagerOpeningError Open(IPAddress aIPAddress, IPAddress aIPMask)
        {
            TypesOfArtNetManagerOpeningError vReturn = TypesOfArtNetManagerOpeningError.UNKOWN;

            if(fArtNet != null)
            {
                if(aIPAddress != null)
                {
                    fLocalIP = aIPAddress;
                }
                if(aIPMask != null)
                {
                    fLocalSubnetMask = aIPMask;
                }

                if(fLocalIP != null && fLocalSubnetMask != null)
                {
                    try
                    {
                        fArtNet.Open(fLocalIP, fLocalSubnetMask);
                        fIsOpened = true;
                        vReturn = TypesOfArtNetManagerOpeningError.NONE;
                    }
                    catch
                    {
                        fIsOpened = false;
                        vReturn = TypesOfArtNetManagerOpeningError.OPENING_SOCKET_ISSUE;
                    }
                }
                else
                {
                    fIsOpened = false;
                    vReturn = TypesOfArtNetManagerOpeningError.NO_IP;
                }
            }
            else
            {
                fIsOpened = false;
                vReturn = TypesOfArtNetManagerOpeningError.NO_SOCKET;
            }

            return vReturn;
        }

        /// <summary>
        /// Always returns false. The socket is closed, disposed and replaced with a new one
        /// carrying the same broadcast and loopback settings, so a later Open works on an
        /// undisposed socket.
        /// </summary>
        public bool Close()
        {
            if (fArtNet != null)
            {
                fIsOpened = false;
                fArtNet.Close();
                fArtNet.Dispose();
                fArtNet = new ArtNetSocket();
                fArtNet.EnableBroadcast = true;
                fArtNet.MulticastLoopback = false;

            }
            else
            {
                fIsOpened = false;
            }
            return fIsOpened;
        }

        public void SendArtNetPoolRequest()
        {
            // Does nothing unless Open succeeded.
            if (fArtNet != null && fIsOpened)
            {
                ArtPollPacket tPollPacket = new ArtPollPacket();
                fArtNet.Send(tPollPacket);
            }
        }
        public void ManageArtNetPollReply(NewPacketEventArgs<ArtNetPacket> e)
        {
            // Cleared first, so after any packet that is not a matching poll reply
            // PolledArtNetDevice reads null; read it right after each call.
            fPolledArtNetDevice = null;
            if (fArtNet != null && fIsOpened && e.Packet.OpCode == ArtNetOpCodes.PollReply)
            {
                ArtPollReplyPacket vArtPollReply = e.Packet as ArtPollReplyPacket;
                // A throwaway ArtNetDevice supplies the expected protocol identifier; the device
                // constructor repeats the same check.
                if (vArtPollReply != null && vArtPollReply.Protocol == new string((new ArtNetDevice(null)).ArtNet_Packet_String))
                {

                    fPolledArtNetDevice = new ArtNetDevice(vArtPollReply);
                }
            }
        }
        public ArtNetDevice PolledArtNetDevice { get { return fPolledArtNetDevice; } }


        public void UnicastSendDMX512Packet(ArtNetDmxPacket aArtNetDMX512Packet, ArtNetDevice aArtNetDevice)
        {
            if (fArtNet != null 
                && fIsOpened 
                && aArtNetDevice != null
                && aArtNetDMX512Packet != null)
            {
                // The caller's packet is serialized as given and sent to the device's address on
                // the Art-Net port.
                fArtNet.SendTo(aArtNetDMX512Packet.ToArray(), new IPEndPoint(aArtNetDevice.IPAddress, fArtNet_Port));
            }
        }

        /// <summary>
        /// Fills the shared fArtNetDmxPacket, so each call overwrites the universe and data of the
        /// previous one. aDMX512data must be no longer than the DmxData buffer, or the copy loop
        /// throws IndexOutOfRangeException.
        /// </summary>
        public void UnicastSendDMX512Packet_B(byte[] aDMX512data , ArtNetDevice aArtNetDevice, short aUniverse)
        {
            if (fArtNet != null
                && fIsOpened
                && aArtNetDevice != null
                && aDMX512data != null
                && fArtNetDmxPacket != null)
            {
                fArtNetDmxPacket.Universe = aUniverse;
                // Zeroing first means shorter input leaves the rest at zero: with 3 bytes of
                // input, bytes 3 to 511 are sent as 0 rather than the previous frame's values.
                for (int i = 0; i < fArtNetDmxPacket.DmxData.Length; i++)
                {
                    fArtNetDmxPacket.DmxData[i] = 0;
                }
                for (int i = 0; i < aDMX512data.Length; i++)
                {
                    fArtNetDmxPacket.DmxData[i] = aDMX512data[i];
                }
                fArtNet.SendTo(fArtNetDmxPacket.ToArray(), new IPEndPoint(aArtNetDevice.IPAddress, fArtNet_Port));
            }
        }
    }
}
