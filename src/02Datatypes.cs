/*
 * Declares the named constants shared across the program: audio file properties, DMX output kinds,
 * event and editing choices, UI languages, player commands and serial and Art-Net status codes. It
 * also declares a struct that overlays one int with four bytes. Everything here is data: no
 * methods, no shared state and no required call order.
 */
namespace WindowsFormsApplication1
{
    

    //The Enums
    #region Enum

    //Project file source info
    public enum SampleRateOfFile : int
    {
        UNKNOWN = 0,
        /// <summary>
        /// Each value is the rate in hertz, so casting to int gives the rate directly; for example,
        /// (int)SAMPLERATE48 is 48000.
        /// </summary>
        SAMPLERATE44 = 44100,
        SAMPLERATE48 = 48000,
        SAMPLERATE96 = 96000,
    }

    public enum BitDepthOfFile : int
    {
        UNKNOWN = 0,
        BITDEPTH16 = 16,
    }

    public enum ChannelsOfFile : int
    {
        UNKNOWN = 0,
        MONO = 1,
        STEREO = 2,
    }

    public enum BiteRateOfFile : int
    {
        UNKNOWN = 0,
        /// <summary>
        /// Each value equals the number in its name, so a cast to int yields that number without a
        /// lookup table.
        /// </summary>
        BITRATE32 = 32,
        BITRATE64 = 64,
        BITRATE96 = 96,
        BITRATE112 = 112,
        BITRATE128 = 128,
        BITRATE160 = 160,
        BITRATE192 = 192,
        BITRATE224 = 224,
        BITRATE256 = 256,
        BITRATE320 = 320,
    }

    public enum TypesOfFile : int
    {
        UNKNOWN = 0,
        WAV = 1,
        MP3 = 2,
    }
    /// <summary>
    /// Kinds of DMX universe output
    /// </summary>
    public enum TypesOfDMXUniveres : int
    {
        /// <summary>
        /// VIRTUAL is 0, so it is the value an unassigned field of this type holds.
        /// </summary>
        VIRTUAL = 0,
        DMX512 = 1,
        ARTNET = 2,
    }

    //Event editor target value -> one element changed
    public enum TypesOfEventChanges : int
    {
        ALL = 0,
        VALUE = 1,
        PROGRESS = 2
    }


    //Apply event changes
    public enum TypesOfApplyTo : int
    {
        ALL = 0,
        TRACK = 1,
        SELECTION = 2
    }

    //UI Language
    public enum UILanguages : int
    {
        /// <summary>
        /// DEFAULT is 0, and the other members are numbered 1 to 5, unlike CultureInfoRef, so the
        /// two enums cannot be converted by casting one into the other.
        /// </summary>
        DEFAULT = 0,
        ENGLISH = 1,
        FRENCH = 2,
        GERMAN = 3,
        ITALIAN = 4,
        SPANISH = 5
    }


    public enum CultureInfoRef : int
    {
        ENGLISH = 0x9,
        FRENCH = 12,
        DEUTCH = 7,
        /// <summary>
        /// 0x10 is 16 in decimal, and 0x9 above is 9.
        /// </summary>
        ITALIAN = 0x10,
        SPANISH = 10
    }

    public enum TypesOfEvent : int
    {
        UNKNOW = 0,
        RELAY = 1,
        DIMMER = 2,
        RGB = 3,
        SERIAL = 4,
        DIMMER_X2 = 5,
        RGB_X2 = 6,
    }

    public enum TypesOfEventProgress : int
    {
        EP_NONE = 0,
        EP_LINEAR = 1,
    }

    ///How Relay events are handled in the drawing class of the event grid
    public enum RelaySize : int
    {
        STDWIDTH = 12,
        STDHEIGHT = 5,
    }

    ///How Dimmer events are handled in the drawing class of the event grid
    public enum EventSize : int
    {
        STANDARD = 12,
        MINI = 6,
    }

    public enum TypesOfVLCToolsStates
    {
        STOPPED = 0,
        INPROGESS = 1,
    }

    public enum TypeOfProxyValue
    {
        None = 0,
        /// <summary>
        /// Resolution members carry their line count; Audio (1) and Unkown (-1) lie outside that
        /// range, so they never collide with a resolution.
        /// </summary>
        x720p = 720,
        x480p = 480,
        x360p = 360,
        x240p = 240,
        x144p = 144,
        Audio = 1,
        Unkown = -1
    }

    public enum OpenMode
    {
        OP_AUDIOFILE = 0,
        OP_DURATION = 1
    }

    public enum PeakFileHeaderLenght
    {
        /// <summary>
        /// With a single member, this enum acts as a named constant of 34.
        /// </summary>
        HL_PK2= 34
    }

    public enum TypesOfSerialTriggerStates : int
    {
        /// <summary>
        /// ON is 255 and OFF is 0; UNKOWN is 127, which sits between them and is distinct from
        /// both.
        /// </summary>
        ON = 0xff,
        OFF = 0,
        UNKOWN = 127
    }

    public enum MinMaxIndexOfSerialCommand : int
    {
        /// <summary>
        /// Together these bound the index range to 1 through 255, so 0 falls outside it.
        /// </summary>
        MAX = 0xff,
        MIN = 1
    }

    public enum TypesOfMacroSection : int
    {
        STREAM = 1,
        INDEX = 2,
        PROJECT_INFO = 3,
        PROJECT_SOURCE = 4,
        SLOT_MAPPING = 5,
        SERIAL = 6
        
    }

    /// <summary>
    /// Byte-backed, so each state fits in one byte; values run contiguously from 0 to 10.
    /// </summary>
    public enum TypesOfPlayerState : byte
    {
        PS_STOP = 0,
        PS_PLAY = 1,
        PS_PAUSE = 2,
        PS_TO_BEGIN = 3,
        PS_TO_END = 4,
        PS_TO_NEXT_STEP = 5,
        PS_TO_PREVIOUS_STEP = 6,
        PS_TO_NEXT_PAGE = 7,
        PS_TO_PREVIOUS_PAGE = 8,
        PS_TO_CURSOR = 9,
        PS_PLAY_ALL = 10
    }

    public enum UpDateValueTypes : int
    {
        /// <summary>
        /// No explicit values, so MIN is 0 up to PROGRESS at 4 by declaration order; reordering
        /// changes their numbers.
        /// </summary>
        MIN,
        MAX,
        INC,
        DEC,
        PROGRESS
    }
#endregion

//Datastructures
#region Data structure

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]

public struct TypeIntToWord
{
    /// <summary>
    /// All fields start at shared offsets, so the four bytes alias MyInteger. On little-endian
    /// hardware, 0x01020304 gives LLSB 0x04, HLSB 0x03, LMSB 0x02 and HMSB 0x01.
    /// </summary>
    [System.Runtime.InteropServices.FieldOffset(0)]
    public int MyInteger;

    [System.Runtime.InteropServices.FieldOffset(0)]
    public byte LLSB;

    [System.Runtime.InteropServices.FieldOffset(1)]
    public byte HLSB;

    [System.Runtime.InteropServices.FieldOffset(2)]
    public byte LMSB;

    [System.Runtime.InteropServices.FieldOffset(3)]
    public byte HMSB;
};

public enum TypesOfArtNetManagerOpeningError : int
{
    /// <summary>
    /// UNKOWN is -1 and NONE is 0; positive codes name specific opening failures.
    /// </summary>
    UNKOWN = -1,
    NONE = 0,
    NO_SOCKET = 1,
    NO_IP = 2,
    OPENING_SOCKET_ISSUE = 3
}

#endregion


}//ns
