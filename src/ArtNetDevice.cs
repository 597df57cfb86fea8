/*
 * Turns an Art-Net poll reply into a device record holding names, MAC text, IP address, OEM code
 * and one universe per port. When the packet is null or its protocol string differs from the
 * expected identifier, every field keeps its default: empty strings, a null address, OEM -1 and an
 * empty universe list. ArtNetManager builds these records from replies and also reads the
 * identifier through ArtNet_Packet_String.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace WindowsFormsApplication1
{
    class ArtNetDevice
    {
        string fLongName = string.Empty;
        string fShortName = string.Empty;
        string fMacAddress = string.Empty;
        IPAddress fIPAddress = null;
        Int16 fOem = -1;
        List<int> fUniverses = new List<int>();
        /// <summary>
        /// The trailing null char is part of the compared string, so a Protocol value matches only
        /// if it carries that terminator too.
        /// </summary>
        char[] fArtNetPacketString = new char[8] { 'A', 'r', 't', '-', 'N', 'e', 't', '\0' };

        public ArtNetDevice(ArtNet.Packets.ArtPollReplyPacket aArtNetPacket)
        {
            fLongName = string.Empty;
            fShortName = string.Empty;
            fMacAddress = string.Empty;
            fIPAddress = null;
            fOem = -1;
            fUniverses = new List<int>();

            if (aArtNetPacket != null 
                && aArtNetPacket.Protocol == new string(fArtNetPacketString))
            {
                fLongName = aArtNetPacket.LongName;
                fShortName = aArtNetPacket.ShortName;
                // Formats the bytes as hyphen-separated hex pairs, e.g. {0x00, 0x1A} becomes
                // "00-1A".
                fMacAddress = BitConverter.ToString(aArtNetPacket.MacAddress);
                fIPAddress = new IPAddress(aArtNetPacket.IpAddress);
                fOem = aArtNetPacket.Oem;
                for (int i = 0; i < aArtNetPacket.PortCount; i++)
                {
                    fUniverses.Add(aArtNetPacket.UniverseAddress(true, i));
                }
            }

        }

        public string LongName { get { return fLongName; } set { fLongName = value; } }
        public string ShortName { get { return fShortName; } set { fShortName = value; } }
        public string MacAddress { get { return fMacAddress; } set { fMacAddress = value; } }
        public IPAddress IPAddress { get { return fIPAddress; } set { fIPAddress = value; } }
        public Int16 Oem { get { return fOem; } set { fOem = value; } }
        public List<int> Universes { get { return fUniverses; } set { fUniverses = value; } }
        public char[] ArtNet_Packet_String { get { return fArtNetPacketString;} }
    }

}
