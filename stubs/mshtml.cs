// Stand-in for the interop assembly of Internet Explorer's HTML engine (Microsoft.mshtml), which no
// package registry serves and which needs Windows. It declares only the members that the panels call;
// on Windows, reference the real Microsoft.mshtml instead of this file.
namespace mshtml
{
    public interface IHTMLElement
    {
        void click();
    }

    public interface IHTMLInputElement
    {
        string value { get; set; }
    }
}
