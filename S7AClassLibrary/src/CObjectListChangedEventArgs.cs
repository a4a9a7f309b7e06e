namespace S7AClassLibrary
{
  using System;

  public class CObjectListChangedEventArgs : EventArgs
  {
    /// <summary>
    /// Values run from zero in declaration order, so reordering members changes their integer
    /// values.
    /// </summary>
    public enum EAction : int
    {
      Clear,
      Remove,
      Add,
      Resort,
    }

    private EAction listAction;
    private uint objectID;
    private uint previousObjectID;
    private uint nextObjectID;

    /// <summary>
    /// All identifiers are passed in for every action, even where an action such as Clear may not
    /// use them.
    /// </summary>
    public CObjectListChangedEventArgs(EAction listAction, uint objectID, uint previousObjectID, uint nextObjectID)
    {
      this.listAction = listAction;
      this.objectID = objectID;
      this.previousObjectID = previousObjectID;
      this.nextObjectID = nextObjectID;
    } // End of CObjectListChangedEventArgs

    public bool Handled
    {
      get;
      set;
    } // End of Handled

    public EAction ListOperation
    {
      get { return this.listAction; }
    } // End of ListOperation

    public uint ObjectID
    {
      get { return this.objectID; }
    } // End of ObjectID

    /// <summary>
    /// Neighbour identifiers of the affected object, as supplied by the raiser.
    /// </summary>
    public uint PreviousObjectID
    {
      get { return this.previousObjectID; }
    } // End of PreviousObjectID

    public uint NextObjectID
    {
      get { return this.nextObjectID; }
    } // End of NextObjectID
  } // End of CObjectListChangedEventArgs
} // End of namespace S7AClassLibrary
