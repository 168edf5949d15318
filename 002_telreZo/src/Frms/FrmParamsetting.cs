using System;
using System.Windows.Forms;

namespace telreZo.Frms
{
    /// <summary>
    /// 参数范围编辑（管理员双击参数标签）
    /// </summary>
    public class FrmParamsetting : Form
    {
        public FrmParamsetting(ComboBox combo, string title)
        {
            throw new NotImplementedException();
        }
    }
}
