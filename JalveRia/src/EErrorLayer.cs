/*
 * Layer an error came from, where Server is zero, the default.
 */
namespace JalveRia
{
    public enum EErrorLayer
    {
        Server,
        Eda,
        Client
    }
}
