using System;
using System.Linq;
using System.Diagnostics;
using System.Runtime.InteropServices;
using S7ADrv;

namespace S7AClassLibrary
{
	public class S7AOLEWrapper
	{
		#region class LogViewerSink
		public class LogViewerSink : ILogViewerSink
		{
			/// <summary>
			/// All bits start set, so every message class passes until a setter clears it. Bit
			/// values: 1 infos, 2 warnings, 4 errors, 16 debug level 1; bit 8 is never touched by
			/// these setters.
			/// </summary>
			int filterWord = 255;

			public LogViewerSink()
			{ }

			public void SetFilterInfos(bool filterOn)
			{
				if (filterOn) this.filterWord |= 1;
				else this.filterWord &= ~(1);
			}
			public void SetFilterWarnings(bool filterOn)
			{
				if (filterOn) this.filterWord |= 2;
				else this.filterWord &= ~(2);
			}
			public void SetFilterErrors(bool filterOn)
			{
				if (filterOn) this.filterWord |= 4;
				else this.filterWord &= ~(4);
			}
			public void SetFilterDebug1(bool filterOn)
			{
				if (filterOn) this.filterWord |= 16;
				else this.filterWord &= ~(16);
			}

			#region ILogViewerSink Members

			/// <summary>
			/// Empty virtual handlers; subclasses override them to receive the driver's messages
			/// after ConnectLogViewer.
			/// </summary>
			virtual public void SendLogMessage(string message)
			{
			}

			virtual public void SendWaitMessage(string messageOwner, string message)
			{
			}

			virtual public void SendConfirmMessage(string messageOwner, string message)
			{
			}

			virtual public void SendPropValueChangedMessage(string objectName, string propertyName, string propertyValue)
			{
			}

			/// <summary>
			/// Read by the driver through ILogViewerSink to decide which message classes to
			/// deliver.
			/// </summary>
			public void GetFilterWord(out Int32 filter)
			{ filter = this.filterWord; }
			public void SetFilterWord(Int32 filter)
			{ this.filterWord = filter; }

			#endregion
		}
		#endregion

		/// <summary>
		/// Each wrapper instance has its own type; Deinitialize clears it.
		/// </summary>
		Type comObjectType;
		object theS7AObject;
		ILogViewerConnect iLogViewerConnect;

		string lastErrorString;
		public string LastErrorString { get { return lastErrorString; } }

		int last_COM_HResult;
		public int Last_COM_HResult { get { return last_COM_HResult; } }

		/// <summary>
		/// Does not create the COM object; Initialize must succeed before any other call, otherwise
		/// comObjectType and theS7AObject are null.
		/// </summary>
		public S7AOLEWrapper()
		{
			comObjectType = null;
			lastErrorString = "No error";
		}

		/// <summary>
		/// Returns 0 on success, -1 when the ProgID is not registered, or the HResult of the
		/// creation or cast failure.
		/// </summary>
		public int Initialize()
		{ // Rückgabewerte: siehe COM-Fehler
			try
			{
				comObjectType = Type.GetTypeFromProgID("GalvaVan.S7ADrv");
				if (comObjectType == null)
				{
					lastErrorString = "Type.GetTypeFromProgID(\"GalvaVan.S7ADrv\") returns <null>. Maybe the driver ist not installed correctly. ";
					last_COM_HResult = -1;
					return last_COM_HResult;
				}
				else
				{
					theS7AObject = Activator.CreateInstance(comObjectType);
					// The cast throws when the object lacks the log viewer interface, leaving
					// theS7AObject set but the method reporting failure.
					iLogViewerConnect = (ILogViewerConnect)theS7AObject;
				}
			}
			catch (Exception ex)
			{
				last_COM_HResult = ex.HResult;
				lastErrorString = ex.ToString();
				return last_COM_HResult;
			}
			return 0;
		}

		/// <summary>
		/// Only drops the references; the COM object is released when the runtime's wrapper is
		/// collected, and iLogViewerConnect still holds it.
		/// </summary>
		public int Deinitialize()
		{ // Rückgabewerte: siehe COM-Fehler
			try
			{
				if (theS7AObject != null)
				{
					theS7AObject = null;
				}
				if (comObjectType != null)
					comObjectType = null;
			}
			catch (Exception ex)
			{
				last_COM_HResult = ex.HResult;
				lastErrorString = ex.ToString();
				return last_COM_HResult;
			}
			return 0;
		}


		object[] CreateOLECallArgs(params object[] argList)
		{
			// A single null argument arrives as a null params array, so it is wrapped as a
			// one-element array holding null to keep the argument count at one.
			if (argList == null)
			{
				return (new object[] { null });
			}
			// No arguments means a null argument array, which InvokeMember treats as a call
			// without parameters.
			if (argList.Count() == 0)
			{
				return null;
			}
			else
			{
				object[] oleCallArgs = new object[argList.Count()];
				for (int i = 0; i < argList.Count(); i++)
				{
					oleCallArgs[i] = argList[i];
				}
				return oleCallArgs;
			}
		}

		/// <summary>
		/// InvokeMember takes exactly one ParameterModifier covering all arguments, so the flags go
		/// into index 0 of a one-element array; the flag count must equal the argument count.
		/// </summary>
		System.Reflection.ParameterModifier[] CreateOLECallParameterModifiers(params bool[] argList)
		{
			if (argList.Count() == 0)
			{
				return null;
			}
			else
			{
				System.Reflection.ParameterModifier[] oleCallParameterModifiers = new System.Reflection.ParameterModifier[1];
				System.Reflection.ParameterModifier parameterModifier = new System.Reflection.ParameterModifier(argList.Count());

				for (int i = 0; i < argList.Count(); i++)
				{ parameterModifier[i] = argList[i]; }
				oleCallParameterModifiers[0] = parameterModifier;
				return oleCallParameterModifiers;
			}
		}

