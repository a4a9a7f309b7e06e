#region Using Directives
using System;
using System.CodeDom.Compiler;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
#endregion Using Directives

namespace GalvaVan.GALSAREX
{
    #region IcsSymbolPhysAddressNumericModel Class
    /// <summary>
    /// A class that implements the IcsSymbolPhysAddressNumericType VariableType.
    /// </summary>
    [UaTypeDefinition(NodeId = 2007, NamespaceUri="http://GalvaVan.de/S7A/")]
    public class IcsSymbolPhysAddressNumericModel : BaseDataVariableModel
    {
        #region Constructors
        /// <summary>
        /// Initializes the instance with its default attribute values.
        /// </summary>
        public IcsSymbolPhysAddressNumericModel() : this((IcsSymbolPhysAddressNumericModel)null)
        {
        }

        /// <summary>
        /// Initializes the instance from a template.
        /// </summary>
        public IcsSymbolPhysAddressNumericModel(IcsSymbolPhysAddressNumericModel template) : base(template)
        {

            // A null template comes from the parameterless constructor, so the new instance keeps
            // the base defaults: ArraySize and DBNo stay null, Index is 0 and MemArea is null.
            if (template == null)
            {
                return;
            }

            // ArraySize is copied only when the template has one. A null template value leaves
            // this instance's own value in place instead of clearing it.
            if (template.ArraySize != null)
            {
                this.ArraySize = template.ArraySize;
            }

            if (template.DBNo != null)
            {
                this.DBNo = template.DBNo;
            }

            this.Index = template.Index;
            // MemArea is a string here, unlike the UInt16 MemArea on the string-address model. A
            // null MemArea stays null, and Clone is never called on it.
            this.MemArea = (string)((template.MemArea != null)?template.MemArea.Clone():null);

        }
        #endregion Constructors

        #region IcsSymbolPhysAddressNumericModel Properties

        /// <summary>
        /// A description for the Value Property.
        /// </summary>
        [UaInstanceDeclaration(IsValue = true, NamespaceUri="http://GalvaVan.de/S7A/")]
        public new IcsSymbolPhysAddressNumericDataType Value
        {
            // A direct cast: a stored value of another type throws InvalidCastException, and a
            // null value returns null.
            get
            {
                return (IcsSymbolPhysAddressNumericDataType)base.Value;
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
        /// A description for the DBNo Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public UInt16? DBNo { get; set; }

        /// <summary>
        /// A description for the Index Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public UInt16 Index { get; set; }

        /// <summary>
        /// A description for the MemArea Property.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri="http://GalvaVan.de/S7A/")]
        public String MemArea { get; set; }
        #endregion SymbolPhysAddressNumericType Properties
    }
    #endregion IcsSymbolPhysAddressNumericModel Class
}
