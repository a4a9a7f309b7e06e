/*
 * Carries an object's old and new name as read-only strings, along with a settable Handled flag
 * that starts false.
 */
namespace S7AClassLibrary
{
  using System;

  public class CObjectsNameChangedEventArgs : EventArgs
  {
    private string nameOld;
    private string nameNew;

    /// <summary>
    /// Stores both names exactly as given, with no check for null or for equal names.
    /// </summary>
    public CObjectsNameChangedEventArgs(string nameOld, string nameNew)
    {
      this.nameOld = nameOld;
      this.nameNew = nameNew;
    } // End of CObjectsNameChangedEventArgs

    public bool Handled
    {
      get;
      set;
    }

    public string ObjectNameOld
    {
      get { return nameOld; }
    }

    public string ObjectNameNew
    {
      get { return nameNew; }
    }
  } // End of CObjectsNameChangedEventArgs
} // End of namespace S7AClassLibrary
