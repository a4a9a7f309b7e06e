namespace S7AClassLibrary
{
  using System;

  /// <summary>
  /// Applies only to properties; one instance per property because AllowMultiple is left at its
  /// default of false.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public sealed class COpcUaAttributeAttribute : Attribute  // This is for OPC UA attributes
  {
    private string uaDisplayName;
    private Type uaDataType;
    private string drvPropName;
    private string category;
    private bool isOptional;

    /// <summary>
    /// Only the category is required; other settings default to empty strings, null type and not
    /// optional, and can be set as named arguments.
    /// </summary>
    public COpcUaAttributeAttribute(string category)
    {
      this.category = category;
      this.uaDisplayName = string.Empty;
      this.uaDataType = null;
      this.drvPropName = string.Empty;
      this.isOptional = false;
    } // End of COpcUaAttributeAttribute

    public string Category
    {
      get { return this.category; }
    } // End of Category

    public string UaDisplayName
    {
      get { return this.uaDisplayName; }
      set { this.uaDisplayName = value; }
    } // End of UaDisplayName

    /// <summary>
    /// Null unless set in the attribute usage.
    /// </summary>
    public Type UaDataType
    {
      get { return this.uaDataType; }
      set { this.uaDataType = value; }
    } // End of UaDataType

    public string DrvPropName
    {
      get { return this.drvPropName; }
      set { this.drvPropName = value; }
    } // End of DrvPropName

    public bool IsOptional
    {
      get { return this.isOptional; }
      set { this.isOptional = value; }
    } // End of IsOptional
  } // End of COpcUaAttributeAttribute
} // End of namespace S7AClassLibrary
