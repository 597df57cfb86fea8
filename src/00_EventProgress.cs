/*
 * Defines the byte-level event records for five kinds of output device: a single-channel dimmer,
 * an RGB fixture, an eight-output relay block, a serial-command trigger, and 16-bit ("_X2")
 * versions of the dimmer and RGB records. Each class keeps its values in private byte or bool
 * fields and exposes them through properties. Serialize turns those values into a flat List<byte>
 * in a fixed order, and DeSerialize reads a list back by position in that same order.
 * SerialDataSize records how many bytes each record occupies in that layout. Every class except
 * the relay and serial records also stores a TypesOfEventProgress value, which is sent as the last
 * byte.
 */
using System;
using System.Collections.Generic;

namespace WindowsFormsApplication1
{
//***************************************************
//***************************************************
//***************************************************
// This defines the Dimmer Device Event Structure
public class ClassEventDimmer
{
  
    // Event Value
    byte fValue; // [0..255]
    
    // Event Properties
    TypesOfEventProgress fEventProgress;

    // Serial serialization control
    public int SerialDataSize = 2;

    // Constructor
    public ClassEventDimmer()
    {
        // ClassEventDimmer carries one 8-bit level and a progress marker. A new event starts at
        // level 0 with EP_NONE, so serializing a fresh instance gives { 0, (byte)EP_NONE }.
        fValue = 0;
        fEventProgress = TypesOfEventProgress.EP_NONE;
    }

    public byte Value
    {
        get
        {
            return fValue;
        }
        set
        {
            fValue = value;
        }
    }

    public TypesOfEventProgress EventProgress
    {
        get
        {
            return fEventProgress;
        }
        set
        {
            fEventProgress = value;
        }
    }

    // Serialize and Deserialize methods
    public List<byte> Serialize()
    {
        // The layout is level first, then progress, which is the two bytes that SerialDataSize = 2
        // describes; DeSerialize depends on exactly this order.
        List<byte> SerializeList = new List<byte> { fValue, (byte)fEventProgress };
        return SerializeList;
    }

    public void DeSerialize(List<byte> SerializeList)
    {
        // The list must hold at least two bytes, because indexing past its end throws
        // ArgumentOutOfRangeException; any bytes after index 1 are ignored.
        fValue = SerializeList[0];
        // Casting a byte to an enum does not check it, so a byte that matches no
        // TypesOfEventProgress member is still stored as-is.
        fEventProgress = (TypesOfEventProgress)SerializeList[1];
    }
}


//***************************************************
//***************************************************
//***************************************************
// This defines the RGB Device Event Structure
public class ClassEventRGB
{
  
    // Event RGB Values
    byte fValueR; // [0..255]
    byte fValueG; // [0..255]
    byte fValueB; // [0..255]

    // Event Properties
    TypesOfEventProgress fEventProgress;

    // Serial serialization control
    public int SerialDataSize = 4;

    // Constructor
    public ClassEventRGB()
    {
        // ClassEventRGB holds three independent 8-bit colour levels plus a progress marker, and
        // all of them start at zero / EP_NONE.
        fValueR = 0;
        fValueG = 0;
        fValueB = 0;
        fEventProgress = TypesOfEventProgress.EP_NONE;

    }

    public byte RValue
    {
        get
        {
            return fValueR;
        }
        set
        {
            fValueR = value;
        }
    }

    public byte GValue
    {
        get
        {
            return fValueG;
        }
        set
        {
            fValueG = value;
        }
    }

    public byte BValue
    {
        get
        {
            return fValueB;
        }
        set
        {
            fValueB = value;
        }
    }

    public TypesOfEventProgress EventProgress
    {
        get
        {
            return fEventProgress;
        }
        set
        {
            fEventProgress = value;
        }
    }

    // Serialize and Deserialize methods
    public List<byte> Serialize()
    {
        // The order is R, G, B, then progress, giving the four bytes that SerialDataSize = 4
        // declares; for example, full red gives { 255, 0, 0, (byte)EP_NONE }.
        List<byte> SerializeList = new List<byte> { fValueR, fValueG, fValueB, (byte)fEventProgress };
        return SerializeList;
    }

