using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using ArtNet.Enums;
using ArtNet.Packets;
using WindowsFormsApplication1;
using Xunit;

namespace ShowControlEditor.Tests
{
    public class RealtimeOutputTests
    {
        const string NodeMac = "02-00-00-00-00-02";

        static bool PumpUntil(Func<bool> done, int milliseconds = 2000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end) TestUtil.Pump(10);
            return done();
        }

        /// <summary>A project with a dimmer on channel 1 ramping 100 (step 10) to 200 (step 20, linear) and an RGB on 10-12
        /// ramping (0, 200, 40) to (100, 0, 40): step 15 gives 150 and (50, 100, 40).</summary>
        static ClassProject ProjectWithLevels(MainForm form)
        {
            TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
            TestUtil.PatchTracks(form, "Dim:0:1", "Rgb:1:10");
            ClassProject project = TestUtil.Project(form);
            ClassDevice dimmer = project.DMXDevicesList[0], rgb = project.DMXDevicesList[1];
            ((ClassEventDimmer)AddEvent(form, dimmer, 10)[0]).Value = 100;
            ClassEventDimmer dimmerEnd = (ClassEventDimmer)AddEvent(form, dimmer, 20)[0];
            dimmerEnd.Value = 200;
            dimmerEnd.EventProgress = TypesOfEventProgress.EP_LINEAR;
            ClassEventRGB rgbStart = (ClassEventRGB)AddEvent(form, rgb, 10)[0];
            rgbStart.GValue = 200;
            rgbStart.BValue = 40;
            ClassEventRGB rgbEnd = (ClassEventRGB)AddEvent(form, rgb, 20)[0];
            rgbEnd.RValue = 100;
            rgbEnd.BValue = 40;
            rgbEnd.EventProgress = TypesOfEventProgress.EP_LINEAR;
            return project;
        }

        static List<object> AddEvent(MainForm form, ClassDevice device, int step)
        {
            return ((ClassEvent)TestUtil.Call(form, "AddNewEvent3", step, device)).ListOfDeviceState;
        }

        static byte[] FrameBuffer(MainForm form)
        {
            return TestUtil.Get<byte[]>(TestUtil.Get<object>(form, "MyDMXDevice"), "fSend_DMXDatabuffer");
        }

        static SerialPort Port(MainForm form)
        {
            return TestUtil.Get<SerialPort>(TestUtil.Get<object>(form, "MyDMXDevice"), "fMySerialPort");
        }

        static ToolStripMenuItem Item(MainForm form, string name)
        {
            return TestUtil.Item<ToolStripMenuItem>(form, name);
        }

