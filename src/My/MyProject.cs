using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 神経衰弱水着の美女探し.My
{
    [StandardModule, HideModuleName]
    internal sealed class MyProject
    {
        [STAThread]
        public static void Main()
        {
            Application.Run(new Form1());
        }

        /// <summary>
        /// The default form instances: the same form until it is disposed, then a new one.
        /// </summary>
        internal static class Forms
        {
            private static frmBIg m_frmBIg;

            public static frmBIg frmBIg
            {
                get
                {
                    if (m_frmBIg == null || m_frmBIg.IsDisposed)
                    {
                        m_frmBIg = new frmBIg();
                    }
                    return m_frmBIg;
                }
            }
        }
    }
}
