namespace S7AClassLibrary
{
  using System;
  using System.Reflection;

  public class CPropertyValueChangedEventArgs : EventArgs
  {
    private PropertyInfo propertyInfo;
    private string objectName;
    private uint objectID;

    /// <summary>
    /// Values are stored as given; no null check is made on the property info or name.
    /// </summary>
    public CPropertyValueChangedEventArgs(PropertyInfo propertyInfo, uint objectID, string objectName)
    {
      this.objectID = objectID;
      this.propertyInfo = propertyInfo;
      this.objectName = objectName;
    } // End of CPropertyValueChangedEventArgs

    /// <summary>
    /// Settable by handlers so a later handler can see that the change was already processed.
    /// </summary>
    public bool Handled
    {
      get;
      set;
    } // End of Handled

    public PropertyInfo Property
    {
      get { return propertyInfo; }
    } // End of Property

    public uint ObjectID
    {
      get { return this.objectID; }
    } // End of ObjectID

    public string ObjectName
    {
      get { return this.objectName; }
    } // End of ObjectName

  } // End of CPropertyValueChangedEventArgs
} // End of namespace S7AClassLibrary
