using System.Drawing;
using Microsoft.VisualBasic.CompilerServices;

namespace 神経衰弱水着の美女探し
{
    /// <summary>
    /// Hands the collected photo from Form1 to frmBIg.
    /// </summary>
    [StandardModule]
    internal sealed class Module1
    {
        public static Image BigPic;
    }
}