		public int GetProperty(string propertyName, ref object propertyValue)
		{ // Rückgabewerte: siehe COM-Fehler
			try
			{
				// On failure the return value is the outer exception's HResult, while
				// Last_COM_HResult prefers the inner one, so both can differ after a COM error
				// wrapped in a TargetInvocationException.
				propertyValue = comObjectType.InvokeMember(propertyName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty, null, theS7AObject, null);
				return 0;
			}
			catch (Exception ex)
			{
				if (ex.InnerException != null) last_COM_HResult = ex.InnerException.HResult;
				else last_COM_HResult = ex.HResult;
				lastErrorString = ex.ToString();
				return ex.HResult;
			}
		}

		public int SetProperty(string propertyName, object propertyValue)
		{ // Rückgabewerte: siehe COM-Fehler
			try
			{
				// Constructs a new set of arguments to pass to the OLE object.
				System.Reflection.BindingFlags bindAttrPutDispProp = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.PutDispProperty;

				object[] oleCallArgs = CreateOLECallArgs(propertyValue);
				bool[] bArrPM = { false };
				System.Reflection.ParameterModifier[] oleCallParameterModifiers = CreateOLECallParameterModifiers(bArrPM);

				comObjectType.InvokeMember(propertyName,
					bindAttrPutDispProp,
					null,
					theS7AObject,
					oleCallArgs,
					oleCallParameterModifiers,
					null,
					null);
			}
			catch (Exception ex)
			{
				if (ex.InnerException != null) last_COM_HResult = ex.InnerException.HResult;
				else last_COM_HResult = ex.HResult;
				lastErrorString = ex.ToString();
				return ex.HResult;
			}

			return 0;
		}

		int InvokeMember_ToGetProperty(string MemberName, ref object retObj)
		{ // Rückgabewerte: siehe COM-Fehler
			System.Reflection.BindingFlags bindAttrPutDispProp = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty;

			try
			{
				retObj = comObjectType.InvokeMember(MemberName,
				bindAttrPutDispProp,
				null,
				theS7AObject,
				null);
				return 0;
			}
			catch (Exception ex1)
			{
				if (ex1.InnerException != null) last_COM_HResult = ex1.InnerException.HResult;
				else last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return last_COM_HResult;
			}
		}

		int InvokeMember_ToSetProperty(string MemberName, object setObj)
		{ // Rückgabewerte: siehe COM-Fehler
			System.Reflection.BindingFlags bindAttrPutDispProp = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.SetProperty;

			try
			{
				comObjectType.InvokeMember(MemberName,
				bindAttrPutDispProp,
				null,
				theS7AObject,
				new object[] { setObj },
				null,
				null,
				null);
				return 0;
			}
			catch (Exception ex1)
			{
				if (ex1.InnerException != null) last_COM_HResult = ex1.InnerException.HResult;
				else last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return last_COM_HResult;
			}
		}

		/// <summary>
		/// Central late-bound call used by all methods below; returns 0 or the COM HResult, taken
		/// from the inner exception when reflection wraps it.
		/// </summary>
		int InvokeMember_1RetObject_oleCallArgs(string MemberName, ref object retObj, object[] oleCallArgs, System.Reflection.ParameterModifier[] oleCallPms)
		{ // Rückgabewerte: siehe COM-Fehler
			System.Reflection.BindingFlags bindAttrPutDispProp = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod;

			// Calls the function and gets the returns back.

			try
			{
				retObj = comObjectType.InvokeMember(MemberName,
				bindAttrPutDispProp,
				null,
				theS7AObject,
				oleCallArgs,
				oleCallPms,
				null,
				null);
				return 0;
			}
			catch (Exception ex1)
			{
				if (ex1.InnerException != null) last_COM_HResult = ex1.InnerException.HResult;
				else last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return last_COM_HResult;
			}
		}

		int InvokeMember_1RetObjectArray_oleCallArgs(string MemberName, ref object[] retObj, object[] oleCallArgs, System.Reflection.ParameterModifier[] oleCallPms)
		{ // Rückgabewerte: siehe COM-Fehler
			System.Reflection.BindingFlags bindAttrPutDispProp = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod;

			// Calls the function and gets the returns back.

			try
			{
				// The cast throws if the method returns a non-array value; the catch then reports
				// that cast error rather than a COM error.
				retObj = (object[])comObjectType.InvokeMember(MemberName,
				bindAttrPutDispProp,
				null,
				theS7AObject,
				oleCallArgs,
				oleCallPms,
				null,
				null);
				return 0;
			}
			catch (Exception ex1)
			{
				if (ex1.InnerException != null) last_COM_HResult = ex1.InnerException.HResult;
				else last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return last_COM_HResult;
			}
		}

		int InvokeMember_1RetObjectByIndex_oleCallArgs(string MemberName, ref object[] retObjFromCallArgs, int retObjCallArgsIndex, object[] oleCallArgs, System.Reflection.ParameterModifier[] oleCallPms)
		{ // Rückgabewerte: Zahlenwert der COM-Fehler
			object retObj = null;
			try
			{
				// Calls the function and gets the returns back.

				int ret = InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms);
				if (ret == 0)
				{
					// On success the by-ref output is read back from the argument array, because
					// COM writes by-ref results into oleCallArgs in place; the slot must hold an
					// array or the cast throws.
					retObjFromCallArgs = (object[])oleCallArgs[retObjCallArgsIndex];
				}
				return ret;
			}
			catch (Exception ex1)
			{
				if (ex1.InnerException != null) last_COM_HResult = ex1.InnerException.HResult;
				else last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return last_COM_HResult;
			}
		}

