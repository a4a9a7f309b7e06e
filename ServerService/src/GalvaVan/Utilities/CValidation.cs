/*
 * Checks whether a string is a dotted-quad IPv4 address or a hostname, using precompiled patterns;
 * both checks reject null or whitespace-only input and ignore surrounding whitespace.
 */
using System;
using System.Text.RegularExpressions;

namespace GalvaVan.Utilities
{
    public static class CValidation
	{
        //
        // REGEX for validating input strings
        //
        private static readonly Regex validIpV4AddressRegex = new Regex("^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$", RegexOptions.IgnoreCase);
        /// <summary>
        /// Each dot-separated label must start with a letter and end with a letter or digit, with
        /// hyphens only inside; "a-1.example" matches, but "1host" and "host-" do not.
        /// </summary>
        private static readonly Regex validHostnameRegex = new Regex("^(([a-z]|[a-z][a-z0-9-]*[a-z0-9])\\.)*([a-z]|[a-z][a-z0-9-]*[a-z0-9])$", RegexOptions.IgnoreCase);

        public static bool IsIpV4AddressValid(string address)
        {
            return (!string.IsNullOrWhiteSpace(address) && validIpV4AddressRegex.IsMatch(address.Trim())) ? true : false;
        }

        public static bool IsHostnameValid(string hostname)
        {
            return (!string.IsNullOrWhiteSpace(hostname) && validHostnameRegex.IsMatch(hostname.Trim())) ? true : false;
        }
    }
}
