/*
 * Wraps a late-bound automation server, created from a ProgID, behind methods that return 0 on
 * success or an HResult on failure and keep the last HResult and error text in fields. Initialize
 * resolves the type, falling back to a managed type with a matching ProgId attribute where COM
 * activation is not implemented. It then creates the instance and casts it to two event-connection
 * interfaces; Deinitialize releases it. Most public methods build an argument array, mark its
 * by-reference slots and hand both to an InvokeMember_ helper. Results come back as the call's
 * return value or from by-reference slots read after the call.
 */
using BriraVan;
using RalbeMex;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Timers;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Linq.Expressions;


namespace BriraVan
{
    /// <summary>
    /// Declared abstract, so it is only instantiated through a subclass. Each instance owns one
    /// server object and one pair of last-error fields, which the helpers below overwrite on
    /// failure, so LastErrorString and Last_COM_HResult describe the most recent failing call on
    /// this instance only.
    /// </summary>
    public abstract class CICSDrvOLEWrapper
    {
        /// <summary>
        /// Each wrapper instance has its own type. Each InvokeMember call dispatches through it.
        /// Deinitialize sets it to null, and later calls on this wrapper then fail until Initialize
        /// runs again.
        /// </summary>
        protected Type comObjectType = null;
        /// <summary>
        /// Server instance created by Initialize and used as the target object of each InvokeMember
        /// call; it stays null until Initialize gets past Activator.CreateInstance, and
        /// Deinitialize releases it with Marshal.ReleaseComObject and sets it back to null.
        /// </summary>
        protected object theRalbeMexObject = null;
        /// <summary>
        /// Text of the most recent failure. Failing paths store either the full exception text from
        /// ToString, stack trace included, or, for a wrapped server error in the central helper,
        /// only the inner message. A successful call through InvokeMember_1RetObject_oleCallArgs
        /// clears it to an empty string, so "No error" is seen only before the first such call.
        /// </summary>
        protected string lastErrorString = "No error";
        /// <summary>
        /// HResult of the most recent failure, 0 after a success that resets it. The inner
        /// exception's HResult is preferred because late-bound calls wrap the server error in a
        /// TargetInvocationException whose own HResult does not carry the server code. Initialize
        /// stores -1 when the ProgID resolves to no type.
        /// </summary>
        protected int last_COM_HResult = 0;
        protected uint lastInnerHResult = 0;


        /// <summary>
        /// Event-connection interfaces obtained by casting the server object in Initialize;
        /// ConnectLogViewer, DisconnectLogViewer, ConnectPropertyChange and
        /// DisconnectPropertyChange call Advise and UnAdvise on them. They stay null if Initialize
        /// failed before reaching the casts.
        /// </summary>
        protected RalbeMex.ILogViewerConnect iLogViewerConnect = null;
        protected RalbeMex.IPropertyChangeConnect iPropertyChangeConnect = null;

        /// <summary>
        /// Starts with no type, so the InvokeMember-based calls fail until Initialize succeeds:
        /// InvokeMember on a null comObjectType throws, and the helpers turn that exception into a
        /// nonzero return value.
        /// </summary>
        public CICSDrvOLEWrapper()
        {
            this.comObjectType = null;
            this.lastErrorString = "No error";
        }

        /// <summary>
        /// Read this after a nonzero return to get the text stored by the failing call. Calls that
        /// do not reset it on success, such as GetProperty, SetProperty or
        /// InvokeMember_ToGetProperty, leave it holding the text of an older failure.
        /// </summary>
        public String LastErrorString
        {
            get { return(lastErrorString); }
        }

        /// <summary>
        /// The same value the failing method returned. It reads 0 after a success only when that
        /// success went through a helper that resets it.
        /// </summary>
        public Int32 Last_COM_HResult
        {
            get { return(last_COM_HResult); }
        }