		/// <summary>
		/// Like the single-return helper but also copies one by-ref output slot back out of the
		/// argument array on success.
		/// </summary>
		int InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs(
			string MemberName, ref object retObj,
			ref object[] retObjFromCallArgs, int retObjCallArgsIndex,
			object[] oleCallArgs, System.Reflection.ParameterModifier[] oleCallPms)
		{
			try
			{
				// Calls the function and gets the returns back.

				int ret = InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms);
				if (ret == 0)
				{
					retObjFromCallArgs = (object[])oleCallArgs[retObjCallArgsIndex];
				}
				return ret;
			}
			catch (Exception ex1)
			{
				if (ex1.InnerException != null) last_COM_HResult = ex1.InnerException.HResult;
				else last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return last_COM_HResult;
			}
		}

		/// <summary>
		/// Two by-ref outputs are copied back; both slots must hold arrays on success.
		/// </summary>
		int InvokeMember_1RetObject_2RetObjectByIndex_oleCallArgs(
			string MemberName, ref object retObj,
			ref object[] retObj1FromCallArgs, int retObj1CallArgsIndex,
			ref object[] retObj2FromCallArgs, int retObj2CallArgsIndex,
			object[] oleCallArgs, System.Reflection.ParameterModifier[] oleCallPms)
		{
			try
			{
				// Calls the function and gets the returns back.

				int ret = InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms);
				if (ret == 0)
				{
					retObj1FromCallArgs = (object[])oleCallArgs[retObj1CallArgsIndex];
					retObj2FromCallArgs = (object[])oleCallArgs[retObj2CallArgsIndex];
				}
				return ret;
			}
			catch (Exception ex1)
			{
				if (ex1.InnerException != null) last_COM_HResult = ex1.InnerException.HResult;
				else last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return last_COM_HResult;
			}
		}

		int InvokeMember_NoRetObject(string MemberName, object[] oleCallArgs, System.Reflection.ParameterModifier[] oleCallPms)
		{ // Rückgabewerte: Zahlenwert der COM-Fehler
			object retObj = null;
			try
			{
				return (InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms));
			}
			catch (Exception ex1)
			{
				if (ex1.InnerException != null) last_COM_HResult = ex1.InnerException.HResult;
				else last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return last_COM_HResult;
			}
		}

		int InvokeMember_NoArgs(string MemberName)
		{ // Rückgabewerte: Zahlenwert der COM-Fehler
			object retObj = null;
			try
			{
				return (InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, null, null));
			}
			catch (Exception ex1)
			{
				if (ex1.InnerException != null) last_COM_HResult = ex1.InnerException.HResult;
				else last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return last_COM_HResult;
			}
		}

		int InvokeMember_1Arg(string MemberName, object arg)
		{ // Rückgabewerte: Zahlenwert der COM-Fehler
			object retObj = null;
			// Constructs a new set of arguments to pass to the OLE object.
			object[] oleCallArgs = CreateOLECallArgs(arg);
			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			try
			{
				return (InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms));
			}
			catch (Exception ex1)
			{
				if (ex1.InnerException != null) last_COM_HResult = ex1.InnerException.HResult;
				else last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return last_COM_HResult;
			}
		}

		int InvokeMember_2Args(string MemberName, object arg1, object arg2)
		{ // Rückgabewerte: Zahlenwert der COM-Fehler
			object retObj = null;
			// Constructs a new set of arguments to pass to the OLE object.
			object[] oleCallArgs = CreateOLECallArgs(arg1, arg2);
			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			try
			{
				return (InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms));
			}
			catch (Exception ex1)
			{
				if (ex1.InnerException != null) last_COM_HResult = ex1.InnerException.HResult;
				else last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return last_COM_HResult;
			}
		}

		int InvokeMember_4Args(string MemberName, object arg1, object arg2, object arg3, object arg4)
		{ // Rückgabewerte: Zahlenwert der COM-Fehler
			object retObj = null;
			// Constructs a new set of arguments to pass to the OLE object.
			object[] oleCallArgs = CreateOLECallArgs(arg1, arg2, arg3, arg4);
			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			try
			{
				return (InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms));
			}
			catch (Exception ex1)
			{
				if (ex1.InnerException != null) last_COM_HResult = ex1.InnerException.HResult;
				else last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return last_COM_HResult;
			}
		}

		/// <summary>
		/// Maps the managed element type to the VARIANT type the driver expects; types outside this
		/// list, such as long or double, throw ArgumentException before any COM call.
		/// </summary>
		VarEnum GetVT_Type(Type dataType)
		{
			if (dataType == typeof(SByte)) return VarEnum.VT_I1;
			else if (dataType == typeof(Byte)) return VarEnum.VT_UI1;
			else if (dataType == typeof(Int16)) return VarEnum.VT_I2;
			else if (dataType == typeof(UInt16)) return VarEnum.VT_UI2;
			else if (dataType == typeof(Int32)) return VarEnum.VT_I4;
			else if (dataType == typeof(UInt32)) return VarEnum.VT_UI4;
			else if (dataType == typeof(float)) return VarEnum.VT_R4;
			else if (dataType == typeof(bool)) return VarEnum.VT_BOOL;
			else throw (new ArgumentException("Unknown dataType: ", dataType.FullName));
		} // VarEnum GetVT_Type(Type dataType)

		public int FileNew()
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return InvokeMember_NoArgs("FileNew");
		}

		public int FileSave()
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return InvokeMember_NoArgs("FileSave");
		}

		public int FileSaveAs(string fileName)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return (InvokeMember_1Arg("FileSaveAs", fileName));
		}

		public int FileOpen(string fileName)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return (InvokeMember_1Arg("FileOpen", fileName));
		}

		public int Quit()
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return InvokeMember_NoArgs("Quit");
		}

		public int Poll(long lObjectHandle)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return (InvokeMember_1Arg("Poll", lObjectHandle));
		}

		public int Switch(long lObjectHandle)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return (InvokeMember_1Arg("Switch", lObjectHandle));
		}

		public int ReadWriteOptionValues(string objectName, long lOperation)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return (InvokeMember_2Args("ReadWriteOptionValues", objectName, lOperation));
		}

		public int SymbolInformationFromTIAProject(long channelHandle, long lOperation)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return (InvokeMember_2Args("SymbolInformationFromTIAProject", channelHandle, lOperation));
		}

		public int ApplySymbolFilter(long driverObjectHandle, long lOperation)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return (InvokeMember_2Args("ApplySymbolFilter", driverObjectHandle, lOperation));
		}

		public int Start()
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return InvokeMember_NoArgs("Start");
		}

		public int Stop()
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return InvokeMember_NoArgs("Stop");
		}

		public int AddChannel(
			object[] vProperties,
			object[] vPropertyData,
			ref object[] pvErrors, // out
			ref object plChannelHandel) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			// The null third argument is the by-ref slot the driver fills with the per-property
			// error array; the channel handle comes back as the return value.
			object[] oleCallArgs = CreateOLECallArgs(vProperties, vPropertyData, null); // cArgs: 3 (vProperties, vPropertyData, pvErrors)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("AddChannel", ref plChannelHandel, ref pvErrors, 2, oleCallArgs, oleCallPms);
		}

		public int DuplicateChannel(long orgChannelHandle, bool withChilds, ref int newChannelHandle)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			int ret;
			object retObj = null;
			object[] oleCallArgs = CreateOLECallArgs(orgChannelHandle, withChilds);
			bool[] bArrPM = { false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);
			ret = InvokeMember_1RetObject_oleCallArgs("DuplicateChannel", ref retObj, oleCallArgs, oleCallPms);
			// Convert.ToInt32 of a null retObj gives 0, so on failure the new handle is 0 rather
			// than left unchanged.
			newChannelHandle = Convert.ToInt32(retObj);

			return ret;
		}

		public int RemoveChannel(long lChannelHandle)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return (InvokeMember_1Arg("RemoveChannel", lChannelHandle));
		}

		public int AddDevice(long lChannelHandle,
			object[] vProperties,
			object[] vPropertyData,
			ref object[] pvErrors, // out
			ref object plDeviceHandel) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			object[] oleCallArgs = CreateOLECallArgs(lChannelHandle, vProperties, vPropertyData, null); // cArgs: 4 (lChannelHandle, vProperties, vPropertyData, pvErrors)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, false, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("AddDevice", ref plDeviceHandel, ref pvErrors, 3, oleCallArgs, oleCallPms);
		}

		public int RemoveDevice(long lChannelHandle, long lDeviceHandle)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return (InvokeMember_2Args("RemoveDevice", lChannelHandle, lDeviceHandle));
		}

		public int DuplicateDevice(long lChannelHandle, long lDeviceHandle, bool withChilds, ref int newDeviceHandle)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			int ret;
			object retObj = null;
			object[] oleCallArgs = CreateOLECallArgs(lChannelHandle, lDeviceHandle, withChilds);
			bool[] bArrPM = { false, false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);
			ret = InvokeMember_1RetObject_oleCallArgs("DuplicateDevice", ref retObj, oleCallArgs, oleCallPms);
			// On failure retObj stays null and the new handle becomes 0.
			newDeviceHandle = Convert.ToInt32(retObj);

			return ret;
		}

		public int CopyDevice(long lDeviceHandle, string sName, long lChannelHandle, bool bMove)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return (InvokeMember_4Args("CopyDevice", lDeviceHandle, sName, lChannelHandle, bMove));
		}

		public int AddDatablock(long lDeviceHandle,
			object[] vProperties,
			object[] vPropertyData,
			ref object[] pvErrors, // out
			ref object plDatablockHandle) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			object[] oleCallArgs = CreateOLECallArgs(lDeviceHandle, vProperties, vPropertyData, null); // cArgs: 4 (lDeviceHandle, vProperties, vPropertyData, pvErrors)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, false, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			// The driver member is spelled AddDataBlock, with a capital B, unlike this method's
			// name.
			return InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("AddDataBlock", ref plDatablockHandle, ref pvErrors, 3, oleCallArgs, oleCallPms);
		}

		public int RemoveDatablock(long lDeviceHandle, long lDatablockHandle)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			return (InvokeMember_2Args("RemoveDataBlock", lDeviceHandle, lDatablockHandle));
		}

		public int DuplicateDataBlock(long lDeviceHandle, long lDatablockHandle, ref int newDataBlockHandle)
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			int ret;
			object retObj = null;
			object[] oleCallArgs = CreateOLECallArgs(lDeviceHandle, lDatablockHandle);
			bool[] bArrPM = { false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);
			ret = InvokeMember_1RetObject_oleCallArgs("DuplicateDataBlock", ref retObj, oleCallArgs, oleCallPms);
			// On failure retObj stays null and the new handle becomes 0.
			newDataBlockHandle = Convert.ToInt32(retObj);

			return ret;
		}

		public int GetChannels(
			ref object[] pvChannelHandles, // out
			ref object[] pvChannelNames, // out
			ref object plNumChannels) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			// The two nulls are by-ref output slots; the count of channels is the call's return
			// value.
			object[] oleCallArgs = CreateOLECallArgs(null, null); // cArgs: 2 (pvChannelHandles, pvChannelNames)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(true, true);

			return InvokeMember_1RetObject_2RetObjectByIndex_oleCallArgs("GetChannels", ref plNumChannels, ref pvChannelHandles, 0, ref pvChannelNames, 1, oleCallArgs, oleCallPms);
		}

		public int GetDevices(long lChannelHandle,
			ref object[] pvDeviceHandles, // out
			ref object[] pvDeviceNames, // out
			ref object plNumDevices) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			object[] oleCallArgs = CreateOLECallArgs(lChannelHandle, null, null); // cArgs: 3 (lChannelHandle, pvDeviceHandles, pvDeviceNames)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, true, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return InvokeMember_1RetObject_2RetObjectByIndex_oleCallArgs("GetDevices", ref plNumDevices, ref pvDeviceHandles, 1, ref pvDeviceNames, 2, oleCallArgs, oleCallPms);
		}

		public int GetDatablocks(long lDeviceHandle,
			ref object[] pvDatablockHandles, // out
			ref object[] pvDatablockNames, // out
			ref object plNumDatablocks) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			object[] oleCallArgs = CreateOLECallArgs(lDeviceHandle, null, null); // cArgs: 3 (lDeviceHandle, pvDatablockHandles, pvDatablockNames)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, true, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return InvokeMember_1RetObject_2RetObjectByIndex_oleCallArgs("GetDatablocks", ref plNumDatablocks, ref pvDatablockHandles, 1, ref pvDatablockNames, 2, oleCallArgs, oleCallPms);
		}

		public int GetPropertyData(
			String PropertyName,
			int handle,
			ref object propertyValue,
			ref object pvErrors) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			object retObj = null;
			// VariantWrapper passes the name as a VARIANT so it can travel by reference; the value
			// then comes back in slot 2.
			object[] oleCallArgs = CreateOLECallArgs(handle, new VariantWrapper(PropertyName), null); // cArgs: 3 (handle, vProperties, vPropertyData)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, true, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			int ret = InvokeMember_1RetObject_oleCallArgs("GetPropertyData", ref retObj, oleCallArgs, oleCallPms);

			if (ret == 0) // OK
			{ propertyValue = oleCallArgs[2]; }

			return ret;
		}

		public int GetPropertyData(
			object[] PropertyName,
			int handle,
			ref object[] Property, // out
			ref object pvErrors) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			object[] oleCallArgs = CreateOLECallArgs(handle, new VariantWrapper(PropertyName), null); // cArgs: 3 (handle, vProperties, vPropertyData)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, true, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			// Here the call's return value goes into pvErrors and the property array comes from
			// by-ref slot 2.
			return InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("GetPropertyData", ref pvErrors, ref Property, 2, oleCallArgs, oleCallPms);
		}

		public int GetProperties(int nObjectType, ref object[] property, // out
			ref object plNumProperties) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			// The caller's property array is passed in by-ref slot 1 and replaced by the driver's
			// result on success.
			object[] oleCallArgs = CreateOLECallArgs(nObjectType, property); // cArgs: 2 (nObjectType, property); 2. ist by-ref out

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("GetProperties", ref plNumProperties, ref property, 1, oleCallArgs, oleCallPms);
		}

		public int SetPropertyData(
			int lObjectHandle,
			object[] vProperties,
			object[] vPropertyData,
			ref object[] pvErrorParams, // out
			ref object pvErrors) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler
			object[] oleCallArgs = CreateOLECallArgs(lObjectHandle, vProperties, vPropertyData, null); // cArgs: 4 (lObjectHandle, vProperties, vPropertyData, pvErrors)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, false, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			// The return value lands in pvErrors, and the by-ref slot 3 fills pvErrorParams.
			return InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("SetPropertyData", ref pvErrors, ref pvErrorParams, 3, oleCallArgs, oleCallPms);
		}

		public int ReadData(
			int datablockHandle,
			Type dataType, long byteOffset, short bitNumber,
			long numberOfValues, short signalCondition, float eguMin, float eguMax,
			ref object[] pvTimeStamp, // out
			ref object[] pvQuality, // out
			ref object[] values) // out
		{
			// Done before the call so an unsupported type throws to the caller instead of being
			// turned into a result code.
			VarEnum vt = GetVT_Type(dataType);

			object retObj = null;

			// Constructs a new set of arguments to pass to the OLE object.
			object[] oleCallArgs = CreateOLECallArgs(datablockHandle, vt, byteOffset, bitNumber, numberOfValues, signalCondition, eguMin, eguMax, null, null);
			// cArgs: 10 (lDatablockHandle, vType, lByteOffset, nBitnumber, lNumberOfValues, nSigCond, lEGUmin, lEGUMax, pvTimeStamps, pvQuality)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, false, false, false, false, false, false, true, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);
			// Timestamps and qualities come back in by-ref slots 8 and 9; the values themselves
			// are the return value.
			int ret = InvokeMember_1RetObject_2RetObjectByIndex_oleCallArgs("ReadData", ref retObj, ref pvTimeStamp, 8, ref pvQuality, 9, oleCallArgs, oleCallPms);
			if (ret == 0)
			{
				values = (object[])retObj;
			}
			return ret;
		}

		public int WriteData(int datablockHandle,
			long byteOffset, short bitNumber, short signalCondition, float eguMin, float eguMax, object values)
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			// The values go by reference wrapped in a VARIANT, so arrays and scalars both pass
			// through one parameter.
			object[] oleCallArgs = CreateOLECallArgs(datablockHandle, byteOffset, bitNumber, signalCondition, eguMin, eguMax, new VariantWrapper(values));
			// cArgs: 7 (..., vValue)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, false, false, false, false, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return (InvokeMember_NoRetObject("WriteData", oleCallArgs, oleCallPms));
		}

		public int SetDataAddress(string bstrDataAddressString, short nType,
			ref int plDeviceId, ref int plReferenceHandle1, ref int plReferenceHandle2,
			ref int plDataBlockHandle, ref int plMemBlockNumber,
			ref bool pbIsLicensed) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			int ret;
			object retObj = null;
			object[] oleCallArgs = CreateOLECallArgs(bstrDataAddressString, nType, plDeviceId, plReferenceHandle1, plReferenceHandle2, plDataBlockHandle, plMemBlockNumber);
			// cArgs: 7 (bstrDataAddressString, nType, plDeviceId, plReferenceHandle1, plReferenceHandle2, plDataBlockHandle, plMemBlockNumber)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, true, true, true, true, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			ret = InvokeMember_1RetObject_oleCallArgs("SetDataAddress", ref retObj, oleCallArgs, oleCallPms);

			// The by-ref slots are copied back even when the call failed; they then still hold the
			// caller's inputs unless COM wrote them, and a null slot makes the int cast throw
			// outside any try.
			plDeviceId = (int)oleCallArgs[2];
			plReferenceHandle1 = (int)oleCallArgs[3];
			plReferenceHandle2 = (int)oleCallArgs[4];
			plDataBlockHandle = (int)oleCallArgs[5];
			plMemBlockNumber = (int)oleCallArgs[6];
			if (ret == 0)
				pbIsLicensed = (bool)retObj;

			return ret;
		}

		public int GetPropertyData2(string bszObjectName,
			object[] vProperties,
			ref object[] vPropertyData, // out
			ref object[] pvErrors) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler 

			int ret;
			object[] oleCallArgs = CreateOLECallArgs(bszObjectName, vProperties, null); // cArgs: 3 (bszObjectName, vProperties, vPropertyData)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			ret = InvokeMember_1RetObjectArray_oleCallArgs("GetPropertyData2", ref pvErrors, oleCallArgs, oleCallPms);
			// The out array is taken from slot 2 even on failure; it is then null or whatever COM
			// left there.
			vPropertyData = (object[])oleCallArgs[2];

			return ret;
		}

		public int SetPropertyData2(string bszObjectName,
			object[] vProperties,
			object[] vPropertyData,
			ref object[] pvErrors) // out
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			object[] oleCallArgs = CreateOLECallArgs(bszObjectName, vProperties, vPropertyData); // cArgs: 3 (bszObjectName, vProperties, vPropertyData)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return (InvokeMember_1RetObjectArray_oleCallArgs("SetPropertyData2", ref pvErrors, oleCallArgs, oleCallPms));
		}

		public int SortChannels(long lDriverHandle, // driver handle
			string[] vChannelNames) // channel names from top to bottom
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			object[] oleCallArgs = CreateOLECallArgs(lDriverHandle, vChannelNames); // cArgs: 2 (lDriverHandle-  driver handle, vChannelNames-  channel names from top to bottom)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return (InvokeMember_NoRetObject("SortChannels", oleCallArgs, oleCallPms));
		}

		public int MoveChannel(int moveHandle, // move channel
			bool insertBefore, // insert before (or after) target channel  
			int targetHandle) // target channel
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			object[] oleCallArgs = CreateOLECallArgs(moveHandle, insertBefore, targetHandle); // cArgs: 3 (moveHandle- move channel, nInsertBefore-  insert before (or after) target channel, lTargetHandle-  target channel)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return (InvokeMember_NoRetObject("MoveChannel", oleCallArgs, oleCallPms));
		}

		public int SortDevices(long lChannelHandle, // channel handle
			string[] vDeviceNames) // device names from top to bottom
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			object[] oleCallArgs = CreateOLECallArgs(lChannelHandle, vDeviceNames); // cArgs: 2 (lChannelHandle-  channel handle，vDeviceNames-  device names from top to bottom)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return (InvokeMember_NoRetObject("SortDevices", oleCallArgs, oleCallPms));
		}

		public int MoveDevice(long lChannelHandle, // channel handle
			int moveHandle, // move device
			bool insertBefore, // insert before (or after) target device - VARIANT_BOOL 
			int targetHandle) // target device
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			object[] oleCallArgs = CreateOLECallArgs(lChannelHandle, moveHandle, insertBefore, targetHandle); // cArgs: 4 (lChannelHandle-  channel handle, lMoveHandle-  move device, lInsertBefore-  insert before (or after) target device, lTargetHandle-  target device)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return (InvokeMember_NoRetObject("MoveDevice", oleCallArgs, oleCallPms));
		}

		public int SortDatablocks(long lDeviceHandle, // device handle
			string[] vDataBlockNames) // datablock names from top to bottom
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			object[] oleCallArgs = CreateOLECallArgs(lDeviceHandle, vDataBlockNames); // cArgs: 2 (lDeviceHandle-  handle of device，vDataBlockNames-  names of datablock from top to bottom)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return (InvokeMember_NoRetObject("SortDatablocks", oleCallArgs, oleCallPms));
		}

		public int MoveDatablock(long lDeviceHandle, // device handle
			int moveHandle, // move datablock
			bool insertBefore, // insert before (or after) target datablock - VARIANT_BOOL 
			int targetHandle) // target datablock
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			object[] oleCallArgs = CreateOLECallArgs(lDeviceHandle, moveHandle, insertBefore, targetHandle); // cArgs: 4 (lDeviceHandle-  device handle, lMoveHandle-  move datablock, lInsertBefore-  insert before (or after) target datablock, lTargetHandle-  target datablock)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return (InvokeMember_NoRetObject("MoveDatablock", oleCallArgs, oleCallPms));
		}

		public int IntegrateDatablocks(long lDeviceHandle, // device handle
			long lGapSize) // Gap size
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			object[] oleCallArgs = CreateOLECallArgs(lDeviceHandle, lGapSize); // cArgs: 2 (lDeviceHandle-  device handle, lGapSize-  Gap size)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return (InvokeMember_NoRetObject("IntegrateDatablocks", oleCallArgs, oleCallPms));
		}

		public int GetPhysAddrFromSymbol(object vSymbol, // symbol 
			ref object[] pvPhysAddr) // physical address: variant of pointers
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			// The output array is passed in slot 1 by reference and copied back to pvPhysAddr
			// when the call succeeds.
			object[] oleCallArgs = CreateOLECallArgs(vSymbol, pvPhysAddr); // cArgs: 2 (vSymbol-  symbol , pvPhysAddr-  physical address: variant of pointers)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			return (InvokeMember_1RetObjectByIndex_oleCallArgs("GetPhysAddrFromSymbol", ref pvPhysAddr, 1, oleCallArgs, oleCallPms));
		}

		public int SetOPCDataAddress(string bstrDataAddressString, short nType,
			ref int plDeviceId, ref int plReferenceHandle1, ref int plReferenceHandle2,
			ref int plSigCond, ref int plEGUmin, ref int plEGUmax,
			ref int plHardwareOption, ref int plDataBlockHandle, ref int plMemBlockNumber) 
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			int ret;
			object retObj = null;
			object[] oleCallArgs = CreateOLECallArgs(bstrDataAddressString, nType, plDeviceId, plReferenceHandle1, plReferenceHandle2, plSigCond, plEGUmin, plEGUmax, plHardwareOption, plDataBlockHandle);
			// cArgs: 10 (..., plDeviceId, plReferenceHandle1, plReferenceHandle2, plSigCond, plEGUmin, plEGUmax, plHardwareOption, plDataBlockHandle)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, true, true, true, true, true, true, true, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			ret = InvokeMember_1RetObject_oleCallArgs("SetOPCDataAddress", ref retObj, oleCallArgs, oleCallPms);

			// As in SetDataAddress, all by-ref outputs are copied back regardless of ret, and only
			// the return value (the mem block number) waits for success.
			plDeviceId = (int)oleCallArgs[2];
			plReferenceHandle1 = (int)oleCallArgs[3];
			plReferenceHandle2 = (int)oleCallArgs[4];
			plSigCond = (int)oleCallArgs[5];
			plEGUmin = (int)oleCallArgs[6];
			plEGUmax = (int)oleCallArgs[7];
			plHardwareOption = (int)oleCallArgs[8];
			plDataBlockHandle = (int)oleCallArgs[9];
			if (ret == 0)
				plMemBlockNumber = (int)retObj;

			return ret;
		}

		public int FileSaved(ref bool saved)
		{ // get property // Rückgabewerte: siehe COM-Fehler
			object retObj = null;

			try
			{
				// The result code of the property read is ignored; if it fails, retObj stays null
				// and the bool cast throws, so the catch reports that exception's HResult instead
				// of the COM error.
				InvokeMember_ToGetProperty("FileSaved", ref retObj);
				saved = (bool)retObj;
				return 0;
			}
			catch (Exception ex1)
			{
				last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return ex1.HResult;
			}
		}

		public int IsStarted(ref bool started)
		{ // get property // Rückgabewerte: siehe COM-Fehler
			int ret;
			object retObj = null;

			try
			{
				ret = InvokeMember_ToGetProperty("Running", ref retObj);
				if (ret == 0)
				{ started = (bool)retObj; }
				return ret;
			}
			catch (Exception ex1)
			{
				last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return ex1.HResult;
			}
		}

		public int IsService(ref bool runsAsService)
		{ // get property // Rückgabewerte: siehe COM-Fehler
			object retObj = null;

			try
			{
				// The read result is ignored here too; a failed read leaves retObj null and the
				// bool cast throws into the catch below.
				InvokeMember_ToGetProperty("IsService", ref retObj);
				runsAsService = (bool)retObj;
				return 0;
			}
			catch (Exception ex1)
			{
				last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return ex1.HResult;
			}
		}

		public int FullApplicationName(ref string fullApplicationFileName)
		{ // get property // Rückgabewerte: siehe COM-Fehler
			object retObj = null;

			try
			{
				// The name is taken only when the read succeeds; else the read's COM error is returned.
				int ret = InvokeMember_ToGetProperty("FullName", ref retObj);
				if (ret == 0)
				{ fullApplicationFileName = (string)retObj; }
				return ret;
			}
			catch (Exception ex1)
			{
				last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return ex1.HResult;
			}
		}

		public int FullConfigFileName(ref string fullConfigurationFileName)
		{ // get property // Rückgabewerte: siehe COM-Fehler
			object retObj = null;

			try
			{
				// As in FullApplicationName, a failed read returns its COM error.
				int ret = InvokeMember_ToGetProperty("FullConfigFileName", ref retObj);
				if (ret == 0)
				{ fullConfigurationFileName = (string)retObj; }
				return ret;
			}
			catch (Exception ex1)
			{
				last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return ex1.HResult;
			}
		}

		public int GetDefaultConfigFilePath(ref string defaultConfigurationFilePath)
		{ // get property // Rückgabewerte: siehe COM-Fehler
			object retObj = null;

			try
			{
				// A failed read returns its COM error and leaves the path as it was.
				int ret = InvokeMember_ToGetProperty("DefaultConfigFilePath", ref retObj);
				if (ret == 0)
				{ defaultConfigurationFilePath = (string)retObj; }
				return ret;
			}
			catch (Exception ex1)
			{
				last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return ex1.HResult;
			}
		}

		public int SetDefaultConfigFilePath(string defaultConfigurationFilePath)
		{ // set property // Rückgabewerte: siehe COM-Fehler
			try
			{
				// A failed write returns its COM error.
				return InvokeMember_ToSetProperty("DefaultConfigFilePath", defaultConfigurationFilePath);
			}
			catch (Exception ex1)
			{
				last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return ex1.HResult;
			}
		}

		public int GetDefaultConfigFileName(ref string defaultConfigurationFileName)
		{ // get property // Rückgabewerte: siehe COM-Fehler
			object retObj = null;

			try
			{
				// A failed read returns its COM error and leaves the file name as it was.
				int ret = InvokeMember_ToGetProperty("DefaultConfigFileName", ref retObj);
				if (ret == 0)
				{ defaultConfigurationFileName = (string)retObj; }
				return ret;
			}
			catch (Exception ex1)
			{
				last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return ex1.HResult;
			}
		}

		public int SetDefaultConfigFileName(string defaultConfigurationFileName)
		{ // set property // Rückgabewerte: siehe COM-Fehler
			try
			{
				// A failed write returns its COM error.
				return InvokeMember_ToSetProperty("DefaultConfigFileName", defaultConfigurationFileName);
			}
			catch (Exception ex1)
			{
				last_COM_HResult = ex1.HResult;
				lastErrorString = ex1.ToString();
				return ex1.HResult;
			}
		}

		public int GetDataAddress(
			int lReferenceHandle1, int lReferenceHandle2, int lDataBlockHandle,
			short nType, ref string bstrDataAddressString)
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			int ret;
			object retObj = null;
			object[] oleCallArgs = CreateOLECallArgs(lReferenceHandle1, lReferenceHandle2, lDataBlockHandle, nType); // cArgs: 4 
			// (lReferenceHandle1Read, lReferenceHandle2Read, plDataBlockHandle, nType)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, false, false };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			ret = InvokeMember_1RetObject_oleCallArgs("GetDataAddress", ref retObj, oleCallArgs, oleCallPms);
			// The address string is left unchanged when the call fails or returns nothing.
			if (ret == 0 && retObj != null)
				bstrDataAddressString = retObj.ToString();

			return ret;
		}

		public int GetSymbols(int deviceHandle, int filter, string symbolTableLevel,
			ref string[] symbolNames, ref byte[] symbolBranchOrLeaf, ref string[] symbolTypes, ref int[] symbolAddresses, ref int[] symbolFlags,
			ref int[] symbolDBNos, ref int numSymbols)
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			int ret;
			object retObj = null;
			// The symbol table level is passed by reference as a VARIANT; slots 3 to 8 are output
			// arrays filled by the driver.
			object[] oleCallArgs = CreateOLECallArgs(deviceHandle, filter, new VariantWrapper(symbolTableLevel),
				null, null, null, null, null, null);
			// cArgs: 9 (deviceHandle, filter, symbolTableLevel, symbolNames, symbolBranchOrLeaf, symbolTypes, symbolAddresses, symbolFlags, symbolDBNos)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, true, true, true, true, true, true, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			ret = InvokeMember_1RetObject_oleCallArgs("GetSymbols", ref retObj, oleCallArgs, oleCallPms);

			// ret: 0: im Speicher sind Symbole vorhanden;x=numsymbols: Funktionalität wird von der Architektur nicht unterstützt
			if (ret == 0)
			{
				// Each output array is converted only when the driver filled it, so callers keep
				// their previous arrays for absent outputs.
				if (oleCallArgs[3] != null)
					symbolNames = ((oleCallArgs[3] as object[]).OfType<object>()).Select(o => o.ToString()).ToArray();
				if (oleCallArgs[4] != null)
				{
					symbolBranchOrLeaf = new byte[(oleCallArgs[4] as object[]).Length];
					for (int i = 0; i < (oleCallArgs[4] as object[]).Length; i++)
					  symbolBranchOrLeaf[i] = Convert.ToByte((oleCallArgs[4] as object[])[i]);
				}
				if (oleCallArgs[5] != null)
					symbolTypes = ((oleCallArgs[5] as object[]).OfType<object>()).Select(o => o.ToString()).ToArray();
				if (oleCallArgs[6] != null)
				{
					symbolAddresses = new int[(oleCallArgs[6] as object[]).Length];
					for (int i = 0; i < (oleCallArgs[6] as object[]).Length; i++)
						symbolAddresses[i] = Convert.ToInt32((oleCallArgs[6] as object[])[i]);
				}
				if (oleCallArgs[7] != null)
				{
					symbolFlags = new int[(oleCallArgs[7] as object[]).Length];
					for (int i = 0; i < (oleCallArgs[7] as object[]).Length; i++)
						symbolFlags[i] = Convert.ToInt32((oleCallArgs[7] as object[])[i]);
				}
				if (oleCallArgs[8] != null)
				{
					symbolDBNos = new int[(oleCallArgs[8] as object[]).Length];
					for (int i = 0; i < (oleCallArgs[8] as object[]).Length; i++)
						symbolDBNos[i] = Convert.ToInt32((oleCallArgs[8] as object[])[i]);
				}
				// The return value is the symbol count; a null return converts to 0.
				numSymbols = Convert.ToInt32(retObj);
			}
			return ret;
		}

		public int SelectSymbol(int handle, string symbol, bool select,
			ref string[] parentChildSymbols, ref int numSymbols) 
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			int ret;
			object retObj = null;
			// The symbol is by reference so the driver may rewrite it, though the rewritten value
			// is not read back.
			object[] oleCallArgs = CreateOLECallArgs(handle, new VariantWrapper(symbol), select, null);
			// cArgs: 4 (handle, symbol, select, parentChildSymbols)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, true, false, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			ret = InvokeMember_1RetObject_oleCallArgs("SelectSymbol", ref retObj, oleCallArgs, oleCallPms);
			if (ret == 0)
			{
				if (oleCallArgs[3] != null)
					parentChildSymbols = ((oleCallArgs[3] as object[]).OfType<object>()).Select(o => o.ToString()).ToArray();
				numSymbols = Convert.ToInt32(retObj);
			}
			return ret;
		}

		public int GetSymbolSelectState(int handle, string symbol,
			ref string[] parentChildSymbols, ref int numSymbols) 
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			int ret;
			object retObj = null;
			object[] oleCallArgs = CreateOLECallArgs(handle, new VariantWrapper(symbol), null);
			// cArgs: 3 (handle, symbol, parentChildSymbols)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, true, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			ret = InvokeMember_1RetObject_oleCallArgs("GetSymbolSelectState", ref retObj, oleCallArgs, oleCallPms);
			if (ret == 0)
			{
				if (oleCallArgs[2] != null)
					parentChildSymbols = ((oleCallArgs[2] as object[]).OfType<object>()).Select(o => o.ToString()).ToArray();
				numSymbols = Convert.ToInt32(retObj);
			}
			return ret;
		}

		public int ReadSymbolData(int dbHandle, ref string[] symbolNames,
			ref object[] dataQuality, ref object[] dataValues) 
		{ // Methode // Rückgabewerte: siehe COM-Fehler 
			int ret;
			object retObj = null;
			object[] oleCallArgs = CreateOLECallArgs(dbHandle, symbolNames, null);
			// cArgs: 3 (dbHandle, symbolNames, dataQuality)

			// Parameter modifiers are flags marking the corresponding argument in the argList as by-reference.
			bool[] bArrPM = { false, false, true };
			System.Reflection.ParameterModifier[] oleCallPms = CreateOLECallParameterModifiers(bArrPM);

			ret = InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("ReadSymbolData", ref retObj, ref dataQuality, 2, oleCallArgs, oleCallPms);
			if (ret == 0)
			{
				// The values are taken only when the return is an array; a null return leaves
				// them as they were.
				if (retObj != null && retObj.GetType().IsArray)
					dataValues = (object[])retObj;
			}
			return ret;
		}

		/// <summary>
		/// The cookie returned by Advise must be kept and passed to DisconnectLogViewer; it is 0
		/// when the connection fails.
		/// </summary>
		public int ConnectLogViewer(ILogViewerSink logViewerSink, out uint cookie)
		{ // Rückgabewerte: siehe COM-Fehler
			cookie = 0;
			int ret;
			uint eventCookie = 0;
			try
			{
				// Throws a NullReferenceException, caught below, when Initialize has not
				// succeeded.
				iLogViewerConnect.Advise(logViewerSink, eventCookie, out cookie);
				ret = 0;
			}
			catch (Exception ex)
			{
				last_COM_HResult = ex.HResult;
				lastErrorString = ex.ToString();
				ret = ex.HResult;
			}
			return ret;
		}

		public int DisconnectLogViewer(uint cookie)
		{ // Rückgabewerte: siehe COM-Fehler
			try
			{
				// UnAdvise with an unknown or already used cookie surfaces here as a caught COM
				// error.
				iLogViewerConnect.UnAdvise(cookie);
				return 0;
			}
			catch (Exception ex)
			{
				last_COM_HResult = ex.HResult;
				lastErrorString = ex.ToString();
				return ex.HResult;
			}
		}
	} // class S7AOLEWrapper
}
