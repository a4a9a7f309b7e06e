/*
 * Keeps a driver object's properties in step with a driver reached through one shared static OLE
 * wrapper, with this object identified by its integer handle. GetPropertyList reflects over the
 * runtime type and groups properties by their Category attribute, caching names, PropertyInfos and
 * resettable flags per category. GetPropertyValues and ResetPropertyValues use that cache to read
 * from or write to the driver in bulk. Read values are copied back into the C# properties by
 * reflection, with a string fallback when the types don't match, and per-property write failures
 * are collected in PropertiesWithErrors. Most methods catch exceptions and return false, leaving
 * details in LastErrorString and Last_COM_HResult, while events tell subscribers about value
 * changes, renames and list changes.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;


namespace BriraVan
{
    public abstract class CICSDrvObjectBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Placement choices for adding an object above or below another one, or at the end; above
        /// is 0 and the other two follow in order.
        /// </summary>
        public enum  EAdd_Positions
        {
            above = 0,
            below,
            end
        }

        //constant for driver object id incrementing
        public const UInt32 OBJ_ID_INCREMENT_CHANNEL = 1000000;
        /// <summary>
        /// With these steps one channel step of 1000000 leaves room for 100 device steps of 10000,
        /// and each device step holds 10000 data-block steps of 1.
        /// </summary>
        public const UInt32 OBJ_ID_INCREMENT_DEVICE = 10000;
        public const UInt32 OBJ_ID_INCREMENT_DATABLOCK = 1;


        /// <summary>
        /// Shared by every instance and null until assigned, so it must be set before any method
        /// here that talks to the driver is called.
        /// </summary>
        protected static CICSDrvOLEWrapper              icsDrvOLEWrapper = null;           //static wrapper-object
        /// <summary>
        /// Passed to the wrapper on each driver call to name this object there; the default
        /// constructor leaves it 0.
        /// </summary>
        protected Int32                                 handle;                             //handle which is assigned from the driver
        protected UInt32                                drvObjectID;                        //object id of driver (only for configuration)
        protected string                                name;                               //name of the object in the UA-Server

        protected object                                tag;                                //free user value
        protected string                                lastErrorString = null;
        protected Int32                                 lastHResult = 0;                    //last shown hresult (OPC-specific)
        /// <summary>
        /// Null until a bulk read or write succeeds at the driver; each such call replaces it with
        /// a new list, so it only holds errors from the latest call.
        /// </summary>
        protected List<CICSDrvPropertyError>            propertiesWithError;                // Errorhandling to User (INVALID_SUBSCRIPTION etc.)

        /// <summary>
        /// Per-instance cache filled lazily by GetPropertyList, keyed by the exact category string;
        /// each entry's value array is overwritten by later bulk reads.
        /// </summary>
        private Dictionary<string,CPropertyDictionaryEntry> propNamesByCategoryDictionary;  //dictionary containing all property names and values for each property category

        //Event
        public event System.ComponentModel.PropertyChangedEventHandler      PropertyChanged = null;
        /// <summary>
        /// Raised by ValidatePropertyValue, both SetPropertyValue overloads and
        /// OnPropertyValueChanged, carrying the PropertyInfo, drvObjectID and Name of the sender.
        /// </summary>
        public event PropertyValueChangedEventHandler       PropertyValueChanged = null;
        public event ObjectsNameChangedEventHandler         ObjectsNameChanged = null;
        public event ObjectListChangedEventHandler          ObjectListChanged = null;

        //CONSTRUCTORS
        public CICSDrvObjectBase()
        {
            //constructor for delegates for driver specific objects
            //properties have to be set explicitly 
            handle = 0;
            // Name, tag and propertiesWithError stay null until set by the caller or by a driver
            // call.
            drvObjectID = 0;
            propNamesByCategoryDictionary = new Dictionary<string, CPropertyDictionaryEntry>();
        }

        //copy constructor
        public CICSDrvObjectBase(CICSDrvObjectBase srcObject)
        {
            handle      = srcObject.handle;
            drvObjectID = srcObject.drvObjectID;
            // The cache is built fresh instead of shared because each entry's parentDriverObject
            // points at the object it was built for, so shared entries would write read values
            // into the source object.
            propNamesByCategoryDictionary = new Dictionary<string, CPropertyDictionaryEntry>();
            // Adding the source's delegates subscribes all handlers it has now; because delegates
            // are immutable, handlers added to either object later are not shared.
            PropertyChanged += srcObject.PropertyChanged;
            PropertyValueChanged += srcObject.PropertyValueChanged;
            ObjectsNameChanged += srcObject.ObjectsNameChanged;
            ObjectListChanged   += srcObject.ObjectListChanged;
        }

        //OVERRIDABLE METHODS
        public virtual Boolean IsPropertyRequired(String propertyName) { return true;}
        /// <summary>
        /// Empty hook in the base; derived classes override it to react to a change in a named
        /// server list.
        /// </summary>
        public virtual void ProcessServerListChangedEvent ( String nameOfList, CObjectListChangedEventArgs.EListChangedAction listAction) 
            { }
        
        //PROPERTIES
        public string LastErrorString
        {
            get { return lastErrorString; }
            set { lastErrorString = value; }
        }
        public Int32 Last_COM_HResult
        {
            get { return lastHResult; }
            set { lastHResult = value; }
        }
        [Category("Internal")]
        public Int32 Handle
        {
            get { return handle; }
            set { handle = value; }
        }

        //Error-Log after last write operation to RalbeMex (OPC, UA) where failure occured but write operation has been partially successful
        [Category("Internal")]
        public List<CICSDrvPropertyError> PropertiesWithErrors
        {
            get { return propertiesWithError; }
        }

        /// <summary>
        /// Besides the Configuration category, the OPC UA attribute puts Name into the "Root"
        /// category, so GetPropertiesOfOpcUaCategory("Root") lists it.
        /// </summary>
        [Category("Configuration")]
        [COpcUaAttribute ("Root")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        [Category("Configuration")]
        public UInt32 DrvObjectID
        {
            get { return drvObjectID; }
            set { drvObjectID = value; }
        }

        [Category("Internal")]
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        /// <summary>
        /// With no argument, CallerMemberName fills in the name of the calling property, so a
        /// setter can just call OnPropertyChanged().
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
 
        /// <summary>
        /// For () =&gt; Name this returns "Name"; a lambda whose body is not a member access makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            return ((MemberExpression)propertyExpression.Body).Member.Name;
        }

        //get single property value
        public Boolean GetPropertyValue<TValue>(Expression<Func<TValue>> propertyExpressionTree)
        {
            // Reads one property from the driver by its C# name and writes the result into this
            // object by reflection. A nonzero wrapper status returns false without copying the
            // wrapper's error details, unlike the bulk read.
            try
            {
                PropertyInfo property = ((MemberExpression)propertyExpressionTree.Body).Member as PropertyInfo;
                // Both are passed by ref, so they need a value before the call.
                object val = new object();
                object err = new object();
                if (property != null)
                {
                    if (icsDrvOLEWrapper.GetPropertyData(property.Name, handle, ref val, ref err) == 0)
                    {
                        try
                        {
                            property.SetValue(this, val, null);
                        }
                        catch (Exception setEx)
                        {
                            // Only failures with this HResult get the string fallback, and any
                            // other set failure is ignored while the method still returns true. A
                            // DateTime of 5 March 2024 14:07:09 becomes "05.03.24 14:07:09" (no
                            // milliseconds here), and any other value goes through ToString, which
                            // suits string-typed properties.
                            if (setEx.HResult == -2147024809)
                            {
                                if (val.GetType() == typeof(DateTime))
                                {
                                    DateTime time = Convert.ToDateTime(val);
                                    property.SetValue(this, time.ToString("dd.MM.yy HH:mm:ss"), null);
                                }
                                else
                                {
                                    property.SetValue(this, val.ToString(), null);
                                }
                            }
                        }
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // -1 marks a local exception rather than a status the driver reported.
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;  
                return false;
            }
        }

        /// <summary>
        /// Reads the current C# value by reflection without asking the driver. An unknown name
        /// returns a fresh plain object rather than null, while an exception returns null.
        /// </summary>
        public object GetPropertyValueIntern(string propertyName)
        {
            object result = new object();
            try
            {
                PropertyInfo property = this.GetType().GetProperty(propertyName);
                if (property != null)
                    result = property.GetValue(this);
            }
            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                result = null;
            }
            return result;
        }

        //get all values for specified property category 
        public Boolean GetPropertyValues(string category)
        {
            // Reads every property of a category from the driver in one call and applies the
            // values to this object. It returns false if any property reports a nonzero error, but
            // values are still applied for every index, including the failing ones.
            Boolean success = true;
            CPropertyDictionaryEntry namesDictionaryEntry = new CPropertyDictionaryEntry();
            // Starts at -1 and is incremented at the top of each loop pass, so it holds the index
            // of the current property. The catch block also uses it to name the property that
            // failed.
            int ignoreCounter = -1;

            try
            {
                if (GetPropertyList(category, out namesDictionaryEntry))
                {
                    object errorArray = null;
                    // A category with no matching properties makes no driver call and returns
                    // true.
                    if ((namesDictionaryEntry.propNamesArray != null) && (namesDictionaryEntry.propNamesArray.Count() > 0))
                    {
                        // The ref points at the cached entry's field, so the cache keeps the array
                        // the wrapper returned until the next read.
                        if (GetPropertyValues(namesDictionaryEntry.propNamesArray,
                                                                ref namesDictionaryEntry.propValuesArray,
                                                                ref errorArray))
                        {
                            propertiesWithError = new List<CICSDrvPropertyError>();

                            //Check errors
                            foreach(object err in (IEnumerable)errorArray)
                            {
                                ignoreCounter++;

                                //Check error
                                if (err != null)
                                {
                                    // The unboxing cast assumes each non-null error is a boxed
                                    // Int32; any other boxed type throws and ends in the outer
                                    // catch.
                                    if ((Int32)err != 0)
                                    {
                                        Int32 error = (Int32)err;
                                        propertiesWithError.Add(new CICSDrvPropertyError(error, namesDictionaryEntry.propNamesArray[ignoreCounter].ToString(), "" ));
                                        //Set global return value to false
                                        success = false;
                                    }
                                }

                                // The value is applied even when this index reported an error, so
                                // a failed property may receive whatever the driver placed in that
                                // slot.
                                PropertyInfo propInfo = namesDictionaryEntry.propInfoArray[ignoreCounter];
                                object propValue = namesDictionaryEntry.propValuesArray[ignoreCounter];
                                try
                                {
                                    // BaseType is Enum for every enum type. The driver delivers
                                    // the underlying number, and Enum.ToObject turns, say, 2 into
                                    // the member whose value is 2.
                                    if (propInfo.PropertyType.BaseType == typeof(Enum))
                                    {
                                        propInfo.SetValue(this, Enum.ToObject(propInfo.PropertyType, propValue));
                                    }
                                    else
                                    {
                                        propInfo.SetValue(this, propValue, null);
                                    }
                                }
                                catch (Exception setEx)
                                {
                                    // The timestamp uses "hh", so it is on a 12-hour clock.
                                    System.Diagnostics.Trace.WriteLine(string.Format("{0}: CICSObjectBase.GetPropertyValues Exception!", DateTime.Now.ToString("hh:mm:ss.fff")));
                                    // Same fallback as the single read, but DateTime keeps
                                    // milliseconds, for example "05.03.24 14:07:09.123".
                                    if (setEx.HResult == -2147024809)
                                    {
                                        if (propValue.GetType() == typeof(DateTime))
                                        {
                                            DateTime time = Convert.ToDateTime(propValue);
                                            propInfo.SetValue(this, time.ToString("dd.MM.yy HH:mm:ss.fff"), null);
                                        }
                                        else if (propInfo.PropertyType.BaseType == typeof(Enum))
                                        {
                                            propInfo.SetValue(this, Enum.ToObject(propInfo.PropertyType, propValue));
                                        }
                                        else
                                        {
                                            propInfo.SetValue(this, propValue.ToString(), null);
                                        }
                                    }
                                }

                            }//foreach
                                       
                        }
                        else
                        {
                            //Get last HRESULT from CICSDrv
                            Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                            lastErrorString = icsDrvOLEWrapper.LastErrorString;
                            success = false;
                        }
                    }
                }
                else
                {
                    success = false;
                }
            }
            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                // When the failure happened inside the loop, the message names the property and
                // its value, for example "Member  name: Mode ; Value = 3 ; Message = ...".
                // Otherwise only the exception text is kept.
                if ((ignoreCounter >= 0) && (ignoreCounter < namesDictionaryEntry.propNamesArray.Length))
                    lastErrorString = "Member  name: " + namesDictionaryEntry.propInfoArray[ignoreCounter].Name + " ; Value = "+ namesDictionaryEntry.propValuesArray[ignoreCounter]?.ToString() +" ; Message = "+ ex.Message;
                else
                    lastErrorString = ex.Message;
                success = false;
            }
            return success;
        }


        //get some properties
        public Boolean GetPropertyValues(object[] propertyNames, ref object[] propertyValues, ref object errors)
        {
            // Thin call to the wrapper for the given names: success clears the error fields and a
            // driver failure copies the wrapper's. Unlike most methods here, an exception sets the
            // HResult to 0 rather than -1.
            Boolean success = true;

           try
            {
                //initialize object because of type issue
                propertyValues = null;
                errors = null;
                if (icsDrvOLEWrapper.GetPropertyData(propertyNames, handle, ref propertyValues, ref errors) == 0)// if no Error 
                {
                    Last_COM_HResult = 0;
                    lastErrorString = string.Empty;
                    success = true;
                }
                else
                {
                    //Get last HRESULT from CICSDrv
                    Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                    lastErrorString = icsDrvOLEWrapper.LastErrorString;
                    success = false;
                }
               
           }
            catch (Exception ex)
            {
                Last_COM_HResult = 0;
                lastErrorString = ex.Message; 
                success = false;
            }
            return success;
        }

        //get same properties for multiple objects (e.g. quality for all device symbols)
        public Boolean GetPropertyValues( List<CObjHandlePropNamePair> drvObjPropPairs, ref object[] propertyValues, ref object[] errors)
        {
            // Reads one property from each of several driver objects in one call, such as the same
            // property of many symbols. An empty list makes no driver call, returns true, and
            // leaves both outputs null.
            Boolean success = true;

            try
            {
                //initialize object because of type issue
                propertyValues = null;
                errors = null;

                Int32 propCnt = drvObjPropPairs.Count();
                if (propCnt > 0)
                {
                    UInt32[] objectHandles = new UInt32[propCnt];
                    String[] propertyNames = new String[propCnt];
                    int i=0;
                    foreach (CObjHandlePropNamePair objProp in drvObjPropPairs)
                    {
                        // A handle that Convert.ToUInt32 cannot represent throws here, which ends
                        // in the catch with success false.
                        objectHandles[i] = Convert.ToUInt32(objProp.DriverObjectHandle);
                        // Incrementing after the store keeps objectHandles and propertyNames
                        // aligned with the list order, which is the order of the values and errors
                        // returned.
                        propertyNames[i++] = objProp.PropertyName;
                    }

                    if (icsDrvOLEWrapper.GetPropertyData(objectHandles, propertyNames, ref propertyValues, ref errors) == 0)// if no Error 
                    {
                        Last_COM_HResult = 0;
                        lastErrorString = string.Empty;
                        success = true;
                    }
                    else
                    {
                        //Get last HRESULT from CICSDrv
                        Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                        lastErrorString = icsDrvOLEWrapper.LastErrorString;
                        success = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Last_COM_HResult = 0;
                lastErrorString = ex.Message;
                success = false;
            }
            return success;
        }

        public Boolean GetPropertiesOfOpcUaCategory(string category, out List<string> propNames, out List<string> ralbeMexPropNames, out List<string> browseNames, out List<Type> propDataTypes, out List<bool> propOptional, out List<bool> propIsVariable)
        {
            // Fills six parallel lists, one entry per public property whose OPC UA attribute names
            // this category. Each list stays null when nothing matches, and the result is still
            // true.
            Boolean success = true;
            propNames = null;
            ralbeMexPropNames = null;
            browseNames = null;
            propDataTypes = null;
            propOptional = null;
            propIsVariable = null;
            // These values carry over between properties, but they are only read for a property
            // whose attribute matched in the same pass, so stale values never reach the lists.
            string opcUaBrowseName = string.Empty;
            Type opcUaDataType = null;
            string opcRalbeMexPropName = string.Empty;
            bool optional = false;
            bool variable = false;

            try
            {
                foreach (PropertyInfo info in this.GetType().GetProperties())
                {
                    object[] attribArray = info.GetCustomAttributes(false);
                    Boolean attribCategoryFound = false;
                    foreach (object obj in attribArray)
                    {
 
                        // The type is compared exactly, so an attribute derived from
                        // COpcUaAttributeAttribute is not recognised.
                        if (obj.GetType() == typeof(COpcUaAttributeAttribute))
                        {
                            string[] categories = (obj as COpcUaAttributeAttribute).Category.Split(';');
                            // Categories are ';'-separated and compared whole, so "Root;Device"
                            // matches "Root" and "Device" but not "Dev".
                            if (categories.Contains(category))
                            {
                                attribCategoryFound = true;
                                opcUaBrowseName = (obj as COpcUaAttributeAttribute).UaDisplayName;
                                opcUaDataType = (obj as COpcUaAttributeAttribute).UaDataType;
                                opcRalbeMexPropName = (obj as COpcUaAttributeAttribute).DrvPropName;
                                optional = (obj as COpcUaAttributeAttribute).IsOptional;
                                variable = (obj as COpcUaAttributeAttribute).IsVariable;
                            }
                        }
                    }

                    if (attribCategoryFound)
                    {
                        //Add found property to property collection
                        if (propNames == null)
                        {
                            propNames = new List<string>();
                        }
                        propNames.Add(info.Name);

                        if (ralbeMexPropNames == null)
                        {
                            ralbeMexPropNames = new List<string>();
                        }
                        // An empty driver property name falls back to the C# property name; the
                        // browse name and data type fall back the same way to the property name
                        // and type.
                        if (opcRalbeMexPropName == string.Empty)
                        {
                            ralbeMexPropNames.Add(info.Name);
                        }
                        else
                        {
                            ralbeMexPropNames.Add(opcRalbeMexPropName);
                        }

                        if (browseNames == null)
                        {
                            browseNames = new List<string>();
                        }
                        if (opcUaBrowseName == string.Empty)
                        {
                            browseNames.Add(info.Name);
                        }
                        else
                        {
                            browseNames.Add(opcUaBrowseName);
                        }

                        if (propDataTypes == null)
                        {
                            propDataTypes = new List<Type>();
                        }
                        if (opcUaDataType != null)
                        {
                            propDataTypes.Add(opcUaDataType);
                        }
                        else
                        {
                            propDataTypes.Add(info.PropertyType);
                        }

                        if (propOptional == null)
                        {
                            propOptional = new List<Boolean>();
                        }
                        propOptional.Add(optional);

                        if (propIsVariable == null)
                        {
                            propIsVariable = new List<Boolean>();
                        }
                        propIsVariable.Add(variable);

                    }
                }

            }
             catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                success = false;
            }
            return success;
        }

      
        //validate value of a single property without sending it to driver
        public Boolean ValidatePropertyValue<TValue>(Boolean fireChangeEvent, Expression<Func<TValue>> propertyExpressionTree, object propValue)
        {
            // Properties in Configuration, Options or Special are first written to the driver, and
            // the C# value changes only if the driver accepts it. Properties in other categories
            // are set locally only. The value event is raised only when fireChangeEvent is true.
            Boolean success = false;
            try
            {
                PropertyInfo property = ((MemberExpression)propertyExpressionTree.Body).Member as PropertyInfo;
                if (property != null)
                {
                    //Check if category of property is 'Configuration','Options' or 'Special'
                    object[] attribArray = property.GetCustomAttributes(false);
                    Boolean attribCategoryFound = false;
                    Boolean valSet = false;
                    foreach (object obj in attribArray)
                    {
                        // Exact type comparison, so a class derived from CategoryAttribute is not
                        // counted.
                        if (obj.GetType() == typeof(CategoryAttribute))
                        {
                            string[] categories = (obj as CategoryAttribute).Category.Split(';');
                            if (categories.Contains("Configuration") || categories.Contains("Options"))
                            {
                                attribCategoryFound = true;
                            }
                            if (categories.Contains("Special"))
                            {
                                attribCategoryFound = true;
                            }
                        }
                    }

                    if (attribCategoryFound)
                    {
                        // If the driver rejects the value, the local value stays unchanged and the
                        // reason is left in PropertiesWithErrors or the last-error fields.
                        if (SetSinglePropertyValueAtRalbeMex(property.Name, propValue))
                        {
                            valSet = true;
                        }
                    }
                    else
                    {
                        valSet = true;
                    }

                    if (valSet)
                    {
                        // The local set happens after the driver write, so a type mismatch throws
                        // into the catch after the driver has already taken the new value.
                        property.SetValue(this, propValue, null);
                        if ((fireChangeEvent) && (PropertyValueChanged != null))
                        {
                            this.PropertyValueChanged(this, new CPropertyValueChangedEventArgs(property, this.drvObjectID, this.Name));
                        }
                        success = true;
                    }
                    else
                    {
                        success = false;
                    }
                }
                else
                {
                   success = false;
                }
            }
            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                success = false;
            }
            return success;
        }

        //set value of a single property without sending it to driver
        public Boolean SetPropertyValue<TValue>(Expression<Func<TValue>> propertyExpressionTree, object propValue)
        {
            // Changes only the local value and raises PropertyValueChanged whenever anyone is
            // subscribed, whatever the property's category.
            Boolean success = false;
            try
            {
                PropertyInfo property = ((MemberExpression)propertyExpressionTree.Body).Member as PropertyInfo;
                if (property != null)
                {
                    property.SetValue(this, propValue, null);
                    if (this.PropertyValueChanged != null)
                    {
                        this.PropertyValueChanged(this, new CPropertyValueChangedEventArgs(property, this.drvObjectID, this.Name));
                    }
                    success = true;
                }
            }
            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                success = false;
            }
            return success;
        }

        //set value of a single property without sending it to driver
        public Boolean SetPropertyValue(string properyName, object propValue)
        {
            // An unknown name returns false without setting any error text.
            Boolean success = false;
            try
            {
                PropertyInfo property = GetType().GetProperty(properyName);
                if (property != null)
                {
                    property.SetValue(this, propValue, null);
                    if (this.PropertyValueChanged != null)
                    {
                        this.PropertyValueChanged(this, new CPropertyValueChangedEventArgs(property, this.drvObjectID, this.Name));
                    }
                    success = true;
                }
            }
            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                success = false;
            }
            return success;
        }

        //set one single property
        public Boolean SetSinglePropertyValueAtRalbeMex(string propName, object propData)
        {
            // Wraps the single name and value in one-element arrays so the bulk writer handles
            // this case too.
            object[] propertyNames = new object[1];
            object[] propertyData  = new object[1];
            propertyNames[0] = propName;
            propertyData[0] = propData;
            return SetMultiplePropertiesValueAtRalbeMex(propertyNames, propertyData);
        }

        public Boolean SetMultiplePropertiesValueAtRalbeMex(object[] properties, object[] propertyData)
        {
            // Writes several properties in one driver call and returns false if any property
            // reports a nonzero result. This method has no catch, so exceptions reach the caller;
            // ValidatePropertyValue and ResetPropertyValues catch them.
            Boolean success = true;
            object results = null;
            object[] propErrors = null;

            if (icsDrvOLEWrapper.SetPropertyData(handle, properties, propertyData, ref propErrors, ref results) == 0)// if no Error 
            {
                IEnumerator err = ((IEnumerable)results).GetEnumerator();
                Int32 ignoreCounter = -1;

                // The list is replaced only when the driver call itself succeeds; on failure the
                // previous list stays.
                propertiesWithError = new List<CICSDrvPropertyError>();

                //Check errors
                while (err.MoveNext())
                {
                    ignoreCounter++;

                    //Check error
                    if (err.Current != null)
                    {
                        if ((Int32)err.Current != 0)
                        {
                            Int32 error = (Int32)err.Current;
                            // Results are matched to properties by position. For results {0, 5}
                            // and propErrors {null, "x"}, one error (5, properties[1], "x") is
                            // recorded and the method returns false. A missing or null propErrors
                            // entry gives "".
                            propertiesWithError.Add(new CICSDrvPropertyError(error, properties[ignoreCounter].ToString(), (((propErrors != null) && (propErrors.Count() > ignoreCounter)) ? propErrors[ignoreCounter] != null ? propErrors[ignoreCounter].ToString() : "" : "") ) );
                            //Set global return value to false 
                            success = false;
                        }

                    }

                }
            }
            else
            { 
               //Get last HRESULT from CICSDrv
                Last_COM_HResult = icsDrvOLEWrapper.Last_COM_HResult;
                lastErrorString = icsDrvOLEWrapper.LastErrorString;
                success = false;
            }
            return success;

        }

        //reset resetable attributes of specified category
        public bool ResetPropertyValues(string category)
        {

            // Sends 0 for every property of the category that carries CResetable, all in one
            // driver write. For properties A (resettable), B and C (resettable) it sends names {A,
            // C} with values {0, 0}.
            CPropertyDictionaryEntry namesDictionaryEntry = new CPropertyDictionaryEntry();

            try
            {
                if (GetPropertyList(category, out namesDictionaryEntry))
                {
                    if ((namesDictionaryEntry.propNamesArray != null) && (namesDictionaryEntry.propNamesArray.Count() > 0))
                    {
                        int i = 0;
                        int resetableProperties = 0; //number of properties that can be reset

                        //How many resetable properties are in this category
                        for (i = 0; i < namesDictionaryEntry.propNamesArray.Count(); i++)
                        {
                            if (namesDictionaryEntry.resetableArray[i])
                                resetableProperties++;
                        }

                        // An empty category returns true, but a category with no resettable
                        // property counts as an error.
                        if (resetableProperties == 0)
                        {
                            Last_COM_HResult = -1;
                            lastErrorString = "There are no resetable attributes in the given category: " + category;
                            return false;
                        }

                        //Build names and values array only for resetable properties
                        Object[] resetPropNamesArrayObj = new Object[resetableProperties];
                        Object[] resetPropValuesArrayObj = new Object[resetableProperties];

                        int resetCount = 0;
                        for (i = 0; i < namesDictionaryEntry.propNamesArray.Count(); i++)
                        {
                            if (namesDictionaryEntry.resetableArray[i])
                            {
                                resetPropNamesArrayObj[resetCount] = namesDictionaryEntry.propNamesArray[i];
                                resetPropValuesArrayObj[resetCount] = 0; // value set always to zero for resetable attributes
                                resetCount++;
                            }
                        }

                        return SetMultiplePropertiesValueAtRalbeMex(resetPropNamesArrayObj, resetPropValuesArrayObj);
                    }
                    else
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

        //copy subscribers of all events to another driver object instance
        public void CopyEventSubscribers (CICSDrvObjectBase destObject)
        {
            // Adds this object's current handlers to the destination; calling it twice makes each
            // handler run twice per event.
            destObject.PropertyChanged += this.PropertyChanged;
            destObject.PropertyValueChanged += this.PropertyValueChanged;
            destObject.ObjectsNameChanged += this.ObjectsNameChanged;
            destObject.ObjectListChanged += this.ObjectListChanged;
            
         }

        public void OnPropertyValueChanged<TValue>(Expression<Func<TValue>> propertyExpressionTree)
        {
            // Raises the value event without changing the value. Because the invocation is inside
            // the try, an exception thrown by a handler is stored in the error fields, and
            // handlers after it in the chain do not run; the same holds for the next two methods.
            try
            {
                PropertyInfo property = ((MemberExpression)propertyExpressionTree.Body).Member as PropertyInfo;
                if (property != null)
                {
                    if (this.PropertyValueChanged != null)
                    {
                        this.PropertyValueChanged(this, new CPropertyValueChangedEventArgs(property, this.drvObjectID, this.Name));
                    }                    
                }
            }
            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
            }
        }

        public void OnObjectListChanged(CObjectListChangedEventArgs.EListChangedAction action, UInt32 objectID, UInt32 previousObjectID, UInt32 nextObjectID)
        {
            try
            {
                if (this.ObjectListChanged != null)
                {
                    this.ObjectListChanged(this, new CObjectListChangedEventArgs(action, objectID, previousObjectID, nextObjectID));
                }
            }
            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
            }
        }

        public void OnObjectNameChanged(string nameOld, string nameNew)
        {
            try
            {
                if (this.ObjectsNameChanged != null)
                {
                    this.ObjectsNameChanged(this, new CObjectsNameChangedEventArgs(nameOld, nameNew));
                }
            }
            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
            }
        }

        //provides a list of IODriver property names defined by given category, allows iterating over these properties
        public Boolean GetPropertyList (string category, out CPropertyDictionaryEntry propDictionaryEntry)
        {
            // Resets the output first so callers get null arrays when nothing is found.
            propDictionaryEntry = new CPropertyDictionaryEntry();
            propDictionaryEntry.propNamesArray = null;
            propDictionaryEntry.propValuesArray = null;
            propDictionaryEntry.propInfoArray = null;
            propDictionaryEntry.resetableArray = null;

            try
            {
                if (propNamesByCategoryDictionary.ContainsKey(category))
                {
                    // A cache hit returns the stored entry itself, not a copy, so callers that
                    // write its arrays change the cache.
                    propDictionaryEntry = propNamesByCategoryDictionary[category];
                    return true;
                }
                else
                {
                    propDictionaryEntry.parentDriverObject = this;
                    List<Object> propNames = new List<object>(); //will be copied to propNamesArray, no conversion to array possible because of COM-Interface limitation (OLE-Automation does not support list conversion)
                    List<PropertyInfo> propInfos = new List<PropertyInfo>(); //will be copied to propInfoArray, as above for propNames list
                    List<Boolean> resetables = new List<Boolean>(); //will be copied to resetableArray ' as above for propNames list

                    // GetProperties returns public instance properties, including inherited ones,
                    // so base members like Name and Handle count under their categories.
                    foreach (PropertyInfo info in this.GetType().GetProperties())
                    {
                        object[] attribArray = info.GetCustomAttributes(false);
                        Boolean attribCategoryFound = false;
                        Boolean attribResetableFound = false;
                        foreach (object obj in attribArray)
                        {
                            if (obj.GetType() == typeof(CategoryAttribute))
                            {
                                string[] categories = (obj as CategoryAttribute).Category.Split(';');
                                if (categories.Contains(category))
                                {
                                    attribCategoryFound = true;
                                }
                            }
                            // CResetable is also compared by exact type, and it marks the property
                            // resettable whatever category it is in.
                            if (obj.GetType() == typeof(CResetable))
                            {
                                attribResetableFound = true;
                               
                            }
                        }

                        if (attribCategoryFound)
                        {
                            propNames.Add(info.Name);
                            propInfos.Add(info);
                            resetables.Add(attribResetableFound);
                        }

                    }

                    // Only non-empty results are cached, so a category without matches is scanned
                    // again on every call and returns an entry with null arrays.
                    if (propNames.Count > 0)
                    {
                        propDictionaryEntry.propNamesArray = propNames.ToArray();
                        propDictionaryEntry.propValuesArray = new object[propNames.Count];
                        propDictionaryEntry.propInfoArray = propInfos.ToArray();
                        propDictionaryEntry.resetableArray = resetables.ToArray();
                        propNamesByCategoryDictionary.Add(category, propDictionaryEntry); //store in dictionary for later use
                        return true;
                    }
                    else
                    {
                        return true; // but propNamesArray is still null
                    }
                   
                }
            }
            catch (Exception ex)
            {
                Last_COM_HResult = -1;
                lastErrorString = ex.Message;
                return false;
            }

        }

        /// <summary>
        /// Finds the entry whose handle equals newHandle and raises Add with its ID and its
        /// neighbours' IDs, using 0 at either end. For IDs [1000000, 2000000, 3000000] with the new
        /// entry at index 1, it raises Add(2000000, 1000000, 3000000). A null list raises Clear,
        /// while an empty list raises nothing.
        /// </summary>
        protected void SendObjectListChangeEvent(List<CICSDrvObjectBase> list, int newHandle)
        {
            if (list != null)
            {
                if (list.Count > 0)
                {
                    int channelIndex = list.FindIndex(X => X.Handle == newHandle);
                    CICSDrvObjectBase previousChannel = list.ElementAtOrDefault(channelIndex - 1);
                    CICSDrvObjectBase nextChannel = list.ElementAtOrDefault(channelIndex + 1);
                    UInt32 newChannelID = list.ElementAtOrDefault(channelIndex).drvObjectID;
                    UInt32 previousChannelID = (UInt32)(previousChannel != null ? previousChannel.drvObjectID : 0);
                    UInt32 nextChannelID = (UInt32)(nextChannel != null ? nextChannel.drvObjectID : 0);
                    OnObjectListChanged(CObjectListChangedEventArgs.EListChangedAction.Add, newChannelID, previousChannelID, nextChannelID);
                }
            }
            else // parentChannelList == null --> ChannelList is empty
            {
                OnObjectListChanged(CObjectListChangedEventArgs.EListChangedAction.Clear,  0, 0, 0);
            }
        }

        //Resorting the list in the same order as where driver objects was added!
        protected void ResortObjectList(ref List<CICSDrvObjectBase> objectList, object[] objectNames)
        {
            // take order from OPC server (driver), where object was added recently
            int insertIndex = 0;
            // Moves objects so their order follows objectNames. For list [C, A, B] and names {A,
            // B}, A goes to index 0 giving [A, C, B], then B to index 1 giving [A, B, C]. Objects
            // not named keep their relative order after the named ones.
            CICSDrvObjectBase obj = null;
            // Each element is cast to string, so a non-string element throws InvalidCastException.
            foreach (string objName in objectNames)
            {
                // Find returns the first object with that name, so of duplicate names only the
                // first is moved.
                obj = objectList.Find(X => X.Name == objName);
                if (obj != null)
                {
                    if (objectList.IndexOf(obj) != insertIndex)
                    {
                        objectList.Remove(obj);
                        objectList.Insert(insertIndex, obj);
                    }
                    // The position advances only for a name that has an object in the list.
                    insertIndex++;
                }
            }
        }
    

        #region Sub-Classes
        //Stores the error of a property when setting multiple property values
        public class CICSDrvPropertyError
        {
            /// <summary>
            /// Read-only record of one failed property: the driver's error code, the property name,
            /// and any parameter text the driver gave.
            /// </summary>
            private Int32 error;
            private string propertyName;
            private string errorParameterString;

            public CICSDrvPropertyError(Int32 _error, string _propertyName, string _errorParameterString)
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

        }//class CICSDrvPropertyError


        //Stores property names, values and property infos for objects alive configuration process
        public class CPropertyDictionaryEntry
        {
            /// <summary>
            /// All arrays are parallel by index. parentDriverObject is the object whose properties
            /// SetNewPropertyValue writes to.
            /// </summary>
            public CICSDrvObjectBase parentDriverObject;
            public object[] propNamesArray;
            public object[] propValuesArray;
            public PropertyInfo[] propInfoArray;
            public Boolean[] resetableArray;

            /// <summary>
            /// Applies propValuesArray[i] to property i with the same rules as the bulk read: enums
            /// via Enum.ToObject, and on the specific set failure DateTime with milliseconds or any
            /// other value as its string.
            /// </summary>
            public void SetNewPropertyValue(int i)
            {
                try
                {
                    if (propInfoArray[i].PropertyType.BaseType == typeof(Enum))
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
                    System.Diagnostics.Trace.WriteLine(string.Format("{0}: SetNewPropertyValue Exception!", DateTime.Now.ToString("hh:mm:ss.fff")));
                    if (ex.HResult == -2147024809)
                    {
                        if (propValuesArray[i].GetType() == typeof(DateTime))
                        {
                            DateTime time = Convert.ToDateTime(propValuesArray[i]);
                            propInfoArray[i].SetValue(parentDriverObject, time.ToString("dd.MM.yy HH:mm:ss.fff"), null);
                        }
                        else
                        {
                            if (propInfoArray[i].PropertyType.BaseType == typeof(Enum))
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
        #endregion

    }
}
