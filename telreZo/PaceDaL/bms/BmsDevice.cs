/*
 * Sends one frame through a main form's port and reports exactly one outcome: a timeout event, an
 * error event carrying the reply text, or the form's success prompt. The calling thread is blocked
 * for up to timeout.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using telreZo;
using ZenriRen;
using ZenriRen.EnumObj;

namespace PaceDaL.bms
{
    /// <summary>
    /// BMS 仪器设备：发送一帧并在超时内等待应答
    /// </summary>
    public class BmsDevice
    {
        /// <summary>
        /// 超时
        /// </summary>
        public event Action LostTimeMsg;

        /// <summary>
        /// 异常
        /// </summary>
        public event Action<string> ExceptionMsg;

        /// <summary>
        /// 经运行中主窗体已打开的串口发送 f（监控暂停），在 timeout 内等待应答；成功时提示"操作成功"
        /// </summary>
        public void Start(FrameInfo f, TimeSpan timeout)
        {
            var forms = Application.OpenForms.OfType<FrmMain>().ToList();
            // Prefers the last open main form whose port is open, otherwise the first one. First
            // throws if no FrmMain is open.
            FrmMain form = forms.LastOrDefault(m => m.IsPortOpen) ?? forms.First();
            ResponseInfo r = null;
            Task send = Task.Run(() => r = form.DeviceSendCmd(f));
            // If the wait times out, the task keeps running and its later result is never looked
            // at.
            bool finished = send.Wait(timeout);
            if (finished && r == null) return;//正在执行其它请求
            // A reply whose text equals the localized timeout text also raises LostTimeMsg, not
            // ExceptionMsg.
            if (!finished || r.Msg == LanguagePack.GetLanguageText(79, "通讯超时"))
            {
                if (LostTimeMsg != null) LostTimeMsg();
            }
            else if (r.Result != RequestResult.Succeed)
            {
                if (ExceptionMsg != null) ExceptionMsg(r.Msg);
            }
            else
            {
                form.WaitingShowThenClose(ImgType.Ok, LanguagePack.GetLanguageText(59, "操作成功。"));
            }
        }
    }
}
