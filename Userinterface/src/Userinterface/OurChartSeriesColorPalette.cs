using System.Drawing;

namespace Userinterface
{
    /// <summary>
    /// Chart palette for Telerik graphs with fixed fill and border colour entries
    /// </summary>
    public class OurChartSeriesColorPalette : Telerik.WinControls.UI.ChartPalette
    {

        public OurChartSeriesColorPalette()
        {
            // Entries are added in order, so series take them by index; the first uses a
            // DarkOrange fill with a Black border.
            this.GlobalEntries.Add(Color.DarkOrange, Color.Black);
            // The second entry repeats the same fill and border colour.
            this.GlobalEntries.Add(Color.DarkOrange, Color.DarkOrange);
            this.GlobalEntries.Add(Color.LemonChiffon, Color.LemonChiffon);
        }
    }
}
