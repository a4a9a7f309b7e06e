// Stand-in for the Unified Automation UA SDK (UaServer): node managers over the in-memory address space, node handles, NodeSet2 import.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using UnifiedAutomation.UaBase;

namespace UnifiedAutomation.UaServer
{
    public enum NodeHandleType { Internal = 0, InternalPolled = 1, ExternalPolled = 2 }

    public class NodeHandle
    {
        public NodeId NodeId { get; internal set; }
        public Node Node { get; internal set; }
        public object UserData { get; internal set; }
        public BaseNodeManager NodeManager { get; internal set; }
    }

    public class BrowseHandle : NodeHandle { }

    public class NodeAttributeHandle : NodeHandle
    {
        public uint AttributeId { get; internal set; }
    }

    public class MethodHandle
    {
        public NodeId ObjectId { get; internal set; }
        public NodeId MethodId { get; internal set; }
        public NodeId MethodDeclarationId { get; internal set; }
        public object MethodData { get; internal set; }
        public NodeHandle NodeHandle { get; internal set; }
    }

    public class ContinuationPoint
    {
        public object NodeToBrowse { get; set; }
        public uint NodeClassMask { get; set; }
    }

    public class CreateObjectSettings
    {
        public NodeId ParentNodeId { get; set; }
        public bool ParentAsOwner { get; set; } = true;
        public NodeId ReferenceTypeId { get; set; }
        public NodeId RequestedNodeId { get; set; }
        public QualifiedName BrowseName { get; set; }
        public LocalizedText DisplayName { get; set; }
        public NodeId TypeDefinitionId { get; set; }
        public NodeId NotifierParent { get; set; }
    }

    public class CreateVariableSettings
    {
        public NodeId ParentNodeId { get; set; }
        public bool ParentAsOwner { get; set; } = true;
        public NodeId ReferenceTypeId { get; set; }
        public NodeId RequestedNodeId { get; set; }
        public QualifiedName BrowseName { get; set; }
        public LocalizedText DisplayName { get; set; }
        public NodeId TypeDefinitionId { get; set; }
        public NodeId DataType { get; set; }
        public int ValueRank { get; set; } = ValueRanks.Scalar;
        public byte AccessLevel { get; set; } = AccessLevels.CurrentRead;
        public Variant Value { get; set; }
    }

    /// <summary>
    /// Manages the nodes of its namespaces in the server's in-memory address space. Browse, Call, Read and Write of the
    /// server reach a node through the manager that owns it, by the virtual methods that subclasses override.
    /// </summary>
    public class BaseNodeManager : IDisposable
    {
        public BaseNodeManager(ServerManager server)
        {
            Server = server;
            server?.Register(this);
        }

        public ServerManager Server { get; }
        public ushort DefaultNamespaceIndex { get; private set; }
        internal readonly List<ushort> NamespaceIndexes = new List<ushort>();
        private AddressSpace Nodes => Server.AddressSpace;

        public ushort AddNamespaceUri(string namespaceUri)
        {
            ushort index = Server.NamespaceUris.GetIndexOrAppend(namespaceUri);
            if (NamespaceIndexes.Count == 0) DefaultNamespaceIndex = index;
            if (!NamespaceIndexes.Contains(index)) NamespaceIndexes.Add(index);
            return index;
        }

        public virtual void Startup() { }
        public virtual void Shutdown() { }
        public void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) { }

        public Node FindInMemoryNode(NodeId nodeId) => Nodes.Find(nodeId);

        /// <summary>Creates an object and the instances of its type's children (inherited ones included).</summary>
        public ObjectNode CreateObject(RequestContext context, CreateObjectSettings settings)
        {
            if (Nodes.Find(settings.RequestedNodeId) != null) throw new StatusException(StatusCodes.BadNodeIdExists, "Node exists: " + settings.RequestedNodeId);
            var node = new ObjectNode
            {
                NodeId = settings.RequestedNodeId, BrowseName = settings.BrowseName, DisplayName = settings.DisplayName ?? new LocalizedText(settings.BrowseName?.Name),
                TypeDefinitionId = settings.TypeDefinitionId ?? ObjectTypeIds.BaseObjectType, ParentNodeId = settings.ParentAsOwner ? settings.ParentNodeId : null,
            };
            if (settings.NotifierParent != null) node.EventNotifier = 1;
            AddNode(context, node, settings.ParentNodeId, settings.ReferenceTypeId ?? ReferenceTypeIds.HasComponent);
            InstantiateChildren(context, node, node.TypeDefinitionId);
            return node;
        }

