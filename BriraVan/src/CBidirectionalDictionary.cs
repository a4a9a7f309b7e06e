/*
 * Adds value-to-key lookup to Dictionary by a linear scan with T2's default comparer; values need
 * not be unique, so the first match in enumeration order wins.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BriraVan
{
    public class CBidirectionalDictionary<T1, T2> : Dictionary<T1, T2>
    {
        public T1 this[T2 index]
        {
            get
            {
                if (!this.Any(x => EqualityComparer<T2>.Default.Equals(x.Value, index)))
                    throw new KeyNotFoundException();

                return this.First(x => EqualityComparer<T2>.Default.Equals(x.Value, index)).Key;
            }
        }

        public bool TryGetKey(T2 value, out T1 key)
        {
            bool success = true;

            if (!this.Any(x => EqualityComparer<T2>.Default.Equals(x.Value, value)))
            {
                success = false;
                // A missing value yields false with the default of T1, rather than throwing as the
                // reverse indexer does.
                key = default(T1);
            }
            else
                key = this.First(x => EqualityComparer<T2>.Default.Equals(x.Value, value)).Key;

            return success;
        }

    }
}
