#region Using Directives
using System;
using System.CodeDom.Compiler;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
#endregion Using Directives

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolTiaAddressBooleanModel Class
    /// <summary>
    /// A class that implements the IcsSymbolTiaAddressBooleanType VariableType.
    /// </summary>
    [UaTypeDefinition(NodeId = 2025, NamespaceUri="http://GalvaVan.de/S7A/")]
    public class IcsSymbolTiaAddressBooleanModel : BaseDataVariableModel
    {
        #region Constructors
        /// <summary>
        /// Initializes the instance with its default attribute values.
        /// </summary>
        public IcsSymbolTiaAddressBooleanModel() : this((IcsSymbolTiaAddressBooleanModel)null)
        {
        }

        /// <summary>
        /// Initializes the instance from a template.
        /// </summary>
        public IcsSymbolTiaAddressBooleanModel(IcsSymbolTiaAddressBooleanModel template) : base(template)
        {

            // A null template leaves ArraySize null and DBLoadIndex and ShMemOffset at 0.
            if (template == null)
            {
                return;
            }

            // ArraySize is copied only when present. A null in the template keeps any existing
            // value rather than clearing it.
            if (template.ArraySize != null)
            {
                this.ArraySize = template.ArraySize;
            }

            // DBLoadIndex and ShMemOffset are non-nullable, so the template's values, including 0,
            // always overwrite the defaults.
            this.DBLoadIndex = template.DBLoadIndex;
            this.ShMemOffset = template.ShMemOffset;

        }
        #endregion Constructors

        #region IcsSymbolTiaAddressBooleanModel Properties

        /// <summary>
        /// A description for the Value Property.
        /// </summary>
        [UaInstanceDeclaration(IsValue = true, NamespaceUri="http://GalvaVan.de/S7A/")]
        public new IcsSymbolTiaAddressBooleanDataType Value
        {
            // A direct cast: null passes through, and a value of another type throws
            // InvalidCastException.
            get
            {
                return (IcsSymbolTiaAddressBooleanDataType)base.Value;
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
        #endregion SymbolTiaAddressBooleanType Properties
    }
    #endregion IcsSymbolTiaAddressBooleanModel Class
}
