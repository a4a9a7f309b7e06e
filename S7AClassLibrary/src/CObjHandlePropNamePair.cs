/*
 * Holds a driver object handle and a property name together with a value slot and an error slot;
 * all four are plain read/write fields, and nothing checks what is stored in them.
 */
namespace S7AClassLibrary
{
  using System;

  public class CObjHandlePropNamePair
  {
    private int driverObjectHandle;
    private string propertyName;
    private Object propertyValue;
    private Object propertyError;

    /// <summary>
    /// Sets only the handle and the name, so PropertyValue and PropertyError stay null until they
    /// are assigned.
    /// </summary>
    public CObjHandlePropNamePair(int _driverObjectHandle, string _propertyName)
    {
      driverObjectHandle = _driverObjectHandle;
      propertyName = _propertyName;
    } // End of CObjHandlePropNamePair

    public int DriverObjectHandle
    {
      get { return this.driverObjectHandle; }
      set { this.driverObjectHandle = value; }
    }

    public string PropertyName
    {
      get { return this.propertyName; }
      set { this.propertyName = value; }
    }

    public Object PropertyValue
    {
      get { return this.propertyValue; }
      set { this.propertyValue = value; }
    }

    public Object PropertyError
    {
      get { return this.propertyError; }
      set { this.propertyError = value; }
    }
  } // End of CObjHandlePropNamePair
} // End of namespace S7AClassLibrary
