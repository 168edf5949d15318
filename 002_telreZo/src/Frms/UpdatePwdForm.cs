using System;
using System.Windows.Forms;

namespace telreZo.Frms
{
    /// <summary>
    /// 修改密码
    /// </summary>
    public class UpdatePwdForm : Form
    {
        public bool PwdChanged { get; private set; }

        public UpdatePwdForm(string encryptKey)
        {
            throw new NotImplementedException();
        }
    }
}