        public VariableNode CreateVariable(RequestContext context, CreateVariableSettings settings)
        {
            if (Nodes.Find(settings.RequestedNodeId) != null) throw new StatusException(StatusCodes.BadNodeIdExists, "Node exists: " + settings.RequestedNodeId);
            var node = new VariableNode
            {
                NodeId = settings.RequestedNodeId, BrowseName = settings.BrowseName, DisplayName = settings.DisplayName ?? new LocalizedText(settings.BrowseName?.Name),
                TypeDefinitionId = settings.TypeDefinitionId ?? VariableTypeIds.BaseDataVariableType, ParentNodeId = settings.ParentAsOwner ? settings.ParentNodeId : null,
                DataType = settings.DataType ?? DataTypeIds.BaseDataType, ValueRank = settings.ValueRank, AccessLevel = settings.AccessLevel, UserAccessLevel = settings.AccessLevel, Value = settings.Value,
            };
            AddNode(context, node, settings.ParentNodeId, settings.ReferenceTypeId ?? ReferenceTypeIds.HasComponent);
            return node;
        }

        private void AddNode(RequestContext context, Node node, NodeId parentId, NodeId referenceTypeId)
        {
            Nodes.Add(node, this);
            if (((InstanceNode)node).TypeDefinitionId != null)      // a method has no type definition
                node.References.Add(new ReferenceNode { ReferenceTypeId = ReferenceTypeIds.HasTypeDefinition, TargetId = ((InstanceNode)node).TypeDefinitionId });
            if (parentId != null) AddReference(context, parentId, referenceTypeId, node.NodeId);
        }

        /// <summary>Adds a forward reference from source to target and its inverse.</summary>
        public void AddReference(RequestContext context, NodeId sourceId, NodeId referenceTypeId, NodeId targetId)
        {
            Node source = Nodes.Find(sourceId) ?? throw new StatusException(StatusCodes.BadNodeIdUnknown, "Unknown node: " + sourceId);
            lock (source.References) source.References.Add(new ReferenceNode { ReferenceTypeId = referenceTypeId, TargetId = targetId });
            Node target = Nodes.Find(targetId);
            if (target != null) lock (target.References) target.References.Add(new ReferenceNode { ReferenceTypeId = referenceTypeId, IsInverse = true, TargetId = sourceId });
            (Nodes.Owner(sourceId) ?? this).AfterAddReference(context, source, referenceTypeId, false, targetId);
        }

        private void InstantiateChildren(RequestContext context, InstanceNode parent, NodeId typeId)
        {
            var seen = new HashSet<string>();
            for (Node type = Nodes.Find(typeId); type != null; type = Nodes.Find(Supertype(type)))
                foreach (Node declaration in Nodes.Children(type))
                {
                    if (!seen.Add(declaration.BrowseName.ToString()) || !(declaration is InstanceNode child)) continue;
                    NodeId id = new NodeId((parent.NodeId.Identifier is string s ? s : parent.NodeId.Identifier.ToString()) + "." + child.BrowseName.Name, parent.NodeId.NamespaceIndex);
                    if (Nodes.Find(id) != null) continue;
                    InstanceNode copy;
                    switch (child)
                    {
                        case MethodNode m: copy = new MethodNode { MethodDeclarationId = m.MethodDeclarationId ?? m.NodeId, Executable = m.Executable }; break;
                        case VariableNode v: copy = new VariableNode { Value = v.Value, DataType = v.DataType, ValueRank = v.ValueRank, AccessLevel = v.AccessLevel, UserAccessLevel = v.UserAccessLevel }; break;
                        default: copy = new ObjectNode(); break;
                    }
                    copy.NodeId = id; copy.BrowseName = child.BrowseName; copy.DisplayName = child.DisplayName; copy.TypeDefinitionId = child.TypeDefinitionId; copy.ParentNodeId = parent.NodeId;
                    NodeId referenceTypeId = type.References.First(r => !r.IsInverse && r.TargetId.Equals(child.NodeId)).ReferenceTypeId;
                    AddNode(context, copy, parent.NodeId, referenceTypeId);
                    if (child is MethodNode)
                        foreach (Node argument in Nodes.Children(child)) CopyChild(context, copy, argument);
                    else if (copy.TypeDefinitionId != null) InstantiateChildren(context, copy, copy.TypeDefinitionId);
                }
        }

