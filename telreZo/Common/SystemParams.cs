/*
 * Pairs one parameter's combo box and label with its ParamsType source tag; the class only carries
 * these references.
 */
using System.Windows.Forms;
using ZenriRen.EnumObj;

namespace telreZo.Common
{
    /// <summary>
    /// 一个参数的下拉框和标签
    /// </summary>
    public class SystemParams
    {
        public ComboBox ComboBox { get; set; }

        public Label Label { get; set; }

        /// <summary>
        /// 参数来源，默认 XMLSend（普通参数）
        /// </summary>
        public ParamsType ControlFrom { get; set; }
    }
}