        /// <summary>
        /// Resolves the ProgID to a type, creates the server and casts it to its event interfaces.
        /// Returns 0 on success, -1 when no type is found, or the HResult of any exception with the
        /// inner one preferred, with lastErrorString set in both failure cases. The other methods
        /// dispatch through comObjectType and theRalbeMexObject, so this must succeed before they
        /// do anything useful.
        /// </summary>
        public Int32 Initialize(string drvProgID)
        {
            try
            {
                // pre
                try
                {
                    // On Windows this overload returns null, rather than throwing, when the ProgID
                    // is not registered; that outcome is handled by the null check below instead
                    // of the catch.
                    this.comObjectType = Type.GetTypeFromProgID(drvProgID);
                }
                catch (NotImplementedException)
                {
                    // No COM activation on this runtime (Mono): use the managed type registered under the ProgID.
                    this.comObjectType = GetManagedTypeFromProgID(drvProgID);
                }
                // Reached both for an unregistered ProgID and when the managed fallback finds no
                // type carrying a matching ProgId attribute; no instance is created and the
                // previous error text is replaced with the message below.
                if (this.comObjectType == null)
                {
                    this.lastErrorString = "Type.GetTypeFromProgID(\"" + drvProgID + "\") returns <null>. Maybe the driver ist not installed correctly. ";
                    // -1 is not an HResult from the server; it is this method's own marker for
                    // "type not found", so callers comparing the result with 0 see a failure
                    // either way.
                    this.last_COM_HResult = -1;
                    return (this.last_COM_HResult);
                }  

                // create instance
                this.theRalbeMexObject = Activator.CreateInstance(this.comObjectType, false);
                // These casts are QueryInterface calls on the server object. If the server does
                // not expose an interface, an InvalidCastException is caught below.
                // theRalbeMexObject has already been set by then.
                this.iLogViewerConnect = (RalbeMex.ILogViewerConnect)theRalbeMexObject;
                this.iPropertyChangeConnect = (RalbeMex.IPropertyChangeConnect)theRalbeMexObject;
            }
            catch (Exception eInit)
            {
                // If the first cast succeeds and the second throws, iLogViewerConnect is set while
                // iPropertyChangeConnect stays null, and comObjectType and the server object
                // remain set, even though this method returns a nonzero code.
                if (eInit.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)eInit.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)eInit.HResult;
                }
                this.lastErrorString = eInit.ToString();
                return (this.last_COM_HResult);
            }
            return(0);
        }

        // Looks in the loaded assemblies, then in the assemblies of the application folder, for a type with [ProgId(progID)].
        private static Type GetManagedTypeFromProgID(string progID)
        {
            // The search sits in a lambda so it can run twice: once over the assemblies already
            // loaded and again after the folder scan below has loaded more. An assembly whose
            // types cannot all be loaded still contributes the types that did load, with the null
            // entries of ReflectionTypeLoadException.Types dropped. A type matches only when its
            // own, non-inherited ProgIdAttribute.Value equals progID by ordinal string comparison.
            Func<Type> find = () => AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                                                                      .FirstOrDefault(t => t.GetCustomAttributes(typeof(ProgIdAttribute), false).Cast<ProgIdAttribute>().Any(p => p.Value == progID));
            Type type = find();
            // Assemblies are loaded from disk only when the first pass finds nothing, so a type
            // already in memory wins over any file in the folder.
            if (type == null)
            {
                // Only the top level of the application's base directory is scanned, because
                // GetFiles is called without a search option, and any file that fails to load,
                // such as a native DLL, is skipped without a trace. Assemblies loaded here stay in
                // the application domain even when none of them holds the type.
                foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                {
                    try { Assembly.LoadFrom(dll); } catch (Exception) { }
                }
                // The second pass sees every assembly now loaded, including ones loaded earlier by
                // other code; a null result here makes Initialize report -1.
                type = find();
            }
            return type;
        }

        /// <summary>
        /// Releases the COM object and clears the type. Afterwards every call on this wrapper fails
        /// until Initialize runs again.
        /// </summary>
        public Int32 Deinitialize()
        {
            // When Initialize never got as far as creating the object, both null checks skip their
            // work and 0 is returned.
            try
            {
                // pre
                // aufräumen der globalen Variablen: 
                if (this.theRalbeMexObject != null)
                {
                    // ReleaseComObject lowers the reference count of the runtime callable wrapper;
                    // when it reaches zero the underlying server object is released, and later
                    // calls through that wrapper throw.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.theRalbeMexObject);
                    this.theRalbeMexObject = null;
                }
                if (this.comObjectType != null)
                {
                    this.comObjectType = null;
                }
            }
            catch (Exception eDeinit)
            {
                if (eDeinit.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)eDeinit.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)eDeinit.HResult;
                }
                this.lastErrorString = eDeinit.ToString();
                return (this.last_COM_HResult);
            }
            return(0);
        }

        /// <summary>
        /// Liest den Wert der Eigenschaft
        /// </summary>
        /// <param name="propertyName">Name der Eigenschaft</param>
        /// <param name="propertyValue">Gelesener Wert</param>
        /// <returns>0 bei Flehlerfreiem Ablauf, DWORD-Errorwert bei Eigenschaften</returns>
        public Int32 GetProperty(string propertyName, ref Object propertyValue)
        {
            // Reads a property with a GetProperty binding and no arguments; propertyValue is
            // overwritten only when the read succeeds. A success does not reset last_COM_HResult
            // or lastErrorString, so they may still describe an earlier failure.
            // InvokeMember_ToGetProperty performs the same read but resets the HResult first.
            try
            {
                // Call the OLE_API
                propertyValue = this.comObjectType.InvokeMember(propertyName,
                                                                             BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty,
                                                                             null,
                                                                             theRalbeMexObject,
                                                                             null);
            }
            catch (Exception e)
            {
                // A server-side error arrives wrapped in TargetInvocationException, so its inner
                // HResult is the code the server raised; failures with no inner exception, such as
                // a null comObjectType before Initialize, use their own HResult.
                if (e.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)e.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)e.HResult;
                }
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
            return(0);
        }

        /// <summary>
        /// Setzt die Eigenschaft
        /// </summary>
        /// <param name="propertyName">Name der Eigenschaft</param>
        /// <param name="propertyValue">Neuer Wert</param>
        /// <returns>0 bei Flehlerfreiem Ablauf, DWORD-Errorwert bei Eigenschaften</returns>
        public Int32 SetProperty(string propertyName, Object propertyValue)
        {
            // Writes one property through PutDispProperty, which forces a plain property put
            // instead of letting the binder choose between put and put-by-reference as SetProperty
            // would. The return object of the call is discarded, and a success leaves both error
            // fields untouched.
            try
            {
                // define binding flags
                BindingFlags bindFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty;
                
                // Build Parameterlist with VARIANTENs representing the variables and the direction
                Object[] args = this.CreateOLECallArgs(propertyValue);
                // CreateOLECallArgs(propertyValue) expands to a one-element array because the
                // argument is typed Object, so even a null value is sent as one null argument; the
                // single false matches that one slot and keeps it by value.
                System.Reflection.ParameterModifier[] pms = this.CreateOLECallParameterModifiers(false);

                //transfer procedure call to the server application
                object retObj = this.comObjectType.InvokeMember(propertyName,
                                                                             bindFlags,
                                                                             null,
                                                                             theRalbeMexObject,
                                                                             args,
                                                                             pms,
                                                                             null, null);
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)e.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)e.HResult;
                }
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
            return(0);
        }

        /// <summary>
        /// Legt ein neues Konfigurations-File an
        /// </summary>
        /// <returns></returns>
        public Int32 FileNew()
        {
            // Calls the server member of the same name with no arguments; InvokeMember_NoArgs
            // passes a null argument array and null modifiers.
            return(this.InvokeMember_NoArgs("FileNew"));
        }

        /// <summary>
        /// Speichert das aktuelle Konfigurationsfile unter dem zuletzt benutzten Namen
        /// </summary>
        /// <returns></returns>
        public Int32 FileSave()
        {
            // Same no-argument dispatch as FileNew; the member name is resolved only at run time,
            // so a misspelt name surfaces as a nonzero HResult rather than a compile error.
            return(this.InvokeMember_NoArgs("FileSave"));
        }

        /// <summary>
        /// Speichert das aktulle Konfigurations-File unter dem uebergebenen Namen
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public Int32 FileSaveAs(string fileName)
        {
            // Passes fileName as the single by-value argument and returns 0 or the HResult;
            // neither the argument array nor the member's return value is read back.
            return (this.InvokeMember_1Arg("FileSaveAs", fileName));
        }

        /// <summary>
        /// Laedt ein durch den Dateinamen angegebendes Konfigurations-File.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public Int32 FileOpen(string fileName)
        {
            // Same single-argument path as FileSaveAs; a failed load is visible only through the
            // return value and LastErrorString.
            return (this.InvokeMember_1Arg("FileOpen", fileName));
        }

        /// <summary>
        /// Beendet die Applikation
        /// </summary>
        /// <returns></returns>
        public Int32 Quit()
        {
            // Dispatches Quit with no arguments. The wrapper's own fields are not touched, so
            // Deinitialize is still the step that releases theRalbeMexObject and clears
            // comObjectType.
            return(this.InvokeMember_NoArgs("Quit"));
        }

        /// <summary>
        /// Löst sofort einen Lesezugriff auf alle angegebenen PG- und OP-Aufträge aus, wenn diese nicht wegen nicht bearbeiteter Aufträge abgelehnt werden.
        /// </summary>
        /// <param name="lObjectHandle">Handle eines OP-Device-Objektes, Handle eines PG-Device-Objektes oder Handle eines PG- oder OP-Datablockes</param>
        /// <returns>-1 wenn noch nicht Read_Strobe1 aufgetreten ist (Termination Error Code)
        /// 1  wenn schon bearbeitete Lese-Auftraege liegen (Return Code)
        /// 0  Okay
        /// WR_PG_EVENT_NOTIFY:  diese Nachricht wird dem an den IPC_PG_Event_Callback bzw. an den IProcessControlLayerEvents_IPC_PG_Event übergebenen Window bzw. Client-Interface gesendet. 
        /// </returns>
        public Int32 Poll(Int64 lObjectHandle)
        {
            // The handle is boxed as Int64 and sent by value. InvokeMember_1Arg drops the value
            // the server member returns, so this method returns 0 whenever the call completes
            // without an exception and an HResult otherwise.
            return(this.InvokeMember_1Arg("Poll", lObjectHandle));
        }

        /// <summary>
        /// Löst sofort einen Schreibzugriff auf alle angegebenen PG- und OP-Aufträge aus, wenn diese nicht wegen nicht bearbeiteter Aufträge abgelehnt werden.
        /// </summary>
        /// <param name="lObjectHandle">Handle eines OP-Device-Objektes, Handle eines PG-Device-Objektes oder Handle eines PG- oder OP-Datablockes</param>
        /// <returns>-1 wenn noch nicht Read_Strobe1 aufgetreten ist (Termination Error Code)
        /// 1  wenn schon bearbeitete Lese-Auftraege liegen (Return Code)
        /// 0  Okay
        /// WR_PG_EVENT_NOTIFY:  diese Nachricht wird dem an den IPC_PG_Event_Callback bzw. an den IProcessControlLayerEvents_IPC_PG_Event übergebenen Window bzw. Client-Interface gesendet. 
        /// </returns>
        public Int32 Switch(Int64 lObjectHandle)
        {
            // Same single Int64 argument dispatch as Poll, under the member name Switch, with the
            // server's return value likewise dropped.
            return(this.InvokeMember_1Arg("Switch", lObjectHandle));
        }

        /// <summary>
        /// Liest bzw. schreibt die Optionswerte des angegebenen Objektes.
        /// </summary>
        /// <param name="objectName">Name des Objektes</param>
        /// <param name="lOperation"></param>
        /// <returns></returns>
        public Int32 ReadWriteOptionValues(string objectName, Int64 lOperation)
        {
            // Sends objectName and lOperation as two by-value arguments in that order; nothing is
            // read back from the argument array or the return value.
            return(this.InvokeMember_2Args("ReadWriteOptionValues", objectName, lOperation));
        }

        /// <summary>
        /// veranlasst die Applikationen auf dem Bus (Siemens: dann also TIA-Portal) zu suchen, diese an zu sprechen und die Symboltabellen, also die näheren Informationen über die Objekte auszulesen. Diese Informationen baut auch die Struktur der Treiber auf!
        /// </summary>
        /// <param name="channelHandle">Handle of channel</param>
        /// <param name="lOperation"></param>
        /// <returns></returns>
        public Int32 SymbolInformationFromTIAProject(Int64 channelHandle, Int64 lOperation)
        {
            // Two Int64 arguments by value; late binding passes them positionally, so the order
            // channelHandle, lOperation must match the server member's parameter order.
            return(this.InvokeMember_2Args("SymbolInformationFromTIAProject", channelHandle, lOperation));
        }

        /// <summary>
        /// Startet alle Devices, die beim FindOLESrvr im Filenamen des Driver-Names angehängt haben nach dem "-", wenn also z.B.: swwasys-11, dann wird nur der S7-System Driver gestartet, nichts hinter dem "-" heisst beim FindOLESrvr generisches Starten aller. Bestimmte Prozessoren (eg. S7) müssen in der Config im "General Settings"-Dialog dafür aktiviert sein! 
        /// </summary>
        /// <returns></returns>
        public Int32 Start()
        {
            // No-argument dispatch; the result is only 0 or the HResult of the failure.
            return(this.InvokeMember_NoArgs("Start"));
        }

        /// <summary>
        /// Stoppt die simulation bzw. setzt das Object in den "No Run" Modus. 
        /// </summary>
        /// <returns></returns>
        public Int32 Stop()
        {
            // No-argument dispatch like Start; nothing is read back.
            return(this.InvokeMember_NoArgs("Stop"));
        }

        /// <summary>
        /// Fügt der Konfiguration einen Channel auf der höchsten Ebene hinzu.
        /// </summary>
        /// <returns></returns>
        public Int32 AddChannel(Object[] vProperties, Object[] vPropertyData, ref Object[] pvErrors, ref Object plChannelHandel)
        {
            // Builds three slots: the property names, their values and an empty slot 2 marked
            // by-ref for per-property errors. After a successful call the helper copies slot 2
            // into pvErrors and the member's return value into plChannelHandel. Example:
            // vProperties {"Name"} and vPropertyData {"C1"} give arguments [names, data, null]
            // with flags [false, false, true]. On failure neither ref parameter changes.
            Object[] oleCallArgs = this.CreateOLECallArgs(vProperties, vPropertyData, null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, true);
            return(this.InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("AddChannel",
                                                                              ref plChannelHandel,
                                                                              ref pvErrors,
                                                                              2,
                                                                              oleCallArgs,
                                                                              oleCallPms));
        }

        /// <summary>
        /// Dupliziert einen Channel.
        /// </summary>
        /// <returns></returns>
        public Int32 DuplicateChannel(Int64 orgChannelHandle, Boolean withChilds, ref Int32 newChannelHandle)
        {
            Int32 hr;
            Object retObj = null;

            Object[] oleCallArgs = this.CreateOLECallArgs(orgChannelHandle, withChilds);

            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false);

            hr = this.InvokeMember_1RetObject_oleCallArgs("DuplicateChannel",
                                                          ref retObj,
                                                          oleCallArgs,
                                                          oleCallPms);

            newChannelHandle = Convert.ToInt32(retObj);

            return(hr);
        }

        /// <summary>
        /// Entfernt einem Channel .
        /// </summary>
        /// <returns></returns>
        public Int32 RemoveChannel(Int64 lChannelHandle)
        {
            // One by-value handle; the return value of the server member is discarded.
            return(this.InvokeMember_1Arg("RemoveChannel",
                                          lChannelHandle));
        }


        /// <summary>
        /// Fügt einem Channel ein Device hinzu.
        /// </summary>
        /// <returns></returns>
        public Int32 AddDevice(long lChannelHandle, Object[] vProperties, Object[] vPropertyData, ref Object[] pvErrors, ref Object plDeviceHandel)
        {
            // Same pattern as AddChannel with the channel handle prepended, which shifts the error
            // slot to index 3. The flag list here and the index 3 passed below must move together
            // if an argument is added or removed.
            Object[] oleCallArgs = this.CreateOLECallArgs(lChannelHandle, vProperties, vPropertyData, null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false, true);
            return (this.InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("AddDevice",
                                                                              ref plDeviceHandel,
                                                                              ref pvErrors,
                                                                              3,
                                                                              oleCallArgs,
                                                                              oleCallPms));
        }

        /// <summary>
        /// Entfernt einem Device auf einem Channel .
        /// </summary>
        /// <returns></returns>
        public Int32 RemoveDevice(Int64 lChannelHandle, Int64 lDeviceHandle)
        {
            // Channel handle first, device handle second, both by value; nothing is read back.
            return(this.InvokeMember_2Args("RemoveDevice",
                                           lChannelHandle, lDeviceHandle));
        }
        
        /// <summary>
        /// Dupliziert einen Device.
        /// </summary>
        /// <returns></returns>
        public Int32 DuplicateDevice(Int64 lChannelHandle, Int64 lDeviceHandle, Boolean withChilds, ref Int32 newDeviceHandle)
        {
            Int32 hr;
            Object retObj = null;
                        
            // Channel handle, device handle and withChilds go by value; the new handle is taken
            // from the member's return value.
            Object[] oleCallArgs = this.CreateOLECallArgs(lChannelHandle,lDeviceHandle, withChilds);

            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false);

            hr = this.InvokeMember_1RetObject_oleCallArgs("DuplicateDevice",
                                                          ref retObj,
                                                          oleCallArgs,
                                                          oleCallPms);
            
            // Converted regardless of hr. A failed call leaves retObj null, and
            // Convert.ToInt32(null) yields 0, so newDeviceHandle becomes 0; a returned value
            // outside the Int32 range throws OverflowException, which is not caught here.
            newDeviceHandle = Convert.ToInt32(retObj);

            return (hr);
        }

        /// <summary>
        /// kpoviert ein Device und hängt es unter das Targetchannel bzw schiebt dieses unter das vorhandene Channel (Move==true)
        /// </summary>
        /// <param name="lDeviceHandle">Handle eines OPC-Device-Objektes</param>
        /// <param name="sName">Name des Falls, dass bereits in diesem Channel ein Device mit diesem Namen existiert</param>
        /// <param name="lChannelHandle">Handle des Ziel-Channels</param>
        /// <param name="bMove">false = Kopieren, true = Verschieben</param>
        /// <returns></returns>
        public Int32 CopyDevice(Int64 lDeviceHandle, string sName, Int64 lChannelHandle, Boolean bMove)
        {
            // Four by-value arguments in the order device handle, name, target channel, move flag;
            // no result value is read.
            return(this.InvokeMember_4Args("CopyDevice",
                                           lDeviceHandle, sName, lChannelHandle, bMove));
        }

        /// <summary>
        /// Fügt einem Device eine Datablock hinzu.
        /// </summary>
        /// <returns></returns>
        public Int32 AddDatablock(long lDeviceHandle, Object[] vProperties, Object[] vPropertyData, ref Object[] pvErrors, ref Object plDatablockHandle)
        {
            // The member is dispatched as "AddDataBlock", spelled differently from this method's
            // name, because late binding looks it up by that string. The error slot is index 3, as
            // in AddDevice.
            Object[] oleCallArgs = this.CreateOLECallArgs(lDeviceHandle, vProperties, vPropertyData, null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false, true);
            return (this.InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("AddDataBlock",
                                                                              ref plDatablockHandle,
                                                                              ref pvErrors,
                                                                              3,
                                                                              oleCallArgs,
                                                                              oleCallPms));
        }

        /// <summary>
        /// Entfernt einem Datablock auf einem Device .
        /// </summary>
        /// <returns></returns>
        public Int32 RemoveDatablock(Int64 lDeviceHandle, Int64 lDatablockHandle)
        {
            // Dispatched as "RemoveDataBlock"; device handle first, then datablock handle, both by
            // value.
            return(this.InvokeMember_2Args("RemoveDataBlock",
                                           lDeviceHandle, lDatablockHandle));
        }

        /// <summary>
        /// Dupliziert einen Datablock.
        /// </summary>
        /// <returns></returns>
        public Int32 DuplicateDataBlock(Int64 lDeviceHandle, Int64 lDatablockHandle, ref Int32 newDataBlockHandle)
        {
            Int32 hr;
            Object retObj = null;
                        
            // Unlike DuplicateDevice there is no withChilds flag; only the two handles are sent,
            // both by value.
            Object[] oleCallArgs = this.CreateOLECallArgs(lDeviceHandle,lDatablockHandle);

            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false);

            hr = this.InvokeMember_1RetObject_oleCallArgs("DuplicateDataBlock",
                                                          ref retObj, 
                                                          oleCallArgs,
                                                          oleCallPms);
            
            // Also converted without checking hr, so a failed call sets newDataBlockHandle to 0.
            newDataBlockHandle = Convert.ToInt32(retObj);

            return (hr);
        }

        /// <summary>
        /// Liefert die Handle der Channels
        /// </summary>
        /// <returns></returns>
        public Int32 GetChannels(ref Object[] pvChannelHandles, ref Object[] pvChannelNames, ref Object plNumChannels)
        {
            // CreateOLECallArgs(null, null) yields a two-element array of nulls, unlike a single
            // null literal, which yields one. Both slots are by-ref; the server fills slot 0 with
            // handles and slot 1 with names, and the member's return value is the count. The three
            // ref parameters change only after a 0 return.
            Object[] oleCallArgs = this.CreateOLECallArgs(null,null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(true, true);
            return (this.InvokeMember_1RetObject_2RetObjectByIndex_oleCallArgs("GetChannels",
                                                                              ref plNumChannels,
                                                                              ref pvChannelHandles,
                                                                              0,
                                                                              ref pvChannelNames,
                                                                              1,
                                                                              oleCallArgs,
                                                                              oleCallPms));
        }

        /// <summary>
        /// Liefert die Handle der Devices eines Channels
        /// </summary>
        /// <returns></returns>
        public Int32 GetDevices(Int64 lChannelHandle, ref Object[] pvDeviceHandles, ref Object[] pvDeviceNames, ref Object plNumDevices)
        {
            // Same exchange as GetChannels with the channel handle in slot 0, which moves the
            // handles to slot 1 and the names to slot 2.
            Object[] oleCallArgs = this.CreateOLECallArgs(lChannelHandle,null,null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, true, true);
            return (this.InvokeMember_1RetObject_2RetObjectByIndex_oleCallArgs("GetDevices",
                                                                              ref plNumDevices,
                                                                              ref pvDeviceHandles,
                                                                              1,
                                                                              ref pvDeviceNames,
                                                                              2,
                                                                              oleCallArgs,
                                                                              oleCallPms));
        }

        /// <summary>
        /// Liefert die Handle der Datablocks der Devices
        /// </summary>
        /// <returns></returns>
        public Int32 GetDatablocks(Int64 lDeviceHandle, ref Object[] pvDatablockHandles, ref Object[] pvDatablockNames, ref Object plNumDatablocks)
        {
            // Mirrors GetDevices with a device handle in slot 0; here the dispatch name
            // "GetDatablocks" uses a lowercase b, unlike AddDataBlock.
            Object[] oleCallArgs = this.CreateOLECallArgs(lDeviceHandle,null,null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, true, true);
            return (this.InvokeMember_1RetObject_2RetObjectByIndex_oleCallArgs("GetDatablocks",
                                                                              ref plNumDatablocks,
                                                                                ref pvDatablockHandles,
                                                                              1,
                                                                              ref pvDatablockNames,
                                                                              2,
                                                                              oleCallArgs,
                                                                              oleCallPms));
        }
        
        /// <summary>
        /// Liefert die Symbol Information (dazugehörige Handles und Pfade) von Devices (eg. TIA: rekursiv alle OPC-Symbolinfos aller PLC-Tags bzw Signals im Device (leafSymbolsOnly=true) bzw. aller S7-Variablen des S7-1200/1500-Devices.
        /// </summary>
        /// <param name="driverObjectHandle"></param>
        /// <param name="parentSymbol"></param>
        /// <param name="bLeaf">leafSymbolsOnly</param>
        /// <param name="symbolHandles"></param>
        /// <param name="symbolNames"></param>
        /// <param name="plNumSymbols"></param>
        /// <returns></returns>
        public Int32 GetSymbols(UInt32 driverObjectHandle, string parentSymbol, Boolean bLeaf, ref List<UInt32> symbolHandles, ref List<string> symbolNames, ref UInt32 plNumSymbols)
        {
            Object retObj = null;

            // Slots 3 and 4 start null and are by-ref; the server returns handles in slot 3 and
            // names in slot 4, and the symbol count as the member's return value.
            Object[] oleCallArgs = this.CreateOLECallArgs(driverObjectHandle, parentSymbol, bLeaf, null, null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false, true, true);
            Int32 hr = this.InvokeMember_1RetObject_oleCallArgs("GetSymbols",
                                                                ref retObj,
                                                                oleCallArgs,
                                                                oleCallPms);
            if (hr == 0)
            {
                // Both lists are replaced only when both slots came back non-null; otherwise the
                // caller's lists stay as they were while plNumSymbols is still updated.
                if ((oleCallArgs[3] != null) && (oleCallArgs[4] != null))
                {
                    // OfType<UInt32> keeps only elements whose runtime type is exactly UInt32, so
                    // handles boxed as another integer type, for example Int32, are dropped rather
                    // than converted, and the list can end up shorter than the name list.
                    symbolHandles = (oleCallArgs[3] as object[]).OfType<UInt32>().ToList();
                    symbolNames = (oleCallArgs[4] as object[]).OfType<String>().ToList();
                }
                // Convert.ToUInt32 on a null return value gives 0; a negative return value throws
                // OverflowException, which is not caught here.
                plNumSymbols = Convert.ToUInt32(retObj);
            }
            return (hr);
        }
        
        /// <summary>
        /// Liefert das Symbol mit dem angegebenen Namen.
        /// </summary>
        /// <param name="driverObjectHandle"></param>
        /// <param name="symbolName"></param>
        /// <param name="retSymbol"></param>
        /// <returns></returns>
        public Int32 GetSymbolByName(UInt32 driverObjectHandle, string symbolName, ref CICSDrvSymbolBase retSymbol)
        {
            Object retObj = null;

            Object[] oleCallArgs = this.CreateOLECallArgs(driverObjectHandle, symbolName, null);
            // Slot 2 is marked by-ref, but the symbol is taken from the member's return value.
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, true);
            Int32 hr = this.InvokeMember_1RetObject_oleCallArgs("GetSymbolByName",
                                                                ref retObj,
                                                                oleCallArgs,
                                                                oleCallPms);
            if (hr == 0)
            {
                // The as-cast leaves retSymbol null when the return value is not a
                // CICSDrvSymbolBase, so a 0 return does not by itself guarantee a symbol.
                retSymbol = retObj as CICSDrvSymbolBase;
            }
            
            return (hr);
        }
        
        /// <summary>
        /// Returns the handle of the symbol specified by the given name.
        /// </summary>
        /// <param name="driverObjectHandle"></param>
        /// <param name="symbolName"></param>
        /// <param name="plSymbolHandle"></param>
        /// <returns></returns>
        public Int32 GetSymbolHandleByName(UInt32 driverObjectHandle, string symbolName, ref Object plSymbolHandle)
        {
            Object retObj = null;

            // Both arguments go by value; the handle arrives as the return value and is handed
            // back as an untyped Object, so the caller picks the integer type it converts to.
            Object[] oleCallArgs = this.CreateOLECallArgs(driverObjectHandle, symbolName);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false);
            Int32 hr = this.InvokeMember_1RetObject_oleCallArgs("GetSymbolHandleByName",
                                                                ref retObj,
                                                                oleCallArgs,
                                                                oleCallPms);
            if(hr == 0)
            {
                plSymbolHandle = retObj;
            }
            
            return (hr);
        }

        /// <summary>
        /// Adds another symbol node to the symbols the driver provides.
        /// </summary>
        /// <param name="driverObjectHandle"></param>
        /// <param name="symbolName"></param>
        /// <param name="handleBehind"></param>
        /// <param name="handleBefore"></param>
        /// <param name="plSymbolHandle"></param>
        /// <returns></returns>
        public Int32 AddSymbol(UInt32 driverObjectHandle, string symbolName, UInt32 handleBehind, UInt32 handleBefore, ref Object plSymbolHandle)
        {
            Object retObj = null;
            // Four by-value arguments in the order shown; plSymbolHandle receives the return value
            // only when the call returns 0.
            Object[] oleCallArgs = this.CreateOLECallArgs(driverObjectHandle, symbolName, handleBehind, handleBefore);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false, false);
            Int32 hr = this.InvokeMember_1RetObject_oleCallArgs("AddSymbol",
                                                                ref retObj,
                                                                oleCallArgs,
                                                                oleCallPms);
            if (hr == 0)
            {
                plSymbolHandle = retObj;
            }
            
            return (hr);
        }
        
        /// <summary>
        /// Removes the symbol specified by the given symbol object handle from the symbol tree.
        /// </summary>
        /// <param name="driverObjectHandle"></param>
        /// <param name="symbolHandle"></param>
        /// <returns></returns>
        public Int32 RemoveSymbol(UInt32 driverObjectHandle, UInt32 symbolHandle)
        {
            // No result is expected, so the no-return helper is used; it still returns 0 or the
            // HResult.
            Object[] oleCallArgs = this.CreateOLECallArgs(driverObjectHandle, symbolHandle);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false);
            Int32 hr = this.InvokeMember_NoRetObject_oleCallArgs("RemoveSymbol",
                                                                 oleCallArgs,
                                                                 oleCallPms);
            
            return (hr);
        }

        /// <summary>
        /// Liefert die Property-Werte eines Objektes z.B.: Channel: WR_COMMSTATUS = COMSTATE_ONLINE (1) oder WR_STATUS = STATUS_OK (0)
        /// </summary>
        /// <param name="PropertyName"></param>
        /// <param name="handle"></param>
        /// <param name="propertyValue"></param>
        /// <param name="pvErrors"></param>
        /// <returns></returns>
        public Int32 GetPropertyData(string PropertyName, Int32 handle, ref Object propertyValue, ref Object pvErrors)
        {
            Int32 hr;
            Object retObj = null;

            // The name is wrapped in VariantWrapper so interop passes it as a VARIANT by
            // reference, matching the by-ref flag on slot 1; slot 2 starts null and is also
            // by-ref.
            Object[] oleCallArgs = this.CreateOLECallArgs(handle, new VariantWrapper(PropertyName), null);

            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, true, true);

            hr = this.InvokeMember_1RetObject_oleCallArgs("GetPropertyData",
                                                          ref retObj,
                                                          oleCallArgs,
                                                          oleCallPms);
            if (hr == 0)
            {
                // The value comes from by-ref slot 2, not from the member's return value, and is
                // copied only on success.
                propertyValue = oleCallArgs[2];
            }

            return (hr);
        }

        /// <summary>
        /// Liefert die Property-Daten eines Objektes z.B.: Channel: WR_Address = Hexadresse oder WR_BUS_ADDRESS = Nummer des PC-Adapter-Addresse
        /// </summary>
        /// <param name="propertyNames"></param>
        /// <param name="handle"></param>
        /// <param name="Property"></param>
        /// <param name="pvErrors"></param>
        /// <returns></returns>
        public Int32 GetPropertyData(Object[] propertyNames, Int32 handle, ref Object[] Property, ref Object pvErrors)
        {
            // Same member as the single-name overload, but with an array of names wrapped in
            // VariantWrapper. Here the return value goes to pvErrors, and slot 2, cast to
            // Object[], goes to Property.
            Object[] oleCallArgs = this.CreateOLECallArgs(handle, new VariantWrapper(propertyNames), null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, true, true);
            return(this.InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("GetPropertyData",
                                                                              ref pvErrors,
                                                                              ref Property,
                                                                              2,
                                                                              oleCallArgs,
                                                                              oleCallPms));
        }

        /// <summary>
        /// Liefert die aktuellen Inhalte von mehreren Properties dar
        /// Min-Properties: WR_STATUS (OPC_DEVICE_OK = 0, sollte Null sein bei erfolgreichem Lesen) und für Channel/Device auch noch: WR_COMMSTATUS (OPC_STATUS_ONLINE = 1, wenn Gerät online ist).
        /// </summary>
        /// <param name="handles"></param>
        /// <param name="propertyNames"></param>
        /// <param name="propertyValues"></param>
        /// <param name="propertyErrors"></param>
        /// <returns></returns>
        public Int32 GetPropertyData(uint[] handles, String[] propertyNames, ref object[] propertyValues, ref object[] propertyErrors)
        {
            // Copies each handle into an Object[] slot, boxed as UInt32, so the first argument
            // goes out as an array of objects; for handles {3, 7} the slot holds Object[] {3u,
            // 7u}.
            Object[] h = new Object[handles.Count()];

            int k = 0;
            foreach (uint u in handles)
            {
                h[k++] = u;
            }

            // propertyNames.ToArray<Object>() copies the strings into an Object[]. The call goes
            // to "GetPropertyData3", the same member that GetPropertyData3 below calls with a
            // UInt32[] directly.
            Object[] oleCallArgs = this.CreateOLECallArgs(h, propertyNames.ToArray<Object>(), null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false,false, true);
            Int32 hr = this.InvokeMember_1RetObjectArray_oleCallArgs("GetPropertyData3",
                                                                     ref propertyErrors,
                                                                     oleCallArgs,
                                                                     oleCallPms);
            
            // Assigned whether or not hr is 0, so after a failure propertyValues holds whatever
            // slot 2 contains, which is null if it was never written.
            propertyValues = (Object[])oleCallArgs[2];
            
            return (hr);
        }

        /// <summary>
        /// Liefert die unterstützten Properties
        /// </summary>
        /// <param name="nObjectType">Objekt Typ (WR_CHANNEL, WR_DEVICE, WR_DATABLOCK, WR_SYMBOL,).</param>
        /// <param name="property">Liefert die Properties.</param>
        /// <param name="plNumProperties">Liefert die Anzahl Properties.</param>
        /// <returns></returns>
        public Int32 GetProperties(Int32 nObjectType, ref Object[] property, ref Object plNumProperties)
        {
            // The caller's current array is sent in by-ref slot 1 and replaced with what the
            // server writes there, and the return value is the count. Example: with property
            // initially null, slot 1 starts null, and after a 0 return property is whatever array
            // the server wrote there.
            Object[] oleCallArgs = this.CreateOLECallArgs(nObjectType, property);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, true);
            Int32 hr = this.InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("GetProperties",
                                                                                     ref plNumProperties,
                                                                                     ref property,
                                                                                     1,
                                                                                     oleCallArgs,
                                                                                     oleCallPms);

            return (hr);
        }

        /// <summary>
        /// Setzt die Property-Werte eines Objektes. 
        /// </summary>
        /// <param name="lObjectHandle"></param>
        /// <param name="vProperties"></param>
        /// <param name="vPropertyData"></param>
        /// <param name="pvErrorParams"></param>
        /// <param name="pvErrors"></param>
        /// <returns></returns>
        public Int32 SetPropertyData(Int32 lObjectHandle, Object[] vProperties, Object[] vPropertyData, ref Object[] pvErrorParams, ref Object pvErrors)
        {
            // Slot 3 is the by-ref output copied to pvErrorParams, and the member's return value
            // lands in pvErrors; both are assigned only on success.
            Object[] oleCallArgs = this.CreateOLECallArgs(lObjectHandle, vProperties, vPropertyData, null);

            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false, true);

            return (this.InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("SetPropertyData",
                                                                            ref pvErrors,
                                                                            ref pvErrorParams,
                                                                            3,
                                                                            oleCallArgs,
                                                                            oleCallPms));
        }

        /// <summary>
        /// liest die Werte an der Peripherie bzw an betreffenden Datenblock
        /// </summary>
        /// <param name="datablockHandle"></param>
        /// <param name="dataType"></param>
        /// <param name="byteOffset"></param>
        /// <param name="bitNumber"></param>
        /// <param name="numberOfValues"></param>
        /// <param name="signalCondition"></param>
        /// <param name="eguMin"></param>
        /// <param name="eguMax"></param>
        /// <param name="pvTimeStamp"></param>
        /// <param name="pvQuality"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public Int32 ReadData(int datablockHandle, Type dataType, Int64 byteOffset, Int16 bitNumber, Int64 numberOfValues, Int16 signalCondition, float eguMin, float eguMax, ref object[] pvTimeStamp, ref Object[] pvQuality, ref object[] values)
        {
            // GetVT_Type runs before any try block, so an unsupported dataType such as double
            // throws ArgumentException straight to the caller instead of becoming a return code.
            VarEnum VT_Type = GetVT_Type(dataType);
            Object retObj = null;

            // Ten slots: eight inputs in the order shown, then by-ref slots 8 and 9 for timestamps
            // and quality; the values themselves come back as the member's return value.
            Object[] oleCallArgs = this.CreateOLECallArgs(datablockHandle, VT_Type, byteOffset, bitNumber, numberOfValues, signalCondition, eguMin, eguMax, null, null);

            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false, false, false, false, false, false, true, true);

            Int32 hr = this.InvokeMember_1RetObject_2RetObjectByIndex_oleCallArgs("ReadData",
                                                                                  ref retObj,
                                                                                  ref pvTimeStamp, // [8]
                                                                                  8,
                                                                                  ref pvQuality, // [9]
                                                                                  9,
                                                                                  oleCallArgs,
                                                                                  oleCallPms);
            
            if (hr == 0)
            {
                // values is replaced only on success, with the return value cast straight to
                // Object[].
                values = (Object[])retObj;
            }

            return (hr);
        }

        /// <summary>
        /// schreibt die Werte in an der Peripherie bzw an betreffenden Datenblock.
        /// </summary>
        /// <param name="datablockHandle"></param>
        /// <param name="byteOffset"></param>
        /// <param name="bitNumber"></param>
        /// <param name="signalCondition"></param>
        /// <param name="eguMin"></param>
        /// <param name="eguMax"></param>
        /// <param name="values"></param>
        /// <returns></returns>
        public Int32 WriteData(int datablockHandle, Int64 byteOffset, Int16 bitNumber, Int16 signalCondition, float eguMin, float eguMax, Object values)
        {
            // values, single value or array, is wrapped in VariantWrapper and flagged by-ref in
            // slot 6. Unlike ReadData, no type code or value count is sent.
            Object[] oleCallArgs = this.CreateOLECallArgs(datablockHandle, byteOffset, bitNumber, signalCondition, eguMin, eguMax, new VariantWrapper(values));
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false, false, false, false, true);
            return(this.InvokeMember_NoRetObject_oleCallArgs("WriteData",
                                                                    oleCallArgs,
                                                                    oleCallPms));
        }


        /// <summary>
        /// Parst einen String zu IO-Adresse
        /// </summary>
        /// <param name="ioAddress">%MB3!Bool with S7 as an example</param>
        /// <param name="eguType">EGU-Typ</param>
        /// <param name="addressInfoByteStream">returned informationen in an byte[] array</param>
        /// <returns></returns>
        public Int32 ParseAddressString(string ioAddress, Int32 eguType, out Byte[] addressInfoByteStream)
        {
            Int32 hr;
            Object retObj = null;
            // The out parameter is set to an empty array first, so it is definitely assigned even
            // when the call fails.
            addressInfoByteStream = new byte[0];

            Object[] oleCallArgs = this.CreateOLECallArgs(ioAddress, eguType, null);

            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, true);

            hr = this.InvokeMember_1RetObject_oleCallArgs("ParseAddressString",
                                                          ref retObj,
                                                          oleCallArgs,
                                                          oleCallPms);
            if (hr == 0)
            {
                // The as-cast gives null if slot 2 does not hold a byte array, so a 0 return can
                // still leave addressInfoByteStream null.
                addressInfoByteStream = oleCallArgs[2] as Byte[];
            }

            return (hr);
        }

        /// <summary>
        /// Erstellt einen String aus gegebenen Parametern, kann für Konvertierung zu IEC-Format verwendet werden
        /// </summary>
        /// <param name="deviceHandle"></param>
        /// <param name="memArea">(See at table: Cpu_Operand_Areas) Bereich der Hardware-Adresse. Für Symbolische Adresse auf 0 (null) setzen. Falls der Bereich der Hardware-Adresse nicht explizit mit Wert angegebn wird, erstellt der Treiber automatisch einen DataBlock.</param>
        /// <param name="dbNo">Nummer des Daten Blocks (nur für DB memArea).</param>
        /// <param name="byteIndex">Byte Offset.</param>
        /// <param name="bitNo">Bit Nummer (nur für Boolsche Werte).</param>
        /// <param name="dataType">WR_VT_BOOL, WR_VT_CHAR, WR_VT_BYTE, WR_VT_SHORT, WR_VT_WORD, WR_VT_LONG, WR_VT_DWORD, WR_VT_FLOAT, WR_VT_DATE, WR_VT_BSTR</param>
        /// <param name="sigCondId">WR_SIGNALPROC_NONE == 1, WR_SIGNALPROC_SCALING_LINEAR = 2,WR_SIGNALPROC_ACCESS_METHOD = 3,WR_SIGNALPROC_DLL = 4, WR_SIGNALPROC_DBI_DLL_OTF = 5</param>
        /// <param name="eguMin">Unterer EGU Wert.</param>
        /// <param name="eguMax">Oberer EGU Wert.</param>
        /// <param name="hwoId">Siehe &quot;Werte für Hardware Optionen&quot;.</param>
        /// <param name="arraySize">Größe des Arrays falls das Datenformat ein Array ist.</param>
        /// <param name="stringLen">Länge des Strings (nur für String memArea) .</param>
        /// <param name="hwoParam1">Reserviert.</param>
        /// <param name="hwoParam2">Reserviert.</param>
        /// <param name="dataBlockHandle"></param>
        /// <param name="ioAddressString">Die erstellte Adresse.</param>
        public Int32 FormatAddressString(UInt32 deviceHandle, UInt32 memArea, UInt32 dbNo, UInt32 byteIndex, UInt32 bitNo, UInt32 dataType, UInt32 sigCondId, double eguMin, double eguMax, UInt32 hwoId, UInt32 arraySize, UInt32 stringLen, double hwoParam1, double hwoParam2, ref UInt32 dataBlockHandle, ref string ioAddressString)
        {
            Int32 hr;
            Object retObj = null;
            // Fifteen slots in the declared parameter order; only the last one, holding
            // dataBlockHandle, is by-ref, so the server can write a handle back into it while the
            // address string comes back as the return value.
            Object[] oleCallArgs = this.CreateOLECallArgs(deviceHandle, memArea, dbNo, byteIndex, bitNo, dataType, sigCondId, eguMin, eguMax, hwoId, arraySize, stringLen, hwoParam1, hwoParam2, dataBlockHandle);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false, false, false, false, false, false, false, false, false, false, false, false, true); //[14] from 0!

            if ((hr = this.InvokeMember_1RetObject_oleCallArgs("FormatAddressString",
                                                              ref retObj,
                                                              oleCallArgs,
                                                              oleCallPms)) == 0)
            {
                // Both outputs change only when hr is 0; the handle goes through Convert.ToUInt32,
                // so a boxed Int32 or another integer type from the server is accepted.
                ioAddressString = (string)retObj;
                dataBlockHandle = Convert.ToUInt32(oleCallArgs[14]);
            }

            return (hr);
        }

        /// <summary>
        /// Liefert eine komplette Liste der möglichen Sig-Cond Funktionen
        /// </summary>
        /// <param name="sigCondFuncs"></param>
        /// <returns></returns>
        public Int32 GetSigCondList(ref List<String> sigCondFuncs)
        {
            Int32 hr = 0;
            Object retObj = null;
            // Passing a literal null to the params parameter makes argList itself null, and
            // CreateOLECallArgs turns that into a one-element array holding null; the single true
            // marks that slot by-ref so the server can return the list in it.
            Object[] oleCallArgs = this.CreateOLECallArgs(null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(true);

            if ((hr = this.InvokeMember_1RetObject_oleCallArgs("GetSigCondList",
                                                               ref retObj,
                                                               oleCallArgs,
                                                               oleCallPms)) == 0)
            {
                // The list is rebuilt only when the slot came back non-null; Convert.ToString
                // turns a null element into an empty string instead of dropping it, so the list
                // keeps one entry per element.
                if (oleCallArgs[0] != null)
                {
                    var cnt = (oleCallArgs[0] as Object[]).Length;
                    sigCondFuncs = new List<string>(cnt);
                    for (var i=0; i<cnt; i++)
                    {
                        sigCondFuncs.Add(Convert.ToString((oleCallArgs[0] as Object[])[i]));
                    }
                }
            }

            return (hr);
        }

        /// <summary>
        /// Liefert eine komplette Liste aller unterstützten Hardware-Optionen
        /// </summary>
        /// <param name="hwos"></param>
        /// <returns></returns>
        public Int32 GetHardwareOptionList(ref List<String> hwos)
        {
            Int32 hr = 0;
            Object retObj = null;
            // Same single by-ref slot as GetSigCondList, with the same rule that hwos is left
            // untouched when the slot stays null.
            Object[] oleCallArgs = this.CreateOLECallArgs(null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(true);
            
            if ((hr = this.InvokeMember_1RetObject_oleCallArgs("GetHardwareOptionList",
                                                              ref retObj,
                                                              oleCallArgs,
                                                              oleCallPms)) == 0)
            {
                if(oleCallArgs[0] != null)
                {
                    var cnt = (oleCallArgs[0] as Object[]).Length;
                    hwos = new List<string>(cnt);
                    for (var i=0; i<cnt; i++)
                    {
                        hwos.Add(Convert.ToString((oleCallArgs[0] as Object[])[i]));
                    }
                }
            }

            return (hr);
        }

        /// <summary>
        /// Liefert die Property-Daten eines über seinen Pfad angegebenen Objektes.
        /// </summary>
        /// <param name="bszObjectName">Pfad des Objektes (OLE-DB-Style: \x\y\z, wobei x für Driver, y für Channel und z für Device supportiert werden.</param>
        /// <param name="vProperties">Property-Werte.</param>
        /// <param name="vPropertyData">Property-Daten für angeforderte Property.</param>
        /// <param name="pvErrors">Fehler-Code.</param>
        /// <returns></returns>
        public Int32 GetPropertyData2(String bszObjectName, Object[] vProperties, ref Object[] vPropertyData, ref Object[] pvErrors)
        {
            Int32 hr = 0;
            // The object is addressed by its path string instead of a handle; by-ref slot 2
            // receives the data, and the return value, cast to Object[], holds the errors.
            Object[] oleCallArgs = this.CreateOLECallArgs(bszObjectName, vProperties, null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, true);
            
            hr = this.InvokeMember_1RetObjectArray_oleCallArgs("GetPropertyData2",
                                                              ref pvErrors,
                                                              oleCallArgs,
                                                              oleCallPms);
            // Copied even when hr is nonzero; slot 2 starts null, so a failure the server did not
            // write through leaves vPropertyData null.
            vPropertyData = (Object[])oleCallArgs[2];

            return (hr);
        }

        /// <summary>
        /// Liefert die Property-Daten mehrerer über ihre Handles angegebener Treiberobjekte.
        /// </summary>
        /// <param name="driverObjectHandles">Treiberobjekthandles.</param>
        /// <param name="vProperties">Property-Werte.</param>
        /// <param name="vPropertyData">Property-Daten für angeforderte Property.</param>
        /// <param name="pvErrors">Fehler-Code.</param>
        /// <returns></returns>
        public Int32 GetPropertyData3(UInt32[] driverObjectHandles, Object[] vProperties, ref Object[] vPropertyData, ref Object[] pvErrors)
        {
            Int32 hr = 0;
            // Sends the UInt32[] directly, unlike the uint[] overload of GetPropertyData, which
            // boxes each handle into an Object[] before calling the same member.
            Object[] oleCallArgs = this.CreateOLECallArgs(driverObjectHandles, vProperties, null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, true);

            hr = this.InvokeMember_1RetObjectArray_oleCallArgs("GetPropertyData3",
                                                              ref pvErrors,
                                                              oleCallArgs,
                                                              oleCallPms);
            // As in GetPropertyData2, the output slot is copied without checking hr.
            vPropertyData = (Object[])oleCallArgs[2];

            return (hr);
        }

        /// <summary>
        /// Setzt die Property-Werte eines über seinen Pfad angegebenen Objektes.
        /// </summary>
        /// <param name="bszObjectName">Pfad des Objektes (OLE-DB-Style: \x\y\z, wobei x für Driver, y für Channel und z für Device supportiert werden.</param>
        /// <param name="vProperties">Properties.</param>
        /// <param name="vPropertyData">Property-Werte.</param>
        /// <param name="pvErrors">Fehler-Codes.</param>
        /// <returns></returns>
        public Int32 SetPropertyData2(String bszObjectName, Object[] vProperties, Object[] vPropertyData, ref Object[] pvErrors)
        {
            Int32 hr = 0;
            // No slot is by-ref here; the only output is the return value, cast to Object[] and
            // stored in pvErrors on success.
            Object[] oleCallArgs = this.CreateOLECallArgs(bszObjectName, vProperties, vPropertyData);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false);
            
            hr = this.InvokeMember_1RetObjectArray_oleCallArgs("SetPropertyData2",
                                                              ref pvErrors,
                                                              oleCallArgs,
                                                              oleCallPms);
            return (hr);
        }

        /// <summary>
        /// Sortiert die Channels des OPCDrivers gemäß der in vCahnnelNames übergebenen Reihenfolge.
        /// vCahnnelNames muss alle vorhandenen Channel-Namen enthalten.
        /// </summary>
        /// <param name="lDriverHandle"></param>
        /// <param name="vChannelNames"></param>
        /// <returns></returns>
        public Int32 SortChannels(Int64 lDriverHandle, String[] vChannelNames)
        {
            Int32 hr = 0;
            // The whole name array goes as one by-value argument; nothing is read back.
            Object[] oleCallArgs = this.CreateOLECallArgs(lDriverHandle, vChannelNames);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false);
            
            hr = this.InvokeMember_NoRetObject_oleCallArgs("SortChannels",
                                                           oleCallArgs,
                                                           oleCallPms);
            
            return (hr);
        }   

        /// <summary>
        /// Verschiebt einen Channel, zur Erklärung dazu: 			Das Moven eines Channel auf ein Channel das andere Channels enthält
        ///	fügt diese nicht in den Channel mit ein, da dies
        ///	sonst zu Konflikten im Namensraum führen würde
        ///
        ///	eingefügt wird nur der Channel, der also die anderen Channel beinhaltet.
        ///
        ///	es lässt sich also ein Channel immer auf der Ebene der Channel verschieben.
        ///	dies gilt auch für Null, dann wird der Channel unten im Baum eingefügt.
        /// </summary>
        /// <param name="moveHandle"></param>
        /// <param name="insertBefore"></param>
        /// <param name="targetHandle"></param>
        /// <returns></returns>
        public Int32 MoveChannel(Int32 moveHandle, Boolean insertBefore, Int32 targetHandle)
        {
            Int32 hr = 0;
            // Three by-value arguments in the order moveHandle, insertBefore, targetHandle; the
            // outcome is visible only through the return value.
            Object[] oleCallArgs = this.CreateOLECallArgs(moveHandle, insertBefore, targetHandle);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false);
            
            hr = this.InvokeMember_NoRetObject_oleCallArgs("MoveChannel",
                                                           oleCallArgs,
                                                           oleCallPms);
            
            return (hr);
        }

        /// <summary>
        /// Sortiert die Devices innerhalb des entsprechenden Channels in der Reihenfolge die die Namen vorgeben.
        /// vDeviceNames muss alle vorhendenen Device-Namen enthalten.
        /// </summary>
        /// <param name="lChannelHandle"></param>
        /// <param name="vDeviceNames"></param>
        /// <returns></returns>
        public Int32 SortDevices(Int64 lChannelHandle, String[] vDeviceNames)
        {
            Int32 hr = 0;
            // Channel handle plus the complete name array, both by value; nothing is read back.
            Object[] oleCallArgs = this.CreateOLECallArgs(lChannelHandle, vDeviceNames);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false);
            
            hr = this.InvokeMember_NoRetObject_oleCallArgs("SortDevices",
                                                           oleCallArgs,
                                                           oleCallPms);
           
            return (hr);
        }

        /// <summary>
        /// Verschiebt ein Device in der Hierarchie bzw zur Erklärung dazu: ein Device kann solange verschoben werden, solange kein Device im eigenen Channel vorhanden ist, mit dem der neue identisch ist. 
        /// wird targetHandle == 0 gesetzt dann wird das Device am Ende des Channel angehängt.
        /// </summary>
        /// <param name="lChannelHandle"></param>
        /// <param name="moveHandle"></param>
        /// <param name="insertBefore"></param>
        /// <param name="targetHandle"></param>
        /// <returns></returns>
        public Int32 MoveDevice(Int64 lChannelHandle, Int32 moveHandle, Boolean insertBefore, Int32 targetHandle)
        {
            Int32 hr = 0;
            // Four by-value arguments: channel handle, then moveHandle, insertBefore and
            // targetHandle as in MoveChannel.
            Object[] oleCallArgs = this.CreateOLECallArgs(lChannelHandle, moveHandle, insertBefore, targetHandle);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false, false);
            
            hr = this.InvokeMember_NoRetObject_oleCallArgs("MoveDevice",
                                                           oleCallArgs,
                                                           oleCallPms);
            
            return (hr);
        }

        /// <summary>
        /// Sortiert die Datablocks innerhalb des entsprechenden Devices in der Reihenfolge die die Namen vorgeben.
        /// vDataBlockNames muss alle vorhanden Datablock-Namen enthalten.
        /// </summary>
        /// <param name="lDeviceHandle"></param>
        /// <param name="vDataBlockNames"></param>
        /// <returns></returns>
        public Int32 SortDatablocks(Int64 lDeviceHandle, String[] vDataBlockNames)
        {
            Int32 hr = 0;
            // Device handle plus the complete name array, both by value.
            Object[] oleCallArgs = this.CreateOLECallArgs(lDeviceHandle, vDataBlockNames);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false);
            
            hr = this.InvokeMember_NoRetObject_oleCallArgs("SortDatablocks",
                                                           oleCallArgs,
                                                           oleCallPms);
            
            return (hr);
        }

        /// <summary>
        /// Verschiebt einen DataBlock
        /// </summary>
        /// <param name="lDeviceHandle"></param>
        /// <param name="moveHandle"></param>
        /// <param name="insertBefore"></param>
        /// <param name="targetHandle"></param>
        /// <returns></returns>
        public Int32 MoveDatablock(Int64 lDeviceHandle, Int32 moveHandle, Boolean insertBefore, Int32 targetHandle)
        {
            Int32 hr = 0;
            // Same four-argument layout as MoveDevice, with a device handle in slot 0.
            Object[] oleCallArgs = this.CreateOLECallArgs(lDeviceHandle, moveHandle, insertBefore, targetHandle);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false, false);
            
            hr = this.InvokeMember_NoRetObject_oleCallArgs("MoveDatablock",
                                                           oleCallArgs,
                                                           oleCallPms);
            
            return (hr);
        }

        /// <summary>
        /// Fügt alle DatenBlöcke aneinander.
        /// </summary>
        /// <returns></returns>
        public Int32 IntegrateDatablocks(Int64 lDeviceHandle, Int64 lGapSize)
        {
            Int32 hr = 0;
            // Device handle and gap size, both by value; nothing is read back.
            Object[] oleCallArgs = this.CreateOLECallArgs(lDeviceHandle, lGapSize);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false);
            
            hr = this.InvokeMember_NoRetObject_oleCallArgs("IntegrateDatablocks",
                                                           oleCallArgs,
                                                           oleCallPms);
            
            return (hr);
        }

        /// <summary>
        /// Liefert Informationen zum Speicherort der Daten des angegebenen Symbols (Device-, Datenblock-Handle und Byte-Offset).
        /// </summary>
        /// <param name="vSymbol"></param>
        /// <param name="pvPhysAddr"></param>
        /// <returns></returns>
        public Int32 GetPhysAddrFromSymbol(Object vSymbol, ref Object[] pvPhysAddr)
        {
            Int32 hr = 0;
            // The second argument is flagged by-ref and copied back when the call succeeds.
            Object[] oleCallArgs = this.CreateOLECallArgs(vSymbol, pvPhysAddr);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, true);
            
            hr = this.InvokeMember_NoRetObject_oleCallArgs("GetPhysAddrFromSymbol",
                                                           oleCallArgs,
                                                           oleCallPms);
            if (hr == 0)
            {
                // The slot is cast to Object[]; if the caller passed null and the server writes
                // nothing, pvPhysAddr becomes null.
                pvPhysAddr = (Object[])oleCallArgs[1];
            }
            
            return (hr);
        }

        /// <summary>
        /// Entspricht des SetOPCDataAddress
        /// </summary>
        /// <param name="bstrDataAddressString">Address.</param>
        /// <param name="nType">1=DataAccess, 2=XML1.0)</param>
        /// <param name="plDeviceId">Device Id.</param>
        /// <param name="plReferenceHandle1">Handle of the branch element.</param>
        /// <param name="plReferenceHandle2">Handle of the leaf element.</param>
        /// <param name="plSigCond">Sig-Cond-Handle of the tag.</param>
        /// <param name="plEGUmin">Min. EGU of the tag.</param>
        /// <param name="plEGUmax">Max. EGU of the tag.</param>
        /// <param name="plHardwareOption">Param1 of the Hw-option.</param>
        /// <param name="plDataBlockHandle">Handle of the database segment (PLC data block). 0 if the tag is an online variable.</param>
        /// <param name="plMemBlockNumber">Number of the OPC_ADDRINFO structure in the dlHandle_Adr array (OPC Server only).</param>
        /// <returns></returns>
        public Int32 SetOPCDataAddress(string bstrDataAddressString, Int16 nType, ref Int32 plDeviceId, ref Int32 plReferenceHandle1, ref Int32 plReferenceHandle2, ref Int32 plSigCond, ref Int32 plEGUmin, ref Int32 plEGUmax, ref Int32 plHardwareOption, ref Int32 plDataBlockHandle, ref Int32 plMemBlockNumber)
        {
            Int32 hr;
            Object retObj = null;

            // The eight Int32 references are boxed into slots 2 to 9, all by-ref, so their current
            // values go in and the server's values come back in the same slots; the memory block
            // number is the return value. Example: plDeviceId 0 goes into slot 2, and after the
            // call plDeviceId is read back from slot 2.
            Object[] oleCallArgs = this.CreateOLECallArgs(bstrDataAddressString, nType, plDeviceId, plReferenceHandle1, plReferenceHandle2, plSigCond, plEGUmin, plEGUmax, plHardwareOption, plDataBlockHandle);
            
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, true, true, true, true, true, true, true, true);

            hr = this.InvokeMember_1RetObject_oleCallArgs("SetOPCDataAddress",
                                                          ref retObj,
                                                          oleCallArgs,
                                                          oleCallPms);
            // These eight copies run whether or not hr is 0.
            plDeviceId = (Int32)oleCallArgs[2];
            plReferenceHandle1 = (Int32)oleCallArgs[3];
            plReferenceHandle2 = (Int32)oleCallArgs[4];
            plSigCond = (Int32)oleCallArgs[5];
            plEGUmin = (Int32)oleCallArgs[6];
            plEGUmax = (Int32)oleCallArgs[7];
            plHardwareOption = (Int32)oleCallArgs[8];
            plDataBlockHandle = (Int32)oleCallArgs[9];

            // The return value is there only when the call succeeded.
            if (hr == 0)
            {
                plMemBlockNumber = (Int32)retObj;
            }

            return (hr);
        }

        /// <summary>
        /// Liefert den Wert der Eigenschaft "FileSaved".
        /// </summary>
        /// <param name="saved"></param>
        /// <returns></returns>
        public Int32 FileSaved(ref Boolean saved)
        {
            Int32 hr;
            Object retObj = null;

            try
            {
                // InvokeMember_ToGetProperty already catches its own exceptions; this try covers
                // the unboxing cast below, which throws for a null or non-Boolean result, and
                // turns that exception into a returned HResult as well.
                hr = this.InvokeMember_ToGetProperty("FileSaved", ref retObj);
                if(hr == 0)
                {
                    saved = (Boolean)retObj;
                }
                return (hr);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
        }
        /// <summary>
        /// Liefert den Wert der Eigenschaft "Running".
        /// </summary>
        /// <param name="started"></param>
        /// <returns></returns>
        public Int32 IsStarted(ref Boolean started)
        {
            Int32 hr;
            Object retObj = null;

            try
            {
                // Reads the server property named Running; started changes only when the read
                // succeeds.
                hr = this.InvokeMember_ToGetProperty("Running", ref retObj);
                if(hr == 0)
                {
                    started = (Boolean)retObj;
                }
                return (hr);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
        }
        /// <summary>
        /// Liefert den Wert der Eigenschaft "IsService".
        /// </summary>
        /// <param name="runsAsService"></param>
        /// <returns></returns>
        public Int32 IsService(ref Boolean runsAsService)
        {
            Int32 hr;
            Object retObj = null;

            try
            {
                // Reads IsService; runsAsService is left as passed in unless the read succeeds.
                hr = this.InvokeMember_ToGetProperty("IsService", ref retObj);
                if(hr == 0)
                {
                    runsAsService = (Boolean)retObj;
                }
                return (hr);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
        }
        /// <summary>
        /// Liefert den Wert der Eigenschaft "ServiceLogOnUser".
        /// </summary>
        /// <param name="logOnUser"></param>
        /// <returns></returns>
        public Int32 GetServiceLogOnUser(ref string logOnUser)
        {
            Int32 hr;
            Object retObj = null;

            try
            {
                // The (String) cast turns a null result into null without throwing, so logOnUser
                // can become null on a 0 return; a non-string result throws and is caught below.
                hr = this.InvokeMember_ToGetProperty("ServiceLogOnUser", ref retObj);
                if(hr == 0)
                {
                    logOnUser = (String)retObj;
                }
                return (hr);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
        }
        /// <summary>
        /// Liefert den Wert der Eigenschaft "FullName".
        /// </summary>
        /// <param name="fullApplicationFileName"></param>
        /// <returns></returns>
        public Int32 FullApplicationName(ref string fullApplicationFileName)
        {
            Int32 hr;
            Object retObj = null;

            try
            {
                // Reads the property named FullName, not a member called FullApplicationName.
                hr = this.InvokeMember_ToGetProperty("FullName", ref retObj);
                if(hr == 0)
                {
                    fullApplicationFileName = (String)retObj;
                }
                return (hr);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
        }
        /// <summary>
        /// Liefert den Wert der Eigenschaft "FullConfigFileName".
        /// </summary>
        /// <param name="fullConfigurationFileName"></param>
        /// <returns></returns>
        public Int32 FullConfigFileName(ref string fullConfigurationFileName)
        {
            Int32 hr;
            Object retObj = null;

            try
            {
                // Reads FullConfigFileName; the output changes only on success.
                hr = this.InvokeMember_ToGetProperty("FullConfigFileName", ref retObj);
                if(hr == 0)
                {
                    fullConfigurationFileName = (String)retObj;
                }
                return (hr);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
        }
        /// <summary>
        /// Liefert den Wert der Eigenschaft "DefaultConfigFilePath".
        /// </summary>
        /// <param name="defaultConfigurationFilePath"></param>
        /// <returns></returns>
        public Int32 GetDefaultConfigFilePath(ref string defaultConfigurationFilePath)
        {
            Int32 hr;
            Object retObj = null;

            try
            {
                // Reads DefaultConfigFilePath; the counterpart setter follows.
                hr = this.InvokeMember_ToGetProperty("DefaultConfigFilePath", ref retObj);
                if(hr == 0)
                {
                    defaultConfigurationFilePath = (String)retObj;
                }
                return (hr);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
        }
        /// <summary>
        /// Setzt den Wert der Eigenschaft "DefaultConfigFilePath".
        /// </summary>
        /// <param name="defaultConfigurationFilePath"></param>
        /// <returns></returns>
        public Int32 SetDefaultConfigFilePath(string defaultConfigurationFilePath)
        {
            try
            {
                // Uses the SetProperty binding through InvokeMember_ToSetProperty, unlike the
                // public SetProperty above, which forces PutDispProperty.
                Int32 hr = this.InvokeMember_ToSetProperty("DefaultConfigFilePath", defaultConfigurationFilePath);
                return (hr);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
        }
        /// <summary>
        /// Liefert den Wert der Eigenschaft "DefaultConfigFileName".
        /// </summary>
        /// <param name="defaultConfigurationFileName"></param>
        /// <returns></returns>
        public Int32 GetDefaultConfigFileName(ref string defaultConfigurationFileName)
        {
            Int32 hr;
            Object retObj = null;

            try
            {
                // Reads DefaultConfigFileName; the output changes only on success.
                hr = this.InvokeMember_ToGetProperty("DefaultConfigFileName", ref retObj);
                if(hr == 0)
                {
                    defaultConfigurationFileName = (String)retObj;
                }
                return (hr);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
        }
        /// <summary>
        /// Setzt den Wert der Eigenschaft "DefaultConfigFileName".
        /// </summary>
        /// <param name="defaultConfigurationFileName"></param>
        /// <returns></returns>
        public Int32 SetDefaultConfigFileName(string defaultConfigurationFileName)
        {
            try
            {
                // Writes DefaultConfigFileName through the same SetProperty binding as
                // SetDefaultConfigFilePath.
                Int32 hr = this.InvokeMember_ToSetProperty("DefaultConfigFileName", defaultConfigurationFileName);
                return (hr);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
        }

        /// <summary>
        /// Liefert die Symbole eines Devices mit Typ-, Adress- und Flag-Informationen.
        /// </summary>
        /// <param name="deviceHandle"></param>
        /// <param name="filter"></param>
        /// <param name="symbolTableLevel"></param>
        /// <param name="symbolNames"></param>
        /// <param name="symbolBranchOrLeaf"></param>
        /// <param name="symbolTypes"></param>
        /// <param name="symbolAddresses"></param>
        /// <param name="symbolFlags"></param>
        /// <param name="symbolDBNos"></param>
        /// <param name="numSymbols"></param>
        /// <returns></returns>
        public Int32 GetSymbols(Int32 deviceHandle, Int32 filter, String symbolTableLevel, ref string[] symbolNames, ref Byte[] symbolBranchOrLeaf, ref string[] symbolTypes, ref UInt32[] symbolAddresses, ref Int32[] symbolFlags, ref Int32[] symbolDBNos, ref Int32 numSymbols)
        {
            Int32 hr;
            Object retObj = null;

            // Dispatched as "GetSymbolsEx". Slot 2 carries symbolTableLevel wrapped in
            // VariantWrapper and marked by-ref. Slots 3 to 8 start null for names, branch-or-leaf
            // bytes, types, addresses, flags and datablock numbers, and the count is the return
            // value.
            Object[] oleCallArgs = this.CreateOLECallArgs(deviceHandle, filter, new VariantWrapper(symbolTableLevel), null, null, null, null, null, null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, true, true, true, true, true, true, true);
            hr = this.InvokeMember_1RetObject_oleCallArgs("GetSymbolsEx",
                                                          ref retObj, 
                                                          oleCallArgs,
                                                          oleCallPms);
            
            if (hr == 0)
            {
                // Each output array is replaced independently and only when its own slot is
                // non-null, so after one call some arrays can be new and others still the caller's
                // old ones.
                if (oleCallArgs[3] != null)
                {
                    // OfType<Object>() skips null elements before ToString, so a null name makes
                    // symbolNames shorter than the arrays built element by element below.
                    symbolNames = (oleCallArgs[3] as Object[]).OfType<Object>().Select(o => o.ToString()).ToArray();
                }
                if (oleCallArgs[4] != null)
                {
                    // Numeric slots go element by element through Convert, so any integer type or
                    // numeric string is accepted; a value outside 0 to 255 throws
                    // OverflowException here, which is not caught.
                    symbolBranchOrLeaf = new Byte[(oleCallArgs[4] as Object[]).Length];
                    for (int o = 0; o < (oleCallArgs[4] as Object[]).Length; o++)
                        symbolBranchOrLeaf[o] = Convert.ToByte((oleCallArgs[4] as Object[])[o]);
                }
                if (oleCallArgs[5] != null)
                {
                    symbolTypes = (oleCallArgs[5] as Object[]).OfType<Object>().Select(o => o.ToString()).ToArray();
                }
                if (oleCallArgs[6] != null)
                {
                    symbolAddresses = new UInt32[(oleCallArgs[6] as Object[]).Length];
                    for (int o = 0; o < (oleCallArgs[6] as Object[]).Length; o++)
                        symbolAddresses[o] = Convert.ToUInt32((oleCallArgs[6] as Object[])[o]);
                }
                if (oleCallArgs[7] != null)
                {
                    symbolFlags = new Int32[(oleCallArgs[7] as Object[]).Length];
                    for (int o = 0; o < (oleCallArgs[7] as Object[]).Length; o++)
                        symbolFlags[o] = Convert.ToInt32((oleCallArgs[7] as Object[])[o]);
                }
                if (oleCallArgs[8] != null)
                {
                    symbolDBNos = new Int32[(oleCallArgs[8] as Object[]).Length];
                    for (int o = 0; o < (oleCallArgs[8] as Object[]).Length; o++)
                        symbolDBNos[o] = Convert.ToInt32((oleCallArgs[8] as Object[])[o]);
                }
                // Convert.ToInt32 of a null return value gives 0.
                numSymbols = Convert.ToInt32(retObj);
            }
            
            return (hr);
        }

        /// <summary>
        /// Sends a handle, the symbol name in VariantWrapper as by-ref slot 1, and the select flag.
        /// Related symbol names come back in by-ref slot 3 and their count as the return value.
        /// parentChildSymbols is replaced only when slot 3 is non-null, and null elements are
        /// skipped as in GetSymbolsEx.
        /// </summary>
        public Int32 SelectSymbol(Int32 handle, String symbol, Boolean select, ref string[] parentChildSymbols, ref Int32 numSymbols)
        {
            Int32 hr;
            Object retObj = null;
            
            Object[] oleCallArgs = this.CreateOLECallArgs(handle, new VariantWrapper(symbol), select, null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, true, false, true);
            hr = this.InvokeMember_1RetObject_oleCallArgs("SelectSymbol",
                                                          ref retObj, 
                                                          oleCallArgs,
                                                          oleCallPms);
            
            if (hr == 0)
            {
                if (oleCallArgs[3] != null)
                {
                    parentChildSymbols = (oleCallArgs[3] as Object[]).OfType<Object>().Select(o => o.ToString()).ToArray();
                }
                numSymbols = Convert.ToInt32(retObj);
            }
            
            return (hr);
        }
        
        /// <summary>
        /// Same exchange as SelectSymbol without the select flag, so the output names move to slot
        /// 2.
        /// </summary>
        public Int32 GetSymbolSelectState(Int32 handle, String symbol, ref string[] parentChildSymbols, ref Int32 numSymbols)
        {
            Int32 hr;
            Object retObj = null;
            
            Object[] oleCallArgs = this.CreateOLECallArgs(handle, new VariantWrapper(symbol), null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, true, true);
            hr = this.InvokeMember_1RetObject_oleCallArgs("GetSymbolSelectState",
                                                          ref retObj, 
                                                          oleCallArgs,
                                                          oleCallPms);
            
            if (hr == 0)
            {
                if (oleCallArgs[2] != null)
                {
                    parentChildSymbols = (oleCallArgs[2] as Object[]).OfType<Object>().Select(o => o.ToString()).ToArray();
                }
                numSymbols = Convert.ToInt32(retObj);
            }
            
            return (hr);
        }

        /// <summary>
        /// Slot 1 carries the names by value, so this method never changes the caller's symbolNames
        /// reference; quality comes from by-ref slot 2 and the values from the return value, both
        /// only after a 0 return.
        /// </summary>
        public Int32 ReadSymbolData(Int32 dbHandle, ref String[] symbolNames, ref Object[] dataQuality, ref Object[] dataValues)
        {
            Int32 hr;
            Object retObj = null;
            
            Object[] oleCallArgs = this.CreateOLECallArgs(dbHandle, symbolNames, null);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, true);
            hr = this.InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs("ReadSymbolData",
                                                                            ref retObj,
                                                                            ref dataQuality,
                                                                            2,
                                                                            oleCallArgs,
                                                                            oleCallPms);
            
            if (hr == 0)
            {
                // dataValues is replaced only when the result is an array; a null result leaves
                // it as it was.
                if (retObj != null && retObj.GetType().IsArray)
                {
                    dataValues = (Object[])retObj;
                }
            }
            
            return (hr);
        }                                                                              
        
        /// <summary>
        /// Registers an exception queue or cancels the registration of the exception queue for the transmitted process 
        /// </summary>
        /// <param name="processId"></param>
        /// <param name="exceptionQueue"></param>
        /// <param name="register"></param>
        /// <param name="lDataBlockHandle"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        /// <param name="param3"></param>
        /// <param name="param4"></param>
        /// <param name="chBlockType"></param>
        /// <param name="dwIPN"></param>
        /// <param name="lExceptionType"></param>
        /// <param name="lBlockLength"></param>
        /// <returns></returns>
        public Int32 RegisterException(Int32 processId, Int64 exceptionQueue, Boolean register, Int64 lDataBlockHandle, Int64 param1, Int64 param2, Int64 param3, String param4, Byte chBlockType, UInt32 dwIPN, Int64 lExceptionType, Int64 lBlockLength)
        {
            Int32 hr;
            
            // Twelve slots, none by-ref, so only the return code comes back; an added argument
            // needs a matching false at the same position in the flag list.
            Object[] oleCallArgs = this.CreateOLECallArgs(processId, exceptionQueue, register, lDataBlockHandle, param1, param2, param3, param4, chBlockType, dwIPN, lExceptionType, lBlockLength);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false, false, false, false, false, false, false, false, false, false);
            hr = this.InvokeMember_NoRetObject_oleCallArgs("RegisterException",
                                                           oleCallArgs,
                                                           oleCallPms);
            
            return (hr);
        }                                                                              

        /// <summary>
        /// Meldet eine Log-Viewer-Senke beim Treiber an.
        /// </summary>
        /// <param name="logViewerSink"></param>
        /// <param name="cookie"></param>
        /// <returns></returns>
        public Int32 ConnectLogViewer(RalbeMex.ILogViewerSink logViewerSink, out UInt32 cookie)
        {
            // Assigned first so the out parameter is definitely set even when Advise throws.
            cookie = 0;
            Int32 hr;
            UInt32 adviseFlags = 0;

            try
            {
                // Advise registers the sink with flags 0 and returns the cookie that
                // DisconnectLogViewer needs later; if Initialize did not set iLogViewerConnect,
                // the null dereference is caught below and returned as an HResult.
                this.iLogViewerConnect.Advise(logViewerSink, adviseFlags, out cookie);
                hr = 0;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
            return (hr);
        }

        /// <summary>
        /// Meldet eine Log-Viewer-Senke beim Treiber ab.
        /// </summary>
        /// <param name="cookie"></param>
        /// <returns></returns>
        public Int32 DisconnectLogViewer(UInt32 cookie)
        {
            Int32 hr;

            try
            {
                // When the interface was never obtained, the call is skipped and 0 is returned.
                if (this.iLogViewerConnect != null)
                {
                    this.iLogViewerConnect.UnAdvise(cookie);
                }
                hr = 0;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
            return (hr);
        }

        /// <summary>
        /// Meldet eine Property-Change-Senke beim Treiber an.
        /// </summary>
        /// <param name="propertyChangeSink"></param>
        /// <param name="cookie"></param>
        /// <returns></returns>
        public Int32 ConnectPropertyChange(RalbeMex.IPropertyChangeSink propertyChangeSink, out UInt32 cookie)
        {
            cookie = 0;
            Int32 hr;
            UInt32 adviseFlags = 0;

            try
            {
                // Same Advise pattern as ConnectLogViewer, on the property-change interface; the
                // cookie must be kept for DisconnectPropertyChange.
                this.iPropertyChangeConnect.Advise(propertyChangeSink, adviseFlags, out cookie);
                hr = 0;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
            return (hr);
        }

        /// <summary>
        /// Meldet eine Property-Change-Senke beim Treiber ab.
        /// </summary>
        /// <param name="cookie"></param>
        /// <returns></returns>
        public Int32 DisconnectPropertyChange(UInt32 cookie)
        {
            Int32 hr;

            try
            {
                // There is no null check here, unlike DisconnectLogViewer; a null interface
                // throws, and the catch returns that exception's HResult.
                this.iPropertyChangeConnect.UnAdvise(cookie);
                hr = 0;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)ex.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)ex.HResult;
                }
                this.lastErrorString = ex.ToString();
                return (this.last_COM_HResult);
            }
            return (hr);
        }

        /// <summary>
        /// Copies the params array into a new array that becomes the InvokeMember argument array,
        /// whose by-ref slots interop overwrites in place; copying means a caller-owned array
        /// passed directly is not the one written into. A literal null argument yields new Object[]
        /// { null }, no arguments yield null, and anything else a same-length copy, e.g. (5, null)
        /// gives [5, null].
        /// </summary>
        protected Object[] CreateOLECallArgs(params Object[] argList)
        {
            Object[] oleCallArgs;

            if (argList == null)
            {
                oleCallArgs = new Object[1];
                oleCallArgs[0] = null;
                return (oleCallArgs);
            }
            if (argList.Count() == 0)
            {
                return (null);
            }

            oleCallArgs = new Object[argList.Count()];
            for (int i = 0; i < argList.Count(); i++)
            {
                oleCallArgs[i] = argList[i];
            }
            return (oleCallArgs);
        }

        /// <summary>
        /// Builds the single ParameterModifier that COM late binding reads, with one flag per
        /// argument, true marking a slot the server writes back into. Each caller passes one flag
        /// per argument of its matching CreateOLECallArgs call. No flags returns null; e.g. (false,
        /// true) yields one modifier with slot 1 by-ref.
        /// </summary>
        protected ParameterModifier[] CreateOLECallParameterModifiers(params Boolean[] argList)
        {
            if (argList.Count() == 0)
            {
                return (null);
            }

            ParameterModifier[] oleCallPms = new ParameterModifier[1];
            ParameterModifier pm = new ParameterModifier(argList.Count());
            for (int i = 0; i < argList.Count(); i++)
            {
                pm[i] = argList[i];
            }
            oleCallPms[0] = pm;
            return (oleCallPms);
        }

        /// <summary>
        /// Property read used by the FileSaved-style accessors. It resets last_COM_HResult to 0
        /// before the call but leaves lastErrorString unchanged on success, and retObj is written
        /// only when the read succeeds.
        /// </summary>
        protected Int32 InvokeMember_ToGetProperty(string MemberName, ref Object retObj)
        {
            BindingFlags bindFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty;

            try
            {
                this.last_COM_HResult = 0;
                retObj = this.comObjectType.InvokeMember(MemberName,
                                                                      bindFlags,
                                                                      null,
                                                                      theRalbeMexObject,
                                                                      null,
                                                                      null,
                                                                      null, null);
                return (0);
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)e.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)e.HResult;
                }
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
        }

        /// <summary>
        /// Sets a property with the SetProperty binding, which for COM targets lets the binder
        /// choose between put and put-by-reference; the value is wrapped in a one-element argument
        /// array.
        /// </summary>
        protected Int32 InvokeMember_ToSetProperty(string MemberName, Object setObj)
        {
            BindingFlags bindFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.SetProperty;

            try
            {
                this.last_COM_HResult = 0;
                this.comObjectType.InvokeMember(MemberName,
                                                             bindFlags,
                                                             null,
                                                             theRalbeMexObject,
                                                             new Object[] { setObj },
                                                             null,
                                                             null, null);
                return (0);
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)e.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)e.HResult;
                }
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
        }

        /// <summary>
        /// The NoArgs, 1Arg, 2Args, 4Args, NoRetObject and ByIndex helpers all end up here. On
        /// success the return value goes to retObj, both error fields are cleared, and the by-ref
        /// slots in oleCallArgs hold the server's values. Both catch blocks return a code instead
        /// of rethrowing, so callers only ever see an int.
        /// </summary>
        protected Int32 InvokeMember_1RetObject_oleCallArgs(string MemberName, ref Object retObj, Object[] oleCallArgs, ParameterModifier[] oleCallPms)
        {
            BindingFlags bindFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod;

            try
            {
                retObj = this.comObjectType.InvokeMember(MemberName,
                                                                      bindFlags,
                                                                      null,
                                                                      theRalbeMexObject,
                                                                      oleCallArgs,
                                                                      oleCallPms,
                                                                      null, null);
                // The reset happens after the call, so a success clears an error left by an
                // earlier call on this instance.
                this.last_COM_HResult = 0;
                this.lastErrorString = String.Empty;
                return (0);
            }
            catch (TargetInvocationException eInvoke)
            {
                // For a wrapped server error the inner Message is kept instead of ToString, so
                // LastErrorString holds just the server's text without a stack trace.
                if (eInvoke.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)eInvoke.InnerException.HResult;
                    this.lastErrorString = eInvoke.InnerException.Message;
                }
                else
                {
                    this.last_COM_HResult = (Int32)eInvoke.HResult;
                    this.lastErrorString = eInvoke.ToString();
                }
                return (this.last_COM_HResult);
            }
            catch (Exception e)
            {
                // Failures that are not invocation errors, such as a NullReferenceException when
                // comObjectType is null before Initialize, keep their own HResult and full
                // ToString text.
                this.last_COM_HResult = (Int32)e.HResult;
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
        }

        /// <summary>
        /// Calls the member directly rather than through the central helper and casts the result to
        /// Object[]. A non-array result throws InvalidCastException inside the try and is returned
        /// as its HResult with retObj unchanged; a null result casts to null. On success
        /// lastErrorString keeps its old text.
        /// </summary>
        protected Int32 InvokeMember_1RetObjectArray_oleCallArgs(string MemberName, ref Object[] retObj, Object[] oleCallArgs, ParameterModifier[] oleCallPms)
        {
            BindingFlags bindFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod;

            try
            {
                this.last_COM_HResult = 0;
                retObj = (Object[])this.comObjectType.InvokeMember(MemberName,
                                                                                bindFlags,
                                                                                null,
                                                                                theRalbeMexObject,
                                                                                oleCallArgs,
                                                                                oleCallPms,
                                                                                null, null);
                return (0);
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)e.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)e.HResult;
                }
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
        }

        /// <summary>
        /// Runs the call and, on success, copies one by-ref slot back as a plain Object; the
        /// member's own return value is discarded.
        /// </summary>
        protected Int32 InvokeMember_1RetObjectByIndex_oleCallArgs(string MemberName, ref Object retObjFromCallArgs, Int32 retObjCallArgsIndex, Object[] oleCallArgs, ParameterModifier[] oleCallPms)
        {
            Object retObj = null;
            Int32 hr;

            try
            {
                this.last_COM_HResult = 0;
                hr = this.InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms);
                if (hr == 0)
                {
                    retObjFromCallArgs = oleCallArgs[retObjCallArgsIndex];
                }
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)e.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)e.HResult;
                }
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
            return (hr);
        }

        /// <summary>
        /// On success the return value goes into retObj and the slot at retObjCallArgsIndex, cast
        /// to Object[], into retObjFromCallArgs. The cast sits inside the try, so a slot holding a
        /// non-array returns that exception's HResult even though the server call succeeded and
        /// retObj was already set. Example: AddChannel passes index 2, the slot created as null and
        /// marked by-ref.
        /// </summary>
        protected Int32 InvokeMember_1RetObject_1RetObjectByIndex_oleCallArgs(string MemberName, ref Object retObj, ref Object[] retObjFromCallArgs, Int32 retObjCallArgsIndex, Object[] oleCallArgs, ParameterModifier[] oleCallPms)
        {
            Int32 hr;

            try
            {
                this.last_COM_HResult = 0;
                hr = this.InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms);
                if (hr == 0)
                {
                    retObjFromCallArgs = (Object[])oleCallArgs[retObjCallArgsIndex];
                }
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)e.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)e.HResult;
                }
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
            return (hr);
        }

        /// <summary>
        /// Two-slot variant: both slots are cast and copied only when the call returned 0, the
        /// first index before the second. GetChannels uses it with indexes 0 and 1, and ReadData
        /// with 8 and 9.
        /// </summary>
        protected Int32 InvokeMember_1RetObject_2RetObjectByIndex_oleCallArgs(string MemberName, ref Object retObj, ref Object[] retObj1FromCallArgs, Int32 retObj1CallArgsIndex, ref Object[] retObj2FromCallArgs, Int32 retObj2CallArgsIndex, Object[] oleCallArgs, ParameterModifier[] oleCallPms)
        {
            Int32 hr;

            try
            {
                this.last_COM_HResult = 0;
                hr = this.InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms);
                if (hr == 0)
                {
                    retObj1FromCallArgs = (Object[])oleCallArgs[retObj1CallArgsIndex];
                    retObj2FromCallArgs = (Object[])oleCallArgs[retObj2CallArgsIndex];
                }
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)e.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)e.HResult;
                }
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
            return (hr);
        }

        /// <summary>
        /// For members whose result is ignored; it clears both error fields and then delegates. The
        /// by-ref slots in oleCallArgs are still updated, which is how GetPhysAddrFromSymbol gets
        /// its result.
        /// </summary>
        protected Int32 InvokeMember_NoRetObject_oleCallArgs(string MemberName, Object[] oleCallArgs, ParameterModifier[] oleCallPms)
        {
            Object retObj = null;

            try
            {
                this.last_COM_HResult = 0;
                this.lastErrorString = "";
                return (this.InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms));
            }
            catch (TargetInvocationException eInvoke)
            {
                this.last_COM_HResult = (Int32)eInvoke.InnerException.HResult;
                this.lastErrorString = eInvoke.InnerException.Message;
                return (this.last_COM_HResult);
            }
            catch (Exception e)
            {
                this.last_COM_HResult = (Int32)e.HResult;
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
        }

        /// <summary>
        /// Passes null for both the arguments and the modifiers, which InvokeMember treats as a
        /// call with no parameters.
        /// </summary>
        protected Int32 InvokeMember_NoArgs(string MemberName)
        {
            Object retObj = null;

            try
            {
                this.last_COM_HResult = 0;
                return (this.InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, null, null));
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)e.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)e.HResult;
                }
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
        }

        /// <summary>
        /// Wraps arg in its own array so CreateOLECallArgs copies exactly one slot, and marks that
        /// slot as not by-ref; the member's return value is discarded.
        /// </summary>
        protected Int32 InvokeMember_1Arg(string MemberName, Object arg)
        {
            Object retObj = null;
            Object[] oleCallArgs = this.CreateOLECallArgs(new Object[] { arg });
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false);

            try
            {
                this.last_COM_HResult = 0;
                return (this.InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms));
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)e.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)e.HResult;
                }
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
        }

        /// <summary>
        /// Two by-value slots in the given order; the member's return value is discarded.
        /// </summary>
        protected Int32 InvokeMember_2Args(string MemberName, Object arg1, Object arg2)
        {
            Object retObj = null;
            Object[] oleCallArgs = this.CreateOLECallArgs(arg1, arg2);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false);

            try
            {
                this.last_COM_HResult = 0;
                return (this.InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms));
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)e.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)e.HResult;
                }
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
        }

        /// <summary>
        /// Four by-value slots in the given order, used by CopyDevice; the member's return value is
        /// discarded.
        /// </summary>
        protected Int32 InvokeMember_4Args(string MemberName, Object arg1, Object arg2, Object arg3, Object arg4)
        {
            Object retObj = null;
            Object[] oleCallArgs = this.CreateOLECallArgs(arg1, arg2, arg3, arg4);
            ParameterModifier[] oleCallPms = this.CreateOLECallParameterModifiers(false, false, false, false);

            try
            {
                this.last_COM_HResult = 0;
                return (this.InvokeMember_1RetObject_oleCallArgs(MemberName, ref retObj, oleCallArgs, oleCallPms));
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                {
                    this.last_COM_HResult = (Int32)e.InnerException.HResult;
                }
                else
                {
                    this.last_COM_HResult = (Int32)e.HResult;
                }
                this.lastErrorString = e.ToString();
                return (this.last_COM_HResult);
            }
        }

        /// <summary>
        /// Maps the .NET element type requested by ReadData to a VARIANT type code, e.g.
        /// typeof(UInt16) gives VT_UI2 and typeof(float) gives VT_R4. Only these nine types are
        /// mapped; double, Int64, DateTime and all others throw ArgumentException naming the type,
        /// and a null dataType throws NullReferenceException when the message reads FullName.
        /// </summary>
        private VarEnum GetVT_Type(Type dataType)
        {
            if (dataType == typeof(SByte))
            {
                return (VarEnum.VT_I1);
            }
            else if (dataType == typeof(Byte))
            {
                return (VarEnum.VT_UI1);
            }
            else if (dataType == typeof(Int16))
            {
                return (VarEnum.VT_I2);
            }
            else if (dataType == typeof(UInt16))
            {
                return (VarEnum.VT_UI2);
            }
            else if (dataType == typeof(Int32))
            {
                return (VarEnum.VT_I4);
            }
            else if (dataType == typeof(UInt32))
            {
                return (VarEnum.VT_UI4);
            }
            else if (dataType == typeof(float))
            {
                return (VarEnum.VT_R4);
            }
            else if (dataType == typeof(Boolean))
            {
                return (VarEnum.VT_BOOL);
            }
            else if (dataType == typeof(String))
            {
                return (VarEnum.VT_BSTR);
            }
            else
            {
                throw new ArgumentException("Unknown dataType: " + dataType.FullName, "dataType");
            }
        }

        /// <summary>
        /// Default implementation of the log-viewer sink to pass to ConnectLogViewer. Its message
        /// methods are empty virtual handlers for a derived class to override, and it keeps a
        /// filter bit mask that the Set and Get methods read and change.
        /// </summary>
        public class CLogViewerSink : RalbeMex.ILogViewerSink
        {
            /// <summary>
            /// Starts with the low eight bits set. Bit value 1 belongs to SetFilterInfos, 2 to
            /// SetFilterWarnings, 4 to SetFilterErrors and 16 to SetFilterDebug1; 8 and the values
            /// 32 to 128 have no own setter and change only through SetFilterWord.
            /// </summary>
            private int filterWord = 0x000000FF;

            public CLogViewerSink()
            {
            }
            
            /// <summary>
            /// Called through the sink interface; empty here, so a sink that is not derived
            /// receives messages and drops them.
            /// </summary>
            public virtual void SendLogMessage(string message)
            {
            }
            
            public virtual void SendWaitMessage(string sender, string message)
            {
            }
            
            public virtual void SendConfirmMessage(string sender, string message)
            {
            }
            
            public virtual void SendPropValueChangedMessage(string objectName, string propertyName, string propertyValue)
            {
            }

            public virtual void SendListChangedMessage(string ownerName, string listName, string entryName, string precEntryName, uint listAction)
            {
            }

            /// <summary>
            /// true sets bit value 1 with OR and false clears it with AND NOT, keeping all other
            /// bits; example: from 0xFF, false gives 0xFE.
            /// </summary>
            public void SetFilterInfos(Boolean filterOn)
            {
                if (filterOn)
                {
                    this.filterWord = this.filterWord | 1;
                }
                else
                {
                    this.filterWord = this.filterWord & ~(1);
                }
            }

            /// <summary>
            /// Bit value 2: from 0xFF, false gives 0xFD, and a later true restores 0xFF.
            /// </summary>
            public void SetFilterWarnings(Boolean filterOn)
            {
                if (filterOn)
                {
                    this.filterWord = this.filterWord | 2;
                }
                else
                {
                    this.filterWord = this.filterWord & ~(2);
                }
            }

            /// <summary>
            /// Bit value 4: from 0xFF, false gives 0xFB.
            /// </summary>
            public void SetFilterErrors(Boolean filterOn)
            {
                if (filterOn)
                {
                    this.filterWord = this.filterWord | 4;
                }
                else
                {
                    this.filterWord = this.filterWord & ~(4);
                }
            }

            /// <summary>
            /// Bit value 16 (0x10): from 0xFF, false gives 0xEF, skipping bit value 8.
            /// </summary>
            public void SetFilterDebug1(Boolean filterOn)
            {
                if (filterOn)
                {
                    this.filterWord = this.filterWord | 16;
                }
                else
                {
                    this.filterWord = this.filterWord & ~(16);
                }
            }

            /// <summary>
            /// Returns the whole mask, including any bits set through SetFilterWord.
            /// </summary>
            public void GetFilterWord(out int filter)
            {
                filter = this.filterWord;
            }

            /// <summary>
            /// Replaces all bits at once, overriding earlier calls to the per-bit setters.
            /// </summary>
            public void SetFilterWord(int filter)
            {
                this.filterWord = filter;
            }
        }       
        
        /// <summary>
        /// Default property-change sink for ConnectPropertyChange, with no state; each handler is
        /// an empty virtual method for a derived class to override.
        /// </summary>
        public class CPropertyChangeSink : RalbeMex.IPropertyChangeSink
        {
            public CPropertyChangeSink()
            {
            }

            public virtual void WatchdogCall()
            {
            }

            /// <summary>
            /// Receives the object and property names, an operation code and both the old and the
            /// new value; empty here.
            /// </summary>
            public virtual void SendPropValueChangedMessage(string objectName, string propertyName, uint operation, object valueOld, object valuenew)
            {
            }

            public virtual void SendListChangedMessage(string ownerName, string listName, string entryName, string precEntryName, uint listAction)
            {
            }
        }

    }


}
