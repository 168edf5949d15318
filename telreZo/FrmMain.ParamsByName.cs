/*
 * Lets code outside the form set a parameter combo box by control name through the private
 * SetParamComboBox. It returns false when tbpnlParamsAll holds no combo box with that name.
 */
using System.Windows.Forms;

namespace telreZo
{
    public partial class FrmMain
    {
        /// <summary>
        /// 给 Common.General.ParameterReadeFromXml 用的入口（SetParamComboBox 是私有的）：
        /// 在参数页找名为 name 的下拉框并设值；没找到返回 false
        /// </summary>
        internal bool SetParamComboBoxByName(string name, string value)
        {
            Control[] cmbx = tbpnlParamsAll.Controls.Find(name, true);
            if (cmbx.Length < 1 || !(cmbx[0] is ComboBox)) return false;
            SetParamComboBox((ComboBox)cmbx[0], value);
            return true;
        }
    }
}
