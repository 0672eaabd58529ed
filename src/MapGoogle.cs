/*
 * Searches a map site for a place given as text inside an embedded browser.
 * SetLocationByDescription stores the text, clears the flag and loads the home page. When a page
 * finishes loading, the handler writes the text into the query box and clicks submit, once per
 * location.
 */
using System.Windows.Forms;
using mshtml;


namespace MapLook2007
{
    public class MapGoogle : MapService
    {
        private string location;
        private bool init;

        public MapGoogle()
        {
        }

        public override void SetLocationByDescription(string location)
        {
            this.location = location;
            init = false;
            Navigate("http://maps.google.com");
            // Removing before adding keeps one subscription across repeated calls, so each
            // finished load runs the handler once.
            DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(Web_DocumentCompleted);
            DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(Web_DocumentCompleted);
        }

        private void Web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The flag stops later loads, such as the results page, from searching again; each
            // new location clears it.
            if (!init)
            {
                IHTMLInputElement input = (IHTMLInputElement)Document.Body.GetElementsByTagName("input")["q_d"].DomElement;
                input.value = location;
                IHTMLElement dom= (IHTMLElement)Document.Body.GetElementsByTagName("input")["q_sub"].DomElement;

                dom.click();
                init = true;
            }
        }


    }
}
