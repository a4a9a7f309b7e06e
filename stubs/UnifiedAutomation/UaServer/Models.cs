// Stand-in for the Unified Automation UA SDK (UaServer): the model base classes the generated model code derives from, events and method dispatch.
using System;
using System.Collections.Generic;
using System.Linq;
using UnifiedAutomation.UaBase;

namespace UnifiedAutomation.UaServer
{
    public class BaseObjectModel
    {
        public BaseObjectModel() { }
        public BaseObjectModel(BaseObjectModel template) { }
        public NodeId NodeId { get; set; }
    }

    public class FolderModel : BaseObjectModel
    {
        public FolderModel() { }
        public FolderModel(FolderModel template) : base(template) { }
    }

    public class BaseDataVariableModel
    {
        public BaseDataVariableModel() { }
        public BaseDataVariableModel(BaseDataVariableModel template) { if (template != null) Value = TypeUtils.Clone(template.Value); }
        public object Value { get; set; }
    }

    /// <summary>An event type model; UpdateEvent copies its fields into the event that is reported.</summary>
    public class BaseEventModel
    {
        public BaseEventModel() { }
        public BaseEventModel(BaseEventModel template)
        {
            if (template == null) return;
            EventType = template.EventType; SourceNode = template.SourceNode; SourceName = template.SourceName;
            Severity = template.Severity; Message = template.Message;
        }

        public NodeId EventType { get; set; }
        public NodeId SourceNode { get; set; }
        public string SourceName { get; set; }
        public ushort Severity { get; set; }
        public LocalizedText Message { get; set; }
        public DateTime Time { get; set; } = DateTime.UtcNow;

        public virtual void UpdateEvent(GenericEvent e)
        {
            e.Initialize(null, EventType ?? ObjectTypeIds.BaseEventType, SourceNode, SourceName, (EventSeverity)(Severity == 0 ? (ushort)EventSeverity.Medium : Severity), Message?.Text);
        }
    }

    public enum EventSeverity : ushort { Low = 100, MediumLow = 300, Medium = 500, MediumHigh = 700, High = 900 }

    /// <summary>The fields of one event, addressed by the handles the filter manager gives out.</summary>
    public class GenericEvent
    {
        private readonly Dictionary<int, Variant> m_fields = new Dictionary<int, Variant>();

        public GenericEvent(FilterManager manager) { Manager = manager; }
        public FilterManager Manager { get; }
        public NodeId EventType { get; private set; }
        public NodeId SourceNode { get; set; }
        public IReadOnlyDictionary<int, Variant> Fields => m_fields;

        public void Initialize(byte[] eventId, ExpandedNodeId eventType, NodeId sourceNode, string sourceName, EventSeverity severity, string message)
        {
            EventType = eventType?.ToNodeId(Manager.NamespaceUris); SourceNode = sourceNode;
            Set("EventId", new Variant(eventId ?? Guid.NewGuid().ToByteArray()));
            Set("EventType", new Variant(EventType));
            Set("SourceNode", new Variant(sourceNode));
            Set("SourceName", new Variant(sourceName));
            Set("Time", new Variant(DateTime.UtcNow));
            Set("Severity", new Variant((ushort)severity));
            Set("Message", new Variant(new LocalizedText(message)));
        }

        public void Set(int fieldHandle, Variant value) => m_fields[fieldHandle] = value;
        public void Set(string browsePath, Variant value) => Set(Manager.CreateFieldHandle(browsePath), value);
        public Variant Get(string browsePath) => m_fields.TryGetValue(Manager.CreateFieldHandle(browsePath), out Variant v) ? v : Variant.Null;

        public string ToPath(params QualifiedName[] names) => AbsoluteName.ToString(names);
    }

    /// <summary>Hands out the handles of event fields by their browse path; a field is subscribed once a handle exists.</summary>
    public class FilterManager
    {
        private readonly Dictionary<string, int> m_handles = new Dictionary<string, int>();

        public FilterManager(NamespaceTable namespaceUris) { NamespaceUris = namespaceUris; }
        public NamespaceTable NamespaceUris { get; }

        public int CreateFieldHandle(string browsePath)
        {
            browsePath = browsePath ?? "";
            lock (m_handles)
            {
                if (!m_handles.TryGetValue(browsePath, out int handle)) m_handles[browsePath] = handle = m_handles.Count + 1;
                return handle;
            }
        }

        /// <summary>
        /// Every handle CreateFieldHandle gives is Count + 1 or more, so this stub reports every
        /// field as subscribed, whereas the SDK reports a field as subscribed only while an active
        /// event filter selects it.
        /// </summary>
        public bool IsSubscribed(int fieldHandle) => fieldHandle > 0;

        private readonly Dictionary<EventFilter, int> m_filters = new Dictionary<EventFilter, int>();

        /// <summary>Checks a filter's select clauses (a clause needs a type and, for values, a browse path).</summary>
        public StatusCode ValidateFilter(RequestContext context, EventFilter filter, out EventFilterResult result)
        {
            // Only the select clauses are checked here: the where clause is neither validated nor
            // given a result, unlike an OPC UA server, whose EventFilterResult also carries the
            // where clause results.
            result = new EventFilterResult();
            foreach (SimpleAttributeOperand clause in filter.SelectClauses)
            {
                StatusCode status = clause.TypeDefinitionId == null || (clause.AttributeId == Attributes.Value && clause.BrowsePath.Count == 0) ? StatusCodes.BadNodeIdInvalid : StatusCodes.Good;
                result.SelectClauseResults.Add(status);
            }
            return result.SelectClauseResults.Any(s => s.IsBad()) ? StatusCodes.Bad : StatusCodes.Good;
        }

        public void UpdateReferenceCount(EventFilter filter, bool increment)
        {
            lock (m_filters)
            {
                m_filters.TryGetValue(filter, out int count);
                count += increment ? 1 : -1;
                if (count > 0) m_filters[filter] = count; else m_filters.Remove(filter);
            }
        }
    }

    [Flags] public enum UserAccessMask { None = 0, Browse = 1, Read = 2, Write = 4, Call = 8, ReadHistory = 16, All = 0xFF }

    public delegate StatusCode CallMethodEventHandler(RequestContext context, MethodHandle methodHandle, IList<Variant> inputArguments, List<StatusCode> inputArgumentResults, List<Variant> outputArguments);

    public interface IMethodDispatcher
    {
        CallMethodEventHandler GetMethodDispatcher(RequestContext context, NodeId objectId, NodeId methodId);
    }
}

namespace UnifiedAutomation.UaServer
{
    /// <summary>Names the server module in TraceBase output.</summary>
    public class TraceServerModuleInfo { }
}
