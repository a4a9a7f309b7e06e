/*
 * Grants or refuses access by combining per-item settings with user-name lists kept per group.
 * AddUser fills the group lists and HasAccess reads them, both under one lock so a lookup never
 * sees a list mid-update. HasAccess allows the request early for missing settings, the default
 * server context, administrator identities and Root group members. Otherwise it checks the
 * requested read, write and execute bits against permission bits chosen by group membership.
 */
using System;
using System.Collections.Generic;
using GalvaVan.GALSAREX;
using System.Linq;
using UnifiedAutomation.UaServer;

namespace GalvaVan.GALSAREX {
    public class CAccessControlManager {

        /// <summary>
        /// This is the same list object as the Root entry in m_groups, so users added to Root
        /// through AddUser become members here.
        /// </summary>
        private List<string> m_administrators;
        private Dictionary<EAccessControlGroup, List<string>> m_groups;
        private Object m_lock = new object();

        // Construction
        public CAccessControlManager() {
            m_groups = new Dictionary<EAccessControlGroup, List<string>>();
            m_groups[EAccessControlGroup.Root] = m_administrators = new List<string>();
        }

        // Add User
        public void AddUser(EAccessControlGroup group, string userName) {

            // Lock
            lock(m_lock) {

                // Find Group
                List<string> list = null;
                if(!m_groups.TryGetValue(group, out list)) {
                    // A group seen for the first time gets an empty list. Duplicate names are not
                    // filtered, which the Contains checks tolerate.
                    m_groups[group] = list = new List<string>();
                }

                // Add User
                list.Add(userName);
            }
        }

        // Has Access
        public bool HasAccess(RequestContext context, CAccessControlSettings settings, UserAccessMask accessMasks) {

            // Check for Settings
            if(settings == null) {
                return true;
            }

            // Check Default
            if(context.IsDefaultServerContext) {
                return true;
            }

            // Check for Administrator
            if(context.UserIdentity != null && context.UserIdentity.IsAdministrator != false) {
                return true;
            }

            // Lock
            lock(m_lock) {

                // Check for Root Group Member
                if(context.UserIdentity != null && context.UserIdentity.TokenType == UnifiedAutomation.UaBase.UserTokenType.UserName) {
                    if(m_administrators.Contains(context.UserIdentity.UserName)) {
                        return true;
                    }
                }

                // Set Default Security
                uint accessMask = ((uint)settings.Permissions & 56u) >> 3;

                // Verify Group
                List<string> list = null;
                if(m_groups.TryGetValue(settings.Group, out list)) {
                    if(context.UserIdentity != null && context.UserIdentity.TokenType == UnifiedAutomation.UaBase.UserTokenType.UserName) {
                        if(list.Contains(context.UserIdentity.UserName)) {
                            // Group members use bits 0 to 2 instead, so Permissions 13 gives 13 &
                            // 7 = 5, read and execute. Identities other than user-name tokens keep
                            // the outside bits.
                            accessMask = ((uint)settings.Permissions & 7u);
                        }
                    }
                }

                // Check Read
                if(((int)accessMasks & 2) != 0) {
                    if((accessMask & 1u) == 0) {
                        return false;
                    }
                }

                // Check Write
                if(((int)accessMasks & 4) != 0) {
                    if((accessMask & 2u) == 0) {
                        return false;
                    }
                }

                // Check Execute
                if(((int)accessMasks & 8) != 0) {
                    if((accessMask & 4u) == 0) {
                        return false;
                    }
                }

                // Return
                return true;
            }
        }
    }
}
