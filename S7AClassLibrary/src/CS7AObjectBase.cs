using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace S7AClassLibrary
{
    /// <summary>
    /// Base Class for all S7aDrv Class Objects handled in here
    /// they are handled by a Dll communicating with S7aDrv via COM 
    /// to inform all S7aDrv Drivers and Applications about up to date data.
    /// <para>
    /// Changes on one of the S7aDrv Class Objects are not directly transferred to the S7aDrv instance.
    /// To transfer changes to the S7aDrv call one of the following assignment methods:
    /// - SetPropertyValue(…) Sets single property value of the S7aDrv Class Object instance.
    /// - ResetPropertyValues(…) Sets multiple resetable property values of a property category at the S7aDrv Class Object instance 
    ///   with the '0' value.
    /// </para>
    /// </summary>
    public class CS7AObjectBase : INotifyPropertyChanged
    {
        /// <summary>Global wrapper object for all the S7aDrv Methods.</summary> 

        protected static CS7AOLEWrapper s7aOLEWrapper = new CS7AOLEWrapper();

        /// <summary>Handle of S7aDrv Object.</summary> 
        protected Int32 handle;
        /// <summary>Unique objectID of the S7AClassLibrary Object.</summary>
        protected uint drvObjectID;
        /// <summary>Name of the S7aDrv Object.</summary> 
        protected string name;
        /// <summary>Tag supports debugging and driver object handling in the client app</summary> 
        protected object tag;
        /// <summary>String to store the last error occurred in the S7AClassLibrary.</summary> 
        protected string lastErrorString;
        /// <summary>Last HResult of the S7AClassLibrary methods.</summary> 
        protected int lastHResult;
        /// <summary>Object list containing all properties of the S7aDrv Class Object with error status.</summary> 
        protected List<CS7APropertyError> propertiesWithError;


        /// <summary>S7AClassLibrary Object Categories Dictionary</summary>
        private Dictionary<string, CPropertyDictionaryEntry> propNamesByCategoryDictionary;

        //Commands with S7AClassLibrary Object Handle:
        //s7aOLEWrapper.CreateObject
        //s7aOLEWrapper.RemoveObject
        //s7aOLEWrapper.GetPropertyData
        //s7aOLEWrapper.SetPropertyData

        //S7AClassLibrary Events:
        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyValueChangedEventHandler PropertyValueChanged;
        public event ObjectsNameChangedEventHandler ObjectsNameChanged;
        public event ObjectListChangedEventHandler ObjectListChanged;

        //Static Constant Bitmasks for S7AClassLibrary Object offsets:
        public const UInt32 OBJ_ID_INCREMENT_CHANNEL   = 1000000;
        public const UInt32 OBJ_ID_INCREMENT_DEVICE    = 10000;
        public const UInt32 OBJ_ID_INCREMENT_DATABLOCK = 1;


        //Declaration of public and private methods.
        /// <summary> Constructor initialises the handle, the object ID and the property category dictionary.
        /// </summary>
        public CS7AObjectBase()
        {
            handle = 0;
            drvObjectID = 0;

            propNamesByCategoryDictionary = new Dictionary<string, CPropertyDictionaryEntry>();
        }

        /// <summary>
        /// Copy constructor of the CS7AObjectBase.
        /// Drops in all necessary contents of the source parameter into the new object.
        /// </summary>
        /// <param name="srcObject">Source Object.</param>
        public CS7AObjectBase(CS7AObjectBase srcObject)
        {
            // Only the handle and the ID are copied. Adding the source's delegates copies their
            // invocation lists as they are now, so handlers added to the source later are not
            // passed on.
            handle = srcObject.handle;
            drvObjectID = srcObject.drvObjectID;
            propNamesByCategoryDictionary = new Dictionary<string, CPropertyDictionaryEntry>();

            //Copy event subscribers from the old to the new object:
            PropertyChanged += srcObject.PropertyChanged;
            PropertyValueChanged += srcObject.PropertyValueChanged;
            ObjectsNameChanged += srcObject.ObjectsNameChanged;
            ObjectListChanged += srcObject.ObjectListChanged;
        }


        /// <summary>
        /// LastErrorString property of the S7aDrv Class Object instance.
        /// </summary>
        public string LastErrorString
        {
            get { return lastErrorString; }
        }
        /// <summary>
        /// LastHResult property of the S7aDrv Class Object instance.
        /// </summary>
        public int Last_COM_HResult
        {
            get { return lastHResult; }
            set
            {
                // Every non-zero value is traced, including the -1 that local exception handlers
                // store, not only codes from COM.
                if (value != 0)
                {
                    System.Diagnostics.Trace.WriteLine("LastComResult != 0!");
                }
                lastHResult = value;
            }
        }

        /// <summary>
        /// Handle property of the S7aDrv Class Object instance.
        /// </summary>
        [Category("Internal")]
        public Int32 Handle
        {
            get { return handle; }
            set { handle = value; }
        }
        /// <summary>
        /// List of properties with an error value.
        /// </summary>
        [Category("Internal")]
        public List<CS7APropertyError> PropertiesWithErrors
        {
            get { return propertiesWithError; }
        }
        /// <summary>
        /// name property of the S7aDrv Class Object instance
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute("Root")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// drvObjectID property of the S7AClassLibrary Object instance.
        /// </summary>
        [Category("Configuration")]
        public UInt32 DrvObjectID
        {
            get { return drvObjectID; }
            set { drvObjectID = value; }
        }
        /// <summary>
        /// tag property of the S7aDrv Class Object instance.
        /// </summary>
        [Category("Internal")]
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        /// <summary>
        /// Gets the name of a property defined by an expression tree.
        /// </summary>
        /// <typeparam name="T">Type of the class</typeparam>
        /// <param name="propertyExpression">Expression for the property in the class</param>
        public static string GetPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            // The body must be a plain member access such as () => Name. For anything else the
            // as-cast gives null and a NullReferenceException follows.
            return (propertyExpression.Body as MemberExpression).Member.Name;
        }


        /// <summary>
        /// Retrieves the value of the specified property defined by an expression tree. 
        /// </summary>
        /// <typeparam name="TValue">Type of the property value</typeparam>
        /// <param name="propertyExpressionTree">Expression tree of the specified property in the class.</param>
        /// <returns>TRUE if the value was retrieved, otherwise FALSE.</returns>

        public bool GetPropertyValue<TValue>(Expression<Func<TValue>> propertyExpressionTree)
        {
            try
            {
                // A field access yields a null PropertyInfo, so the method returns false without
                // calling the wrapper.
                PropertyInfo member = ((MemberExpression)propertyExpressionTree.Body).Member as PropertyInfo;
                object propData = new object();
                object errData = new object();
                if (member != null)
                {
                    // The driver property is looked up by the C# property name, so both names must
                    // match.
                    if (s7aOLEWrapper.GetPropertyData(member.Name, handle, ref propData, ref errData) == 0)
                     {
                        try
                        {
                            member.SetValue(this, propData, null);
                        }
                        catch (Exception ex)
                        {
                            // -2147024809 is the HResult of ArgumentException, which
                            // PropertyInfo.SetValue throws when the value does not fit the
                            // property type. The retry stores the value as text, so it can only
                            // succeed for string properties. A DateTime is written as "dd.MM.yy
                            // HH:mm:ss", without milliseconds.
                            if (ex.HResult == -2147024809)
                            {
                                if (propData != null && propData.GetType() == typeof(DateTime))
                                {
                                    DateTime dt = Convert.ToDateTime(propData);
                                    member.SetValue(this, dt.ToString("dd.MM.yy HH:mm:ss"), null);
                                }
                                else
                                {
                                    member.SetValue(this, propData.ToString(), null);
                                }
                            }
                        }
                        // true only means the wrapper read succeeded. Exceptions from the local
                        // assignment other than ArgumentException are swallowed above and still
                        // end here.
                        return true;
                     }
                }
                return false;
            }
            catch (Exception ex)
            {
                this.Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads the local property through reflection, without the wrapper. An unknown name
        /// returns the placeholder new object(), not null; null comes back only when the getter
        /// throws.
        /// </summary>
        public object GetPropertyValueIntern(string propertyName)
        {
            object propData = new object();
            try
            {
                PropertyInfo pi = this.GetType().GetProperty(propertyName);
                if(pi != null)
                {
                    propData = pi.GetValue(this);
                }
            }
            catch (Exception ex)
            {
                this.Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                propData = null;
            }
            return propData;
        }

        /// <summary>
        /// Retrieves a list of the object properties by the property category given in the second parameter.
        /// </summary>
        /// <param name="category">Property category</param>
        /// <returns>
        /// TRUE if everything is OK.
        /// FALSE if there was an error while operating on the S7AClassLibrary.
        /// (Check the 'proertiesWithError' object list for erroneous properties.)
        /// </returns>
        public bool GetPropertyValues(string category)
        {
            bool retVal = true;
            CPropertyDictionaryEntry propDictionaryEntry = new CPropertyDictionaryEntry();
            int itArray = -1;
            try
            {

                //Work with the propertyDictionaryEntry functionality to get the propNames array from the dictionary in advance.
                if (GetPropertyList(category, out propDictionaryEntry))
                {

                    Object propValues = null;
                    if (propDictionaryEntry.propNamesArray != null && propDictionaryEntry.propNamesArray.Count() > 0)
                    {
                        // The cached entry's values array is passed by ref. It is set to null
                        // first and then holds whatever the wrapper returns, so every read
                        // overwrites the array that later GetPropertyList calls hand out. Values
                        // and error codes line up with propNamesArray, which is why one index
                        // walks names, values, infos and errors together.
                        if (GetPropertyValues(propDictionaryEntry.propNamesArray, ref propDictionaryEntry.propValuesArray, ref propValues))
                        {
                            // The error list is rebuilt only after a successful wrapper call. When
                            // the call fails, PropertiesWithErrors still holds the result of the
                            // previous call.
                            propertiesWithError = new List<CS7APropertyError>();
                            foreach (object error in (System.Collections.IEnumerable)propValues)
                            {

                                itArray++;
                                // A non-zero code marks the property as failed and makes the
                                // result false, but the returned value is still assigned below.
                                // Each error entry must be a boxed Int32, otherwise the cast
                                // throws and the loop ends.
                                if (error != null && (Int32)error != 0)
                                {
                                    Int32 errorCode = (Int32)error;
                                    propertiesWithError.Add(new CS7APropertyError(errorCode, propDictionaryEntry.propNamesArray[itArray].ToString(), ""));
                                    retVal = false;
                                }
                                try
                                {
                                    if (propDictionaryEntry.propInfoArray[itArray].PropertyType.BaseType == typeof(System.Enum))
                                    {
                                        // Enum types derive directly from System.Enum, and the
                                        // driver delivers them as plain numbers. A plain SetValue
                                        // with that number throws ArgumentException, so
                                        // Enum.ToObject converts it first. Nullable enums do not
                                        // match this test and take the plain path.
                                        propDictionaryEntry.propInfoArray[itArray].SetValue(this, Enum.ToObject(propDictionaryEntry.propInfoArray[itArray].PropertyType, propDictionaryEntry.propValuesArray[itArray]));
                                    }
                                    else
                                    {
                                        propDictionaryEntry.propInfoArray[itArray].SetValue(this, propDictionaryEntry.propValuesArray[itArray], null);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Trace.WriteLine(String.Format("{0}: CS7AObjectBase.GetPropertyValues Exception!", DateTime.Now.ToString("hh:mm:ss.fff")));
                                    // Same ArgumentException fallback as in GetPropertyValue, but
                                    // here the DateTime text keeps milliseconds ("dd.MM.yy
                                    // HH:mm:ss.fff"). An exception thrown inside this handler
                                    // reaches the outer catch, which ends the loop and records the
                                    // member name and value.
                                    if (ex.HResult == -2147024809)
                                    {
                                        if (propDictionaryEntry.propValuesArray[itArray].GetType() == typeof(DateTime))
                                        {
                                            DateTime dt = Convert.ToDateTime(propDictionaryEntry.propValuesArray[itArray]);
                                            propDictionaryEntry.propInfoArray[itArray].SetValue(this, dt.ToString("dd.MM.yy HH:mm:ss.fff"), null);
                                        }
                                        else
                                        {
                                            if (propDictionaryEntry.propInfoArray[itArray].PropertyType.BaseType == typeof(System.Enum))
                                            {

                                                propDictionaryEntry.propInfoArray[itArray].SetValue(this, Enum.ToObject(propDictionaryEntry.propInfoArray[itArray].PropertyType, propDictionaryEntry.propValuesArray[itArray]));
                                            }
                                            else
                                            {
                                                propDictionaryEntry.propInfoArray[itArray].SetValue(this, propDictionaryEntry.propValuesArray[itArray].ToString(), null);
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            Last_COM_HResult = s7aOLEWrapper.Last_COM_HResult;
                            lastErrorString = s7aOLEWrapper.LastErrorString;
                            retVal = false;
                        }
                    }
                }
                else
                {
                    retVal = false;
                }
            }

            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                // itArray is the index being processed when the exception occurred. It is -1
                // before the loop starts, and then only the message is kept.
                if (itArray >= 0 && itArray < propDictionaryEntry.propNamesArray.Length)
                    lastErrorString = "Member  name: " + propDictionaryEntry.propInfoArray[itArray].Name + " ; Value = " + propDictionaryEntry.propValuesArray[itArray] + " ; Message = " + ex.Message;
                else
                    lastErrorString = ex.Message;
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Retrieves multiple properties of the S7aDrv Class Object instance at once.
        /// </summary>
        /// <param name="propertyNames">Array of the properties to be received.</param>
        /// <param name="propertyValues">Array of the received property values.</param>
        /// <param name="errors">Error array to get a host indication for potentially occured errors.</param>
        /// <returns>
        /// <para>TRUE for success.</para>
        /// <para>FALSE for failed.</para>
        /// </returns>
        public bool GetPropertyValues(object[] propertyNames, ref object[] propertyValues, ref object errors)
        {
            bool retVal = true;

            try
            {
                // Both out arrays are cleared before the call, so on failure the caller gets null
                // rather than arrays from an earlier read.
                propertyValues = null;
                errors = null;
                // The wrapper signals success with 0. Any other return is a failure, and its
                // details are copied from the wrapper.
                if (s7aOLEWrapper.GetPropertyData(propertyNames, handle, ref propertyValues, ref errors) == 0)
                {
                    Last_COM_HResult = 0;
                    lastErrorString = String.Empty;
                    retVal = true;
                }
                else
                {
                    Last_COM_HResult = s7aOLEWrapper.Last_COM_HResult;
                    lastErrorString = s7aOLEWrapper.LastErrorString;
                    retVal = false;
                }
            }

            catch (Exception ex)
            {
                lastHResult = 0;
                lastErrorString = ex.Message;
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Retrieves multiple properties of multiple S7aDrv Class Object instances (Objects can be of any Class instance type).
        /// </summary>
        /// <param name="drvObjPropPairs">List of S7AClassLibrary Object and Property pairs.</param>
        /// <param name="propertyValues">Array of the received property values.</param>
        /// <param name="errors">Error array to get a host indication for potentially occured errors.</param>
        /// <returns>
        /// <para>TRUE for success.</para>
        /// <para>FALSE for failed.</para>
        /// </returns>
        public bool GetPropertyValues(List<CObjHandlePropNamePair> drvObjPropPairs, ref object[] propertyValues, ref object[] errors)
        {
            bool retVal = true;

            try
            {
                propertyValues = null;
                errors = null;
                Int32 propCount = drvObjPropPairs.Count();
                // An empty list skips the wrapper and returns true with both arrays null.
                if (propCount > 0)
                {
                    uint[] propHandleArr = new uint[propCount];
                    String[] propNameArr = new String[propCount];
                    int i = 0;
                    foreach (CObjHandlePropNamePair drvObjPropPair in drvObjPropPairs)
                    {
                        // Convert.ToUInt32 throws OverflowException for a negative handle, and the
                        // catch below then returns false.
                        propHandleArr[i] = Convert.ToUInt32(drvObjPropPair.DriverObjectHandle);
                        propNameArr[i++] = drvObjPropPair.PropertyName;
                    }

                    // Handles and names are passed as two parallel arrays, so entry i of each
                    // describes the same pair.
                    if (s7aOLEWrapper.GetPropertyData(propHandleArr, propNameArr, ref propertyValues, ref errors) == 0)
                     {
                        Last_COM_HResult = 0;
                        lastErrorString = String.Empty;
                        retVal = true;
                     }
                    else
                    {
                        Last_COM_HResult = s7aOLEWrapper.Last_COM_HResult;
                        lastErrorString = s7aOLEWrapper.LastErrorString;
                        retVal = false;
                    }
                }
            }

            catch (Exception ex)
            {
                lastHResult = 0;
                lastErrorString = ex.Message;
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Returns five parallel lists with one entry per public property whose
        /// COpcUaAttributeAttribute lists the category. All five stay null, not empty, when nothing
        /// matches. The order follows Type.GetProperties, which need not match declaration order.
        /// </summary>
        public bool GetPropertysOfOpcUaCategory(string category, out List<string> propNames, out List<string> s7aDrvPropNames, out List<string> browseNames, out List<Type> propDataTypes, out List<bool> propOptional)
        {
            bool retVal = true;

            propNames = null;
            s7aDrvPropNames = null;
            browseNames = null;
            propDataTypes = null;
            propOptional = null;

            // These hold values from the last matching attribute and are not reset for each
            // property. They are only read when includeProperty is true, and that flag is set
            // together with them.
            String browseName = string.Empty;
            Type propDataType = null;
            String s7aDrvPropName = string.Empty;
            bool propIsOptional = false;


            try
            {
                foreach (PropertyInfo member in this.GetType().GetProperties())
                {
                    object[] attributes = member.GetCustomAttributes(false);
                    bool includeProperty = false;
                    foreach (object attribute in attributes)
                    {
                        // The comparison is by exact type, so an attribute class derived from
                        // COpcUaAttributeAttribute is not recognised.
                        if (attribute.GetType() == typeof(COpcUaAttributeAttribute))
                        {
                            // Category may hold several names separated by ';'. The match is exact
                            // and case-sensitive, so "Root" matches only that whole token.
                            string[] membercatarray = (attribute as COpcUaAttributeAttribute).Category.Split(';');
                            if (membercatarray.Contains(category))
                            {
                                includeProperty = true;
                                browseName = (attribute as COpcUaAttributeAttribute).UaDisplayName;
                                propDataType = (attribute as COpcUaAttributeAttribute).UaDataType;
                                s7aDrvPropName = (attribute as COpcUaAttributeAttribute).DrvPropName;
                                propIsOptional = (attribute as COpcUaAttributeAttribute).IsOptional;
                            }
                        }
                    }
                    if (includeProperty)
                    {
                        if (propNames == null)
                        {
                            propNames = new List<string>();
                        }
                        propNames.Add(member.Name);

                        if(s7aDrvPropNames == null)
                        {
                            s7aDrvPropNames = new List<String>();
                        }
                        // An empty DrvPropName or UaDisplayName falls back to the C# property
                        // name. An unset UaDataType falls back to the property's declared type.
                        if(s7aDrvPropName == string.Empty)
                        {
                            s7aDrvPropNames.Add(member.Name);
                        }
                        else
                        {
                            s7aDrvPropNames.Add(s7aDrvPropName);
                        }

                        if (browseNames == null)
                        {
                            browseNames = new List<string>();
                        }
                        if(browseName == string.Empty)
                        {
                            browseNames.Add(member.Name);
                        }
                        else
                        {
                            browseNames.Add(browseName);
                        }

                        if (propDataTypes == null)
                        {
                            propDataTypes = new List<Type>();
                        }
                        if(propDataType != null)
                        {
                            propDataTypes.Add(propDataType); 
                        }
                        else
                        {
                            propDataTypes.Add(member.PropertyType);
                        }

                        if(propOptional == null)
                        {
                            propOptional = new List<bool>();
                        }
                        propOptional.Add(propIsOptional);

                    }
                }
            }

            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                retVal = false;
            }
            return retVal;
        }



        /// <summary>
        /// Validates the value of the specified property defined by an expression tree.
        /// <para>If one of the following conditions is met:</para>
        /// <para>- the member of an S7aDrv Class belongs to the "Configuration" or "Options" category and the driver does not allow a change of the value.</para>
        /// <para>- the member of an S7aDrv class has a write property which isn't address yet by a programm.</para>
        /// </summary>
        /// <typeparam name="TValue">Type of the property value</typeparam>
        /// <param name="propertyExpressionTree">Expression tree of the specified property in the class.</param>
        /// <param name="propValue">Property value.</param>
        /// <returns>
        /// <para>Use of band function validates value.</para>
        /// <para>FALSE in case something went wrong</para>
        /// </returns>
        public bool ValidatePropertyValue<TValue>(bool fireChangeEvent, Expression<Func<TValue>> propertyExpressionTree, object propValue)
        {

            // Only members whose Category lists "Configuration" or "Options" are written to the
            // driver first. For these the local value is set only after the driver accepts it, so
            // a rejected value leaves the object unchanged and the reasons end up in
            // PropertiesWithErrors. Members of other categories are set locally without contacting
            // the driver.
            bool retVal = false;
            try
            {

                PropertyInfo member = ((MemberExpression)propertyExpressionTree.Body).Member as PropertyInfo;
                if (member != null)
                {
                    object[] memberattributes = member.GetCustomAttributes(false);
                    bool driverValueChangePossible = false;
                    bool isHandled = false;
                    foreach (object memberattribute in memberattributes)
                    {
                        if (memberattribute.GetType() == typeof(CategoryAttribute))
                        {
                            string[] membercatarray = (memberattribute as CategoryAttribute).Category.Split(';');
                            if (membercatarray.Contains("Configuration") || membercatarray.Contains("Options"))
                            {
                                driverValueChangePossible = true;
                            }
                        }
                    }
                    if (driverValueChangePossible)
                    {
                        if (SetSinglePropertyValueAtS7ADrv(member.Name, propValue))
                        {
                            isHandled = true;
                        }
                    }
                    else
                    {
                        isHandled = true;
                    }
                    if (isHandled)
                    {
                        // The local assignment and the event come after the driver write, so
                        // subscribers only see values the driver accepted. The event carries
                        // drvObjectID and Name as they are at this moment.
                        member.SetValue(this, propValue, null);
                        if(fireChangeEvent)
                        {
                            if(PropertyValueChanged != null)
                            {
                                PropertyValueChanged(this, new CPropertyValueChangedEventArgs(member, drvObjectID, Name));
                            }
                        }
                        retVal = true;
                    }
                    else
                    {
                        retVal = false;
                    }
                }
                else
                {
                    retVal = false;
                }
            }

            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                retVal = false;
            }
            return retVal;
        }


        /// <summary>
        /// Transfers the new property value to the S7aDrv Class Object instance at the driver side.
        /// </summary>
        /// <typeparam name="TValue">Type of the property value</typeparam>
        /// <param name="propertyExpressionTree">Expression tree of the specified property in the class.</param>
        /// <param name="propValue">Property value.</param>
        /// <returns>
        /// <para>Use of band function validates value.</para>
        /// <para>FALSE in case something went wrong</para>
        /// </returns>
        public bool SetPropertyValue<TValue>(Expression<Func<TValue>> propertyExpressionTree, object propValue)
        {
            // Only the local property is set, and PropertyValueChanged is raised even when the
            // value did not change. No wrapper call is made here. A propValue that does not fit
            // the property type makes SetValue throw, and false is returned.
            bool retVal = false;
            try
            {
                PropertyInfo member = ((MemberExpression)propertyExpressionTree.Body).Member as PropertyInfo;
                if (member != null)
                {
                    member.SetValue(this, propValue, null);
                    if (PropertyValueChanged != null)
                    {
                        PropertyValueChanged(this, new CPropertyValueChangedEventArgs(member, drvObjectID, Name));
                    }
                    retVal = true;
                }
            }

            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                retVal = false;
            }
            return retVal;
        }


        /// <summary>
        /// Transfers the new property value to the S7aDrv Class Object instance at the driver side.
        /// </summary>
        /// <param name="properyName">Valid property name of the S7aDrv Object Class</param>
        /// <param name="propValue">Property value.</param>
        /// <returns>
        /// <para>Use of band function validates value.</para>
        /// <para>FALSE in case something went wrong</para>
        /// </returns>
        public bool SetPropertyValue(string properyName, object propValue)
        {
            bool retVal = false;
            try
            {
                // GetProperty matches the name case-sensitively. An unknown name returns false
                // without setting any error.
                PropertyInfo member = this.GetType().GetProperty(properyName);
                if (member != null)
                {
                    member.SetValue(this, propValue, null);
                    if (PropertyValueChanged != null)
                    {
                        PropertyValueChanged(this, new CPropertyValueChangedEventArgs(member, drvObjectID, Name));
                    }
                    retVal = true;
                }
            }

            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                retVal = false;
            }
            return retVal;
        }



        /// <summary>
        /// Transfers to the S7aDrv Class Object instance at the driver side.
        /// </summary>
        /// <param name="propName">Valid property name of the S7aDrv Object Class</param>
         /// <param name="propData">Property value</param>
        /// <returns>
        /// <para>TRUE in case the transfer worked.</para>
        /// <para>FALSE in case something went wrong</para>
        /// </returns>
        public bool SetSinglePropertyValueAtS7ADrv(string propName, object propData)
        {
            object[] propertyNames = new object[1];
            object[] propertyData = new object[1];
            propertyNames[0] = propName;
            propertyData[0] = propData;
            return SetMultiplePropertiesValueAtS7ADrv(propertyNames, propertyData);
        }


        /// <summary>
        /// Transfers multiple values to the S7aDrv Class Object instance at the driver side at once.
        /// </summary>
        /// <param name="properties">Array of the properties to transfer.</param>
        /// <param name="propertyData">Array of the value to the related properties.</param>
        /// <returns>
        /// <para>TRUE in case the transfer worked.</para>
        /// <para>FALSE in case something went wrong</para>
        /// </returns>
        public bool SetMultiplePropertiesValueAtS7ADrv(object[] properties, object[] propertyData)
        {
            // properties and propertyData are parallel arrays. There is no try/catch here, so
            // exceptions from the wrapper or from reading errData reach the caller.
            // PropertiesWithErrors is rebuilt only when the wrapper returns 0.
            bool retVal = true;
            object errData = null;
            object[] modProperties = null;

            if (s7aOLEWrapper.SetPropertyData(handle, properties, propertyData, ref modProperties, ref errData) == 0)
            {
                int itArray = -1;
                propertiesWithError = new List<CS7APropertyError>();
                // errData must be enumerable with one entry per sent property, in the same order.
                // A null errData makes this foreach throw.
                foreach (object error in (System.Collections.IEnumerable)errData)
                {
                    itArray++;
                    if (error != null && (Int32)error != 0)
                    {
                        Int32 errorCode = (Int32)error;
                        // modProperties may be absent or shorter than properties. In that case the
                        // error gets an empty parameter string.
                        propertiesWithError.Add(new CS7APropertyError(errorCode, properties[itArray].ToString(),
                                                (modProperties != null && modProperties.Count() > itArray)
                                                ? (modProperties[itArray] != null ? modProperties[itArray].ToString() : "")
                                                : ""));
                        retVal = false;
                    }
                }
            }
            else
            {
                Last_COM_HResult = s7aOLEWrapper.Last_COM_HResult;
                lastErrorString = s7aOLEWrapper.LastErrorString;
                retVal = false;
            }
            return retVal;
        }


        /// <summary>
        /// Resets the property values of the S7AClassLibrary objects of the given category with the value '0'.
        /// </summary>
        /// <param name="category">Object category of the objects to be reset.</param>
        /// <returns>
        /// TRUE: Success
        /// FALSE: Something went wrong
        /// </returns>
        public bool ResetPropertyValues(string category)
        {
            // Only the driver side is reset. The local properties keep their values until the
            // category is read again with GetPropertyValues.
            CPropertyDictionaryEntry propDictionaryEntry = new CPropertyDictionaryEntry();
            try
            {

                //Get all object properties appropriate for the specified category:
                if (GetPropertyList(category, out propDictionaryEntry))
                {
                    if (propDictionaryEntry.propNamesArray != null && propDictionaryEntry.propNamesArray.Count() > 0)
                    {
                        //Count resetable properties:
                        int i = 0;
                        int resetProperties = 0;
                        // Two passes are made: counting first lets the send arrays be sized
                        // exactly. Example: 5 properties in the category with 2 marked CResetable
                        // gives two arrays of length 2.
                        for (i = 0; i < propDictionaryEntry.propNamesArray.Count(); i++)
                        {
                            if (propDictionaryEntry.resetableArray[i])
                                resetProperties++;
                        }
                        if (resetProperties == 0)
                        {
                            Last_COM_HResult = -1;
                            lastErrorString = "There are no resetable attributes in the given category: " + category;
                            return false;
                        }


                        //Copy the resetable prop names to the array to send to the S7aDrv:
                        object[] propertyNames = new object[resetProperties];
                        object[] propertyValues = new object[resetProperties];
                        int itResetProperties = 0;
                        for (i = 0; i < propDictionaryEntry.propNamesArray.Count(); i++)
                        {
                            if (propDictionaryEntry.resetableArray[i])
                            {
                                propertyNames[itResetProperties] = propDictionaryEntry.propNamesArray[i];
                                // Every resettable property is sent a boxed Int32 zero, whatever
                                // its declared type.
                                propertyValues[itResetProperties] = (Object)0;
                                itResetProperties++;
                            }
                        }

                        //Send the prop names and values  to the S7aDrv:
                        return SetMultiplePropertiesValueAtS7ADrv(propertyNames, propertyValues);
                    }
                    // A category without properties counts as success, while one that has
                    // properties but none resettable is an error.
                    return true;
                }
                else
                {
                    return false;
                }
            }

            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                return false;
            }
        }


        //Create a copy of the esisting event handlers utilized of S7AObjectBase instances.
        //Use this to subscribe the new object to the already registered events in an already existing one. 
        public void CopyEventSubscribers(CS7AObjectBase destObject)
        {
            // Each event of this object is combined as it is now into destObject's events. Later
            // subscriptions on either object stay separate.
            destObject.PropertyChanged += this.PropertyChanged;
            destObject.PropertyValueChanged += this.PropertyValueChanged;
            destObject.ObjectsNameChanged += this.ObjectsNameChanged;
            destObject.ObjectListChanged += this.ObjectListChanged;
        }

        public enum EAdd_Positions
        {
            above,
            below,
            end
        }

        /// <summary>
        /// Raises PropertyValueChanged without touching the value or the driver.
        /// </summary>
        public void OnPropertyValueChanged<TValue>(Expression<Func<TValue>> propertyExpressionTree)
        {
            try
            {
                PropertyInfo member = ((MemberExpression)propertyExpressionTree.Body).Member as PropertyInfo;
                if (member != null)
                {
                    if (PropertyValueChanged != null)
                    {
                        PropertyValueChanged(this, new CPropertyValueChangedEventArgs(member, drvObjectID, Name));
                    }
                }
            }
            catch (Exception ex)
            {
                this.Last_COM_HResult = -1;
                lastErrorString = ex.Message;
            }
        }

        public void OnObjectListChanged(CObjectListChangedEventArgs.EAction action, UInt32 objectID, UInt32 previousObjectID, UInt32 nextObjectID)
        {
            try
            {
                if (ObjectListChanged != null)
                {
                    // An exception from a subscriber is caught and stored in the error fields. It
                    // stops the remaining handlers in the invocation list but not the caller.
                    ObjectListChanged(this, new CObjectListChangedEventArgs(action, objectID, previousObjectID, nextObjectID));
                }
            }
            catch (Exception ex)
            {
                this.Last_COM_HResult = -1;
                lastErrorString = ex.Message;
            }
        }

        public void OnObjectNameChanged(string nameOld, string nameNew)
        {
            try
            {
                if (ObjectsNameChanged != null)
                {
                    ObjectsNameChanged(this, new CObjectsNameChangedEventArgs(nameOld, nameNew));
                }
            }
            catch (Exception ex)
            {
                this.Last_COM_HResult = -1;
                lastErrorString = ex.Message;
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // Copying to a local keeps the null check and the call on the same delegate, even if
            // the last handler unsubscribes in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Sends an ObjectListChangeEvent to the registered List<>-Objecthandler.
        /// </summary>
        /// <param name="list">List containing all objects of the object list.</param>
        /// <param name="newHandle">Handle of the object that has to be added.</param>
        protected void SendObjectListChangeEvent(List<CS7AObjectBase> list, Int32 newHandle)
        {
            if (list != null)
            {
                // The neighbours of the new object in the list supply the previous and next IDs,
                // and 0 stands for no neighbour. Example: with handles [7, 9, 4] and newHandle 9
                // the index is 1, so previous is the ID of element 0 and next that of element 2.
                // For newHandle 7, ElementAtOrDefault(-1) yields null and previous becomes 0.
                int itNewHandle = list.FindIndex(X => X.Handle == newHandle);
                CS7AObjectBase prevHandle = list.ElementAtOrDefault(itNewHandle - 1);
                CS7AObjectBase nextHandle = list.ElementAtOrDefault(itNewHandle + 1);

                UInt32 objectID = list.ElementAtOrDefault(itNewHandle).drvObjectID;
                UInt32 previousObjectID = (UInt32)(prevHandle != null ? prevHandle.drvObjectID : 0);
                UInt32 nextObjectID = (UInt32)(nextHandle != null ? nextHandle.drvObjectID : 0);

                OnObjectListChanged(CObjectListChangedEventArgs.EAction.Add, objectID, previousObjectID, nextObjectID);
            }
            else
            {
                // A null list is reported as Clear with all IDs zero.
                OnObjectListChanged(CObjectListChangedEventArgs.EAction.Clear, 0, 0, 0);
            }
        }

        /// <summary>
        /// CPropertyDictionaryEntry class
        /// </summary>
        public class CPropertyDictionaryEntry
        {
            /// <summary>
            /// The four arrays are parallel: index i of names, values, infos and resetable flags
            /// describes the same property. parentDriverObject is the instance that built the entry
            /// and is the object SetNewPropertyValue writes to.
            /// </summary>
            public CS7AObjectBase parentDriverObject;
            public object[] propNamesArray;
            public object[] propValuesArray;
            public PropertyInfo[] propInfoArray;
            public bool[] resetableArray;

            /// <summary>
            /// Applies propValuesArray[i] to the parent with the same enum handling and
            /// ArgumentException fallback as GetPropertyValues. i must lie within the arrays.
            /// </summary>
            public void SetNewPropertyValue(int i)
            {
                try
                {
                    if (propInfoArray[i].PropertyType.BaseType == typeof(System.Enum))
                    {
                        propInfoArray[i].SetValue(parentDriverObject, Enum.ToObject(propInfoArray[i].PropertyType, propValuesArray[i]));
                    }
                    else
                    {
                        propInfoArray[i].SetValue(parentDriverObject, propValuesArray[i], null);
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(String.Format("{0}: SetNewPropertyValue Exception!", DateTime.Now.ToString("hh:mm:ss.fff")));
                    if (ex.HResult == -2147024809)
                    {
                        if (propValuesArray[i].GetType() == typeof(DateTime))
                        {
                            DateTime dt = Convert.ToDateTime(propValuesArray[i]);
                            propInfoArray[i].SetValue(parentDriverObject, dt.ToString("dd.MM.yy HH:mm:ss.fff"), null);
                        }
                        else
                        {
                            if (propInfoArray[i].PropertyType.BaseType == typeof(System.Enum))
                            {

                                propInfoArray[i].SetValue(parentDriverObject, Enum.ToObject(propInfoArray[i].PropertyType, propValuesArray[i]));
                            }
                            else
                            {
                                propInfoArray[i].SetValue(parentDriverObject, propValuesArray[i].ToString(), null);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Provides a specific S7aDrv Class Object property's category.
        /// </summary>
        /// <param name="category">Returns the correct property category belonging to the specified property - passed by reference (out).</param>
        /// <returns>
        /// <para>TRUE in case the call succeeded.</para>
        /// <para>FALSE in case something went wrong</para>
        /// </returns>
        public bool GetPropertyList(string category, out CPropertyDictionaryEntry propDictionaryEntry)
        {
            // These defaults are what the caller gets when no property matches. A cache hit
            // replaces the whole entry.
            propDictionaryEntry = new CPropertyDictionaryEntry();
            propDictionaryEntry.propNamesArray = null;
            propDictionaryEntry.propValuesArray = null;
            propDictionaryEntry.propInfoArray = null;
            propDictionaryEntry.resetableArray = null;

            try
            {
                //Return the property category array for the given category
                if (propNamesByCategoryDictionary.ContainsKey(category))
                {
                    // The stored entry is returned as it is, so its values array reflects the last
                    // read of this category.
                    propDictionaryEntry = propNamesByCategoryDictionary[category];
                    return true;
                }

                //Find all properties (including their PropertyObjectInfo) bearing the given category as a custom attribute.
                propDictionaryEntry.parentDriverObject = this;

                List<object> nameArray = new List<object>();
                List<PropertyInfo> infoArray = new List<PropertyInfo>();
                List<bool> resetArray = new List<bool>();

                // These are the public properties of the runtime type, including inherited ones
                // such as Name and DrvObjectID in "Configuration".
                foreach (PropertyInfo member in this.GetType().GetProperties())
                {
                    object[] attributes = member.GetCustomAttributes(false);
                    bool includeProperty = false;
                    bool isResetable = false;
                    foreach (object attribute in attributes)
                    {
                        if (attribute.GetType() == typeof(CategoryAttribute))
                        {
                            // A property whose Category lists several names separated by ';'
                            // appears in the entry of each of them.
                            string[] membercatarray = (attribute as CategoryAttribute).Category.Split(';');
                            if (membercatarray.Contains(category))
                            {
                                includeProperty = true;
                            }
                        }
                        // CResetable is matched by exact type and recorded independently of the
                        // category check.
                        if (attribute.GetType() == typeof(CResetable))
                        {
                            isResetable = true;
                        }
                    }
                    if (includeProperty)
                    {
                        nameArray.Add(member.Name);
                        infoArray.Add(member);
                        resetArray.Add(isResetable);
                    }
                }

                if (nameArray.Count > 0)
                {
                    propDictionaryEntry.propNamesArray = nameArray.ToArray();
                    propDictionaryEntry.propValuesArray = new object[nameArray.Count];
                    propDictionaryEntry.propInfoArray = infoArray.ToArray();
                    propDictionaryEntry.resetableArray = resetArray.ToArray();
                    // The entry is cached per category for this instance and handed out by
                    // reference on later calls, so its arrays are shared with every caller. A
                    // category that matches no property is not cached and is scanned again on
                    // every call.
                    propNamesByCategoryDictionary.Add(category, propDictionaryEntry);
                    return true;
                }
                return true;
            }


            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// CS7APropertyError class
        /// </summary>
        public class CS7APropertyError
        {
            /// <summary>
            /// Holds one failed property. Error is the driver's non-zero code. ParameterString
            /// comes from modProperties on writes and is empty on reads.
            /// </summary>
            private Int32 error;
            private string propertyName;
            private string errorParameterString;

            public CS7APropertyError(Int32 _error, string _propertyName, string _errorParameterString)
            {
                error = _error;
                propertyName = _propertyName;
                errorParameterString = _errorParameterString;
            }

            public Int32 Error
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
    }
}
