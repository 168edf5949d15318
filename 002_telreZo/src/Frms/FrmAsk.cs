using System;
using System.Windows.Forms;

namespace telreZo.Frms
{
    /// <summary>
    /// 确认对话框：显示 Msg，DialogResult.OK = 确认（7.cs、9.cs、10.cs 删除前询问）
    /// </summary>
    public class FrmAsk : Form
    {
        public string Msg;

        public FrmAsk()
        {
            throw new NotImplementedException();
        }
    }
}
