/*
 * Base for browser controls that show a place described as text.
 */
using System.Windows.Forms;


namespace MapLook2007
{
    public abstract class MapService : WebBrowser
    {
         public abstract void SetLocationByDescription(string location);
    }
}