        private void CopyChild(RequestContext context, InstanceNode parent, Node child)
        {
            if (!(child is VariableNode v)) return;
            var copy = new VariableNode
            {
                NodeId = new NodeId(parent.NodeId.Identifier + "." + child.BrowseName.Name, parent.NodeId.NamespaceIndex), BrowseName = v.BrowseName, DisplayName = v.DisplayName,
                TypeDefinitionId = v.TypeDefinitionId, ParentNodeId = parent.NodeId, Value = v.Value, DataType = v.DataType, ValueRank = v.ValueRank,
            };
            AddNode(context, copy, parent.NodeId, ReferenceTypeIds.HasProperty);
        }

        private static NodeId Supertype(Node type) => type.References.FirstOrDefault(r => r.IsInverse && r.ReferenceTypeId == ReferenceTypeIds.HasSubtype)?.TargetId?.ToNodeId();

        /// <summary>Deletes a node (and the nodes it owns, if asked) and every reference to them.</summary>
        public StatusCode DeleteNode(RequestContext context, NodeId nodeId, bool deleteChildren)
        {
            Node node = Nodes.Find(nodeId);
            if (node == null) return StatusCodes.BadNodeIdUnknown;
            var doomed = new List<Node> { node };
            for (int i = 0; deleteChildren && i < doomed.Count; i++)
                doomed.AddRange(Nodes.Children(doomed[i]).Where(c => c is InstanceNode n && n.ParentNodeId == doomed[i].NodeId && !doomed.Contains(c)));
            BeforeNodesDeleted(context, doomed);
            Nodes.Remove(doomed);
            return StatusCodes.Good;
        }

        public bool SetChildUserData(NodeId parentId, QualifiedName browseName, object userData)
        {
            Node child = FindChild(parentId, browseName);
            if (child == null) return false;
            child.UserData = userData;
            return true;
        }

        private Node FindChild(NodeId parentId, QualifiedName browseName)
        {
            Node parent = Nodes.Find(parentId);
            return parent == null ? null : Nodes.Children(parent).FirstOrDefault(c => c.BrowseName == browseName);
        }

        /// <summary>Gives a variable user data and a handle type: ExternalPolled values are read and written through Read/Write of this manager.</summary>
        public VariableNode SetVariableConfiguration(NodeId nodeId, NodeHandleType handleType, object userData)
        {
            Node node = Nodes.Find(nodeId);
            if (node == null) return null;
            node.UserData = userData;
            Nodes.SetHandleType(nodeId, handleType);
            return node as VariableNode;
        }


        public VariableNode SetVariableConfiguration(NodeId parentId, QualifiedName browseName, uint handleType, object userData)
        {
            Node child = FindChild(parentId, browseName);
            return child == null ? null : SetVariableConfiguration(child.NodeId, (NodeHandleType)handleType, userData);
        }

        public bool SetVariableDefaultValue(NodeId nodeId, Variant value)
        {
            if (!(Nodes.Find(nodeId) is VariableNode node)) return false;
            node.Value = value;
            return true;
        }

        public StatusCode GetNodeHandle(RequestContext context, NodeId nodeId, uint attributeId, out NodeAttributeHandle handle)
        {
            handle = null;
            Node node = Nodes.Find(nodeId);
            if (node == null) return StatusCodes.BadNodeIdUnknown;
            handle = new NodeAttributeHandle { NodeId = nodeId, Node = node, UserData = node.UserData, AttributeId = attributeId, NodeManager = this };
            return StatusCodes.Good;
        }

