/*
 * Defines the in-memory project model that is saved through .NET formatter serialization, along
 * with fixed colour tables for drawing tracks and serial commands. ClassProject is the root
 * object. It holds descriptive text, a media file name and duration, a list of DMX devices, and
 * two optional devices for output contacts and a serial link. Each ClassDevice holds a name,
 * display colours and an untyped list of simple device descriptors, such as the dimmer, RGB,
 * relay, serial and 16-bit classes defined here. Its event list and selection range are excluded
 * from serialization. ClassSerialCommand stores raw command bytes and can render them as hex or as
 * text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
//***************************************************
//***************************************************
//***************************************************
// This defines the predefined colors of track
// The first track has id 0, second id 1 ...
public class TrackColorRefs
{
    /// <summary>
    /// The table is indexed [track, shade], with 9 tracks (0..8) of 6 shades each. A track index
    /// above 8 throws IndexOutOfRangeException. Every colour is fully opaque, and each instance
    /// builds its own copy of the array.
    /// </summary>
    public Color[,] RefColors = new Color[,] 
    {
        {   Color.FromArgb(255, 255,   0,   0), // Track 0
            Color.FromArgb(255, 127,	0,	0),
            Color.FromArgb(255,  81,	55,	55),
            Color.FromArgb(255, 127,	63,	63),
            Color.FromArgb(255, 127,	95,	95),
            Color.FromArgb(255, 191,	145,145)},

        {   Color.FromArgb(255, 255,   0, 255), // Track 1
            Color.FromArgb(255, 127,	0,	127),
            Color.FromArgb(255,  81,	55,	81),
            Color.FromArgb(255, 127,	63,	127),
            Color.FromArgb(255, 127,	95,	127),
            Color.FromArgb(255, 191,	145,191)},

        {   Color.FromArgb(255, 189, 127, 255), // Track 2
            Color.FromArgb(255,  63,	0,	127),
            Color.FromArgb(255,  68,	55,	81),
            Color.FromArgb(255,  95,	63,	127),
            Color.FromArgb(255, 101,	95,	127),
            Color.FromArgb(255, 159,	145,191)},

        {   Color.FromArgb(255,   0, 127, 255), // Track 3
            Color.FromArgb(255,	 0,	0,	127),
            Color.FromArgb(255,  55,	55,	81),
            Color.FromArgb(255,  63,	63,	127),
            Color.FromArgb(255,  95,	95,	127),
            Color.FromArgb(255, 145,	145,191)},

        {   Color.FromArgb(255,   0, 255, 255),	// Track 4
            Color.FromArgb(255,	 0,	127,127),
            Color.FromArgb(255,  55,	81,	81),
            Color.FromArgb(255,  63,	127,127),
            Color.FromArgb(255,  95,	127,127),
            Color.FromArgb(255, 145,	191,191)},

        {   Color.FromArgb(255,   0, 255, 127),	// Track 5
            Color.FromArgb(255,  0,	127, 63),
            Color.FromArgb(255,  55,	81, 68),
            Color.FromArgb(255,  63,	127,95),
            Color.FromArgb(255,  95,	127,101),
            Color.FromArgb(255, 145, 191, 159)},

        {   Color.FromArgb(255,   0, 255,   0),	// Track 6
            Color.FromArgb(255,	 0,	127,  0),
            Color.FromArgb(255,  55,	81,  55),
            Color.FromArgb(255,  63,	127, 63),
            Color.FromArgb(255,  95,	127, 95),
            Color.FromArgb(255, 145, 191, 145)},

        {   Color.FromArgb(255, 255, 255,   0),	// Track 7
            Color.FromArgb(255, 127, 127,	0),
            Color.FromArgb(255,  81,  81,	55),
            Color.FromArgb(255, 127, 127,	63),
            Color.FromArgb(255, 127, 127,	95),
            Color.FromArgb(255, 191, 191, 145)},

        {   Color.FromArgb(255, 255, 127,   0),	// Track 8
            Color.FromArgb(255, 127,  63,	0),
            Color.FromArgb(255,  81,  68,	55),
            Color.FromArgb(255, 127,  95,	63),
            Color.FromArgb(255, 127, 101,	95),
            Color.FromArgb(255, 191, 159, 145)},
    };
}

//***************************************************
//***************************************************
//***************************************************
// This defines the predefined colors for serial commands
public class SerialCommandColorRefs
{
    /// <summary>
    /// Twenty opaque colours: indices 0..9 are the bright versions and 10..19 the darker ones, in
    /// the same hue order, so index i and index i+10 share a hue. Index 20 or above throws.
    /// </summary>
    public Color[] RefColors = new Color[]
    {
        Color.FromArgb(255, 255,  0,   0),  // Bright Red
        Color.FromArgb(255, 255,102,	0),	// Orange Red
        Color.FromArgb(255, 255,204,	0),	// Yellow
        Color.FromArgb(255, 171,200,   55),	// Yellow-Green
        Color.FromArgb(255,	 55,200,	55),	// Bright Green
        Color.FromArgb(255,  55,200,   171),	// Green-Cyan
        Color.FromArgb(255,	 55,171,   200),	// Bright Cyan
        Color.FromArgb(255,  95, 95,   211),	// Blue
        Color.FromArgb(255,	171, 55,   200),	// Magenta
        Color.FromArgb(255,	200, 55,   113),	// Rouge-Magenta

        Color.FromArgb(255, 170,	0,	0),	// Dark Red
        Color.FromArgb(255, 170,	68,	0),	// Dark Orange Red
        Color.FromArgb(255, 170,	136, 0),	// Dark Yellow
        Color.FromArgb(255, 103,	120,33),	// Dark Yellow-Green
        Color.FromArgb(255,	 33,	 120,   33),	// Dark Green
        Color.FromArgb(255,  33,	120,   103),	// Dark Green-Cyan
        Color.FromArgb(255,  33,	103,   120),	// Dark Cyan
        Color.FromArgb(255,  44,	 44,   160),	// Dark Blue
        Color.FromArgb(255,	103,  33,   120),	// Dark Magenta
        Color.FromArgb(255,	120, 33,     68),	// Dark Rouge-Magenta
    };
}

//***************************************************
//***************************************************
//***************************************************
// This defines the Projet
[Serializable]
public class ClassProject
{
    // Global project information
    private string fProjectTragetDeviceName;
    /// <summary>
    /// ClassProject is marked [Serializable], so formatter serialization stores all of its private
    /// fields, including the devices and lists they reference.
    /// </summary>
    private string fProjectName;
    private string fProjectAuthor;
    private DateTime fProjectModificationDate;
    private string fProjectClient;
    private string fProjectComments;
    private string fProjectSoftVersion;
    private string fProjectAudioVideoFile;
    private TypeOfProxyValue fVideoProxy_Setting;
    private TimeSpan fDuration;
    /// <summary>
    /// DMXDevicesList is the only collection created here; the two single devices that follow it
    /// start as null.
    /// </summary>
    private List<ClassDevice> fDMXDevicesList;
    private ClassDevice fOuputContacts;
    private ClassDevice fSerial;
    /// <summary>
    /// This is a compile-time constant, so it belongs to the type and is neither stored per
    /// instance nor serialized.
    /// </summary>
    public const uint DefaultProxyFileScalingValue = 25;
    private bool fOutputContactsTrackOption;
    private bool fSerialLinkTrackOption;

    // Constructor
    public ClassProject()
    {
        // Text fields start as empty strings rather than null, so they can be shown or
        // concatenated without null checks on a new project.
        fProjectTragetDeviceName = "";
        fProjectName = "";
        fProjectAuthor = "";
        // The modification date is stamped only here, at construction; none of the property
        // setters in this class update it.
        fProjectModificationDate = DateTime.Now;
        fProjectClient = "";
        fProjectComments = "";
        fProjectSoftVersion = "";
        fProjectAudioVideoFile = "";
        fVideoProxy_Setting = TypeOfProxyValue.None;

        // A new project has zero duration.
        fDuration = new TimeSpan(0, 0, 0, 0, 0);
        fDMXDevicesList = new List<ClassDevice>();
        // No output-contacts or serial device exists until one is assigned, so readers of
        // OutputContacts and Serial must handle null.
        fOuputContacts    = null;
        fSerial = null;

        // Both track options start enabled.
        fOutputContactsTrackOption = true;
        fSerialLinkTrackOption = true;
    }

    public string TargetDevice
    {
        get
        {
            return fProjectTragetDeviceName;
        }
        set
        {
           fProjectTragetDeviceName = value;
        }
    }

    public string Name
    {
        get
        {
            return fProjectName;
        }
        set
        {
            fProjectName = value;
        }
    }

    public string Author
    {
        get
        {
            return fProjectAuthor;
        }
        set
        {
            fProjectAuthor = value;
        }
    }

    public string Client
    {
        get
        {
            return fProjectClient;
        }
        set
        {
            fProjectClient = value;
        }
    }

    public string Comments
    {
        get
        {
            return fProjectComments;
        }
        set
        {
            fProjectComments = value;
        }
    }

    public string SoftVersion
    {
        get
        {
            return fProjectSoftVersion;
        }
        set
        {
            fProjectSoftVersion = value;
        }
    }

    /// <summary>
    /// This stores whatever value it is given; no other member of the class updates it
    /// automatically.
    /// </summary>
    public DateTime ModificationDate
    {
        get
        {
            return fProjectModificationDate;
        }
        set
        {
            fProjectModificationDate = value;
        }
    }

    public string AudioVideoFileName
    {
        get
        {
            return fProjectAudioVideoFile;
        }
        set
        {
            fProjectAudioVideoFile = value;
        }
    }

    public TypeOfProxyValue VideoProxy_Setting
    {
        get
        {
            return fVideoProxy_Setting;
        }
        set
        {
            fVideoProxy_Setting = value;
        }
    }

    public TimeSpan Duration
    {
        get
        {
            return fDuration;
        }
        set
        {
            fDuration = value;
        }
    }

    /// <summary>
    /// The getter returns the stored list itself, not a copy, so callers that add or remove devices
    /// change the project directly. The setter accepts null.
    /// </summary>
    public List<ClassDevice> DMXDevicesList
    {
        get
        {
            return fDMXDevicesList;
        }
        set
        {
            fDMXDevicesList = value;
        }
    }

    /// <summary>
    /// This is null on a new project until a device is assigned.
    /// </summary>
    public ClassDevice OutputContacts
    {
        get
        {
            return fOuputContacts;
        }
        set
        {
            fOuputContacts = value;
        }
    }

    /// <summary>
    /// Like OutputContacts, this is null on a new project.
    /// </summary>
    public ClassDevice Serial
    {
        get
        {
            return fSerial;
        }
        set
        {
            fSerial = value;
        }
    }

    public bool Output_Contacts_Track_Option
    {
        get
        {
            return fOutputContactsTrackOption;
        }
        set
        {
            fOutputContactsTrackOption = value;
        }
    }

    public bool Serial_Link_Track_Option
    {
        get
        {
            return fSerialLinkTrackOption;
        }
        set
        {
            fSerialLinkTrackOption = value;
        }
    }
};

//***************************************************
//***************************************************
//***************************************************
// This defines the Device Structure
[Serializable]
public class ClassDevice
{
    /// <summary>
    /// ClassDevice is [Serializable]. Fields without [NonSerialized] are saved with it; those
    /// marked [NonSerialized] are skipped.
    /// </summary>
    private string fDeviceName;
    /// <summary>
    /// The list is typed as object so that it can hold any descriptor class. Formatter
    /// serialization needs every element to be serializable, and the descriptor classes in this
    /// file are marked [Serializable].
    /// </summary>
    private List<object> fSimpleDevicesList;
    private Color fColor1;
    private Color fColor2;
    private Color fColor3;
    private Color fColor4;
    private Color fColor5;
    private Color fColor6;
    private bool fSelected;
    /// <summary>
    /// Events are not saved with the device. Formatter deserialization does not run the
    /// constructor, so after loading, this field is null until it is assigned again.
    /// </summary>
    [NonSerialized]
    private List<ClassEvent> fListOfEvents;
    private bool fMinimize;
    /// <summary>
    /// The selection start and length are skipped by serialization, so they read as 0 after
    /// loading.
    /// </summary>
    [NonSerialized]
    private int fSelectZoneFirstStep;
    [NonSerialized]
    private int fSelectZoneNumberOfStep;

    // Constructor
    public ClassDevice()
    {
        fDeviceName = "";
        fSimpleDevicesList = new List<object>();
        // The default colours come from the current system theme. Color1 and Color3 share the same
        // value.
        fColor1 = SystemColors.ControlDark;
        fColor2 = SystemColors.ControlDarkDark;
        fColor3 = SystemColors.ControlDark;
        fColor4 = SystemColors.Control;
        fColor5 = SystemColors.ControlLight;
        fColor6 = SystemColors.ControlLightLight;
        fSelected = false;
        fMinimize = false;
        // Only a freshly constructed device gets an empty event list here; a deserialized one does
        // not.
        fListOfEvents = new List<ClassEvent>();  
        fSelectZoneFirstStep = 0;
        fSelectZoneNumberOfStep = 0;
    }

    public string DeviceName
    {
        get
        {
            return fDeviceName;
        }
        set
        {
            fDeviceName = value;
        }
    }

    public List<object> SimpleDevicesList
    {
        get
        {
            return fSimpleDevicesList;
        }
        set
        {
            fSimpleDevicesList = value;
        }
    }

    public Color Color1
    {
        get
        {
            return fColor1;
        }
        set
        {
            fColor1 = value;
        }
    }

    public Color Color2
    {
        get
        {
            return fColor2;
        }
        set
        {
            fColor2 = value;
        }
    }

    public Color Color3
    {
        get
        {
            return fColor3;
        }
        set
        {
            fColor3 = value;
        }
    }

    public Color Color4
    {
        get
        {
            return fColor4;
        }
        set
        {
            fColor4 = value;
        }
    }

    public Color Color5
    {
        get
        {
            return fColor5;
        }
        set
        {
            fColor5 = value;
        }
    }

    public Color Color6
    {
        get
        {
            return fColor6;
        }
        set
        {
            fColor6 = value;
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

    public bool Minimize
    {
        get
        {
            return fMinimize;
        }
        set
        {
            fMinimize = value;
        }
    }

    /// <summary>
    /// The getter returns the stored list reference, which can be null after deserialization, as
    /// noted on the field.
    /// </summary>
    public List<ClassEvent> ListOfEvents
    {
        get
        {
            return fListOfEvents;
        }
        set
        {
            fListOfEvents = value;
        }
    }

    /// <summary>
    /// There are no range checks, so any int, including a negative one, is accepted.
    /// </summary>
    public int SelectZoneFirstStep
    {
        get
        {
            return fSelectZoneFirstStep;
        }
        set
        {
            fSelectZoneFirstStep = value;
        }
    }

    public int SelectZoneNumberOfStep
    {
        get
        {
            return fSelectZoneNumberOfStep;
        }
        set
        {
            fSelectZoneNumberOfStep = value;
        }
    }
};

//***************************************************
//***************************************************
//***************************************************
// This defines the Dimmer Device Structure
[Serializable]
public class ClassDeviceDimmer
{

    /// <summary>
    /// ClassDeviceDimmer is a single-channel descriptor with a name and one channel number.
    /// </summary>
    private string fName;
    private ushort fChannel;

    public ClassDeviceDimmer()
    {
        fName = "DIMMER";
        // The channel defaults to 1. Any ushort is accepted, with no range check.
        fChannel = 1;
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

    public ushort Channel
    {
        get
        {
            return fChannel;
        }
        set
        {
            fChannel = value;
        }
    }
}

//***************************************************
//***************************************************
//***************************************************
// This defines the RGB Device Structure
[Serializable]
public class ClassDeviceRGB
{

    /// <summary>
    /// ClassDeviceRGB stores three channel numbers and eight preset colours.
    /// </summary>
    private string fName;
    private ushort fChannelR;
    private ushort fChannelG;
    private ushort fChannelB;
    private Color fPresetColor1;
    private Color fPresetColor2;
    private Color fPresetColor3;
    private Color fPresetColor4;
    private Color fPresetColor5;
    private Color fPresetColor6;
    private Color fPresetColor7;
    private Color fPresetColor8;

    public ClassDeviceRGB()
    {
        fName = "RGB";
        // The defaults are consecutive channels 1, 2 and 3 for R, G and B.
        fChannelR = 1;
        fChannelG = 2;
        fChannelB = 3;
        // Color.FromArgb with three arguments sets alpha to 255. The presets run through red,
        // yellow, green, cyan, blue, magenta, white and black.
        fPresetColor1 = Color.FromArgb(255,0,0);
        fPresetColor2 = Color.FromArgb(255, 255, 0);
        fPresetColor3 = Color.FromArgb(0, 255, 0);
        fPresetColor4 = Color.FromArgb(0, 255, 255);
        fPresetColor5 = Color.FromArgb(0, 0, 255);
        fPresetColor6 = Color.FromArgb(255, 0, 255);
        fPresetColor7 = Color.FromArgb(255, 255, 255);
        fPresetColor8 = Color.FromArgb(0, 0, 0);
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

    public ushort R
    {
        get
        {
            return fChannelR;
        }
        set
        {
            fChannelR = value;
        }
    }

    public ushort G
    {
        get
        {
            return fChannelG;
        }
        set
        {
            fChannelG = value;
        }
    }

    public ushort B
    {
        get
        {
            return fChannelB;
        }
        set
        {
            fChannelB = value;
        }
    }

    public Color ColorPreset1
    {
        get
        {
            return fPresetColor1;
        }
        set
        {
            fPresetColor1 = value;
        }
    }

    public Color ColorPreset2
    {
        get
        {
            return fPresetColor2;
        }
        set
        {
            fPresetColor2 = value;
        }
    }

    public Color ColorPreset3
    {
        get
        {
            return fPresetColor3;
        }
        set
        {
            fPresetColor3 = value;
        }
    }

    public Color ColorPreset4
    {
        get
        {
            return fPresetColor4;
        }
        set
        {
            fPresetColor4 = value;
        }
    }

    public Color ColorPreset5
    {
        get
        {
            return fPresetColor5;
        }
        set
        {
            fPresetColor5 = value;
        }
    }

    public Color ColorPreset6
    {
        get
        {
            return fPresetColor6;
        }
        set
        {
            fPresetColor6 = value;
        }
    }

    public Color ColorPreset7
    {
        get
        {
            return fPresetColor7;
        }
        set
        {
            fPresetColor7 = value;
        }
    }

    public Color ColorPreset8
    {
        get
        {
            return fPresetColor8;
        }
        set
        {
            fPresetColor8 = value;
        }
    }
   
}

//***************************************************
//***************************************************
//***************************************************
// This defines the Relay Device Structure
[Serializable]
public class ClassDeviceRelay
{

    /// <summary>
    /// ClassDeviceRelay stores only a name; its default is "RELAY".
    /// </summary>
    private string fName;

    public ClassDeviceRelay()
    {
        fName = "RELAY";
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
}

//***************************************************
//***************************************************
//***************************************************
// This defines the Serial Command Element Structure
[Serializable]
public class ClassSerialCommand
{
    /// <summary>
    /// ClassSerialCommand stores the raw bytes of a command together with its display colour,
    /// identifier, comment and flags.
    /// </summary>
    private Color fColor;
    private byte fID;
    private List<byte> fCommand;
    private string fComments;
    private bool fHexMode;
    private bool fCR;
    private bool fLF;

    // Constructor
    public ClassSerialCommand()
    {
        // The default colour is an opaque mid-grey (127, 127, 127), and the command starts as an
        // empty byte list.
        fColor = Color.FromArgb(127,127,127);
        fID = 0;
        fCommand = new List<byte>();
        fComments = string.Empty;
        fHexMode = false;
        fCR = false;
        fLF = false;
    }
    
    public Color Color
    {
        get
        {
            return fColor;
        }
        set
        {
            fColor = value;
        }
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

    /// <summary>
    /// The getter returns the stored list itself, and the setter accepts null;
    /// RetrunFormatedStringOfTheCommand handles a null list.
    /// </summary>
    public List<byte> Command
    {
        get
        {
            return fCommand;
        }
        set
        {
            fCommand = value;
        }
    }

    public string Comments
    {
        get
        {
            return fComments;
        }
        set
        {
            fComments = value;
        }
    }

    public bool HexMode
    {
        get
        {
            return fHexMode;
        }
        set
        {
            fHexMode = value;
        }
    }

    public bool CR
    {
        get
        {
            return fCR;
        }
        set
        {
            fCR = value;
        }
    }

    public bool LF
    {
        get
        {
            return fLF;
        }
        set
        {
            fLF = value;
        }
    }

    public string RetrunFormatedStringOfTheCommand(bool aHexMode)
    {
        // The output format is chosen by the aHexMode argument, not by the stored HexMode field.
        // CR and LF are not added to the result.
        string ReturnString = string.Empty;

        // A null command list produces an empty string instead of an exception.
        if (fCommand != null)
        {
            foreach (byte x in fCommand)
            {
                if (aHexMode)
                {
                    // Each byte becomes two uppercase hex digits followed by a space, including
                    // after the last byte. For example, { 0x41, 0x0D } gives "41 0D ".
                    ReturnString += (string.Format("{0:X2}", x) + " ");
                }
                else
                {
                    // Each byte is cast straight to a char code point from 0 to 255. For example,
                    // 0x41 gives "A", and control bytes such as 0x0D are kept as unprintable
                    // characters.
                    ReturnString += ((char)x).ToString();
                }
            }
        }

        return ReturnString;
    }
 };

//***************************************************
//***************************************************
//***************************************************
// This defines the Serial  Device Structure
[Serializable]
public class ClassDeviceSerial
{

    /// <summary>
    /// ClassDeviceSerial stores a name and an ordered list of commands.
    /// </summary>
    private string fName;
    private List<ClassSerialCommand> fCommands;

    public ClassDeviceSerial()
    {
        fName = "SERIAL";
        // The command list starts empty rather than null.
        fCommands = new List<ClassSerialCommand>();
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

    public List<ClassSerialCommand> Commands
    {
        get
        {
            return fCommands;
        }
        set
        {
            fCommands = value;
        }
    }
}

//***************************************************
//***************************************************
//***************************************************
// This defines the Dimmer Device Structure in PSEUDO-DOUBLE PRECISION mode
[Serializable]
public class ClassDeviceDimmer_X2
{

    /// <summary>
    /// ClassDeviceDimmer_X2 stores two channel numbers, one for the high byte and one for the low
    /// byte, in the same MSB/LSB naming used by ClassEventDimmer_X2.
    /// </summary>
    private string fName;
    private ushort fMSBChannel;
    private ushort fLSBChannel;

    // Constructor
    public ClassDeviceDimmer_X2()
    {
        fName = "DOUBLE PRECISON DIMMER";
        // The defaults place the MSB on channel 1 and the LSB on channel 2. Neither setter checks
        // for overlap or range.
        fMSBChannel = 1;
        fLSBChannel = 2;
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

    public ushort MSB_Channel
    {
        get
        {
            return fMSBChannel;
        }
        set
        {
            fMSBChannel = value;
        }
    }

    public ushort LSB_Channel
    {
        get
        {
            return fLSBChannel;
        }
        set
        {
            fLSBChannel = value;
        }
    }
}

//***************************************************
//***************************************************
//***************************************************
// This defines the RGB Device Structure in PSEUDO-DOUBLE PRECISION mode
[Serializable]
public class ClassDeviceRGB_X2
{

    /// <summary>
    /// ClassDeviceRGB_X2 stores six channel numbers, a high-byte and a low-byte channel for each
    /// colour, plus eight preset colours.
    /// </summary>
    private string fName;
    private ushort fMSBChannelR;
    private ushort fLSBChannelR;
    private ushort fMSBChannelG;
    private ushort fLSBChannelG;
    private ushort fMSBChannelB;
    private ushort fLSBChannelB;
    private Color fPresetColor1;
    private Color fPresetColor2;
    private Color fPresetColor3;
    private Color fPresetColor4;
    private Color fPresetColor5;
    private Color fPresetColor6;
    private Color fPresetColor7;
    private Color fPresetColor8;


    // Constructor
    public ClassDeviceRGB_X2()
    {
        fName = "RGB";
        // The defaults interleave the channels per colour: R uses 1 and 2, G uses 3 and 4, B uses
        // 5 and 6, with the MSB first in each pair. The default name "RGB" is the same as
        // ClassDeviceRGB's.
        fMSBChannelR = 1;
        fLSBChannelR = 2;
        fMSBChannelG = 3;
        fLSBChannelG = 4;
        fMSBChannelB = 5;
        fLSBChannelB = 6;
        // The presets are the same eight opaque colours as in ClassDeviceRGB.
        fPresetColor1 = Color.FromArgb(255, 0, 0);
        fPresetColor2 = Color.FromArgb(255, 255, 0);
        fPresetColor3 = Color.FromArgb(0, 255, 0);
        fPresetColor4 = Color.FromArgb(0, 255, 255);
        fPresetColor5 = Color.FromArgb(0, 0, 255);
        fPresetColor6 = Color.FromArgb(255, 0, 255);
        fPresetColor7 = Color.FromArgb(255, 255, 255);
        fPresetColor8 = Color.FromArgb(0, 0, 0);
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

    /// <summary>
    /// The properties are grouped with all MSB properties before all LSB properties, unlike the
    /// interleaved default channel numbers.
    /// </summary>
    public ushort MSB_R
    {
        get
        {
            return fMSBChannelR;
        }
        set
        {
            fMSBChannelR = value;
        }
    }

    public ushort MSB_G
    {
        get
        {
            return fMSBChannelG;
        }
        set
        {
            fMSBChannelG = value;
        }
    }

    public ushort MSB_B
    {
        get
        {
            return fMSBChannelB;
        }
        set
        {
            fMSBChannelB = value;
        }
    }

    public ushort LSB_R
    {
        get
        {
            return fLSBChannelR;
        }
        set
        {
            fLSBChannelR = value;
        }
    }

    public ushort LSB_G
    {
        get
        {
            return fLSBChannelG;
        }
        set
        {
            fLSBChannelG = value;
        }
    }

    public ushort LSB_B
    {
        get
        {
            return fLSBChannelB;
        }
        set
        {
            fLSBChannelB = value;
        }
    }

    public Color ColorPreset1
    {
        get
        {
            return fPresetColor1;
        }
        set
        {
            fPresetColor1 = value;
        }
    }

    public Color ColorPreset2
    {
        get
        {
            return fPresetColor2;
        }
        set
        {
            fPresetColor2 = value;
        }
    }

    public Color ColorPreset3
    {
        get
        {
            return fPresetColor3;
        }
        set
        {
            fPresetColor3 = value;
        }
    }

    public Color ColorPreset4
    {
        get
        {
            return fPresetColor4;
        }
        set
        {
            fPresetColor4 = value;
        }
    }

    public Color ColorPreset5
    {
        get
        {
            return fPresetColor5;
        }
        set
        {
            fPresetColor5 = value;
        }
    }

    public Color ColorPreset6
    {
        get
        {
            return fPresetColor6;
        }
        set
        {
            fPresetColor6 = value;
        }
    }

    public Color ColorPreset7
    {
        get
        {
            return fPresetColor7;
        }
        set
        {
            fPresetColor7 = value;
        }
    }

    public Color ColorPreset8
    {
        get
        {
            return fPresetColor8;
        }
        set
        {
            fPresetColor8 = value;
        }
    }
   
}
}
