/*
 * Switches for which security policies and message security modes the server offers, read and
 * written as one group. Every property, IsDirty included, carries the "Configuration" category.
 * GetPropertyValues("Configuration") therefore fetches them all in one batch from the
 * SecuritySettings group, and each change made through ValidatePropertyValue goes to the server
 * first.
 */
using System;
using System.ComponentModel;

namespace OPCUAClassLibrary
{
    public class CSecuritySettings : CUAObjectBase
    {

        [Category("Configuration")]
        public Boolean Basic128Rsa15Enabled { get; set; }

        [Category("Configuration")]
        public Boolean Basic256Enabled { get; set; }

        [Category("Configuration")]
        public Boolean Basic256Sha256Enabled { get; set; }

        [Category("Configuration")]
        public Boolean Aes128Sha256RsaOaepEnabled { get; set; }

        [Category("Configuration")]
        public Boolean Aes256Sha256RsaPssEnabled { get; set; }

        [Category("Configuration")]
        public Boolean NoSecurityEnabled { get; set; }

        [Category("Configuration")]
        public Boolean SignOnlyEnabled { get; set; }

        [Category("Configuration")]
        public Boolean SignAndEncryptEnabled { get; set; }

        [Category("Configuration")]
        public Boolean IsDirty { get; set; }


        #region CUAObjectBase Overrides --------------

        public override EUAConfigPropertiesGroupId GetPropertiesGroupId()
        {
            return EUAConfigPropertiesGroupId.SecuritySettings;
        }
        #endregion CUAObjectBase Overrides -------------

    }
}
