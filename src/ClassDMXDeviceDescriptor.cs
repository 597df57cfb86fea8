/*
 * Holds a name and an untyped list of simple devices, and totals how many channels those devices
 * occupy. The list can be read or replaced through SimpleDevices; ChannelsSize is recomputed from
 * it on every read.
 */
using System;
using System.Collections.Generic;

namespace WindowsFormsApplication1
{
    [Serializable]
    public class ClassDMXDeviceDescriptor
    {
        private String fName;
        private List<Object> fSimpleDevicesList;

        public ClassDMXDeviceDescriptor(String aName)
        {
            this.fName = aName;
            this.fSimpleDevicesList = new List<object>();
        }

        public String Name
        {
            get { return fName; }
            set { fName = value; }
        }

        public List<Object> SimpleDevices
        {
            get { return fSimpleDevicesList; }
            set { fSimpleDevicesList = value; }
        }

        /// <summary>
        /// Sums a fixed channel count for each type an element matches: dimmer 1, RGB 3, dimmer X2
        /// 2, RGB X2 6. Any other object adds nothing. For example, one RGB and two dimmers give 3
        /// + 1 + 1 = 5. The total is a UInt16, so it wraps past 65535.
        /// </summary>
        public UInt16 ChannelsSize
        {
            get
            {
                UInt16 size = 0;
                foreach(object o in fSimpleDevicesList)
                {
                    if (o is ClassDeviceDimmer)
                    {
                        size++;
                    }
                    if (o is ClassDeviceRGB)
                    {
                        size = (UInt16)(size+3);
                    }
                    if (o is ClassDeviceDimmer_X2)
                    {
                        size = (UInt16)(size+2);
                    }
                    if (o is ClassDeviceRGB_X2)
                    {
                        size = (UInt16)(size+6);
                    }
                }
                return size;
            }
        }
    }
}
