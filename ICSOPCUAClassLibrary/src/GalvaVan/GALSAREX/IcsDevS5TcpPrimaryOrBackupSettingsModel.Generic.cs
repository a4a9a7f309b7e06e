/*
 * Adds a Value of type T to IcsDevS5TcpPrimaryOrBackupSettingsModel, whose constructor copies its
 * eight settings before this class copies the value.
 */
#region Using Directives

using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    public class IcsDevS5TcpPrimaryOrBackupSettingsModel<T> : IcsDevS5TcpPrimaryOrBackupSettingsModel
    {
        #region Constructors
        public IcsDevS5TcpPrimaryOrBackupSettingsModel()
            :
            this(null)
        {
        }

        public IcsDevS5TcpPrimaryOrBackupSettingsModel(IcsDevS5TcpPrimaryOrBackupSettingsModel<T> template) : base(template)
        {
            if (template != null)
            {
                // Reads the template's value through the typed getter, so a null there arrives as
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
				// The fallback lets a value-type T read as zero instead of failing to unbox null;
				// e.g. T = int reads 0. Mismatched types still throw on the cast.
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
