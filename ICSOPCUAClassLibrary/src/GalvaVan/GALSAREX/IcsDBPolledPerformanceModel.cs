/*
 * Models an OPC UA data variable whose value is an IcsDBPolledPerformanceDataType. It also carries
 * ten child values as auto-properties: eight int and two string. The copy constructor lets the
 * base class handle the template first, then copies each child across. The parameterless
 * constructor passes null, so every child stays at 0 or null. Value only retypes the value held by
 * the base class, and nothing in this class keeps the children in step with it, so the two are set
 * separately.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

#endregion

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// Ties the class to type definition node 2047 in the given namespace URI.
    /// </summary>
    [UaTypeDefinition(
        NodeId = 2047,
        NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class IcsDBPolledPerformanceModel : BaseDataVariableModel
    {
        #region Constructors
        /// <summary>
        /// Same as passing a null template: the copy constructor returns straight after the base
        /// call.
        /// </summary>
        public IcsDBPolledPerformanceModel()
            :
            this(null)
        {
        }

        public IcsDBPolledPerformanceModel(IcsDBPolledPerformanceModel template) : base(template)
        {
            // A null template means a blank instance, so the copying below is skipped rather than
            // failing on template access.
            if (template == null)
            {
                return;
            }

            DemandedBytes = template.DemandedBytes;
            Overruns = template.Overruns;
            PendingWriteRequests = template.PendingWriteRequests;
            PendingWriteRequestsMax = template.PendingWriteRequestsMax;
            // String.Clone returns the same instance, so this shares the template's immutable
            // string; the null test keeps a null string null instead of calling Clone on it.
            PollTimeActual = (string)((object)template.PollTimeActual == null ? null : ((ICloneable)template.PollTimeActual).Clone());
            PollTimeSet = (string)((object)template.PollTimeSet == null ? null : ((ICloneable)template.PollTimeSet).Clone());
            RegisteredExceptions = template.RegisteredExceptions;
            RuntimeLast = template.RuntimeLast;
            RuntimeMax = template.RuntimeMax;
            ScansPerSecond = template.ScansPerSecond;
        }
        #endregion
        
        #region Public Methods
        #region Public Properties
        /// <summary>
        /// Typed view over the base value: the getter casts whatever the base holds, so reading
        /// after a value of another type was stored throws InvalidCastException.
        /// </summary>
        [UaInstanceDeclaration(
            IsValue = true,
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public new IcsDBPolledPerformanceDataType Value
        {
            get
            {
                return (IcsDBPolledPerformanceDataType)base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int DemandedBytes { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Overruns { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int PendingWriteRequests { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int PendingWriteRequestsMax { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string PollTimeActual { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string PollTimeSet { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int RegisteredExceptions { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int RuntimeLast { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int RuntimeMax { get; set; }

        [UaInstanceDeclaration(
            NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int ScansPerSecond { get; set; }
        #endregion
        #endregion
    }
}
