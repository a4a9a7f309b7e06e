/*
 * Adds a Value typed as T on top of IcsDevConfigurationSummaryModel, whose template constructor
 * copies the two uint children before this one copies the value.
 */
#region Using Directives

using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    public class IcsDevConfigurationSummaryModel<T> : IcsDevConfigurationSummaryModel
    {
        #region Constructors
        public IcsDevConfigurationSummaryModel()
            :
            this(null)
        {
        }

        public IcsDevConfigurationSummaryModel(IcsDevConfigurationSummaryModel<T> template) : base(template)
        {
            if (template != null)
            {
                // Reads through the typed getter, so a template holding null yields default(T):
                // for T = int the copy stores a boxed 0, not null.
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
                    // Falling back to default(T) lets a value-type T read as zero instead of
                    // failing to unbox null.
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
