/*
 * Pairs a group with permission bits, as read by CAccessControlManager.HasAccess.
 */
namespace GalvaVan.GALSAREX {
    public class CAccessControlSettings {
        public EAccessControlGroup Group;
        public EAccessPermissions Permissions;
    }
}
