/*
 * Groups CSymRefs entries under an integer level; the list starts empty and callers fill it
 * through SymRefs.
 */
using System.Collections.Generic;

namespace S7AUserinterface
{
    public class CSymsAtLevel
    {
        List<CSymRefs> symRefs;
        public CSymsAtLevel()
        {
            symRefs = new List<CSymRefs>();
        }

        public int Level { get; set; }
        public List<CSymRefs> SymRefs { get { return symRefs; } }
    }
}