    public void DeSerialize(List<byte> SerializeList)
    {
        // At least four bytes are needed, read back by position in the same R, G, B, progress
        // order that Serialize writes.
        fValueR = SerializeList[0];
        fValueG = SerializeList[1];
        fValueB = SerializeList[2];
        fEventProgress = (TypesOfEventProgress)SerializeList[3];
    }
}

//***************************************************
//***************************************************
//***************************************************
// This defines the Relay Device Event Structure
public class ClassEventRelay
{
  
    // Event Relay Outputs
    bool fOut1;
    bool fOut2;
    bool fOut3;
    bool fOut4;
    bool fOut5;
    bool fOut6;
    bool fOut7;
    bool fOut8;

    // Serial serialization control
    public int SerialDataSize = 8;

    // Constructor
    public ClassEventRelay()
    {
        // ClassEventRelay stores eight on/off outputs and has no progress marker. All outputs
        // start off.
        fOut1 = false;
        fOut2 = false;
        fOut3 = false;
        fOut4 = false;
        fOut5 = false;
        fOut6 = false;
        fOut7 = false;
        fOut8 = false;
    }

    // function to get the output state for a channel
    public bool GetOutputsState(byte NumOfOutputs)
    {
         // Output numbers run from 1 to 8, not from 0. Any other number, including 0, returns
         // false rather than throwing, so an off output and an out-of-range number cannot be told
         // apart from the result.
         switch (NumOfOutputs)
            {
                case 1: return fOut1;
                case 2: return fOut2;
                case 3: return fOut3;
                case 4: return fOut4;
                case 5: return fOut5;
                case 6: return fOut6;
                case 7: return fOut7;
                case 8: return fOut8;
                default: return false; 
            }
    }

    // function to set the value for a channel
    public void SetOutputsState(byte NumOfOutputs, bool aState)
    {
        // Output numbers outside 1..8 are silently ignored, and no field changes.
        switch (NumOfOutputs)
        {
            case 1:  fOut1 = aState; break;
            case 2:  fOut2 = aState; break;
            case 3:  fOut3 = aState; break;
            case 4:  fOut4 = aState; break;
            case 5:  fOut5 = aState; break;
            case 6:  fOut6 = aState; break;
            case 7:  fOut7 = aState; break;
            case 8:  fOut8 = aState; break;
            default: break; ;
        }
    }

    // Serialize and Deserialize methods
    public List<byte> Serialize()
    {
        // Convert.ToByte turns true into 1 and false into 0, so this always produces eight bytes,
        // one per output, in order from output 1 to output 8.
        List<byte> SerializeList = new List<byte> { Convert.ToByte(fOut1)
                                                   ,Convert.ToByte(fOut2)
                                                   ,Convert.ToByte(fOut3)
                                                   ,Convert.ToByte(fOut4)
                                                   ,Convert.ToByte(fOut5)
                                                   ,Convert.ToByte(fOut6)
                                                   ,Convert.ToByte(fOut7)
                                                   ,Convert.ToByte(fOut8) };
        return SerializeList;
    }

    public void DeSerialize(List<byte> SerializeList)
    {
        // Convert.ToBoolean treats any non-zero byte as true. For example, an incoming 2 becomes
        // true and is serialized again as 1. The list needs at least eight bytes.
        fOut1 = Convert.ToBoolean(SerializeList[0]);
        fOut2 = Convert.ToBoolean(SerializeList[1]);
        fOut3 = Convert.ToBoolean(SerializeList[2]);
        fOut4 = Convert.ToBoolean(SerializeList[3]);
        fOut5 = Convert.ToBoolean(SerializeList[4]);
        fOut6 = Convert.ToBoolean(SerializeList[5]);
        fOut7 = Convert.ToBoolean(SerializeList[6]);
        fOut8 = Convert.ToBoolean(SerializeList[7]);
    }
}

//***************************************************
//***************************************************
//***************************************************
// This defines the Serial Device Event Structure
public class ClassEventSerial
{
  
