using System;

namespace S7AClassLibrary
{
    /// <summary>
    /// Атрибут свойства, перегружаемого при сбросе объекта в исходное состояние.
    /// </summary>
    public class Resetable : Attribute {};    
} // S7AClassLibrary //
