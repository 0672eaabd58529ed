/*
 * Shows a place on a map site inside an embedded browser. SetLocationByDescription saves the text,
 * clears the flag and loads the home page. The load handler then types the text into the places
 * search box and presses the search button.
 */
using System.Windows.Forms;
using mshtml;
using System.Threading;


namespace MapLook2007
{
    public class MapVirtualEarth : MapService
    {
        private string location;
        private bool init;

        public MapVirtualEarth()
        {
        }

        public override void SetLocationByDescription(string location)
        {
            this.location = location;
            init = false;
            Navigate("http://maps.live.com");
            // Detaching first keeps a single subscription however many times a location is set.
            DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(Web_DocumentCompleted);
            DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(Web_DocumentCompleted);
        }

        private void Web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted can fire for each frame and each later page; init is reset only by
            // SetLocationByDescription, so the search is typed and submitted once per location.
            if (!init)
            {
                IHTMLInputElement input = (IHTMLInputElement)Document.Body.GetElementsByTagName("input")["header_taskBar_placessearch"].DomElement;
                input.value = location;
                // Blocks the UI thread for one second between filling the box and clicking, so the
                // control handles no other messages or events during the wait.
                Thread.Sleep(1000);
                IHTMLElement ele= (IHTMLElement)Document.Body.GetElementsByTagName("input")["header_taskBar_placesbttn"].DomElement;
                ele.click();
                init = true;
            }
        }
    }
}
