/*
 * Adds a Value of type T to IcsDevPrimarySettingsFieldbus_Model, whose constructor copies
 * CifxChannel, DelayTime, Retries and Timeout before this one copies the value.
 */
#region Using Directives

using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    public class IcsDevPrimarySettingsFieldbus_Model<T> : IcsDevPrimarySettingsFieldbus_Model
    {
        #region Constructors
        public IcsDevPrimarySettingsFieldbus_Model()
            :
            this(null)
        {
        }

        public IcsDevPrimarySettingsFieldbus_Model(IcsDevPrimarySettingsFieldbus_Model<T> template) : base(template)
        {
            if (template != null)
            {
                // Goes through the typed getter of template, so a null there becomes default(T) in
                // the copy.
                Value = template.Value;
            }
        }
        #endregion
        
        #region Public Methods
        #region Public Properties
        [UaInstanceDeclaration(
            IsValue = true,
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public new T Value
        {
            get
            {
                object atem = base.Value;
				// A missing value reads as default(T), e.g. 0 for T = int.
				if (atem == null)
                {
                    atem = default(T);
                }
                
				// Throws InvalidCastException if the stored object is neither null nor a T.
				return (T)atem;
            }
            set
            {
                base.Value = value;
            }
        }
        #endregion
        #endregion
    }
}
