/*
 * Defines one model class for each OPC UA variable type in a single namespace. Each class derives
 * from BaseDataVariableModel and reads and writes its structured value through base.Value, while
 * the same fields also appear as separate child auto-properties marked as instance declarations.
 * Every class has a copy constructor that takes a template of its own type, and the parameterless
 * constructor passes null to it. Nested settings are copied through the child model's own template
 * constructor (alarm settings and subnet), or through ICloneable for the 400H data value, so a new
 * model does not share child objects with its template. The classes share no static state.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Remoting;
using System.Runtime.CompilerServices;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX
{
    /// <summary>
    /// Model for a primary-or-backup S5 TCP link setting: seven string children plus an int
    /// Retries.
    /// </summary>
    [UaTypeDefinition(NodeId = 2037, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class LantaviaDevS5TcpPrimaryOrBackupSettingsModel : BaseDataVariableModel
    { 
        #region Constructors
        /// <summary>
        /// Chains to the template constructor with null, so the null check there skips all copying
        /// and every property keeps its default: null for the strings and 0 for Retries.
        /// </summary>
        public LantaviaDevS5TcpPrimaryOrBackupSettingsModel() : this(null) { }

        /// <summary>
        /// Runs after base(template) and copies only the declared child properties; Value is not
        /// assigned here, so it reaches the new instance only through the base constructor. Each
        /// string is null-checked first because calling Clone on a null reference would throw.
        /// </summary>
        public LantaviaDevS5TcpPrimaryOrBackupSettingsModel(LantaviaDevS5TcpPrimaryOrBackupSettingsModel template) : base(template)
        {             
            if (template != null)
            { 
                // String.Clone returns the same instance, so the new model and the template share
                // each string. Strings are immutable, so assigning a new string on either model
                // later leaves the other unchanged.
                DelayTime = template.DelayTime != null ? (string)((ICloneable)template.DelayTime).Clone() : null;
                DestinationIPAddress = template.DestinationIPAddress != null ? (string)((ICloneable)template.DestinationIPAddress).Clone() : null;
                LocalReadTSAP = template.LocalReadTSAP != null ? (string)((ICloneable)template.LocalReadTSAP).Clone() : null;
                LocalWriteTSAP = template.LocalWriteTSAP != null ? (string)((ICloneable)template.LocalWriteTSAP).Clone() : null;
                RemoteReadTSAP = template.RemoteReadTSAP != null ? (string)((ICloneable)template.RemoteReadTSAP).Clone() : null;
                RemoteWriteTSAP = template.RemoteWriteTSAP != null ? (string)((ICloneable)template.RemoteWriteTSAP).Clone() : null;
                // Retries is an int, so plain assignment already gives an independent copy.
                Retries = template.Retries;
                Timeout = template.Timeout != null ? (string)((ICloneable)template.Timeout).Clone() : null;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Typed view of base.Value. The getter casts whatever object the base holds, and the
        /// setter stores the given instance as it is. The child properties below are separate
        /// auto-properties: setting them does not change Value, and setting Value does not update
        /// them.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
        public LantaviaDevS5TcpPrimaryOrBackupSettingsDataType Value
        {
            get { return (LantaviaDevS5TcpPrimaryOrBackupSettingsDataType)base.Value; }
            set { base.Value = value; }
        }

        /// <summary>
        /// Kept as a string, so no format or unit is parsed or checked by this class.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String DelayTime { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String DestinationIPAddress { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String LocalReadTSAP { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String LocalWriteTSAP { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String RemoteReadTSAP { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String RemoteWriteTSAP { get; set; }
        
        /// <summary>
        /// Copied by value; no range is enforced, so a negative count is stored as given.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Retries { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String Timeout { get; set; }
        

        #endregion
    }

    /// <summary>
    /// Model holding two boolean children, AutoConnectToMaster and AutoSwitchBackToMaster.
    /// </summary>
    [UaTypeDefinition(NodeId = 2001, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class LantaviaDevS7Tcp400HModel : BaseDataVariableModel
    { 
        #region Constructors
        public LantaviaDevS7Tcp400HModel() : this(null) { }

        /// <summary>
        /// Both children are bools, so assignment copies them fully; with a null template both stay
        /// false.
        /// </summary>
        public LantaviaDevS7Tcp400HModel(LantaviaDevS7Tcp400HModel template) : base(template)
        {             
            if (template != null)
            { 
                AutoConnectToMaster = template.AutoConnectToMaster;
                AutoSwitchBackToMaster = template.AutoSwitchBackToMaster;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Same typed access as the other models: the getter's cast fails if base.Value was set
        /// elsewhere to an instance of another type.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
        public LantaviaDevS7Tcp400HDataType Value
        {
            get { return (LantaviaDevS7Tcp400HDataType)base.Value; }
            set { base.Value = value; }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool AutoConnectToMaster { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool AutoSwitchBackToMaster { get; set; }
        

        #endregion
    }

    /// <summary>
    /// Model for alarm settings, also used as the AlarmSettings child of
    /// LantaviaDevS7TcpPrimarySettingsModel.
    /// </summary>
    [UaTypeDefinition(NodeId = 2024, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class LantaviaDevS7TcpAlarmSettingsModel : BaseDataVariableModel
    { 
        #region Constructors
        public LantaviaDevS7TcpAlarmSettingsModel() : this(null) { }

        /// <summary>
        /// Copies LogAlarms, TimestampOffset and TimestampSource by value. The nested copy made by
        /// the primary settings model calls this constructor, so a property added here without its
        /// own copy line is also lost in that nested copy.
        /// </summary>
        public LantaviaDevS7TcpAlarmSettingsModel(LantaviaDevS7TcpAlarmSettingsModel template) : base(template)
        {             
            if (template != null)
            { 
                LogAlarms = template.LogAlarms;
                TimestampOffset = template.TimestampOffset;
                TimestampSource = template.TimestampSource;
            }
        }

        #endregion

        #region Public Properties

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
        public LantaviaDevS7TcpAlarmSettingsDataType Value
        {
            get { return (LantaviaDevS7TcpAlarmSettingsDataType)base.Value; }
            set { base.Value = value; }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool LogAlarms { get; set; }
        
        /// <summary>
        /// Plain int, stored as given; this class applies no range or unit to the offset.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TimestampOffset { get; set; }
        
        /// <summary>
        /// Plain int chosen by number; nothing here maps the number to a source or checks it.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TimestampSource { get; set; }
        

        #endregion
    }

    /// <summary>
    /// Backup TCP settings. Combines scalars, strings, a nested subnet model and a 400H data value.
    /// </summary>
    [UaTypeDefinition(NodeId = 2015, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class LantaviaDevS7TcpBackupSettingsModel : BaseDataVariableModel
    { 
        #region Constructors
        public LantaviaDevS7TcpBackupSettingsModel() : this(null) { }

        /// <summary>
        /// Each child is copied on its own from template and no assignment reads another, so the
        /// order of the lines can change without effect.
        /// </summary>
        public LantaviaDevS7TcpBackupSettingsModel(LantaviaDevS7TcpBackupSettingsModel template) : base(template)
        {             
            if (template != null)
            { 
                AutoSwitchBackToPrimary = template.AutoSwitchBackToPrimary;
                // ConnectionResouce is an int and is copied by value under this exact property
                // name.
                ConnectionResouce = template.ConnectionResouce;
                DelayTime = template.DelayTime != null ? (string)((ICloneable)template.DelayTime).Clone() : null;
                DestinationIPAddress = template.DestinationIPAddress != null ? (string)((ICloneable)template.DestinationIPAddress).Clone() : null;
                Rack = template.Rack;
                Retries = template.Retries;
                // Copied only when present; if the template's S7400H is null, the new model's
                // S7400H also stays null.
                if (template.S7400H != null)
                {
                    // The cast to ICloneable throws InvalidCastException if the data value does
                    // not implement that interface. If Clone returns an object of another type,
                    // the "as" gives null instead of throwing.
                    S7400H = ((ICloneable)template.S7400H).Clone() as LantaviaDevS7Tcp400HDataType;
                }

                Slot = template.Slot;
                SourceIPAddress = template.SourceIPAddress != null ? (string)((ICloneable)template.SourceIPAddress).Clone() : null;
                // A missing subnet on the template leaves SubNet null here rather than creating an
                // empty subnet model.
                if (template.SubNet != null)
                {
                    // Builds a new subnet model through its copy constructor, so the two settings
                    // models hold different subnet objects; the strings inside are still shared,
                    // as String.Clone returns the same instance.
                    SubNet = new LantaviaDevS7TcpSubNetModel(template.SubNet);
                }
                TCPPortNumber = template.TCPPortNumber;
                Timeout = template.Timeout != null ? (string)((ICloneable)template.Timeout).Clone() : null;
            }
        }

        #endregion

        #region Public Properties

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
        public LantaviaDevS7TcpBackupSettingsDataType Value
        {
            get { return (LantaviaDevS7TcpBackupSettingsDataType)base.Value; }
            set { base.Value = value; }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool AutoSwitchBackToPrimary { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int ConnectionResouce { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String DelayTime { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String DestinationIPAddress { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Rack { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Retries { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public LantaviaDevS7Tcp400HDataType S7400H { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Slot { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String SourceIPAddress { get; set; }
        
        /// <summary>
        /// Holds a full model object, so replacing it on one settings model does not affect a copy
        /// made earlier.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public LantaviaDevS7TcpSubNetModel SubNet { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TCPPortNumber { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String Timeout { get; set; }
        

        #endregion
    }

    /// <summary>
    /// Primary TCP settings, the largest model here. Nests an alarm settings model and a subnet
    /// model alongside connection, timing and PLC time sync fields.
    /// </summary>
    [UaTypeDefinition(NodeId = 2014, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class LantaviaDevS7TcpPrimarySettingsModel : BaseDataVariableModel
    { 
        #region Constructors
        public LantaviaDevS7TcpPrimarySettingsModel() : this(null) { }

        /// <summary>
        /// Rebuilds AlarmSettings and SubNet through their own model constructors. Ints, bools and
        /// the DateTime are assigned directly, and strings are copied by reference.
        /// </summary>
        public LantaviaDevS7TcpPrimarySettingsModel(LantaviaDevS7TcpPrimarySettingsModel template) : base(template)
        {             
            if (template != null)
            { 
                // Needed because the alarm model's template constructor accepts null and would
                // return an empty model; the check keeps a missing AlarmSettings missing in the
                // copy.
                if (template.AlarmSettings != null)
                {
                    AlarmSettings = new LantaviaDevS7TcpAlarmSettingsModel(template.AlarmSettings);
                }
                ConnectionResource = template.ConnectionResource;
                DelayTime = template.DelayTime != null ? (string)((ICloneable)template.DelayTime).Clone() : null;
                DestinationIPAddress = template.DestinationIPAddress != null ? (string)((ICloneable)template.DestinationIPAddress).Clone() : null;
                // PLCType is a plain int; this class neither maps it to a PLC kind nor checks its
                // range.
                PLCType = template.PLCType;
                Rack = template.Rack;
                Retries = template.Retries;
                Slot = template.Slot;
                SourceIPAddress = template.SourceIPAddress != null ? (string)((ICloneable)template.SourceIPAddress).Clone() : null;
                // Same rule as AlarmSettings: a null SubNet on the template stays null rather than
                // becoming a default subnet model.
                if (template.SubNet != null)
                {
                    SubNet = new LantaviaDevS7TcpSubNetModel(template.SubNet);
                }
                SyncInterval = template.SyncInterval;
                SyncPLCTimeEnabled = template.SyncPLCTimeEnabled;
                // DateTime is a struct, so assignment copies the whole value, including its Kind.
                SyncStartTime = template.SyncStartTime;
                TCPPortNumber = template.TCPPortNumber;
                Timeout = template.Timeout != null ? (string)((ICloneable)template.Timeout).Clone() : null;
            }
        }

        #endregion

        #region Public Properties

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
        public LantaviaDevS7TcpPrimarySettingsDataType Value
        {
            get { return (LantaviaDevS7TcpPrimarySettingsDataType)base.Value; }
            set { base.Value = value; }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public LantaviaDevS7TcpAlarmSettingsModel AlarmSettings { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int ConnectionResource { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String DelayTime { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String DestinationIPAddress { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int PLCType { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Rack { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Retries { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Slot { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String SourceIPAddress { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public LantaviaDevS7TcpSubNetModel SubNet { get; set; }
        
        /// <summary>
        /// Plain int with no unit or minimum checked here; 0 is stored like any other value.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int SyncInterval { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool SyncPLCTimeEnabled { get; set; }
        
        /// <summary>
        /// Without a template this stays default(DateTime), that is DateTime.MinValue.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.DateTime SyncStartTime { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TCPPortNumber { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String Timeout { get; set; }
        

        #endregion
    }

    /// <summary>
    /// Subnet model, used as the SubNet child of both the primary and backup TCP settings models.
    /// </summary>
    [UaTypeDefinition(NodeId = 2021, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class LantaviaDevS7TcpSubNetModel : BaseDataVariableModel
    { 
        #region Constructors
        public LantaviaDevS7TcpSubNetModel() : this(null) { }

        /// <summary>
        /// Copies three strings (ConnectionType, ID, Type) and three ints (MPIPBAddress, Rack,
        /// Slot). Rack and Slot here are separate from the Rack and Slot on the settings model that
        /// holds the subnet, and neither is kept in step with the other.
        /// </summary>
        public LantaviaDevS7TcpSubNetModel(LantaviaDevS7TcpSubNetModel template) : base(template)
        {             
            if (template != null)
            { 
                ConnectionType = template.ConnectionType != null ? (string)((ICloneable)template.ConnectionType).Clone() : null;
                ID = template.ID != null ? (string)((ICloneable)template.ID).Clone() : null;
                MPIPBAddress = template.MPIPBAddress;
                Rack = template.Rack;
                Slot = template.Slot;
                Type = template.Type != null ? (string)((ICloneable)template.Type).Clone() : null;
            }
        }

        #endregion

        #region Public Properties

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
        public LantaviaDevS7TcpSubNetDataType Value
        {
            get { return (LantaviaDevS7TcpSubNetDataType)base.Value; }
            set { base.Value = value; }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String ConnectionType { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String ID { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int MPIPBAddress { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Rack { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Slot { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String Type { get; set; }
        

        #endregion
    }

    /// <summary>
    /// Backup settings for the Tia variant. It has the TCP backup fields except ConnectionResouce,
    /// Rack, Slot, S7400H and SubNet, so it holds no nested objects.
    /// </summary>
    [UaTypeDefinition(NodeId = 2020, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class LantaviaDevS7TiaBackupSettingsModel : BaseDataVariableModel
    { 
        #region Constructors
        public LantaviaDevS7TiaBackupSettingsModel() : this(null) { }

        /// <summary>
        /// Every child is a string, int or bool, so the copy is flat: ints and the bool are copied
        /// by value and strings by shared reference.
        /// </summary>
        public LantaviaDevS7TiaBackupSettingsModel(LantaviaDevS7TiaBackupSettingsModel template) : base(template)
        {             
            if (template != null)
            { 
                AutoSwitchBackToPrimary = template.AutoSwitchBackToPrimary;
                DelayTime = template.DelayTime != null ? (string)((ICloneable)template.DelayTime).Clone() : null;
                DestinationIPAddress = template.DestinationIPAddress != null ? (string)((ICloneable)template.DestinationIPAddress).Clone() : null;
                Retries = template.Retries;
                SourceIPAddress = template.SourceIPAddress != null ? (string)((ICloneable)template.SourceIPAddress).Clone() : null;
                TCPPortNumber = template.TCPPortNumber;
                Timeout = template.Timeout != null ? (string)((ICloneable)template.Timeout).Clone() : null;
            }
        }

        #endregion

        #region Public Properties

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
        public LantaviaDevS7TiaBackupSettingsDataType Value
        {
            get { return (LantaviaDevS7TiaBackupSettingsDataType)base.Value; }
            set { base.Value = value; }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public bool AutoSwitchBackToPrimary { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String DelayTime { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String DestinationIPAddress { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Retries { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String SourceIPAddress { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TCPPortNumber { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String Timeout { get; set; }
        

        #endregion
    }

    /// <summary>
    /// Primary settings for the Tia variant. Adds the SymbolFilterExpression and TIAPLCName strings
    /// and leaves out the TCP model's alarm, subnet, rack, slot and time sync fields.
    /// </summary>
    [UaTypeDefinition(NodeId = 2019, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class LantaviaDevS7TiaPrimarySettingsModel : BaseDataVariableModel
    { 
        #region Constructors
        public LantaviaDevS7TiaPrimarySettingsModel() : this(null) { }

        /// <summary>
        /// Flat copy of eight children; with a null template every string stays null and the two
        /// ints stay 0.
        /// </summary>
        public LantaviaDevS7TiaPrimarySettingsModel(LantaviaDevS7TiaPrimarySettingsModel template) : base(template)
        {             
            if (template != null)
            { 
                DelayTime = template.DelayTime != null ? (string)((ICloneable)template.DelayTime).Clone() : null;
                DestinationIPAddress = template.DestinationIPAddress != null ? (string)((ICloneable)template.DestinationIPAddress).Clone() : null;
                Retries = template.Retries;
                SourceIPAddress = template.SourceIPAddress != null ? (string)((ICloneable)template.SourceIPAddress).Clone() : null;
                // Copied as an opaque string; nothing in this class parses or validates the
                // expression.
                SymbolFilterExpression = template.SymbolFilterExpression != null ? (string)((ICloneable)template.SymbolFilterExpression).Clone() : null;
                TCPPortNumber = template.TCPPortNumber;
                TIAPLCName = template.TIAPLCName != null ? (string)((ICloneable)template.TIAPLCName).Clone() : null;
                Timeout = template.Timeout != null ? (string)((ICloneable)template.Timeout).Clone() : null;
            }
        }

        #endregion

        #region Public Properties

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
        public LantaviaDevS7TiaPrimarySettingsDataType Value
        {
            get { return (LantaviaDevS7TiaPrimarySettingsDataType)base.Value; }
            set { base.Value = value; }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String DelayTime { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String DestinationIPAddress { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int Retries { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String SourceIPAddress { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String SymbolFilterExpression { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public int TCPPortNumber { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String TIAPLCName { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String Timeout { get; set; }
        

        #endregion
    }

    /// <summary>
    /// Model for a configuration summary of four uint counts.
    /// </summary>
    [UaTypeDefinition(NodeId = 2012, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class LantaviaDrvConfigurationSummaryModel : BaseDataVariableModel
    { 
        #region Constructors
        public LantaviaDrvConfigurationSummaryModel() : this(null) { }

        /// <summary>
        /// Copies the four counts by value. A model built without a template starts each count at
        /// 0.
        /// </summary>
        public LantaviaDrvConfigurationSummaryModel(LantaviaDrvConfigurationSummaryModel template) : base(template)
        {             
            if (template != null)
            { 
                NumberOfChannels = template.NumberOfChannels;
                NumberOfDataBlocks = template.NumberOfDataBlocks;
                NumberOfDevices = template.NumberOfDevices;
                TotalDataBytes = template.TotalDataBytes;
            }
        }

        #endregion

        #region Public Properties

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
        public LantaviaDrvConfigurationSummaryDataType Value
        {
            get { return (LantaviaDrvConfigurationSummaryDataType)base.Value; }
            set { base.Value = value; }
        }

        /// <summary>
        /// uint, so a count cannot be negative; its range is 0 to 4294967295.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint NumberOfChannels { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint NumberOfDataBlocks { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint NumberOfDevices { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint TotalDataBytes { get; set; }
        

        #endregion
    }

    /// <summary>
    /// Model for a license information summary made of four strings.
    /// </summary>
    [UaTypeDefinition(NodeId = 2006, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class LantaviaDrvLicenseInformationSummaryModel : BaseDataVariableModel
    { 
        #region Constructors
        public LantaviaDrvLicenseInformationSummaryModel() : this(null) { }

        /// <summary>
        /// All four children are strings. A null on the template stays null, and any other value is
        /// shared with the template through String.Clone.
        /// </summary>
        public LantaviaDrvLicenseInformationSummaryModel(LantaviaDrvLicenseInformationSummaryModel template) : base(template)
        {             
            if (template != null)
            { 
                LicenseInfo = template.LicenseInfo != null ? (string)((ICloneable)template.LicenseInfo).Clone() : null;
                LicenseOptionsStr = template.LicenseOptionsStr != null ? (string)((ICloneable)template.LicenseOptionsStr).Clone() : null;
                RuntimeModeStr = template.RuntimeModeStr != null ? (string)((ICloneable)template.RuntimeModeStr).Clone() : null;
                SerialNoStr = template.SerialNoStr != null ? (string)((ICloneable)template.SerialNoStr).Clone() : null;
            }
        }

        #endregion

        #region Public Properties

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
        public LantaviaDrvLicenseInformationSummaryDataType Value
        {
            get { return (LantaviaDrvLicenseInformationSummaryDataType)base.Value; }
            set { base.Value = value; }
        }

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String LicenseInfo { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String LicenseOptionsStr { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String RuntimeModeStr { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public System.String SerialNoStr { get; set; }
        

        #endregion
    }

    /// <summary>
    /// Model for a performance summary of six uint counters.
    /// </summary>
    [UaTypeDefinition(NodeId = 2005, NamespaceUri = "http://GalvaVan.de/S7A/")]
    public class LantaviaDrvPerformanceSummaryModel : BaseDataVariableModel
    { 
        #region Constructors
        public LantaviaDrvPerformanceSummaryModel() : this(null) { }

        /// <summary>
        /// Takes a snapshot of the six counters when the copy is made; later changes on the
        /// template do not show up in the copy, and the reverse also holds.
        /// </summary>
        public LantaviaDrvPerformanceSummaryModel(LantaviaDrvPerformanceSummaryModel template) : base(template)
        {             
            if (template != null)
            { 
                BytesPerSecond = template.BytesPerSecond;
                DemandedBytes = template.DemandedBytes;
                Overruns = template.Overruns;
                PendingWriteRequests = template.PendingWriteRequests;
                PendingWriteRequestsHighest = template.PendingWriteRequestsHighest;
                TelegramsPerSecond = template.TelegramsPerSecond;
            }
        }

        #endregion

        #region Public Properties

        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/", IsValue = true)]
        public LantaviaDrvPerformanceSummaryDataType Value
        {
            // Throws InvalidCastException if the base value holds a value that is not a
            // LantaviaDrvPerformanceSummaryDataType.
            get { return (LantaviaDrvPerformanceSummaryDataType)base.Value; }
            set { base.Value = value; }
        }

        /// <summary>
        /// uint counter, copied by value; it holds whatever rate was assigned and computes nothing
        /// itself.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint BytesPerSecond { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint DemandedBytes { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint Overruns { get; set; }
        
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint PendingWriteRequests { get; set; }
        
        /// <summary>
        /// Stored on its own like PendingWriteRequests; this class does not tie the two values
        /// together.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint PendingWriteRequestsHighest { get; set; }
        
        /// <summary>
        /// Set only by assignment, like the other counters; no update or reset logic lives in this
        /// class.
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public uint TelegramsPerSecond { get; set; }
        

        #endregion
    }

}
