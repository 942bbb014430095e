using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace WindowsApplication1.My
{
    // My.Computer and My.Forms: the default form instances, made on first use and made again once disposed
    internal static class MyProject
    {
        private static readonly Computer m_Computer = new Computer();
        private static readonly MyForms m_Forms = new MyForms();

        internal static Computer Computer
        {
            get { return m_Computer; }
        }

        internal static MyForms Forms
        {
            get { return m_Forms; }
        }

        internal sealed class MyForms
        {
            private AboutBox1 m_AboutBox1;
            private Dialog1 m_Dialog1;
            private Licensemessage m_Licensemessage;
            private Cost m_Cost;
            private comp_analysis m_comp_analysis;

            private static T Create__Instance__<T>(T Instance) where T : Form, new()
            {
                if (Instance == null || Instance.IsDisposed)
                {
                    return new T();
                }
                return Instance;
            }

            public AboutBox1 AboutBox1
            {
                get { m_AboutBox1 = Create__Instance__(m_AboutBox1); return m_AboutBox1; }
            }

            public Dialog1 Dialog1
            {
                get { m_Dialog1 = Create__Instance__(m_Dialog1); return m_Dialog1; }
            }

            public Licensemessage Licensemessage
            {
                get { m_Licensemessage = Create__Instance__(m_Licensemessage); return m_Licensemessage; }
            }

            public Cost Cost
            {
                get { m_Cost = Create__Instance__(m_Cost); return m_Cost; }
            }

            public comp_analysis comp_analysis
            {
                get { m_comp_analysis = Create__Instance__(m_comp_analysis); return m_comp_analysis; }
            }
        }
    }
}
