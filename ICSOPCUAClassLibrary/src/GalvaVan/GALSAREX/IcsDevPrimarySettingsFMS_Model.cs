/*
 * Models an OPC UA data variable with two int children (CommRef, Retries), two string children
 * (DelayTime, Timeout) and no typed value. The copy constructor takes them from a template after
 * the base constructor; without one they stay 0 and null. It has the same shape as
 * IcsDevPrimarySettingsFieldbus_Model, with CommRef in place of CifxChannel.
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
    /// Ties the class to type definition node 2042 in the given namespace URI.
    /// </summary>
    [UaTypeDefinition(
        NodeId = 2042,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDevPrimarySettingsFMS_Model : BaseDataVariableModel
    {
        #region Constructors
        public IcsDevPrimarySettingsFMS_Model()
            :
            this(null)
        {
        }

        public IcsDevPrimarySettingsFMS_Model(IcsDevPrimarySettingsFMS_Model template) : base(template)
        {
            if (template == null)
            {
                return;
            }

            CommRef = template.CommRef;
            // The null test avoids calling Clone on null; for a string, Clone gives the same
            // reference.
            DelayTime = (string)((object)template.DelayTime == null ? null : ((ICloneable)template.DelayTime).Clone());
            Retries = template.Retries;
            Timeout = (string)((object)template.Timeout == null ? null : ((ICloneable)template.Timeout).Clone());
        }
        #endregion
        
        #region Public Methods
        #region Public Properties
        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int CommRef { get; set; }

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
