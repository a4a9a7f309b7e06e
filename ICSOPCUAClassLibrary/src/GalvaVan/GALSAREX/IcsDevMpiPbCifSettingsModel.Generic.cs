/*
 * Puts a T-typed Value over IcsDevMpiPbCifSettingsModel, which owns the six settings children and
 * copies them in its own constructor.
 */
#region Using Directives

using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    public class IcsDevMpiPbCifSettingsModel<T> : IcsDevMpiPbCifSettingsModel
    {
        #region Constructors
        public IcsDevMpiPbCifSettingsModel()
            :
            this(null)
        {
        }

        public IcsDevMpiPbCifSettingsModel(IcsDevMpiPbCifSettingsModel<T> template) : base(template)
        {
            // A null template, as from the parameterless constructor, skips the value copy and
            // leaves whatever the base constructor set.
            if (template != null)
            {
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
				if (atem == null)
                {
                    atem = default(T);
                }
                
				// Unboxes or casts to T; a non-null value of another type throws
				// InvalidCastException here.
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
