#region Using Directives
using System;
using System.CodeDom.Compiler;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
#endregion Using Directives

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolTiaAddressStringModel Class
    /// <summary>
    /// A class that implements the IcsSymbolTiaAddressStringType VariableType.
    /// </summary>
    [UaTypeDefinition(NodeId = 2027, NamespaceUri="http://GalvaVan.de/S7A/")]
    public class IcsSymbolTiaAddressStringModel : BaseDataVariableModel
    {
        #region Constructors
        /// <summary>
        /// Initializes the instance with its default attribute values.
        /// </summary>
        public IcsSymbolTiaAddressStringModel() : this((IcsSymbolTiaAddressStringModel)null)
        {
        }

        /// <summary>
        /// Initializes the instance from a template.
        /// </summary>
        public IcsSymbolTiaAddressStringModel(IcsSymbolTiaAddressStringModel template) : base(template)
        {

            // A null template leaves DBLoadIndex, Length and ShMemOffset at 0.
            if (template == null)
            {
                return;
            }

            // Unlike the Boolean and numeric TIA models, this type has no ArraySize; it carries a
            // Length instead. All three fields are non-nullable and are always copied.
            this.DBLoadIndex = template.DBLoadIndex;
            this.Length = template.Length;
            this.ShMemOffset = template.ShMemOffset;

        }
        #endregion Constructors

        #region IcsSymbolTiaAddressStringModel Properties

        /// <summary>
        /// A description for the Value Property.
        /// </summary>
        [UaInstanceDeclaration(IsValue = true, NamespaceUri="http://GalvaVan.de/S7A/")]
        public new IcsSymbolTiaAddressStringDataType Value
        {
            // A direct cast: null passes through, and a value of another type throws
            // InvalidCastException.
            get
            {
                return (IcsSymbolTiaAddressStringDataType)base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        /// <summary>
        /// A description for the DBLoadIndex Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public UInt16 DBLoadIndex { get; set; }

        /// <summary>
        /// A description for the Length Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public UInt16 Length { get; set; }

        /// <summary>
        /// A description for the ShMemOffset Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public UInt16 ShMemOffset { get; set; }
        #endregion SymbolTiaAddressStringType Properties
    }
    #endregion IcsSymbolTiaAddressStringModel Class
}
