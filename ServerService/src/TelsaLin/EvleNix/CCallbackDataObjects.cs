using System;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using GalvaVan.GALSAREX;
using UnifiedAutomation.UaClient;

namespace TelsaLin.EvleNix
{
    /// <summary>
    /// Data structure containing parameters for a particular data source address.
    /// </summary>
    public class CDataSourceAddress
    {
        /// <summary>
        /// Constructor accepting an addressable data source and an index that can be appended to the base variable NodeID.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="index"></param>
        public CDataSourceAddress(CS7ADrvPropertyValue source, int index)
        {
            //set properties
            Source = source;
            // The index is stored without range checking. The data sources shown read 0 as the
            // primary value and answer an index they do not serve with BadConfigurationError on
            // Read and Bad on Write.
            ComponentIndex = index;
        }

        /// <summary>
        /// Addressable data source.
        /// </summary>
        public CS7ADrvPropertyValue Source { get; private set; }

        /// <summary>
        /// Index that can be appended to the base variable NodeID.
        /// For an address of 0, the base variable NodeID should be used directly (Value, Status, Timestamp).
        /// For an address of N, the base variable NodeID should be appended with a dot plus N (ex."_Char.Value.1").
        /// </summary>
        public int ComponentIndex { get; private set; }
    }

    /// <summary>
    /// Type that contains metadata about subscriptions.
    /// </summary>
    public class CDataSourceMonitoredItem
    {
        /// <summary>
        /// Index of the data source component that is monitored.
        /// </summary>
        public int ComponentIndex;
        /// <summary>
        /// A handle to the MonitoredItem for looking up settings and changing sampling rate among other things.
        /// </summary>
        public MonitoredItemHandle ItemHandle;
        /// <summary>
        /// Text string describing which subset of the value should be returned on each sample.
        /// </summary>
        public string IndexRange;
        /// <summary>
        /// Name of the data encoding requested for the value.
        /// </summary>
        public QualifiedName DataEncoding;
        /// <summary>
        /// Enum value describing whether the subscription is actively reporting, or paused, or stopped.
        /// Usually 'Reporting'.
        /// </summary>
        public MonitoringMode MonitoringMode;
        /// <summary>
        /// Function that the SDK calls when a subscribed value (typically) changes and new data is available.
        /// </summary>
        public DataChangeEventHandler Callback;
    }
}
