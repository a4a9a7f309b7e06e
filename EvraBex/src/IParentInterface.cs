/*
 * Declares callback delegate types and an interface through which code in this namespace reaches
 * its host. The host supplies the parent form, the driver and OPC UA server objects, a
 * property-error display method, and delegates for logging, driver and OPC UA service control, and
 * reconfiguration. Every property is get-only, so the implementer decides what each delegate
 * points to.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BriraVan;
using ICSErrorLogger;
using OPCUAClassLibrary;

namespace EvraBex
{
  #region "utility delegates"

  /// <summary>
  /// The exception defaults to null and both flags default to false, so callers can pass only the
  /// entry type and text.
  /// </summary>
  public delegate void DlgWriteToLogviewer(LOG_ENTRY_TYPES type, string txt, Exception exception = null, bool supressDialog = false, bool msgWithTimestamp = false);
  /// <summary>
  /// These delegates return a bool and also hand back a Win32 error code through the out parameter.
  /// </summary>
  public delegate bool DlgDriverProcessKill(int processId, out int lastWin32Error);
  /// <summary>
  /// exitCode is passed by ref, so the callee can both read and overwrite the caller's variable.
  /// </summary>
  public delegate bool DlgDriverRegister(string cmdLine, ref int exitCode);
  public delegate bool DlgDriverServiceStart();
  public delegate bool DlgDriverServiceStop(int processId, out int lastWin32Error);
  public delegate bool DlgOPCUAServiceStart(out int lastWin32Error);
  public delegate bool DlgOPCUAServiceStop(out int lastWin32Error);
  public delegate bool DlgOPCUAServerReload();
  public delegate void DlgDrvPropertyError();
  public delegate void DlgReinitPowerToolWhNewConfig();
  public delegate void DlgDeinitPowerToolFromOldConfig();

  public interface IParentInterface
  {
    Form OurParentForm { get; }
    CICSDrv ICSDrv { get; }
    S7AClassLibrary.CS7ADrv S7ADrv { get; }
    DlgDrvPropertyError DrvPropertyError { get; }
    COPCUASrv OpcUASrv { get; }
    /// <summary>
    /// Takes the collected property errors; how they are presented is left to the implementer.
    /// </summary>
    void ShowPropertyErrorMessage(List<CICSDrvObjectBase.CICSDrvPropertyError> propertyErrors);

    DlgWriteToLogviewer WriteToLogViewerFromEvraBex { get; }
    DlgReinitPowerToolWhNewConfig ReinitPowerToolWhNewConfigExt { get; }
    DlgDeinitPowerToolFromOldConfig DeinitPowerToolFromOldConfigExt { get; }
    DlgDriverProcessKill DriverProcessKillExt { get; }
    DlgDriverServiceStop DriverServiceStopExt { get; }
    DlgDriverServiceStart DriverServiceStartExt { get; }
    DlgDriverRegister DriverRegisterExt { get; }
    DlgOPCUAServiceStop OPCUAServiceStopExt { get; }
    DlgOPCUAServiceStart OPCUAServiceStartExt { get; }
    DlgOPCUAServerReload OPCUAServerReloadExt { get; }
  }

  #endregion
}
