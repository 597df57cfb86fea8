/*
 * Keeps a ClassProject together with a name and horizontal and vertical scroll bar values, all
 * readable and replaceable through properties. The class is marked [Serializable], so runtime
 * serialization of it also covers the contained project field.
 */
using System;

namespace WindowsFormsApplication1
{
    [Serializable]
    public class ClassHisto
    {
        /// <summary>
        /// Starts as a new ClassProject, so Project is non-null until a caller sets it otherwise.
        /// </summary>
        private ClassProject fProjectState;
        private string fName = "";
        /// <summary>
        /// Both scroll values start at 0, and the class applies no range checks to them.
        /// </summary>
        private int fHScrollBarValue;
        private int fVScrollBarValue;

        public ClassHisto()
        {
            this.fProjectState = new ClassProject();
            this.fName = "";
            this.fHScrollBarValue = 0;
            this.fVScrollBarValue = 0;
        }

        public ClassProject Project
        {
            get { return fProjectState; }
            set { fProjectState = value; }
        }

        public string Name
        {
            get
            {
                return fName;
            }
            set
            {
                fName = value;
            }
        }

        public int HScrollBar_Value
        {
            get
            {
                return fHScrollBarValue;
            }
            set
            {
                fHScrollBarValue = value;
            }
        }

        public int VScrollBar_Value
        {
            get
            {
                return fVScrollBarValue;
            }
            set
            {
                fVScrollBarValue = value;
            }
        }
    }
}
