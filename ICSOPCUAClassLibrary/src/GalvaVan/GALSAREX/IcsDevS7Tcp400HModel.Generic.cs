/*
 * Gives IcsDevS7Tcp400HModel a Value of type T, while the two bool flags stay with the base class,
 * which copies them first in its constructor.
 */
#region Using Directives

using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    public class IcsDevS7Tcp400HModel<T> : IcsDevS7Tcp400HModel
    {
        #region Constructors
        public IcsDevS7Tcp400HModel()
            :
            this(null)
        {
        }

        public IcsDevS7Tcp400HModel(IcsDevS7Tcp400HModel<T> template) : base(template)
        {
            if (template != null)
            {
                // Via the typed getter, so a null template value becomes default(T).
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
                
				// Casts or unboxes to T; a non-T object here throws InvalidCastException.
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
