using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using System.Windows.Forms;

namespace velronia.My
{
    // VB's My module, as the code reaches it: My.Computer, and the default instance of each form
    // that it opens through My.MyProject.Forms (made on first use, and again once disposed).
    [StandardModule]
    [HideModuleName]
    internal sealed class MyProject
    {
        private static Computer m_Computer;
        private static readonly MyForms m_Forms = new MyForms();

        internal static Computer Computer
        {
            get
            {
                if (m_Computer == null)
                {
                    m_Computer = new Computer();
                }
                return m_Computer;
            }
        }

        internal static MyForms Forms
        {
            get { return m_Forms; }
        }

        internal sealed class MyForms
        {
            private Form_Login2 m_Form_Login2;
            private Form_Reg m_Form_Reg;
            private Form_下载管理 m_Form_下载管理;
            private Form_提示框 m_Form_提示框;
            private Form_插件中心 m_Form_插件中心;
            private Form_清理历史 m_Form_清理历史;
            private Form_询问框 m_Form_询问框;
            private form_新建下载 m_form_新建下载;
            private f m_f;
            private fullscreen m_fullscreen;
            private tip_Full_Screen m_tip_Full_Screen;

            private static T Create__Instance__<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new T();
                }
                return instance;
            }

            public Form_Login2 Form_Login2 { get { return Create__Instance__(ref m_Form_Login2); } set { m_Form_Login2 = value; } }
            public Form_Reg Form_Reg { get { return Create__Instance__(ref m_Form_Reg); } set { m_Form_Reg = value; } }
            public Form_下载管理 Form_下载管理 { get { return Create__Instance__(ref m_Form_下载管理); } set { m_Form_下载管理 = value; } }
            public Form_提示框 Form_提示框 { get { return Create__Instance__(ref m_Form_提示框); } set { m_Form_提示框 = value; } }
            public Form_插件中心 Form_插件中心 { get { return Create__Instance__(ref m_Form_插件中心); } set { m_Form_插件中心 = value; } }
            public Form_清理历史 Form_清理历史 { get { return Create__Instance__(ref m_Form_清理历史); } set { m_Form_清理历史 = value; } }
            public Form_询问框 Form_询问框 { get { return Create__Instance__(ref m_Form_询问框); } set { m_Form_询问框 = value; } }
            public form_新建下载 form_新建下载 { get { return Create__Instance__(ref m_form_新建下载); } set { m_form_新建下载 = value; } }
            public f f { get { return Create__Instance__(ref m_f); } set { m_f = value; } }
            public fullscreen fullscreen { get { return Create__Instance__(ref m_fullscreen); } set { m_fullscreen = value; } }
            public tip_Full_Screen tip_Full_Screen { get { return Create__Instance__(ref m_tip_Full_Screen); } set { m_tip_Full_Screen = value; } }
        }
    }
}
