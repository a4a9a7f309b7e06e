/*
 * Two scalar value holders, one for driver property values and one for process values, each
 * keeping a single Variant next to the Status, Timestamp and TypeInfo of its base class. Read
 * packs the stored value, status and source timestamp into an OPC UA DataValue, and Write replaces
 * all three after a type check. Both classes use the same logic and accept only component index 0.
 */
#region Using directives

using System;
using System.Reflection;
using System.Security.Principal;
using System.Configuration.Install;
using System.ServiceProcess;

using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

using GalvaVan.ICS_OPCUATools;
using GalvaVan.ICSSharedLib;
using System.ServiceModel;

#endregion

namespace GalvaVan.GALSAREX
{
#region CS7ADrvPropertyValues class
public  class CS7ADrvPropertyValueOfScalarType : CS7ADrvPropertyValue
{
	public Variant Value;

	public override DataValue Read(Int32 componentIndex)
	{
		DataValue res = new DataValue();
		res.ServerTimestamp = DateTime.UtcNow;
		
		// A scalar has only component 0, so any other index returns BadConfigurationError with no
		// value and no source timestamp.
		if (componentIndex == 0)
		{
			// When the status is bad, the value is left out and the client sees only the status
			// code.
			if (!this.Status.IsBad()) 
			{
				res.WrappedValue = this.Value;
			}
			res.StatusCode = this.Status;
			res.SourceTimestamp = this.Timestamp;
			return res;
		}
		res.StatusCode = StatusCodes.BadConfigurationError;
		return res;
	}

	public override StatusCode Write(Int32 componentIndex, Variant value, StatusCode status, DateTime timestamp )
	{
		// DateTime.MinValue means no timestamp was supplied, so the current UTC time is stored
		// instead.
		if (timestamp == DateTime.MinValue)
		{
			timestamp = DateTime.UtcNow;
		}

		if (componentIndex == 0)
		{
			// A null result means the value does not match TypeInfo, and Value, Status and
			// Timestamp stay unchanged.
			if (TypeUtils.IsInstanceOfDataType(value, this.TypeInfo) == null) 
			{
				return StatusCodes.BadTypeMismatch;
			}
			this.Value = value;
			this.Status = status;
			this.Timestamp = timestamp;
			return StatusCodes.Good;
		}
		return StatusCodes.Bad;
	}
}


#endregion

#region CS7ADrvProcessValues class
public class CS7ADrvProcessValueOfScalarType : CS7ADrvProcessValue
{
	public Variant Value;

	public override DataValue Read(Int32 componentIndex)
	{
		DataValue res = new DataValue();
		res.ServerTimestamp = DateTime.UtcNow;
		
		if (componentIndex == 0)
		{
			if (!this.Status.IsBad()) 
			{
				res.WrappedValue = this.Value;
			}
			res.StatusCode = this.Status;
			res.SourceTimestamp = this.Timestamp;
			return res;
		}
		res.StatusCode = StatusCodes.BadConfigurationError;
		return res;
	}

	/// <summary>
	/// Uses the same rules as the property value Write, including the fallback to the current time
	/// and the type check.
	/// </summary>
	public override StatusCode Write(Int32 componentIndex, Variant value, StatusCode status, DateTime timestamp)
	{
		if (timestamp == DateTime.MinValue)
		{
			timestamp = DateTime.UtcNow;
		}

		if (componentIndex == 0)
		{
			if (TypeUtils.IsInstanceOfDataType(value, this.TypeInfo) == null) 
			{
				return StatusCodes.BadTypeMismatch;
			}
			Value = value;
			this.Status = status;
			Timestamp = timestamp;
			return StatusCodes.Good;
		}
		return StatusCodes.Bad;
	}
}
#endregion
}