    // Event Serial Values
    byte fID; // [0..255]

    // Serial serialization control
    public int SerialDataSize = 1;

    // Constructor
    public ClassEventSerial()
    {
        // ClassEventSerial carries only a one-byte identifier, which is its whole single-byte
        // serialized form.
        fID = 0;
    }

    public byte ID
    {
        get
        {
            return fID;
        }
        set
        {
            fID = value;
        }
    }

    // Serialize and Deserialize methods
    public List<byte> Serialize()
    {
        List<byte> SerializeList = new List<byte> { fID };
        return SerializeList;
    }

    public void DeSerialize(List<byte> SerializeList)
    {
        // Only the first byte is read; an empty list throws ArgumentOutOfRangeException.
        fID = SerializeList[0];
    }
}

//***************************************************
//***************************************************
//***************************************************
// This defines the Dimmer Device Event Structure in PSEUDO-DOUBLE PRECISION mode
public class ClassEventDimmer_X2
{
  
    // Event Value
    byte fMSBValue; // [0..255]
    byte fLSBValue; // [0..255]
    
    // Event Properties
    TypesOfEventProgress fEventProgress;

    // Serial serialization control
    public int SerialDataSize = 3;

    // Constructor
    public ClassEventDimmer_X2()
    {
        // ClassEventDimmer_X2 splits a 16-bit level into a high byte and a low byte, which can be
        // set one at a time or together through Value_X2.
        fMSBValue = 0;
        fLSBValue = 0;
        fEventProgress = TypesOfEventProgress.EP_NONE;
    }

    public byte MSB_Value
    {
        get
        {
            return fMSBValue;
        }
        set
        {
            fMSBValue = value;
        }
    }

    public byte LSB_Value
    {
        get
        {
            return fLSBValue;
        }
        set
        {
            fLSBValue = value;
        }
    }

    public ushort Value_X2
    {
        get
        {
           // The high byte is weighted by 256. For example, MSB 0x12 (18) and LSB 0x34 (52) give
           // 18*256+52 = 4660. The largest result, 255*256+255 = 65535, still fits in a ushort.
           return (ushort)((ushort)fMSBValue * 256 + (ushort)fLSBValue);
        }
        set
        {
            // For 4660 (0x1234): masking with 0xFF00 leaves 0x1200, the shift gives MSB 0x12, and
            // masking with 0xFF gives LSB 0x34. This is the exact inverse of the getter.
            ushort Tmp = (ushort)((ushort)value & 0xFF00);
            fMSBValue = (byte)(Tmp >> 8);
            fLSBValue = (byte)(value & 0xFF);
        }
    }

    public TypesOfEventProgress EventProgress
    {
        get
        {
            return fEventProgress;
        }
        set
        {
            fEventProgress = value;
        }
    }

    // Serialize and Deserialize methods
    public List<byte> Serialize()
    {
        // The bytes are written high byte first (big-endian), then progress: three bytes, matching
        // SerialDataSize = 3.
        List<byte> SerializeList = new List<byte> { fMSBValue, fLSBValue, (byte)fEventProgress };
        return SerializeList;
    }

    public void DeSerialize(List<byte> SerializeList)
    {
        // At least three bytes must be present, in MSB, LSB, progress order.
        fMSBValue = SerializeList[0];
        fLSBValue = SerializeList[1];
        fEventProgress = (TypesOfEventProgress)SerializeList[2];
    }
}


//***************************************************
//***************************************************
//***************************************************
// This defines the RGB Device Structure in PSEUDO-DOUBLE PRECISION mode
public class ClassEventRGB_X2
{
  
    // Event RGB Values
    byte fMSBValueR; // [0..255]
    byte fLSBValueR; // [0..255]
    byte fMSBValueG; // [0..255]
    byte fLSBValueG; // [0..255]
    byte fMSBValueB; // [0..255]
    byte fLSBValueB; // [0..255]

    // Serial serialization control
    public int SerialDataSize = 7;

