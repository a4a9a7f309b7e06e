#region Using Directives

using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// ICS data block TIA: Type model for type IcsDB_TIA
    /// </summary>
    [UaTypeDefinition(NodeId = 1024u, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDataBlockType_TIA : IcsDataBlockModel
    {
        #region Class Constructors (declared explicitly as copy constructors might not be created automatically)

        /// <summary>
        /// Initializes a new instance of type IcsDataBlockType_TIA with default values.
        /// </summary>
        public IcsDataBlockType_TIA()
        :
            this(null)
        {
        }

        /// <summary>
        /// A template used for copy constructors.
        /// </summary>
        public IcsDataBlockType_TIA(IcsDataBlockType_TIA template) 
        :
            base(template)
        {
            // With no template, every component gets a fresh default model, so none of the five
            // properties is null after construction.
            if (null == template)
            {
                // Logging, Others, Polling and Symbols are declared in this class, so the base
                // constructor never sets them.
                this.Logging = new IcsDBLoggingModel();
                this.Others = new IcsDBOthersPhysTiaCommonModel();
                this.Polling = new IcsDBPollingPhysTiaCommonModel();
                // This goes through the Status setter, so it replaces whatever value
                // base(template) left in base.Status with an IcsDBStatusModel.
                this.Status = new IcsDBStatusModel();
                this.Symbols = new FolderModel();
            }
            else
            {
                // Each component is rebuilt through its own copy constructor, so the new block
                // owns its parts and changing them leaves the template unchanged.
                this.Logging = new IcsDBLoggingModel(template.Logging);
                this.Others = new IcsDBOthersPhysTiaCommonModel(template.Others);
                this.Polling = new IcsDBPollingPhysTiaCommonModel(template.Polling);
                // A template's Status is read through the cast getter, so the template must hold
                // an IcsDBStatusModel there.
                this.Status = new IcsDBStatusModel(template.Status);
                this.Symbols = new FolderModel(template.Symbols);
            }
        }
        #endregion // Class Constructors

        /// <summary>
        /// Component declaration: Logging.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDBLoggingModel Logging { get; set; }

        /// <summary>
        /// Component declaration: Others.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDBOthersPhysTiaCommonModel Others { get; set; }

        /// <summary>
        /// Component declaration: Polling.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDBPollingPhysTiaCommonModel Polling { get; set; }

        /// <summary>
        /// Component declaration: Status.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public new IcsDBStatusModel Status
        {
            get
            {
                // The value is stored in the base class as a wider type. This cast throws
                // InvalidCastException if base.Status was given some other model.
                return (IcsDBStatusModel)base.Status;
            }
            set
            {
                // Writing here also updates base.Status, so code that uses the base type sees the
                // same object.
                base.Status = value;
            }
        }

        /// <summary>
        /// Component declaration: Symbols.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public FolderModel Symbols { get; set; }
    }
}
