/*
 * Models an OPC UA data variable with two int children (CifxChannel, Retries), two string children
 * (DelayTime, Timeout) and no typed value. The copy constructor fills them from a template once
 * the base constructor has processed it; a null template leaves 0s and nulls. The shape matches
 * IcsDevPrimarySettingsFMS_Model, with CifxChannel where that class has CommRef.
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
    /// Ties the class to type definition node 2043 in the given namespace URI.
    /// </summary>
    [UaTypeDefinition(
        NodeId = 2043,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDevPrimarySettingsFieldbus_Model : BaseDataVariableModel
    {
        #region Constructors
        public IcsDevPrimarySettingsFieldbus_Model()
            :
            this(null)
        {
        }

        public IcsDevPrimarySettingsFieldbus_Model(IcsDevPrimarySettingsFieldbus_Model template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            CifxChannel = template.CifxChannel;
            // Null-guarded Clone; for a string this is the same reference.
            DelayTime = (string)((object)template.DelayTime == null ? null : ((ICloneable)template.DelayTime).Clone());
            Retries = template.Retries;
            Timeout = (string)((object)template.Timeout == null ? null : ((ICloneable)template.Timeout).Clone());
        }
        #endregion
        
        #region Public Methods
        #region Public Properties
        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int CifxChannel { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DelayTime { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Retries { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string Timeout { get; set; }
        #endregion
        #endregion
    }
}
