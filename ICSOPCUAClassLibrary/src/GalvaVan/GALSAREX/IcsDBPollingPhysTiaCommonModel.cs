/*
 * Models an OPC UA data variable whose value is an IcsDBPollingPhysTiaCommonDataType, with three
 * string children and one nullable bool child. The copy constructor runs the base class on the
 * template, then copies the children; the parameterless constructor leaves them all null. Value is
 * a typed cast over the base value and is kept apart from the children.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// Ties the class to type definition node 2034 in the given namespace URI.
    /// </summary>
    [UaTypeDefinition(
        NodeId = 2034,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDBPollingPhysTiaCommonModel : BaseDataVariableModel
    {
        #region Constructors
        public IcsDBPollingPhysTiaCommonModel()
            :
            this(null)
        {
        }

        public IcsDBPollingPhysTiaCommonModel(IcsDBPollingPhysTiaCommonModel template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            AccessTime = (string)((object)template.AccessTime == null ? null : ((ICloneable)template.AccessTime).Clone());
            // Copying only a non-null flag gives the same result as copying it outright, because a
            // new instance's AllowUnsolicited already starts as null.
            if (template.AllowUnsolicited != null)
            {
                AllowUnsolicited = template.AllowUnsolicited;
            }

            // Clone on a string hands back the same instance; the ternary only avoids calling it
            // on null.
            PrimaryRate = (string)((object)template.PrimaryRate == null ? null : ((ICloneable)template.PrimaryRate).Clone());
            SecondaryRate = (string)((object)template.SecondaryRate == null ? null : ((ICloneable)template.SecondaryRate).Clone());
        }
        #endregion
        
        #region Public Methods
        #region Public Properties
        [UaInstanceDeclaration(
            IsValue = true,
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public new IcsDBPollingPhysTiaCommonDataType Value
        {
            get
            {
                return (IcsDBPollingPhysTiaCommonDataType)base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string AccessTime { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool? AllowUnsolicited { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string PrimaryRate { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string SecondaryRate { get; set; }
        #endregion
        #endregion
    }
}
