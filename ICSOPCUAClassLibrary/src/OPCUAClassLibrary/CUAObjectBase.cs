/*
 * Base class for settings objects that mirror a property group on an OPC UA server through one
 * static driver wrapper shared by every instance. Subclasses tag properties with a
 * CategoryAttribute and override GetPropertiesGroupId. GetPropertyList turns a category into
 * cached arrays of names and PropertyInfo; GetPropertyValues sends those names to the wrapper and
 * copies the returned values back by reflection; ValidatePropertyValue pushes one value through
 * SetSinglePropertyValueAtOPCUASrv and SetMultiplePropertiesValueAtOPCUASrv before storing it
 * locally. Initialize must run on the shared wrapper before these calls, and failures come back as
 * CServiceError.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using OPCUAClassLibrary.OPCUAErrors;
using OPCUAClassLibrary;

namespace OPCUAClassLibrary
{
    public class CUAObjectBase
    {
        #region Delegates -------------------------------------------------
        public delegate bool PropertyValueChangedEventHandler(object sender, CPropertyValueChangedEventArgs e);
        #endregion Delegates ------------------------------------------------

        #region Public/Private/Protected-Variables ------------------------------

        /// <summary>
        /// Last result code and message, set after Initialize and Deinitialize, after a failed
        /// wrapper read or write, and to -1 when this class catches an exception.
        /// </summary>
        private string lastErrorString;
        private int lastHResult;


        /// <summary>
        /// Static, so every settings object talks to the same wrapper instance, and initializing
        /// through any one of them prepares it for all.
        /// </summary>
        public static CCALVARIXWrapper LANTAVIADrvOPCUAWrapper { get; } = new CCALVARIXWrapper();

        /// <summary>
        /// Per-property errors from the latest successful GetPropertyValues call; each such call
        /// replaces the list rather than appending to it.
        /// </summary>
        private List<CUAPropertyError> propertiesWithError;

        private bool m_suspendUpdates;

        /// <summary>
        /// Parallel arrays for one category: index i of each array describes the same property, in
        /// the order GetType().GetProperties() returned it.
        /// </summary>
        protected struct propDictionary_t
        {
            public object[] propNamesArray;
            public object[] propValuesArray;
            public PropertyInfo[] propInfoArray;
            public bool[] resetableArray;
        }

        /// <summary>
        /// Cache of propDictionary_t per category name, filled lazily by GetPropertyList and kept
        /// for the object's lifetime.
        /// </summary>
        Dictionary<string, propDictionary_t> propNamesByCategoryDictionary;
        #endregion Public/Private/Protected-Variables -----------------------------------


        #region Constructors ----------------------------------------------
        public CUAObjectBase()
        {
            propNamesByCategoryDictionary
                = new Dictionary<string, propDictionary_t>();
        }
        #endregion Constructors ----------------------------------------------


        #region Properties --------------------------------------------------

        /// <summary>
        /// One rejected property: the non-zero code the wrapper returned for it, its name and
        /// optional detail text.
        /// </summary>
        public class CUAPropertyError
        {
            private int error;
            private string propertyName;
            private string errorParameterString;

            public CUAPropertyError(int _error, string _propertyName, string _errorParameterString)
            {
                this.error = _error;
                this.propertyName = _propertyName;
                this.errorParameterString = _errorParameterString;
            }

            public int Error
            {
                get { return error; }

            }

            public string PropertyName
            {
                get { return propertyName; }

            }

            public string ParameterString
            {
                get { return errorParameterString; }

            }

        }
        #endregion Properties -----------------------------------------------

        #region Events ----------------------------------------------
        public event PropertyValueChangedEventHandler PropertyValueChanged;
        public event EventHandler ConfigurationModified;
        #endregion Events -------------------------------------------

        #region OPC_WRAPPER_FUNC_CALLS --------------------------


        public Boolean IsDirty { get; set; }

        /// <summary>
        /// Forwards the port and credentials to the shared wrapper and keeps its result and message
        /// as this object's last error.
        /// </summary>
        public int Initialize(IParentInterface parentInterface, UInt16 opcUASrv_Port, string opcUASrv_Username, string opcUASrv_Password)
        {
            lastHResult = LANTAVIADrvOPCUAWrapper.Initialize(parentInterface, opcUASrv_Port,  opcUASrv_Username,
                                                                            opcUASrv_Password);
            lastErrorString = LANTAVIADrvOPCUAWrapper.LastErrorString;
            return lastHResult;
        }

        public virtual int Deinitialize()
        {
            lastHResult = LANTAVIADrvOPCUAWrapper.Deinitialize();
            lastErrorString = LANTAVIADrvOPCUAWrapper.LastErrorString;
            return lastHResult;
        }

        /// <summary>
        /// The base returns None; each subclass returns its own group so that wrapper reads and
        /// writes address its data.
        /// </summary>
        public virtual EUAConfigPropertiesGroupId GetPropertiesGroupId()
        { return EUAConfigPropertiesGroupId.None; }


        /// <summary>
        /// Suspends the sending of change notifications.
        /// </summary>
        public void SuspendUpdates()
        {
            m_suspendUpdates = true;
        }

        /// <summary>
        /// Activates the sending of change notifications.
        /// </summary>
        public void ResumeUpdates()
        {
            m_suspendUpdates = false;

            // Resuming always raises ConfigurationModified once, whether or not anything changed
            // while suspended; the null check skips it when nobody has subscribed.
            if(ConfigurationModified != null)
            {
                ConfigurationModified(this, new EventArgs());
            }
        }


        /// <summary>
        /// Reads every property of the category from the server in one call and assigns the results
        /// by reflection. Returns the GetPropertyList status when the category has no properties,
        /// PropWithErrorsFound when any property got a non-zero code, and Failed_Exc with the stack
        /// trace when an exception escapes.
        /// </summary>
        public CServiceError GetPropertyValues(string category)
        {
            CServiceError serviceError = new CServiceError();

            propDictionary_t propDictionaryEntry = new propDictionary_t();

            // Starts at -1 and is raised before each use, so inside the catch it names the
            // property being processed, or stays -1 if the failure came before the loop.
            int propId = -1;

            try
            {
                if (GetPropertyList(category, out propDictionaryEntry))
                {
                    // One status slot per requested name; the loop below pairs code i with name i
                    // and PropertyInfo i.
                    uint[] uintArray = new uint[propDictionaryEntry.propNamesArray.Count()];

                    serviceError.LowerLayer = LANTAVIADrvOPCUAWrapper.GetPropertyData (GetPropertiesGroupId(),
                                                                                                        propDictionaryEntry.propNamesArray,
                                                                                                        ref propDictionaryEntry.propValuesArray,
                                                                                                        ref uintArray);
                    if (serviceError.Status == EBaseStatusCode.Successful)
                    {
                        propertiesWithError = new List<CUAPropertyError>();

                        foreach (uint errCode in uintArray)
                        {
                            propId++;

                            // A non-zero code is recorded and flags the result, but the loop still
                            // tries to assign the returned value for that property.
                            if (errCode != 0)
                            {
                                int error = (int)errCode;
                                propertiesWithError.Add(new CUAPropertyError(error, propDictionaryEntry.propNamesArray[propId].ToString(),
                                                                                                            ""));

                                serviceError.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.PropWithErrorsFound;
                            }

                            try
                            {
                                // Succeeds only when the returned value's runtime type fits the
                                // property's type.
                                propDictionaryEntry.propInfoArray[propId].SetValue(this, propDictionaryEntry.propValuesArray[propId], null);
                            }
                            catch (Exception ex)
                            {
                                // Only an exception with this HResult gets a second attempt, as
                                // text; any other exception is dropped and the property keeps its
                                // previous value.
                                if (ex.HResult == -2147024809)
                                {
                                    // A DateTime value becomes text with a two-digit day, month
                                    // and year followed by the time to milliseconds; other values
                                    // use their ToString. A null value throws from GetType here
                                    // and ends in the outer handler.
                                    if (propDictionaryEntry.propValuesArray[propId].GetType() == typeof(DateTime))
                                    {
                                        DateTime dateTime = Convert.ToDateTime(propDictionaryEntry.propValuesArray[propId]);
                                        propDictionaryEntry.propInfoArray[propId].SetValue(this, dateTime.ToString ("dd.MM.yy HH:mm:ss.fff"), null);

                                    }
                                    else
                                    {
                                        propDictionaryEntry.propInfoArray[propId].SetValue(this, propDictionaryEntry.propValuesArray[propId].ToString(), null);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The wrapper call itself failed, so its last COM result and message are
                        // copied for callers to read from this object.
                        lastHResult = LANTAVIADrvOPCUAWrapper.Last_COM_HResult;
                        lastErrorString = LANTAVIADrvOPCUAWrapper.LastErrorString;
                    }
                }
                else
                {
                    serviceError.ServiceStatus = OPCUAClassLibrary.OPCUAErrors.EServiceStatusCode.GetPropertyList;
                }
            }
            catch (Exception ex)
            {
                lastHResult = -1;
                // The bounds check stops the message from indexing the arrays when the failure
                // happened before the loop.
                if ((propId >= 0) && (propId < propDictionaryEntry.propNamesArray.Length))
                {
                    lastErrorString =  "Member  name: " + propDictionaryEntry.propInfoArray[propId].Name +  " ; Value = " +
                        propDictionaryEntry.propValuesArray[propId]?.ToString() + " ; Message = " + ex.Message;
                }
                else
                {
                    lastErrorString = ex.Message;
                }


                serviceError.ServiceStatus = EServiceStatusCode.Failed_Exc;
                serviceError.AdditionalInfos = ex.StackTrace;
            }

            return serviceError;
        }

        /// <summary>
        /// Sets one property named by a lambda such as () =&gt; Port. When its CategoryAttribute is
        /// "Configuration" or "Options", the value is first sent to the server and stored locally
        /// only if that call succeeds; properties without either category are stored locally at
        /// once. propertyError receives the server's verdict for that property.
        /// </summary>
        public CServiceError ValidatePropertyValue<TValue>(bool fireChangeEvent, Expression<Func<TValue>> propertyExpressionTree,
                                                            Object propertyValue,
                                                          ref CUAPropertyError propertyError)
        {
            CServiceError serviceError = new CServiceError();

            try
            {
                // Only a member-access lambda works: any other body makes the as-cast null and the
                // dereference throws, ending in Failed_Exc, while a field instead of a property
                // yields PropertyInfoIsNull.
                PropertyInfo propertyInfo = ((propertyExpressionTree.Body as MemberExpression).Member) as PropertyInfo;

                if (propertyInfo != null)
                {
                    Object[] attributes = propertyInfo.GetCustomAttributes(false);

                    Boolean setPropertyAtSrv = false;
                    Boolean registerValueChange = false;

                    foreach (Object attribute in attributes)
                    {
                        if (attribute.GetType() == typeof(CategoryAttribute))
                        {
                            // The whole category string is compared, not its ';'-separated parts
                            // as in GetPropertyList, so "Configuration;Options" does not match
                            // here.
                            if ((attribute as CategoryAttribute).Category == "Configuration"
                                    || (attribute as CategoryAttribute).Category == "Options")
                            {
                                setPropertyAtSrv = true;
                            }
                        }
                    }

                    if (setPropertyAtSrv)
                    {
                        serviceError = SetSinglePropertyValueAtOPCUASrv(propertyInfo.Name, propertyValue, ref propertyError);
                        if (serviceError.Status == EBaseStatusCode.Successful)
                        {
                            registerValueChange = true;
                        }
                    }
                    else
                    {
                        registerValueChange = true;
                    }

                    if (registerValueChange)
                    {
                        // Runs after the server write, so a type mismatch here throws into
                        // Failed_Exc with the server already holding the new value.
                        propertyInfo.SetValue(this, propertyValue, null);
                    }

                }
                else
                {
                    serviceError.ServiceStatus = EServiceStatusCode.PropertyInfoIsNull;
                }

            }
            catch (Exception ex)
            {
                lastHResult = -1;
                lastErrorString = ex.Message;
                serviceError.ServiceStatus = EServiceStatusCode.Failed_Exc;
                serviceError.AdditionalInfos = ex.StackTrace;
            }

            return serviceError;
        }

        /// <summary>
        /// Wraps one name and one value into one-element arrays for
        /// SetMultiplePropertiesValueAtOPCUASrv. propertyError ends up null when the property was
        /// accepted, and also when the wrapper call failed or threw, because the array is replaced
        /// only after a successful call.
        /// </summary>
        public CServiceError SetSinglePropertyValueAtOPCUASrv(string propName, object propData, ref CUAPropertyError propertyError)
        {
            CServiceError serviceError;

            Object[] properties = new object[1];
            Object[] propertyDataArray = new object[1];
            CUAPropertyError[] propertyErrors = new CUAPropertyError[1];

            properties[0] = propName;
            propertyDataArray[0] = propData;

            serviceError = SetMultiplePropertiesValueAtOPCUASrv(properties, propertyDataArray, ref propertyErrors);

            propertyError = propertyErrors[0];

            return serviceError;
        }

        /// <summary>
        /// Sends parallel name and value arrays to the server for this object's group. Each
        /// non-zero per-property code becomes a CUAPropertyError at the same index, carrying the
        /// wrapper's detail text when it supplied one; indices with code 0 stay null, and any
        /// non-zero code sets PropWithErrorsFound.
        /// </summary>
        public CServiceError SetMultiplePropertiesValueAtOPCUASrv(object[] properties, object[] propertyData ,ref CUAPropertyError[] propertyErrors)
        {
            CServiceError serviceError = new CServiceError();
            UInt32[] uintArray = new UInt32[properties.Count()];

            object[] propertyErrorData = null;
            try
            {
                serviceError.LowerLayer = LANTAVIADrvOPCUAWrapper.SetPropertyData(GetPropertiesGroupId(), properties, propertyData, ref propertyErrorData, ref uintArray);
                if (serviceError.Status == EBaseStatusCode.Successful)
                {
                    IEnumerator<UInt32> IEnum = uintArray.AsEnumerable().GetEnumerator();
                    int arrIdx = -1;
                    // The caller's array is replaced only here, after a successful call, so on
                    // failure it is left exactly as passed in.
                    propertyErrors = new CUAPropertyError[properties.Count()];
                    while (IEnum.MoveNext())
                    {
                        arrIdx++;
                        if (IEnum.Current != null)
                        {
                            int error = Convert.ToInt32(IEnum.Current);
                            if (error != 0)
                            {
                                // Detail text comes from propertyErrorData only when that array
                                // exists, reaches this index and holds a non-null entry; otherwise
                                // it is an empty string.
                                propertyErrors[arrIdx] = new CUAPropertyError(error, properties[arrIdx].ToString(),
                                                                                                            ((propertyErrorData != null) && (propertyErrorData.Count() > arrIdx)) ? (propertyErrorData[arrIdx] != null ? propertyErrorData[arrIdx].ToString() : "") : "");
                                serviceError.ServiceStatus = EServiceStatusCode.PropWithErrorsFound;
                            }
                        }
                        else
                        {
                            propertyErrors[arrIdx] = null;
                        }
                    }
                }
                else
                {
                    lastHResult = LANTAVIADrvOPCUAWrapper.Last_COM_HResult;
                    lastErrorString = LANTAVIADrvOPCUAWrapper.LastErrorString;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one leaves lastHResult and lastErrorString
                // unchanged.
                serviceError.ServiceStatus = EServiceStatusCode.Failed_Exc;
                serviceError.AdditionalInfos = ex.StackTrace;
            }

            return serviceError;
        }
        /// <summary>
        /// Asks the wrapper to persist a group's configuration; the group comes from the argument
        /// rather than GetPropertiesGroupId, so any instance can save any group.
        /// </summary>
        public CServiceError SaveConfiguration(EUAConfigPropertiesGroupId PropertiesGroupId)
        {
            CServiceError serviceError = new CServiceError();

            try
            {
                serviceError.LowerLayer = LANTAVIADrvOPCUAWrapper.SaveConfiguration (PropertiesGroupId);
            }
            catch (Exception ex)
            {
                serviceError.ServiceStatus = EServiceStatusCode.Failed_Exc;
                serviceError.AdditionalInfos = ex.StackTrace;
            }

            return serviceError;
        }

        /// <summary>
        /// Asks the shared wrapper to reload the server; an exception becomes Failed_Exc with its
        /// stack trace instead of propagating.
        /// </summary>
        public CServiceError ReloadServer()
        {
            CServiceError serviceError = new CServiceError();

            try
            {
                serviceError.LowerLayer = LANTAVIADrvOPCUAWrapper.ReloadServer();
            }
            catch (Exception ex)
            {
                serviceError.ServiceStatus = EServiceStatusCode.Failed_Exc;
                serviceError.AdditionalInfos = ex.StackTrace;
            }

            return serviceError;
        }

        #endregion Service wrappers -------------------------



        #region OPCUAService internal functions -----------------------

        /// <summary>
        /// Finds the public properties whose CategoryAttribute lists the category among its
        /// ';'-separated names, and notes whether each also has CResetable; for example,
        /// Category("Configuration;Options") matches both "Configuration" and "Options". A
        /// non-empty result is cached per category, while an empty one sets lastErrorString,
        /// returns false and is not cached, so the next call scans again.
        /// </summary>
        private bool GetPropertyList(string category, out propDictionary_t propDictionaryEntry)
        {
            // An out struct must be fully assigned before any return, so every field starts as
            // null.
            propDictionaryEntry.propNamesArray = null ;
            propDictionaryEntry.propValuesArray = null;
            propDictionaryEntry.propInfoArray = null;
            propDictionaryEntry.resetableArray = null;

            try
            {
                if (propNamesByCategoryDictionary.ContainsKey(category))
                {
                    propDictionaryEntry = propNamesByCategoryDictionary[category];

                    return true;
                }
                else
                {
                    List<Object> propNamesList = new List<object>();
                    List<PropertyInfo> propInfoList = new List<PropertyInfo>();
                    List<bool> resetableList = new List<bool>();

                    // GetType() reflects the runtime subclass, so the subclass's own and inherited
                    // properties are all considered.
                    foreach (PropertyInfo propertyInfo in GetType().GetProperties())
                    {
                        Object[] attributes = propertyInfo.GetCustomAttributes(false);
                        Boolean addToPropList = false;
                        Boolean resetable = false;

                        foreach (Object attribute in attributes)
                        {
                            // Only attributes of exactly these types count; subclasses of
                            // CategoryAttribute or CResetable are ignored.
                            if (attribute.GetType() == typeof(CategoryAttribute))
                            {
                                string[] categories = (attribute as CategoryAttribute).Category.Split(';');

                                if (categories.Contains (category))
                                {
                                    addToPropList = true;
                                }
                            }
                            if (attribute.GetType() == typeof(CResetable))
                            {
                                resetable = true;
                            }
                        }

                        if (addToPropList)
                        {
                            propNamesList.Add(propertyInfo.Name);
                            propInfoList.Add(propertyInfo);
                            resetableList.Add(resetable);
                        }
                    }

                    if (propNamesList.Count > 0)
                    {
                        propDictionaryEntry.propNamesArray = propNamesList.ToArray();
                        // Value slots start empty here and are filled by the wrapper during
                        // GetPropertyValues.
                        propDictionaryEntry.propValuesArray = new Object[propNamesList.Count];
                        propDictionaryEntry.propInfoArray = propInfoList.ToArray();
                        propDictionaryEntry.resetableArray = resetableList.ToArray();

                        propNamesByCategoryDictionary.Add(category, propDictionaryEntry);

                        return true;
                    }
                    else
                    {
                        lastHResult = -1;
                        lastErrorString = "There are no properties of the given category: \"" + category + "\"";
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                lastHResult = -1;
                lastErrorString = ex.Message;
                return false;
            }
        }

        #endregion private_OPCUA_base_functions -----------------------
    }
}
