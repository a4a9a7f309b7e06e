/*
 * Extends EvraBex.ISharedSettings with one read-write flag, TIAiFixAutoBlockGen, which every
 * implementer must provide.
 */
namespace S7AUserinterface
{
    public interface IS7AConfigSharedSettings : EvraBex.ISharedSettings
    {
        bool TIAiFixAutoBlockGen { get; set; } 
    }
}
