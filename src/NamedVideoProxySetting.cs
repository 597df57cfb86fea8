/*
 * Read-only pairing of a display name with a TypeOfProxyValue, both fixed at construction. The
 * constructor takes the long name first; its strShortName parameter is the TypeOfProxyValue, not a
 * string.
 */
namespace WindowsFormsApplication1
{
    public class NamedVideoProxySetting
    {
	    private TypeOfProxyValue myShortName;
	    private string myLongName;

        public NamedVideoProxySetting(string strLongName, TypeOfProxyValue strShortName)
        {
            myShortName = strShortName;
            myLongName = strLongName;
        }

        public TypeOfProxyValue ShortName
        {
            get
            {
                return myShortName;
            }
        }

        public string LongName
        {
            get
            {
                return myLongName;
            }
        }
    }
}
