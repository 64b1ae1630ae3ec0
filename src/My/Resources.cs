/*
 * Exposes three sounds, _ERROR, complete and correct, as streams read by key from the assembly's
 * "神経衰弱水着の美女探し.Resources" table through one ResourceManager that all three properties share.
 */
using System.IO;
using System.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 神経衰弱水着の美女探し.My.Resources
{
    /// <summary>
    /// The sounds in Resources.resx, read as streams.
    /// </summary>
    [StandardModule, HideModuleName]
    internal sealed class Resources
    {
        /// <summary>
        /// Created once for the type; each getter asks it by key on every read, so the key strings
        /// must match the names in Resources.resx.
        /// </summary>
        private static readonly ResourceManager ResourceManager = new ResourceManager("神経衰弱水着の美女探し.Resources", typeof(Resources).Assembly);

        internal static UnmanagedMemoryStream _ERROR
        {
            get
            {
                return ResourceManager.GetStream("ERROR");
            }
        }

        internal static UnmanagedMemoryStream complete
        {
            get
            {
                return ResourceManager.GetStream("complete");
            }
        }

        internal static UnmanagedMemoryStream correct
        {
            get
            {
                return ResourceManager.GetStream("correct");
            }
        }
    }
}
