// Stand-in for the Unified Automation UA SDK (UaBase): the user identity tokens a client presents.
namespace UnifiedAutomation.UaBase
{
    public class UserIdentityToken { }
    public class AnonymousIdentityToken : UserIdentityToken { }

    public class UserNameIdentityToken : UserIdentityToken
    {
        public string UserName { get; set; }
        public string DecryptedPassword { get; set; }
    }

    public class X509IdentityToken : UserIdentityToken
    {
        public byte[] Certificate { get; set; }
    }
}
