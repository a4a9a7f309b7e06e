/*
 * Event data for a value change tied to an agent node. It carries the reflected property, the
 * node's NodeId and the new value, all fixed at construction, plus a Handled flag that a handler
 * can set.
 */
using System;
using System.Reflection;
using UnifiedAutomation.UaBase;

namespace OPCUAClassLibrary
{
    public class CAgentValueChangedEventArgs : EventArgs
    {
        private PropertyInfo propertyInfo;

        private NodeId agentNodeId;

        private object newValue;

        public bool Handled { get; set; }

        public PropertyInfo Property
        { get { return propertyInfo; } }

        public object NewValue
        { get { return newValue; } }

        public NodeId AgentNodeId
        { get { return agentNodeId; } }

        public CAgentValueChangedEventArgs(PropertyInfo propertyInfo, NodeId nodeId, object newValue)
        {
            this.propertyInfo = propertyInfo;
            this.agentNodeId = nodeId;
            this.newValue = newValue;
        }

    }
}