    // Event Properties
    TypesOfEventProgress fEventProgress;

    // Constructor
    public ClassEventRGB_X2()
    {
        // ClassEventRGB_X2 holds a high byte and a low byte for each of R, G and B, plus a
        // progress marker. That makes seven serialized bytes, although SerialDataSize is declared
        // between the fields.
        fMSBValueR = 0;
        fLSBValueR = 0;
        fMSBValueG = 0;
        fLSBValueG = 0;
        fMSBValueB = 0;
        fLSBValueB = 0;
        fEventProgress = TypesOfEventProgress.EP_NONE;

    }

    public byte MSB_R_Value
    {
        get
        {
            return fMSBValueR;
        }
        set
        {
            fMSBValueR = value;
        }
    }

    public byte LSB_R_Value
    {
        get
        {
            return fLSBValueR;
        }
        set
        {
            fLSBValueR = value;
        }
    }

    public byte MSB_G_Value
    {
        get
        {
            return fMSBValueG;
        }
        set
        {
            fMSBValueG = value;
        }
    }

    public byte LSB_G_Value
    {
        get
        {
            return fLSBValueG;
        }
        set
        {
            fLSBValueG = value;
        }
    }

    public byte MSB_B_Value
    {
        get
        {
            return fMSBValueB;
        }
        set
        {
            fMSBValueB = value;
        }
    }

    public byte LSB_B_Value
    {
        get
        {
            return fLSBValueB;
        }
        set
        {
            fLSBValueB = value;
        }
    }

    public ushort R_Value_X2
    {
        get
        {
            // Each colour is combined the same way as in ClassEventDimmer_X2, as MSB*256 + LSB.
            // The three getters differ only in which pair of fields they read.
            return (ushort)((ushort)fMSBValueR * 256 + (ushort)fLSBValueR);
        }
        set
        {
            // This splits the value into high and low bytes just like the dimmer setter, for
            // example 0x0100 gives MSB 1 and LSB 0.
            ushort Tmp = (ushort)((ushort)value & 0xFF00);
            fMSBValueR = (byte)(Tmp >> 8);
            fLSBValueR = (byte)(value & 0xFF);
        }
    }

    public ushort G_Value_X2
    {
        get
        {
            return (ushort)((ushort)fMSBValueG * 256 + (ushort)fLSBValueG);
        }
        set
        {
            ushort Tmp = (ushort)((ushort)value & 0xFF00);
            fMSBValueG = (byte)(Tmp >> 8);
            fLSBValueG = (byte)(value & 0xFF);
        }
    }

    public ushort B_Value_X2
    {
        get
        {
            return (ushort)((ushort)fMSBValueB * 256 + (ushort)fLSBValueB);
        }
        set
        {
            ushort Tmp = (ushort)((ushort)value & 0xFF00);
            fMSBValueB = (byte)(Tmp >> 8);
            fLSBValueB = (byte)(value & 0xFF);
        }
    }

    public TypesOfEventProgress EventProgress
    {
        get
        {
            return fEventProgress;
        }
        set
        {
            fEventProgress = value;
        }
    }

    // Serialize and Deserialize methods
    public List<byte> Serialize()
    {
        // Each colour's bytes are written high byte first, in R, G, B order, with progress last:
        // seven bytes.
        List<byte> SerializeList = new List<byte> { fMSBValueR, fLSBValueR, fMSBValueG, fLSBValueG, fMSBValueB, fLSBValueB, (byte)fEventProgress };
        return SerializeList;
    }

    public void DeSerialize(List<byte> SerializeList)
    {
        // The list must hold at least seven bytes, read by position in exactly the order Serialize
        // writes them.
        fMSBValueR = SerializeList[0];
        fLSBValueR = SerializeList[1];
        fMSBValueG = SerializeList[2];
        fLSBValueG = SerializeList[3];
        fMSBValueB = SerializeList[4];
        fLSBValueB = SerializeList[5];
        fEventProgress = (TypesOfEventProgress)SerializeList[6];
    }
}
}