        static ToolStripMenuItem InterfaceItem(MainForm form, string port)
        {
            return Item(form, "dMXInterfaceToolStripMenuItem").DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == port);
        }

        static long Ttys0Sent()
        {
            string line = File.ReadAllLines("/proc/tty/driver/serial").First(l => l.StartsWith("0:"));
            return long.Parse(Regex.Match(line, @"tx:(\d+)").Groups[1].Value);
        }

        /// <summary>Waits up to 2 s until ttyS0 has sent a whole frame (start code and 512 levels) since the count given.</summary>
        static void WaitForAFrame(long sent)
        {
            for (DateTime end = DateTime.Now.AddSeconds(2); Ttys0Sent() - sent < 513 && DateTime.Now < end; ) Thread.Sleep(20);
        }

        static void ArtNetSettings(MainForm form, string mac, int ioUniverse, int dmxUniverse, ushort channel)
        {
            TestUtil.Set(form, "UI_Setting_ArtNet_NetworkInterfaceID", "lo");
            TestUtil.Set(form, "UI_Setting_ArtNet_LocalIP", IPAddress.Loopback);
            TestUtil.Set(form, "UI_Setting_ArtNet_LocalSubnetMask", IPAddress.Parse("255.0.0.0"));
            TestUtil.Set(form, "UI_Setting_ArtNet_DeviceMACAddress", mac);
            TestUtil.Set(form, "UI_Setting_ArtNet_DeviceIOUniverse", ioUniverse);
            TestUtil.Set(form, "UI_Setting_ArtNet_DeviceDMXUniverse", dmxUniverse);
            TestUtil.Set(form, "UI_Settings_ArtNet_DeviceChannel", channel);
        }

        /// <summary>Stores the node stand-in (IO universe 2, DMX universe 1) as the settings dialog's OK does, and waits until it is found.</summary>
        static void ChooseNode(MainForm form, ushort channel)
        {
            ArtNetSettings(form, NodeMac, 2, 1, channel);
            TestUtil.Call(form, "AffectStateOfInterface");
            TestUtil.Call(form, "Initialize_ArtNet_Manager");
            Assert.True(PumpUntil(() => TestUtil.Get<IPAddress>(TestUtil.Get<object>(form, "Main_ArtNet_Device"), "fIPAddress") != null), "found");
        }

        /// <summary>Frees port 6454 and leaves no DMX interface nor Art-Net in the saved settings, then closes the form.</summary>
        static void CloseForm(MainForm form)
        {
            TestUtil.Call(TestUtil.Get<object>(form, "Main_ArtNet_Manager"), "Close");
            ArtNetSettings(form, string.Empty, -1, -1, 1);
            TestUtil.Set(form, "UI_Setting_ArtNet_NetworkInterfaceID", string.Empty);
            TestUtil.Set(form, "UI_Setting_ArtNet_LocalIP", null);
            TestUtil.Set(form, "UI_Setting_ArtNet_LocalSubnetMask", null);
            Item(form, "artNetEnabledToolStripMenuItem").Checked = false;
            foreach (ToolStripMenuItem port in Item(form, "dMXInterfaceToolStripMenuItem").DropDownItems.OfType<ToolStripMenuItem>()) port.Checked = false;
            TestUtil.Set(form, "UI_Setting_DMXDeviceName", string.Empty);
            TestUtil.Close(form);
        }

        /// <summary>
        /// Art-Net node stand-in on loopback: hears ArtPoll on 127.255.255.255:6454, answers from 127.0.0.2:6454 with
        /// an ArtPollReply (MAC 02-00-00-00-00-02, output universes 1 and 2) and keeps the ArtDmx packets it receives.
        /// </summary>
        sealed class Node : IDisposable
        {
            readonly Socket Broadcast = Bind("127.255.255.255"), Unicast = Bind("127.0.0.2");
            public readonly List<ArtNetDmxPacket> Dmx = new List<ArtNetDmxPacket>();
            public int Polls;
            volatile bool Closed;

            public Node()
            {
                Listen(Broadcast, (packet, from) =>
                {
                    if (packet.OpCode != ArtNetOpCodes.Poll) return;
                    Interlocked.Increment(ref Polls);
                    ArtPollReplyPacket reply = new ArtPollReplyPacket
                    {
                        IpAddress = new byte[] { 127, 0, 0, 2 },
                        MacAddress = new byte[] { 2, 0, 0, 0, 0, 2 },
                        ShortName = "Node",
                        LongName = "Test node",
                        PortCount = 2,
                        SwOut = new byte[] { 1, 2, 0, 0 }
                    };
                    Unicast.SendTo(reply.ToArray(), from);
                });
                Listen(Unicast, (packet, from) =>
                {
                    if (packet is ArtNetDmxPacket) lock (Dmx) Dmx.Add((ArtNetDmxPacket)packet);
                });
            }

            public ArtNetDmxPacket Last(int universe)
            {
                lock (Dmx) return Dmx.LastOrDefault(p => p.Universe == universe);
            }

            static Socket Bind(string address)
            {
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp) { ReceiveTimeout = 100 };
                socket.Bind(new IPEndPoint(IPAddress.Parse(address), 6454));
                return socket;
            }

            void Listen(Socket socket, Action<ArtNetPacket, EndPoint> onPacket)
            {
                new Thread(() =>
                {
                    byte[] buffer = new byte[1500];
                    while (!Closed)
                    {
                        EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        int length;
                        try { length = socket.ReceiveFrom(buffer, ref from); }
                        catch (SocketException e) when (e.SocketErrorCode == SocketError.TimedOut || e.SocketErrorCode == SocketError.WouldBlock) { continue; }
                        catch (Exception) { return; }
                        ArtNetPacket packet = ArtNetPacket.Create(buffer, length);
                        if (packet != null) onPacket(packet, from);
                    }
                }) { IsBackground = true }.Start();
            }

            public void Dispose()
            {
                Closed = true;
                Broadcast.Close();
                Unicast.Close();
            }
        }

        [Fact]
        public void LevelsOfTheStepReachTheDMXFrameBuffer()
        {
            MainForm form = TestUtil.NewMainForm();
            try
            {
                ProjectWithLevels(form);
                TestUtil.Call(form, "SendADMXTrameInRealTime", 15);
                Assert.Equal(0, FrameBuffer(form)[0]);

                Item(form, "realTimeDMXOutputToolStripMenuItem").Checked = true;
                TestUtil.Call(form, "SendADMXTrameInRealTime", 15);
                byte[] frame = FrameBuffer(form);
                Assert.Equal(512, frame.Length);
                Assert.Equal(new byte[] { 150, 0, 0, 0, 0, 0, 0, 0, 0, 50, 100, 40, 0 }, frame.Take(13).ToArray());
                TestUtil.Call(form, "SendADMXTrameInRealTime", 10);
                Assert.Equal(new byte[] { 100, 0, 200, 40 }, FrameBuffer(form).Where((b, i) => i == 0 || (i >= 9 && i <= 11)).ToArray());
                TestUtil.Call(form, "SendADMXTrameInRealTime", 25);
                Assert.Equal(new byte[] { 200, 100, 0, 40 }, FrameBuffer(form).Where((b, i) => i == 0 || (i >= 9 && i <= 11)).ToArray());
            }
            finally
            {
                Item(form, "realTimeDMXOutputToolStripMenuItem").Checked = false;
                CloseForm(form);
            }
        }

        [Fact]
        public void DMXInterfaceMenuListsTheSerialPortsAndRemembersTheChoice()
        {
            MainForm form = TestUtil.NewMainForm();
            try
            {
                ToolStripMenuItem menu = Item(form, "dMXInterfaceToolStripMenuItem");
                int first = menu.DropDownItems.IndexOf(TestUtil.Get<ToolStripSeparator>(form, "toolStripMenuItemDMXInterfaceSeparator")) + 1;
                Assert.Equal(SerialPort.GetPortNames(), menu.DropDownItems.Cast<ToolStripItem>().Skip(first).Select(i => i.Text).ToArray());

                InterfaceItem(form, "/dev/ttyS0").PerformClick();
                Assert.Equal("/dev/ttyS0", TestUtil.Get<string>(form, "UI_Setting_DMXDeviceName"));
                string settings = Path.Combine(TestUtil.TempFolder(), "settings.ini");
                TestUtil.Call(form, "SaveAppConfigIniFile", settings);
                Assert.Contains("DMXInterfaceName=/dev/ttyS0", File.ReadAllLines(settings));

                InterfaceItem(form, "/dev/ttyS0").PerformClick();
                Assert.Equal(string.Empty, TestUtil.Get<string>(form, "UI_Setting_DMXDeviceName"));
                Assert.False(InterfaceItem(form, "/dev/ttyS0").Checked);
                TestUtil.Call(form, "OpenAppConfigIniFile", settings);
                TestUtil.Call(form, "RefreshDMXDeviceListMenu");
                Assert.True(InterfaceItem(form, "/dev/ttyS0").Checked);
            }
            finally
            {
                CloseForm(form);
            }
        }

        [Fact]
        public void RealtimeOutputOpensTheSerialPortAndItsThreadWrites()
        {
            MainForm form = TestUtil.NewMainForm();
            SerialPort port = null;
            try
            {
                TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
                InterfaceItem(form, "/dev/ttyS0").PerformClick();
                ToolStripMenuItem preview = Item(form, "realTimeDMXOutputToolStripMenuItem");
                long sent = Ttys0Sent();
                preview.PerformClick();
                port = Port(form);
                Assert.True(preview.Checked);
                Assert.True(port.IsOpen);
                Assert.Equal("/dev/ttyS0", port.PortName);
                Assert.Equal(new object[] { 250000, 8, Parity.None, StopBits.Two }, new object[] { port.BaudRate, port.DataBits, port.Parity, port.StopBits });
                WaitForAFrame(sent);
                Assert.True(Ttys0Sent() - sent >= 513, "bytes sent: " + (Ttys0Sent() - sent));

                // The send thread is now inside its next BREAK: turning the preview off ends it before the port closes.
                Thread.Sleep(120);
                preview.PerformClick();
                Assert.False(preview.Checked);
                Assert.False(port.IsOpen);
                Assert.False(TestUtil.Get<Thread>(TestUtil.Get<object>(form, "MyDMXDevice"), "fSend_DMXThread").IsAlive);

                preview.PerformClick();
                Assert.True(port.IsOpen);
            }
            finally
            {
                CloseForm(form);
            }
            Assert.False(port.IsOpen);
        }

        [Fact]
        public void EnablingArtNetDuringTheSerialPreviewLeavesNoPortOpen()
        {
            MainForm form = TestUtil.NewMainForm();
            Node node = new Node();
            try
            {
                TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
                InterfaceItem(form, "/dev/ttyS0").PerformClick();
                ChooseNode(form, 1);
                ToolStripMenuItem preview = Item(form, "realTimeDMXOutputToolStripMenuItem");
                preview.PerformClick();
                Assert.True(Port(form).IsOpen);

                Item(form, "artNetEnabledToolStripMenuItem").PerformClick();
                Assert.True(Item(form, "artNetEnabledToolStripMenuItem").Checked);
                preview.PerformClick();
                Assert.False(preview.Checked);
                Assert.False(Port(form).IsOpen);
            }
            finally
            {
                node.Dispose();
                CloseForm(form);
            }
        }

        [Fact]
        public void RealtimeOutputStaysOffWhenNoPortCanBeOpened()
        {
            MainForm form = TestUtil.NewMainForm();
            try
            {
                TestUtil.NewProject(form, null, TimeSpan.FromSeconds(10));
                TestUtil.Messages.Clear();
                TestUtil.Call(form, "Set_Realtime_DMX_Output_Mode");
                Assert.False(Item(form, "realTimeDMXOutputToolStripMenuItem").Checked);
                Assert.Contains(TestUtil.Messages, m => m.EndsWith(TestUtil.Text("StringPortCOMErrorMsg01") + TestUtil.Text("StringPortCOMErrorMsg02")));

                ToolStripItem gone = Item(form, "dMXInterfaceToolStripMenuItem").DropDownItems.Add("/dev/ttyUSB9", null, (s, e) => TestUtil.Call(form, "PortCOM_MouseClick", s, e));
                gone.PerformClick();
                TestUtil.Messages.Clear();
                TestUtil.Call(form, "Set_Realtime_DMX_Output_Mode");
                Assert.False(Item(form, "realTimeDMXOutputToolStripMenuItem").Checked);
                Assert.False(Port(form).IsOpen);
                Assert.Contains(TestUtil.Messages, m => m.EndsWith(TestUtil.Text("StringPortCOMErrorMsg01") + TestUtil.Text("StringPortCOMErrorMsg04")));
            }
            finally
            {
                CloseForm(form);
            }
        }

        [Fact]
        public void ArtNetSettingsAreRefusedUntilComplete()
        {
            MainForm form = TestUtil.NewMainForm();
            try
            {
                Func<bool> valid = () => (bool)TestUtil.Call(form, "Check_ArtNet_Settings_Validity", true);
                Func<string, bool> refused = msg =>
                {
                    TestUtil.Messages.Clear();
                    return !valid() && TestUtil.Messages.Count == 1 && TestUtil.Messages[0].EndsWith(TestUtil.Text("StringArtNetErrorMsg01") + TestUtil.Text(msg));
                };
                Assert.True(refused("StringArtNetErrorMsg02"));
                ArtNetSettings(form, string.Empty, -1, -1, 1);
                TestUtil.Set(form, "UI_Setting_ArtNet_LocalSubnetMask", null);
                Assert.True(refused("StringArtNetErrorMsg02"));
                ArtNetSettings(form, string.Empty, -1, -1, 1);
                Assert.True(refused("StringArtNetErrorMsg03"));
                ArtNetSettings(form, NodeMac, -1, -1, 1);
                Assert.True(refused("StringArtNetErrorMsg04"));
                TestUtil.Messages.Clear();
                Assert.False((bool)TestUtil.Call(form, "Check_ArtNet_Settings_Validity", false));
                Assert.Empty(TestUtil.Messages);
                ArtNetSettings(form, NodeMac, -1, 1, 1);
                Assert.True(valid());
                Assert.Empty(TestUtil.Messages);
            }
            finally
            {
                CloseForm(form);
            }
        }

        [Fact]
        public void StoredNodeIsFoundAgainByItsMac()
        {
            MainForm form = TestUtil.NewMainForm();
            Node node = new Node();
            try
            {
                object device = TestUtil.Get<object>(form, "Main_ArtNet_Device");
                ArtNetSettings(form, "02-00-00-00-00-09", 2, 1, 1);
                TestUtil.Call(form, "Initialize_ArtNet_Manager");
                Assert.True(PumpUntil(() => node.Polls == 1));
                TestUtil.Pump(200);
                Assert.Null(TestUtil.Get<IPAddress>(device, "fIPAddress"));

                ArtNetSettings(form, NodeMac, 2, 1, 1);
                TestUtil.Call(form, "Initialize_ArtNet_Manager");
                Assert.True(PumpUntil(() => TestUtil.Get<IPAddress>(device, "fIPAddress") != null));
                Assert.Equal(IPAddress.Parse("127.0.0.2"), TestUtil.Get<IPAddress>(device, "fIPAddress"));
                Assert.Equal(NodeMac, TestUtil.Get<string>(device, "fMacAddress"));
                Assert.Equal("Test node", TestUtil.Get<string>(device, "fLongName"));
                Assert.Equal(new[] { 1, 2 }, TestUtil.Get<List<int>>(device, "fUniverses"));
            }
            finally
            {
                node.Dispose();
                CloseForm(form);
            }
        }

        [Fact]
        public void LevelsRelaysAndSerialTriggerReachTheNodeAsArtDmx()
        {
            MainForm form = TestUtil.NewMainForm();
            Node node = new Node();
            try
            {
                ClassProject project = ProjectWithLevels(form);
                ClassEventRelay relay = (ClassEventRelay)AddEvent(form, project.OutputContacts, 10)[0];
                relay.SetOutputsState(1, true);
                relay.SetOutputsState(3, true);
                ((ClassEventSerial)AddEvent(form, project.Serial, 15)[0]).ID = 7;
                ChooseNode(form, 20);
                ToolStripMenuItem enabled = Item(form, "artNetEnabledToolStripMenuItem");
                TestUtil.Call(form, "artNetEnabledToolStripMenuItem_Click", enabled, EventArgs.Empty);
                Assert.True(enabled.Checked, "checked"); Assert.True(enabled.Enabled, "enabled");
                TestUtil.Call(form, "Set_Realtime_DMX_Output_Mode");
                Assert.True(Item(form, "realTimeDMXOutputToolStripMenuItem").Checked);

                for (int step = 1; step <= 15; step++) TestUtil.Call(form, "ChangePlayerState", TypesOfPlayerState.PS_TO_NEXT_STEP, true);
                Assert.True(PumpUntil(() => node.Last(1)?.DmxData[0] == 150 && node.Last(2)?.DmxData[31] == 255));
                byte[] dmx = node.Last(1).DmxData, io = node.Last(2).DmxData;
                Assert.Equal(512, dmx.Length);
                Assert.Equal(new byte[] { 150, 0, 0, 0, 0, 0, 0, 0, 0, 50, 100, 40, 0 }, dmx.Take(13).ToArray());
                Assert.Equal(new byte[] { 0, 255, 0, 255, 0, 0, 0, 0, 0, 255, 7, 0 }, io.Skip(22).Take(12).ToArray());
                Assert.Equal(4, io.Count(b => b != 0));

                TestUtil.Call(form, "ChangePlayerState", TypesOfPlayerState.PS_TO_NEXT_STEP, true);
                Assert.True(PumpUntil(() => node.Last(1)?.DmxData[0] == 160));
                io = node.Last(2).DmxData;
                Assert.Equal(new byte[] { 255, 0, 255 }, io.Skip(23).Take(3).ToArray());
                Assert.Equal(2, io.Count(b => b != 0));
            }
            finally
            {
                node.Dispose();
                CloseForm(form);
            }
        }
    }
}
