/*
 * Keeps an ordered list of backup-settings records whose data contract fixes the list and item
 * names used when it is serialized. An implicit conversion builds the list from an array, an
 * explicit one turns it back into an array, and Clone builds a new list element by element.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UnifiedAutomation.UaBase;

namespace GalvaVan.GALSAREX {
  //============================================================================
  /// <summary>
  /// A strongly-typed collection of IcsDevS7TcpBackupSettingsDataType objects.
  /// </summary>
  [CollectionDataContract(Name = "ListOfIcsDevS7TcpBackupSettingsDataType", Namespace = "http://GalvaVan.de/S7A/", ItemName = "IcsDevS7TcpBackupSettingsDataType")]
  public class IcsDevS7TcpBackupSettingsDataTypeCollection : List<IcsDevS7TcpBackupSettingsDataType>, ICloneable {
    public IcsDevS7TcpBackupSettingsDataTypeCollection() { }

    public IcsDevS7TcpBackupSettingsDataTypeCollection(int capacity) : base(capacity) { }

    public IcsDevS7TcpBackupSettingsDataTypeCollection(IEnumerable<IcsDevS7TcpBackupSettingsDataType> collection) : base(collection) { }

    /// <summary>
    /// A null array gives an empty collection rather than null, so callers always get a usable
    /// list.
    /// </summary>
    public static implicit operator IcsDevS7TcpBackupSettingsDataTypeCollection(IcsDevS7TcpBackupSettingsDataType[] values) {
      if (values != null) {
        return new IcsDevS7TcpBackupSettingsDataTypeCollection(values);
      }

      return new IcsDevS7TcpBackupSettingsDataTypeCollection();
    }

    /// <summary>
    /// Unlike the implicit conversion, a null collection maps back to a null array, so a null round
    /// trip does not give the same result.
    /// </summary>
    public static explicit operator IcsDevS7TcpBackupSettingsDataType[](IcsDevS7TcpBackupSettingsDataTypeCollection values) {
      if (values != null) {
        return values.ToArray();
      }

      return null;
    }

    public object Clone() {
      // Presized to Count; each element goes through TypeUtils.Clone and is cast back to the
      // element type, so the cast throws if that call returns an object of another type.
      IcsDevS7TcpBackupSettingsDataTypeCollection clone = new IcsDevS7TcpBackupSettingsDataTypeCollection(Count);

      for (int ii = 0; ii < Count; ii++) {
        clone.Add((IcsDevS7TcpBackupSettingsDataType)TypeUtils.Clone(this[ii]));
      }

      return clone;
    }
  } // IcsDevS7TcpBackupSettingsDataTypeCollection
} // GalvaVan.GALSAREX
