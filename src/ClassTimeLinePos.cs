/*
 * Pairs a time code string with an integer X value. Both are set in the constructor and can be
 * changed later through properties. The string is stored as given, without parsing.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class ClassTimeLinePos
    {
        private String fTimeCode;
        private int fX;

        public ClassTimeLinePos(String aTimeCode, int aX)
        {
            this.fTimeCode = aTimeCode;
            this.fX = aX;
        }

        public String TimeCodeString
        {
            get { return fTimeCode; }
            set { fTimeCode = value; }
        }

        public int X
        {
            get { return fX; }
            set { fX = value; }
        }
    }
}
