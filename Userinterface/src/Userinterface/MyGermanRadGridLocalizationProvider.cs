using Telerik.WinControls.UI.Localization;

namespace Userinterface
{
    /// <summary>
    /// The German texts of the grids (CUserControlDrvSymbols sets it when the language is DE).
    /// Texts without a German entry stay as the grid gives them.
    /// </summary>
    public class MyGermanRadGridLocalizationProvider : RadGridLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case "CopyMenuItem": return "Kopieren";
                case "PasteMenuItem": return "Einfügen";
                case "DeleteRowMenuItem": return "Zeile löschen";
                case "ClearSortingMenuItem": return "Sortierung aufheben";
                case "SortAscendingMenuItem": return "Aufsteigend sortieren";
                case "SortDescendingMenuItem": return "Absteigend sortieren";
                case "FilterMenuItemClearFilter": return "Filter löschen";
                case "NoDataText": return "Keine Daten";
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
