/*
 * Lays a T-typed Value over IcsDevPrimarySettingsFMS_Model; CommRef, DelayTime, Retries and
 * Timeout stay with the base class.
 */
#region Using Directives

using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    public class IcsDevPrimarySettingsFMS_Model<T> : IcsDevPrimarySettingsFMS_Model
    {
        #region Constructors
        public IcsDevPrimarySettingsFMS_Model()
            :
            this(null)
        {
        }

        public IcsDevPrimarySettingsFMS_Model(IcsDevPrimarySettingsFMS_Model<T> template) : base(template)
        {
            if (template != null)
            {
                // Runs after the base constructor has copied the four settings from this same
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
				// A null base value is replaced by default(T) so the cast below works for value
				// types too; a value of another type still throws InvalidCastException.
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
