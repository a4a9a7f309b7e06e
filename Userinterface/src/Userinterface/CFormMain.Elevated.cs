using System.Security.Principal;

namespace Userinterface
{
    public partial class CFormMain
    {
        /// <summary>
        /// The option panels enable their administrator-only settings when the program runs with
        /// administrator rights.
        /// </summary>
        private static bool AreWeRunningElevated
        {
            get
            {
                try
                {
                    return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
        }
    }
}
