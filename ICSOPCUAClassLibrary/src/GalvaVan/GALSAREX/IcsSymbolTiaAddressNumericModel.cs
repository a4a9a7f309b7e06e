#region Using Directives
using System;
using System.CodeDom.Compiler;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
#endregion Using Directives

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolTiaAddressNumericModel Class
    /// <summary>
    /// A class that implements the IcsSymbolTiaAddressNumericType VariableType.
    /// </summary>
    [UaTypeDefinition(NodeId = 2026, NamespaceUri="http://GalvaVan.de/S7A/")]
    public class IcsSymbolTiaAddressNumericModel : BaseDataVariableModel
    {
        #region Constructors
        /// <summary>
        /// Initializes the instance with its default attribute values.
        /// </summary>
        public IcsSymbolTiaAddressNumericModel() : this((IcsSymbolTiaAddressNumericModel)null)
        {
        }

        /// <summary>
        /// Initializes the instance from a template.
        /// </summary>
        public IcsSymbolTiaAddressNumericModel(IcsSymbolTiaAddressNumericModel template) : base(template)
        {

            // A null template leaves ArraySize null and DBLoadIndex and ShMemOffset at 0.
            if (template == null)
            {
                return;
            }

            // ArraySize is copied only when set. A null in the template does not reset it here.
            if (template.ArraySize != null)
            {
                this.ArraySize = template.ArraySize;
            }

            // DBLoadIndex and ShMemOffset are non-nullable, so they are always copied, including a
            // template value of 0.
            this.DBLoadIndex = template.DBLoadIndex;
            this.ShMemOffset = template.ShMemOffset;

        }
        #endregion Constructors

        #region IcsSymbolTiaAddressNumericModel Properties

        /// <summary>
        /// A description for the Value Property.
        /// </summary>
        [UaInstanceDeclaration(IsValue = true, NamespaceUri="http://GalvaVan.de/S7A/")]
        public new IcsSymbolTiaAddressNumericDataType Value
        {
            // A direct cast: null passes through, and a value of another type throws
            // InvalidCastException.
            get
            {
                return (IcsSymbolTiaAddressNumericDataType)base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        /// <summary>
        /// A description for the ArraySize Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public UInt16? ArraySize { get; set; }

        /// <summary>
        /// A description for the DBLoadIndex Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public UInt16 DBLoadIndex { get; set; }

        /// <summary>
        /// A description for the ShMemOffset Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public UInt16 ShMemOffset { get; set; }
        #endregion SymbolTiaAddressNumericType Properties
    }
    #endregion IcsSymbolTiaAddressNumericModel Class
}
