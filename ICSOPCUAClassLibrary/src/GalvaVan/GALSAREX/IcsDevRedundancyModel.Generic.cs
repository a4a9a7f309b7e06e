/*
 * Puts a T-typed Value over IcsDevRedundancyModel, which copies DeviceInUse and
 * SwitchedDueToCommError itself.
 */
#region Using Directives

using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    public class IcsDevRedundancyModel<T> : IcsDevRedundancyModel
    {
        #region Constructors
        public IcsDevRedundancyModel()
            :
            this(null)
        {
        }

        public IcsDevRedundancyModel(IcsDevRedundancyModel<T> template) : base(template)
        {
            if (template != null)
            {
                // Copies through the typed getter, so a null value in template becomes default(T)
                // here, e.g. false for T = bool.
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
				// Null falls back to default(T); a stored object of another type still fails the
				// cast with InvalidCastException.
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
