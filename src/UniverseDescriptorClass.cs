/*
 * Mutable pair of a name and an integer value. Both are set by the constructor and can be changed
 * through properties, with no range or null checks.
 */
using System;

namespace WindowsFormsApplication1
{
    public class UniverseDescriptorClass
    {
        private String fName;
        private int fValue;

        public UniverseDescriptorClass(String aName, int aValue)
        {
            fName = aName;
            fValue = aValue;
        }

        public String Name
        {
            get { return fName; }
            set { fName = value; }
        }

        public int Value
        {
            get { return fValue; }
            set { fValue = value; }
        }
    }
}
