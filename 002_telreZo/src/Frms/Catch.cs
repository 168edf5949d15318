using System;
using System.Windows.Forms;

namespace telreZo.Frms
{
    /// <summary>
    /// 截图窗口：在 BackgroundImage（全屏截图）上选取区域，完成时 DialogResult.OK
    /// </summary>
    public class Catch : Form
    {
        public FrmMain mainFrm;

        public Catch()
        {
            throw new NotImplementedException();
        }
    }
}
