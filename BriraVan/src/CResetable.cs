/*
 * Memberless marker attribute; lacking AttributeUsage, it may decorate any target.
 */
using System;

namespace BriraVan
{
    public class CResetable : Attribute
    {
    }
}
