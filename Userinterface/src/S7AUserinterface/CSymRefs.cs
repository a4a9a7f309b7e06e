/*
 * Holds a symbol id and name with a uint reference list, which is created empty and has no setter.
 */
using System.Collections.Generic;

namespace S7AUserinterface
{
    public class CSymRefs
    {
        private List<uint> refs;

        public CSymRefs()
        {
            refs = new List<uint>();
        }
        public uint Id { get; set; }
        public string SymName { get; set; }
        public List<uint> Refs { get { return refs; } }
    }
}
