/*
 * Wraps IcsDevConnectionErrorModel with a Value typed as T; the base handles the error fields and
 * this class handles only the value.
 */
#region Using Directives

using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    public class IcsDevConnectionErrorModel<T> : IcsDevConnectionErrorModel
    {
        #region Constructors
        public IcsDevConnectionErrorModel()
            :
            this(null)
        {
        }

        public IcsDevConnectionErrorModel(IcsDevConnectionErrorModel<T> template) : base(template)
        {
            if (template != null)
            {
                // Runs after the base has copied ErrorClass, ErrorCode and ErrorText from the same
                // template.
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
				// Null becomes default(T): for a reference T the result stays null, and for a
				// value T such as bool it becomes false.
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
