// Stand-in for the Unified Automation UA SDK (UaBase): the in-memory nodes of an address space and their references.
using System.Collections.Generic;
using System.Linq;

namespace UnifiedAutomation.UaBase
{
    public class ReferenceNode
    {
        public NodeId ReferenceTypeId { get; set; }
        public bool IsInverse { get; set; }
        public ExpandedNodeId TargetId { get; set; }
    }

    public class Node
    {
        public NodeId NodeId { get; set; }
        public NodeClass NodeClass { get; set; }
        public QualifiedName BrowseName { get; set; }
        public LocalizedText DisplayName { get; set; }
        public LocalizedText Description { get; set; }
        public object UserData { get; set; }
        public List<ReferenceNode> References { get; } = new List<ReferenceNode>();

        public List<ReferenceNode> FindAllReferences() { lock (References) return References.ToList(); }
        public List<ReferenceNode> FindAllReferences(NodeId referenceTypeId, bool isInverse) { lock (References) return References.Where(r => r.ReferenceTypeId == referenceTypeId && r.IsInverse == isInverse).ToList(); }
        public override string ToString() => BrowseName + " (" + NodeId + ")";
    }

    public class InstanceNode : Node
    {
        public NodeId ParentNodeId { get; set; }
        public NodeId TypeDefinitionId { get; set; }
        public NodeId ModellingRuleId { get; set; }
    }

    public class ObjectNode : InstanceNode
    {
        public ObjectNode() { NodeClass = NodeClass.Object; }
        public byte EventNotifier { get; set; }
    }

    public class VariableNode : InstanceNode
    {
        public VariableNode() { NodeClass = NodeClass.Variable; }
        public Variant Value { get; set; }
        public NodeId DataType { get; set; }
        public int ValueRank { get; set; } = ValueRanks.Scalar;
        public List<uint> ArrayDimensions { get; set; } = new List<uint>();
        public byte AccessLevel { get; set; } = AccessLevels.CurrentRead;
        public byte UserAccessLevel { get; set; } = AccessLevels.CurrentRead;
    }

    public class MethodNode : InstanceNode
    {
        public MethodNode() { NodeClass = NodeClass.Method; }
        public NodeId MethodDeclarationId { get; set; }
        public bool Executable { get; set; } = true;
    }

    /// <summary>Object, variable, data and reference type nodes.</summary>
    public class TypeNode : Node
    {
        public bool IsAbstract { get; set; }
    }
}
