namespace S7AClassLibrary
{
  using System;

  /// <summary>
  /// Marker attribute with no members; it carries meaning only through its presence on a member.
  /// </summary>
  public class CResetable : Attribute
  {
  } // End of CResetable
}
