/*
 * Shows a map panel, chosen by the first argument, filling a new form; it sets the panel's
 * location from the second argument, then runs the form.
 */
using System;
using System.Windows.Forms;


namespace MapLook2007
{
    static class Program
    {
        // Usage: example.exe google|virtualearth "location"
        [STAThread]
        static void Main(string[] args)
        {
            // Any first argument other than exactly "google" picks the Virtual Earth panel; the
            // cast gives both branches a common type.
            MapService map = args[0] == "google" ? (MapService)new MapGoogle() : new MapVirtualEarth();
            map.Dock = DockStyle.Fill;
            Form form = new Form();
            form.Controls.Add(map);
            map.SetLocationByDescription(args[1]);
            Application.Run(form);
        }
    }
}
