/*
 * Gives IcsDevPgPcSettingsModel a Value of type T, leaving the six settings children to the base
 * class.
 */
#region Using Directives

using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    public class IcsDevPgPcSettingsModel<T> : IcsDevPgPcSettingsModel
    {
        #region Constructors
        public IcsDevPgPcSettingsModel()
            :
            this(null)
        {
        }

        public IcsDevPgPcSettingsModel(IcsDevPgPcSettingsModel<T> template) : base(template)
        {
            if (template != null)
            {
                // Copied through the typed getter, so a null template value arrives here as
                // default(T).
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
				// The fallback keeps a value-type T from failing on null: T = int reads 0, while a
				// reference T still reads null.
				if (atem == null)
                {
                    atem = default(T);
                }
                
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
