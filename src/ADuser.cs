/*
 * Reads one directory attribute of the account whose sAMAccountName equals the given name,
 * searching from a fixed LDAP root. The result comes back as a status code, with the value in an
 * out parameter.
 */
using System;
using System.Linq;
using System.Text;
using System.DirectoryServices;

internal static class ADuser
{
    /// <summary>
    /// Returns 0 with the value set, -1 when no account matches, -2 when the attribute is absent or
    /// empty, and -3 on any other failure; p_value is null except on 0.
    /// </summary>
    public static int getUserInfo(string p_user, string p_property, out string p_value)
    {

        string tmpLdap = "LDAP://dc=corp,dc=example";

        using (DirectoryEntry dirEntry = new DirectoryEntry(tmpLdap))
        {
            using (DirectorySearcher dirSearch = new DirectorySearcher(dirEntry))
            {
                try
                {
                    dirSearch.Filter = "(sAMAccountName=" + escapeLdapFilter(p_user) + ")";//filter用の式で(指定名=%1)のように記入する
                    using (SearchResultCollection tmpResuletCollection = dirSearch.FindAll())
                    if (tmpResuletCollection.Count != 0)
                    {
                        // Only the first matching account and the first attribute value are used.
                        // A missing attribute gives an empty collection, so [0] throws and the
                        // caller gets -2.
                        p_value = tmpResuletCollection[0].Properties[p_property][0].ToString();
                        return 0;
                    }
                    else
                    {
                        p_value = null;
                        return -1;
                    }
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    p_value = null;
                    return -2;
            
                }
                catch (System.Exception)
                {
                    p_value = null;
                    return -3;
                }
            }
        }
    }

    /// <summary>
    /// Replaces each filter-special character with its backslash hex form, so "a*b" becomes
    /// "a\2ab"; null or empty input is returned unchanged.
    /// </summary>
    private static string escapeLdapFilter(string p_text)
    {
        if (string.IsNullOrEmpty(p_text)) return p_text;

        StringBuilder sb = new StringBuilder();
        foreach (char ch in p_text)
        {
            switch (ch)
            {
                case '\\': sb.Append(@"\5c"); break;
                case '*': sb.Append(@"\2a"); break;
                case '(': sb.Append(@"\28"); break;
                case ')': sb.Append(@"\29"); break;
                case '\0': sb.Append(@"\00"); break;
                default: sb.Append(ch); break;
            }
        }
        return sb.ToString();
    }

}