        /// <summary>
        /// Loads the types and instances of a NodeSet2 file: the resource of that name (or ending ".name") in the assembly,
        /// else in any loaded assembly (under a host such as mono-service the entry assembly is the host), else the file beside the application.
        /// </summary>
        public void ImportUaNodeset(Assembly assembly, string resourceName)
        {
            Stream stream = null;
            foreach (Assembly candidate in new[] { assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies()).Where(a => a != null && !a.IsDynamic))
            {
                string name = candidate.GetManifestResourceNames().FirstOrDefault(n => n == resourceName || n.EndsWith("." + resourceName));
                if (name != null) { stream = candidate.GetManifestResourceStream(name); break; }
            }
            if (stream == null)
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, resourceName);
                if (!File.Exists(path)) throw new StatusException(StatusCodes.BadConfigurationError, "NodeSet not found: " + resourceName);
                stream = File.OpenRead(path);
            }
            using (stream) new NodeSetImporter(this, Server).Import(XDocument.Load(stream));
        }

        internal void AddImportedNode(Node node) => Nodes.Add(node, this);

        protected virtual ContinuationPoint Browse(RequestContext context, ContinuationPoint continuationPoint, List<ReferenceDescription> results)
        {
            var handle = (BrowseHandle)continuationPoint.NodeToBrowse;
            // Only forward references are listed and HasTypeDefinition and HasModellingRule are
            // always skipped, whatever the request asks; an OPC UA Browse can ask for inverse or
            // both directions and also returns HasTypeDefinition references.
            foreach (ReferenceNode reference in handle.Node.FindAllReferences().Where(r => !r.IsInverse && r.ReferenceTypeId != ReferenceTypeIds.HasTypeDefinition && r.ReferenceTypeId != ReferenceTypeIds.HasModellingRule))
            {
                Node target = Nodes.Find(reference.TargetId.ToNodeId(Server.NamespaceUris));
                if (target == null || (continuationPoint.NodeClassMask != 0 && ((uint)target.NodeClass & continuationPoint.NodeClassMask) == 0)) continue;
                BaseNodeManager owner = Nodes.Owner(target.NodeId) ?? this;
                if (!owner.HasAccess(context, new BrowseHandle { NodeId = target.NodeId, Node = target, UserData = target, NodeManager = owner })) continue;
                results.Add(new ReferenceDescription
                {
                    ReferenceTypeId = reference.ReferenceTypeId, NodeId = target.NodeId, BrowseName = target.BrowseName, DisplayName = target.DisplayName, NodeClass = target.NodeClass,
                    TypeDefinition = (target as InstanceNode)?.TypeDefinitionId,
                });
            }
            // Returning null gives no continuation point, so every matching reference comes back
            // in one pass; the OPC UA Browse service hands back a continuation point when a node
            // has more references than the request allows.
            return null;
        }

        internal List<ReferenceDescription> BrowseNode(RequestContext context, Node node, uint nodeClassMask)
        {
            var results = new List<ReferenceDescription>();
            Browse(context, new ContinuationPoint { NodeToBrowse = new BrowseHandle { NodeId = node.NodeId, Node = node, UserData = node, NodeManager = this }, NodeClassMask = nodeClassMask }, results);
            return results;
        }

        public virtual bool HasAccess(RequestContext context, BrowseHandle browseHandle) => true;
        public virtual bool HasAccess(RequestContext context, MethodHandle methodHandle) => true;

        /// <summary>The handler of a method: by default the object's user data if it is an IMethodDispatcher.</summary>
        protected virtual CallMethodEventHandler GetMethodDispatcher(RequestContext context, MethodHandle methodHandle) =>
            (methodHandle.NodeHandle?.UserData as IMethodDispatcher)?.GetMethodDispatcher(context, methodHandle.ObjectId, methodHandle.MethodId);

        internal StatusCode CallMethod(RequestContext context, MethodNode method, Node owner, IList<Variant> inputs, List<StatusCode> inputResults, List<Variant> outputs)
        {
            var handle = new MethodHandle
            {
                ObjectId = owner.NodeId, MethodId = method.NodeId, MethodDeclarationId = method.MethodDeclarationId ?? method.NodeId, MethodData = method.UserData,
                NodeHandle = new NodeHandle { NodeId = owner.NodeId, Node = owner, UserData = owner.UserData, NodeManager = this },
            };
            if (!HasAccess(context, handle)) return StatusCodes.BadUserAccessDenied;
            CallMethodEventHandler dispatcher = GetMethodDispatcher(context, handle);
            if (dispatcher == null) return StatusCodes.BadMethodInvalid;
            int outputCount = Nodes.Children(method).OfType<VariableNode>().FirstOrDefault(v => v.BrowseName.Name == "OutputArguments")?.Value.Value is Array a ? a.Length : 0;
            outputs.AddRange(Enumerable.Repeat(Variant.Null, outputCount));
            return dispatcher(context, handle, inputs, inputResults, outputs);
        }

        protected virtual DataValue Read(RequestContext context, NodeAttributeHandle nodeHandle, string indexRange, QualifiedName dataEncoding)
        {
            if (nodeHandle.AttributeId != Attributes.Value || !(nodeHandle.Node is VariableNode v)) return new DataValue(new StatusCode(StatusCodes.BadAttributeIdInvalid));
            // The index range and data encoding are ignored, so this stub always returns the whole
            // value, whereas an OPC UA read with an index range returns only the selected array
            // elements.
            return new DataValue(v.Value, StatusCodes.Good, DateTime.UtcNow, DateTime.UtcNow);
        }

        protected virtual void Read(RequestContext context, TransactionHandle transaction, IList<NodeAttributeOperationHandle> operationHandles, IList<ReadValueId> settings)
        {
            for (int i = 0; i < operationHandles.Count; i++)
            {
                var handle = (NodeAttributeHandle)operationHandles[i].NodeHandle;
                ((ReadCompleteEventHandler)transaction.Callback)?.Invoke(operationHandles[i], transaction.CallbackData, Read(context, handle, settings[i]?.IndexRange, settings[i]?.DataEncoding), false);
            }
        }

        protected virtual StatusCode? Write(RequestContext context, NodeAttributeHandle nodeHandle, string indexRange, DataValue value)
        {
            if (!(nodeHandle.Node is VariableNode v) || (v.AccessLevel & AccessLevels.CurrentWrite) == 0) return StatusCodes.BadNotWritable;
            // The index range is ignored here, so a write replaces the whole value instead of only
            // the elements an OPC UA index range selects.
            v.Value = value.WrappedValue;
            return StatusCodes.Good;
        }

        /// <summary>
        /// Service layer: reads an attribute. Values of variables without configuration are kept by the node; InternalPolled ones
        /// are read through Read(context, handle, ...), ExternalPolled ones through the transaction Read of the owning manager.
        /// </summary>
        internal DataValue ReadAttribute(RequestContext context, Node node, uint attributeId)
        {
            var handle = new NodeAttributeHandle { NodeId = node.NodeId, Node = node, UserData = node.UserData, AttributeId = attributeId, NodeManager = this };
            switch (attributeId == Attributes.Value ? Nodes.GetHandleType(node.NodeId) : NodeHandleType.Internal)
            {
                case NodeHandleType.ExternalPolled:
                    DataValue result = null;
                    Read(context, new TransactionHandle { Callback = (ReadCompleteEventHandler)((h, d, v, c) => result = v) }, new List<NodeAttributeOperationHandle> { new NodeAttributeOperationHandle { NodeHandle = handle } },
                        new List<ReadValueId> { new ReadValueId { NodeId = node.NodeId, AttributeId = attributeId } });
                    return result;
                case NodeHandleType.InternalPolled:
                    return Read(context, handle, null, null);
                default:
                    return ReadNodeAttribute(node, attributeId);
            }
        }

        private static DataValue ReadNodeAttribute(Node node, uint attributeId)
        {
            switch (attributeId)
            {
                case Attributes.NodeId: return new DataValue(new Variant(node.NodeId));
                case Attributes.BrowseName: return new DataValue(new Variant(node.BrowseName));
                case Attributes.DisplayName: return new DataValue(new Variant(node.DisplayName));
                case Attributes.Value when node is VariableNode v: return new DataValue(v.Value, StatusCodes.Good, DateTime.UtcNow, DateTime.UtcNow);
                // Only NodeId, BrowseName, DisplayName and a variable's Value are served; any
                // other attribute, such as NodeClass, DataType or AccessLevel, gives
                // BadAttributeIdInvalid in this stub, while an OPC UA server returns each
                // attribute its node class defines.
                default: return new DataValue(new StatusCode(StatusCodes.BadAttributeIdInvalid));
            }
        }

        internal StatusCode WriteAttribute(RequestContext context, Node node, uint attributeId, DataValue value)
        {
            if (!(node is VariableNode v) || attributeId != Attributes.Value) return StatusCodes.BadNotWritable;
            if (Nodes.GetHandleType(node.NodeId) == NodeHandleType.Internal)
            {
                if ((v.AccessLevel & AccessLevels.CurrentWrite) == 0) return StatusCodes.BadNotWritable;
                v.Value = value.WrappedValue;
                return StatusCodes.Good;
            }
            var handle = new NodeAttributeHandle { NodeId = node.NodeId, Node = node, UserData = node.UserData, AttributeId = attributeId, NodeManager = this };
            return Write(context, handle, null, value) ?? StatusCodes.Good;
        }

        protected virtual DataMonitoringResult StartDataMonitoring(RequestContext context, MonitoredItemHandle itemHandle, MonitoredItemCreateRequest settings, DataChangeEventHandler callback) => new DataMonitoringResult();
        protected virtual StatusCode? StopDataMonitoring(RequestContext context, MonitoredItemHandle itemHandle) => StatusCodes.Good;
        public virtual void OnMonitoringStarted(NodeId notifierId, EventMonitoredItem monitoredItem) { }
        protected virtual void BeforeNodesDeleted(RequestContext context, IList<Node> nodes) { }
        protected virtual void AfterAddReference(RequestContext context, Node node, NodeId referenceTypeId, bool isInverse, ExpandedNodeId targetId) { }
    }

    /// <summary>The manager of the OPC UA namespace: Root, Objects, Types, Views, Server with its NamespaceArray, and the base types.</summary>
    public class RootNodeManager : BaseNodeManager
    {
        internal RootNodeManager(ServerManager server) : base(server)
        {
            AddNamespaceUri(NamespaceTable.OpcUaUri);
            AddType(ObjectTypeIds.BaseObjectType, "BaseObjectType", NodeClass.ObjectType, null);
            AddType(ObjectTypeIds.FolderType, "FolderType", NodeClass.ObjectType, ObjectTypeIds.BaseObjectType);
            AddType(ObjectTypeIds.BaseEventType, "BaseEventType", NodeClass.ObjectType, ObjectTypeIds.BaseObjectType);
            AddType(VariableTypeIds.BaseVariableType, "BaseVariableType", NodeClass.VariableType, null);
            AddType(VariableTypeIds.BaseDataVariableType, "BaseDataVariableType", NodeClass.VariableType, VariableTypeIds.BaseVariableType);
            AddType(VariableTypeIds.PropertyType, "PropertyType", NodeClass.VariableType, VariableTypeIds.BaseVariableType);
            var context = server.DefaultRequestContext;
            AddImportedNode(new ObjectNode { NodeId = ObjectIds.RootFolder, BrowseName = new QualifiedName("Root"), DisplayName = "Root", TypeDefinitionId = ObjectTypeIds.FolderType });
            CreateObject(context, new CreateObjectSettings { ParentNodeId = ObjectIds.RootFolder, ReferenceTypeId = ReferenceTypeIds.Organizes, RequestedNodeId = ObjectIds.ObjectsFolder, BrowseName = new QualifiedName("Objects"), TypeDefinitionId = ObjectTypeIds.FolderType });
            CreateObject(context, new CreateObjectSettings { ParentNodeId = ObjectIds.RootFolder, ReferenceTypeId = ReferenceTypeIds.Organizes, RequestedNodeId = ObjectIds.TypesFolder, BrowseName = new QualifiedName("Types"), TypeDefinitionId = ObjectTypeIds.FolderType });
            CreateObject(context, new CreateObjectSettings { ParentNodeId = ObjectIds.ObjectsFolder, ReferenceTypeId = ReferenceTypeIds.Organizes, RequestedNodeId = ObjectIds.Server, BrowseName = new QualifiedName("Server"), TypeDefinitionId = ObjectTypeIds.BaseObjectType, NotifierParent = ObjectIds.ObjectsFolder });
            CreateVariable(context, new CreateVariableSettings { ParentNodeId = ObjectIds.Server, ReferenceTypeId = ReferenceTypeIds.HasProperty, RequestedNodeId = VariableIds.Server_NamespaceArray, BrowseName = new QualifiedName("NamespaceArray"), TypeDefinitionId = VariableTypeIds.PropertyType, DataType = DataTypeIds.String, ValueRank = ValueRanks.OneDimension });
        }

        private void AddType(NodeId id, string name, NodeClass nodeClass, NodeId supertype)
        {
            var node = new TypeNode { NodeId = id, BrowseName = new QualifiedName(name), DisplayName = name, NodeClass = nodeClass };
            if (supertype != null) node.References.Add(new ReferenceNode { ReferenceTypeId = ReferenceTypeIds.HasSubtype, IsInverse = true, TargetId = supertype });
            AddImportedNode(node);
        }
    }

    /// <summary>Reads UANodeSet (NodeSet2) XML: object/variable/data types, objects, variables and methods with their references.</summary>
    internal class NodeSetImporter
    {
        private static readonly XNamespace Ns = "http://opcfoundation.org/UA/2011/03/UANodeSet.xsd";
        private readonly BaseNodeManager m_manager;
        private readonly ServerManager m_server;
        private ushort[] m_indexMap;
        private Dictionary<string, string> m_aliases;

        public NodeSetImporter(BaseNodeManager manager, ServerManager server) { m_manager = manager; m_server = server; }

        public void Import(XDocument document)
        {
            XElement root = document.Root;
            var uris = root.Element(Ns + "NamespaceUris")?.Elements(Ns + "Uri").Select(u => u.Value).ToList() ?? new List<string>();
            m_indexMap = new ushort[] { 0 }.Concat(uris.Select(u => m_manager.AddNamespaceUri(u))).ToArray();
            m_aliases = root.Element(Ns + "Aliases")?.Elements(Ns + "Alias").ToDictionary(a => (string)a.Attribute("Alias"), a => a.Value) ?? new Dictionary<string, string>();
            var imported = new List<Node>();
            foreach (XElement element in root.Elements())
            {
                Node node = CreateNode(element);
                if (node == null) continue;
                node.NodeId = Id((string)element.Attribute("NodeId"));
                node.BrowseName = Name((string)element.Attribute("BrowseName"));
                node.DisplayName = new LocalizedText(element.Element(Ns + "DisplayName")?.Value ?? node.BrowseName.Name);
                foreach (XElement reference in element.Element(Ns + "References")?.Elements(Ns + "Reference") ?? Enumerable.Empty<XElement>())
                    node.References.Add(new ReferenceNode { ReferenceTypeId = Id(reference.Attribute("ReferenceType").Value), IsInverse = (string)reference.Attribute("IsForward") == "false", TargetId = Id(reference.Value.Trim()) });
                if (node is InstanceNode instance)
                {
                    instance.ParentNodeId = element.Attribute("ParentNodeId") != null ? Id((string)element.Attribute("ParentNodeId")) : null;
                    instance.TypeDefinitionId = node.References.FirstOrDefault(r => r.ReferenceTypeId == ReferenceTypeIds.HasTypeDefinition)?.TargetId.ToNodeId();
                    instance.ModellingRuleId = node.References.FirstOrDefault(r => r.ReferenceTypeId == ReferenceTypeIds.HasModellingRule)?.TargetId.ToNodeId();
                }
                m_manager.AddImportedNode(node);
                imported.Add(node);
            }
            // complete each reference with its counterpart on the other node
            foreach (Node node in imported)
                foreach (ReferenceNode reference in node.FindAllReferences().Where(r => r.ReferenceTypeId != ReferenceTypeIds.HasTypeDefinition && r.ReferenceTypeId != ReferenceTypeIds.HasModellingRule))
                {
                    Node target = m_server.AddressSpace.Find(reference.TargetId.ToNodeId());
                    if (target != null && !target.References.Any(r => r.IsInverse != reference.IsInverse && r.ReferenceTypeId == reference.ReferenceTypeId && r.TargetId.Equals(node.NodeId)))
                        lock (target.References) target.References.Add(new ReferenceNode { ReferenceTypeId = reference.ReferenceTypeId, IsInverse = !reference.IsInverse, TargetId = node.NodeId });
                }
        }

        private Node CreateNode(XElement element)
        {
            switch (element.Name.LocalName)
            {
                case "UAObjectType": return new TypeNode { NodeClass = NodeClass.ObjectType, IsAbstract = (string)element.Attribute("IsAbstract") == "true" };
                case "UAVariableType": return new TypeNode { NodeClass = NodeClass.VariableType };
                case "UADataType": return new TypeNode { NodeClass = NodeClass.DataType };
                case "UAReferenceType": return new TypeNode { NodeClass = NodeClass.ReferenceType };
                case "UAObject": return new ObjectNode { EventNotifier = (byte)((int?)element.Attribute("EventNotifier") ?? 0) };
                case "UAMethod": return new MethodNode { MethodDeclarationId = element.Attribute("MethodDeclarationId") != null ? Id((string)element.Attribute("MethodDeclarationId")) : null };
                case "UAVariable":
                    return new VariableNode
                    {
                        DataType = Id((string)element.Attribute("DataType") ?? "i=24"), ValueRank = (int?)element.Attribute("ValueRank") ?? ValueRanks.Scalar,
                        AccessLevel = (byte)((int?)element.Attribute("AccessLevel") ?? 1), Value = ReadValue(element.Element(Ns + "Value")),
                    };
                default: return null;
            }
        }

        /// <summary>Values: scalars and lists of built-in types as Variant; ListOfExtensionObject (e.g. method arguments) as one element per entry.</summary>
        private static Variant ReadValue(XElement value)
        {
            XElement content = value?.Elements().FirstOrDefault();
            if (content == null) return Variant.Null;
            string type = content.Name.LocalName;
            if (!type.StartsWith("ListOf"))
                return Enum.TryParse(type, out BuiltInType builtIn) && builtIn <= BuiltInType.Double ? new Variant(content.Value, new UaBase.TypeInfo(builtIn, ValueRanks.Scalar)) : new Variant(content.Value);
            XElement[] items = content.Elements().ToArray();
            // Each ListOfExtensionObject entry is reduced to the text of its first descendant
            // named Name, or an empty string if there is none, rather than the decoded structure
            // that the entry's encoding holds.
            return type == "ListOfExtensionObject" ? new Variant(items.Select(i => i.Descendants().FirstOrDefault(d => d.Name.LocalName == "Name")?.Value ?? "").ToArray()) : new Variant(items.Select(i => i.Value).ToArray());
        }

        private NodeId Id(string text)
        {
            if (m_aliases.TryGetValue(text, out string alias)) text = alias;
            NodeId id = NodeId.Parse(text);
            return id.NamespaceIndex < m_indexMap.Length ? new NodeId(IdType.Numeric, id.Identifier, m_indexMap[id.NamespaceIndex]) : id;
        }

        private QualifiedName Name(string text)
        {
            int colon = text?.IndexOf(':') ?? -1;
            if (colon > 0 && ushort.TryParse(text.Substring(0, colon), out ushort ns)) return new QualifiedName(text.Substring(colon + 1), ns < m_indexMap.Length ? m_indexMap[ns] : ns);
            return new QualifiedName(text, 0);
        }
    }
}
