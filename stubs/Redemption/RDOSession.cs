// Stand-in for the Redemption library's RDOSession (the Outlook/MAPI COM library, not available here).
// Only the members that GalneVan.Tools calls: a session that lists the MAPI profiles of the current user.
using Microsoft.Win32;

namespace Redemption
{
    /// <summary>
    /// A MAPI session; creating it is what tells that the library is there.
    /// </summary>
    public class RDOSession
    {
        /// <summary>
        /// The MAPI profiles of the current user.
        /// </summary>
        public RDOProfiles Profiles
        {
            get { return new RDOProfiles(); }
        }
    }

    /// <summary>
    /// The MAPI profiles, read from the registry key where Windows keeps them.
    /// </summary>
    public class RDOProfiles
    {
        private const string m_strProfilesKey = @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";

        /// <summary>
        /// How many profiles there are: the subkeys of the profiles key, 0 when that key is missing.
        /// </summary>
        public int Count
        {
            get
            {
                using (RegistryKey l_objKey = Registry.CurrentUser.OpenSubKey(m_strProfilesKey, false))
                {
                    return l_objKey == null ? 0 : l_objKey.SubKeyCount;
                }
            }
        }
    }
}
