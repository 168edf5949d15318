using System;
using System.Windows.Forms;

namespace telreZo.Frms
{
    /// <summary>
    /// 切换语言：传入当前语言，OK 时 LanguageName 为所选语言
    /// </summary>
    public class FrmChangeLanuage : Form
    {
        public string LanguageName { get; set; }

        public FrmChangeLanuage()
        {
            throw new NotImplementedException();
        }
    }
}
