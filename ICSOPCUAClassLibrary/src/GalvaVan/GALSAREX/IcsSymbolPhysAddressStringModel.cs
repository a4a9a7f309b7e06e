#region Using Directives
using System;
using System.CodeDom.Compiler;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
#endregion Using Directives

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolPhysAddressStringModel Class
    /// <summary>
    /// A class that implements the IcsSymbolPhysAddressStringType VariableType.
    /// </summary>
    [UaTypeDefinition(NodeId = 2009, NamespaceUri="http://GalvaVan.de/S7A/")]
    public class IcsSymbolPhysAddressStringModel : BaseDataVariableModel
    {
        #region Constructors
        /// <summary>
        /// Initializes the instance with its default attribute values.
        /// </summary>
        public IcsSymbolPhysAddressStringModel() : this((IcsSymbolPhysAddressStringModel)null)
        {
        }

        /// <summary>
        /// Initializes the instance from a template.
        /// </summary>
        public IcsSymbolPhysAddressStringModel(IcsSymbolPhysAddressStringModel template) : base(template)
        {

            // A null template keeps the defaults, with every address field at 0.
            if (template == null)
            {
                return;
            }

            // All four fields are non-nullable UInt16, so each is copied without a null check.
            // Copying always overwrites the defaults, even when the template holds 0.
            this.DBNo = template.DBNo;
            this.Index = template.Index;
            this.Length = template.Length;
            // MemArea is numeric on this type, while the numeric-address model stores it as a
            // string. Values do not carry across between the two types without a conversion.
            this.MemArea = template.MemArea;

        }
        #endregion Constructors

        #region IcsSymbolPhysAddressStringModel Properties

        /// <summary>
        /// A description for the Value Property.
        /// </summary>
        [UaInstanceDeclaration(IsValue = true, NamespaceUri="http://GalvaVan.de/S7A/")]
        public new IcsSymbolPhysAddressStringDataType Value
        {
            // A direct cast of the base value: null passes through, and a value of another type
            // throws InvalidCastException.
            get
            {
                return (IcsSymbolPhysAddressStringDataType)base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        /// <summary>
        /// A description for the DBNo Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public UInt16 DBNo { get; set; }

        /// <summary>
        /// A description for the Index Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public UInt16 Index { get; set; }

        /// <summary>
        /// A description for the Length Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public UInt16 Length { get; set; }

        /// <summary>
        /// A description for the MemArea Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public UInt16 MemArea { get; set; }
        #endregion SymbolPhysAddressStringType Properties
    }
    #endregion IcsSymbolPhysAddressStringModel Class
}
