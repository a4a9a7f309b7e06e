/*
 * Declares delegate types for this form's alias insert, update and remove operations and for
 * handling server object property changes. Each returns a bool. The insert and update variants
 * also hand back a driver error message through an out parameter.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Localization;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.RenderObjects;
using ICSClassLibrary;
using ICSErrorLogger;
using BriraVan;
using ICSUserinterface;
using Newtonsoft.Json;

namespace S7AUserinterface
{
    public partial class CS7AFormDataBlockCfg_TIA : CICSFormDataBlockCfg_Polled
    {
        public delegate bool InsertAliasAtBGSHelper(
            CAliasListItem aliasItem,
            uint precAliasHandle,
            string symbolPath,
            out string drvErrorMessage);

        public delegate bool UpdateAliasAtBGSHelper(CAliasListItem aliasItem, out string drvErrorMessage);

        /// <summary>
        /// Takes only the handle, with no out message, so a failed remove carries no driver error
        /// text.
        /// </summary>
        public delegate bool RemoveAliasFromBGSHelper(uint handle);

        /// <summary>
        /// Private, so only this form class can create or accept this delegate type.
        /// </summary>
        private delegate bool ObjectPropertyChangedHelper(
            object sender,
            CServerObjectPropertyChangedEventArgs e);
    }
}
