namespace BriraVan
{
    // Handlers of the driver object events; each returns whether it handled the event.
    public delegate bool PropertyValueChangedEventHandler(object sender, CPropertyValueChangedEventArgs e);
    public delegate bool ObjectsNameChangedEventHandler(object sender, CObjectsNameChangedEventArgs e);
    public delegate bool ObjectListChangedEventHandler(object sender, CObjectListChangedEventArgs e);
}
