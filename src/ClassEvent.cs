/*
 * Converts timeline events to and from flat byte lists. A ClassEvent holds a position and an
 * ordered list of device states. Its Serialize writes four position bytes, a one-byte state count,
 * then a type tag and payload for each state. DeSerialize reads that layout at an offset and
 * returns the offset just past it, so events can be read back to back from one list.
 * ClassEventsSelection stores a step range with a block of already serialized event bytes behind
 * three Int32 headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace WindowsFormsApplication1
{
    public class ClassEvent
    {
        /// <summary>
        /// Written as the first four bytes of the serialized form.
        /// </summary>
        private int fPosition;

        private List<Object> fListOfDeviceState;

        /// <summary>
        /// Not part of the serialized bytes, so it resets to false on any event rebuilt by
        /// DeSerialize.
        /// </summary>
        private bool fSelected;

        public ClassEvent()
        {
            this.fListOfDeviceState = new List<object>();
            this.fPosition = 0;
            this.fSelected = false;
        }

        /// <summary>
        /// There is no setter, so callers fill the list in place. DeSerialize appends to this list
        /// without clearing it, so deserializing into a used event keeps its old states.
        /// </summary>
        public List<Object> ListOfDeviceState
        {
            get
            {
                return fListOfDeviceState;
            }
        }

        public int Position
        {
            get
            {
                return fPosition;
            }
            set
            {
                fPosition = value;
            }
        }

        public bool Selected
        {
            get
            {
                return fSelected;
            }
            set
            {
                fSelected = value;
            }
        }

        /// <summary>
        /// Layout: four position bytes, one count byte, then for each state its tag byte followed
        /// by that state's own Serialize output. With two relay states of n bytes each, the result
        /// is 5 + 2(1 + n) bytes. The count is cast to byte, so it wraps at 256; for example, 300
        /// states are written as 44.
        /// </summary>
        public List<byte> Serialize()
        {
            List<byte> returnList = new List<byte>();
            // The four bytes come from TypeIntToWord's byte properties, in the same order
            // DeSerialize reads them back.
            TypeIntToWord TmpPos = new TypeIntToWord();
            TmpPos.MyInteger = this.fPosition;
            returnList.Add(TmpPos.LLSB);
            returnList.Add(TmpPos.HLSB);
            returnList.Add(TmpPos.LMSB);
            returnList.Add(TmpPos.HMSB);
            returnList.Add((byte)this.fListOfDeviceState.Count);

            // The tag values 1 to 6 written here must match the switch cases in DeSerialize, which
            // uses them to choose the class to construct.
            foreach (Object o in fListOfDeviceState)
            {
                if (o is ClassEventRelay)
                {
                    returnList.Add(1);
                    returnList.AddRange(((ClassEventRelay)(o)).Serialize());
                }
                if (o is ClassEventDimmer)
                {
                    returnList.Add(2);
                    returnList.AddRange(((ClassEventDimmer)(o)).Serialize());
                }
                if (o is ClassEventRGB)
                {
                    returnList.Add(3);
                    returnList.AddRange(((ClassEventRGB)(o)).Serialize());
                }
                if (o is ClassEventSerial)
                {
                    returnList.Add(4);
                    returnList.AddRange(((ClassEventSerial)(o)).Serialize());
                }
                if (o is ClassEventDimmer_X2)
                {
                    returnList.Add(5);
                    returnList.AddRange(((ClassEventDimmer_X2)(o)).Serialize());
                }
                if (o is ClassEventRGB_X2)
                {
                    returnList.Add(6);
                    returnList.AddRange(((ClassEventRGB_X2)(o)).Serialize());
                }
            }
            return returnList;
        }

        /// <summary>
        /// Rebuilds the event from bytes starting at index and returns the index of the first byte
        /// after it. Payload lengths are not stored in the bytes; each state class's SerialDataSize
        /// decides how many bytes it takes, so it must equal what that class's Serialize writes. A
        /// list that ends early makes the indexer or GetRange throw ArgumentOutOfRangeException.
        /// For example, at index 10 with two relays of size n, it returns 10 + 5 + 2(1 + n).
        /// </summary>
        public Int32 DeSerialize(List<byte> SerializeList, int index)
        {
            Int32 counter = 0;

            TypeIntToWord TmpPos = new TypeIntToWord();
            TmpPos.LLSB = SerializeList[index];
            TmpPos.HLSB = SerializeList[index + 1];
            TmpPos.LMSB = SerializeList[index + 2];
            TmpPos.HMSB = SerializeList[index + 3];
            this.fPosition = TmpPos.MyInteger;

            Int32 ListOfDeviceCount = SerializeList[index + 4];


            // State data begins after the four position bytes and the count byte.
            counter = index + 5;
            for (Int32 i = 1; i <= ListOfDeviceCount; i++)
            {
                // A tag outside 1 to 6 matches no case and leaves counter where it is.
                byte type = SerializeList[counter];
                switch (type)
                {
                    case 1:
                        if (SerializeList[counter] == 1)
                        {
                            // The new state is appended first, so the lines below reach it as the
                            // last list element and read its SerialDataSize to learn the payload
                            // length.
                            this.fListOfDeviceState.Add(new ClassEventRelay());
                            counter = counter + 1;
                            List<byte> tmpList = new List<byte>();
                            // The payload is copied into its own list because the state's
                            // DeSerialize takes only a list, with no offset.
                            tmpList.AddRange(SerializeList.GetRange(counter, ((ClassEventRelay)fListOfDeviceState[fListOfDeviceState.Count - 1]).SerialDataSize));
                            ((ClassEventRelay)fListOfDeviceState[fListOfDeviceState.Count - 1]).DeSerialize(tmpList);
                            counter = counter + ((ClassEventRelay)fListOfDeviceState[fListOfDeviceState.Count - 1]).SerialDataSize;
                        }
                        break;

                    case 2:
                        if (SerializeList[counter] == 2)
                        {
                            this.fListOfDeviceState.Add(new ClassEventDimmer());
                            // The remaining cases repeat the relay steps for their own classes:
                            // skip the tag, copy SerialDataSize bytes, deserialize, then advance
                            // by that size.
                            counter = counter + 1;

                            List<byte> tmpList1 = new List<byte>();
                            tmpList1.AddRange(SerializeList.GetRange(counter, ((ClassEventDimmer)fListOfDeviceState[fListOfDeviceState.Count - 1]).SerialDataSize));
                            ((ClassEventDimmer)fListOfDeviceState[fListOfDeviceState.Count - 1]).DeSerialize(tmpList1);
                            counter = counter + ((ClassEventDimmer)fListOfDeviceState[fListOfDeviceState.Count - 1]).SerialDataSize;
                        }
                        break;

                    case 3:
                        if (SerializeList[counter] == 3)
                        {
                            this.fListOfDeviceState.Add(new ClassEventRGB());
                            counter = counter + 1;

                            List<byte> tmpList2 = new List<byte>();
                            tmpList2.AddRange(SerializeList.GetRange(counter, ((ClassEventRGB)fListOfDeviceState[fListOfDeviceState.Count - 1]).SerialDataSize));
                            ((ClassEventRGB)fListOfDeviceState[fListOfDeviceState.Count - 1]).DeSerialize(tmpList2);
                            counter = counter + ((ClassEventRGB)fListOfDeviceState[fListOfDeviceState.Count - 1]).SerialDataSize;
                        }
                        break;

                    case 4:
                        if (SerializeList[counter] == 4)
                        {
                            this.fListOfDeviceState.Add(new ClassEventSerial());
                            counter = counter + 1;

                            List<byte> tmpList3 = new List<byte>();
                            tmpList3.AddRange(SerializeList.GetRange(counter, ((ClassEventSerial)fListOfDeviceState[fListOfDeviceState.Count - 1]).SerialDataSize));
                            ((ClassEventSerial)fListOfDeviceState[fListOfDeviceState.Count - 1]).DeSerialize(tmpList3);
                            counter = counter + ((ClassEventSerial)fListOfDeviceState[fListOfDeviceState.Count - 1]).SerialDataSize;
                        }
                        break;

                    case 5:
                        if (SerializeList[counter] == 5)
                        {
                            this.fListOfDeviceState.Add(new ClassEventDimmer_X2());
                            counter = counter + 1;

                            List<byte> tmpList5 = new List<byte>();
                            tmpList5.AddRange(SerializeList.GetRange(counter, ((ClassEventDimmer_X2)fListOfDeviceState[fListOfDeviceState.Count - 1]).SerialDataSize));
                            ((ClassEventDimmer_X2)fListOfDeviceState[fListOfDeviceState.Count - 1]).DeSerialize(tmpList5);
                            counter = counter + ((ClassEventDimmer_X2)fListOfDeviceState[fListOfDeviceState.Count - 1]).SerialDataSize;
                        }
                        break;

                    case 6:
                        if (SerializeList[counter] == 6)
                        {
                            this.fListOfDeviceState.Add(new ClassEventRGB_X2());
                            counter = counter + 1;

                            List<byte> tmpList6 = new List<byte>();
                            tmpList6.AddRange(SerializeList.GetRange(counter, ((ClassEventRGB_X2)fListOfDeviceState[fListOfDeviceState.Count - 1]).SerialDataSize));
                            ((ClassEventRGB_X2)fListOfDeviceState[fListOfDeviceState.Count - 1]).DeSerialize(tmpList6);
                            counter = counter + ((ClassEventRGB_X2)fListOfDeviceState[fListOfDeviceState.Count - 1]).SerialDataSize;
                        }
                        break;
                }
            }

            // Points just past the last state, which is where the caller's next block starts.
            return counter;
        }
    }

    /// <summary>
    /// Pairs a start step and a step count with a raw block of serialized event bytes. The block is
    /// stored and copied as given and never parsed here.
    /// </summary>
    public class ClassEventsSelection
    {
        private List<byte> fListOfSerializedEvents;

        private int fSelectionStartStep;
        private int fSelectionNumnerOfSteps;

        public ClassEventsSelection()
        {
            this.fListOfSerializedEvents = new List<byte>();
            this.fSelectionStartStep = 0;
            this.fSelectionNumnerOfSteps = 0;
        }

        public List<byte> ListOfSerializedEvents
        {
            get { return fListOfSerializedEvents; }
            set { fListOfSerializedEvents = value; }
        }

        public int SelectionStartStep
        {
            get { return fSelectionStartStep; }
            set { fSelectionStartStep = value; }
        }

        public int SelectionNumberOfSteps
        {
            get { return fSelectionNumnerOfSteps; }
            set { fSelectionNumnerOfSteps = value; }
        }

        /// <summary>
        /// Writes twelve header bytes, then the raw event bytes. The header holds start step, step
        /// count and byte count, each a four-byte Int32 from BitConverter in the machine's byte
        /// order. For example, start 8, 4 steps and 20 event bytes give 32 bytes in all.
        /// </summary>
        public List<byte> Serialize()
        {
            List<byte> returnValue = new List<byte>();
            Byte[] myByte;

            myByte = BitConverter.GetBytes(fSelectionStartStep);
            returnValue.AddRange(myByte);

            myByte = BitConverter.GetBytes(fSelectionNumnerOfSteps);
            returnValue.AddRange(myByte);

            myByte = BitConverter.GetBytes(this.fListOfSerializedEvents.Count);
            returnValue.AddRange(myByte);

            returnValue.AddRange(this.fListOfSerializedEvents);
            return returnValue;
        }

        /// <summary>
        /// Returns the offset just past the block, or -1 when StartOffest is at or beyond the end
        /// of the list. Only that first offset is range-checked; a list that ends inside the header
        /// or the event bytes makes the indexer throw. For example, offset 0 with a stored count of
        /// 20 returns 32.
        /// </summary>
        public Int32 Deserialize(List<byte> SerializeList, int StartOffest)
        {
            Int32 counter = 0;

            if (StartOffest < SerializeList.Count)
            {
                Byte[] myByte = new Byte[4];

                myByte[0] = SerializeList[StartOffest];
                myByte[1] = SerializeList[StartOffest + 1];
                myByte[2] = SerializeList[StartOffest + 2];
                myByte[3] = SerializeList[StartOffest + 3];
                this.fSelectionStartStep = BitConverter.ToInt32(myByte, 0);

                myByte[0] = SerializeList[StartOffest + 4];
                myByte[1] = SerializeList[StartOffest + 5];
                myByte[2] = SerializeList[StartOffest + 6];
                myByte[3] = SerializeList[StartOffest + 7];
                this.fSelectionNumnerOfSteps = BitConverter.ToInt32(myByte, 0);

                myByte[0] = SerializeList[StartOffest + 8];
                myByte[1] = SerializeList[StartOffest + 9];
                myByte[2] = SerializeList[StartOffest + 10];
                myByte[3] = SerializeList[StartOffest + 11];
                Int32 nbSerializedEvents = BitConverter.ToInt32(myByte, 0);

                counter = StartOffest + 12;

                // The list is cleared first, so it holds only the bytes just read, unlike
                // ClassEvent.DeSerialize, which appends.
                this.fListOfSerializedEvents.Clear();
                for (Int32 i = 1; i <= nbSerializedEvents; i++)
                {
                    this.fListOfSerializedEvents.Add(SerializeList[counter]);
                    counter = counter + 1;
                }

                return counter;
            }
            else
            {
                return -1;
            }
        }
    }
}
