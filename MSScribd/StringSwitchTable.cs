/*
 * Holds one shared static map from string keys to integer values.
 */
using System.Web;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Security;

internal class StringSwitchTable
{
    /// <summary>
    /// Stays null until some caller assigns it, since nothing initializes it.
    /// </summary>
    internal static Dictionary<string, int> Table;
}
