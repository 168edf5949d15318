/*
 * Turns the values typed into this form into device write frames for protection parameters,
 * calibration and capacity, and starts the background work that sends them. The protection handler
 * checks each group of values, packs it into a big-endian byte array with a fixed scale, and adds
 * the frames to one queue in form order. That queue goes to _paramsOperation.ThreadDoWork on a
 * pool thread only if every check passes. Each calibration handler parses one integer, checks it
 * against a Min/Max pair from _configParams, packs it into bytes and runs a CalibrationOperation
 * in the background. Every handler returns at once while _isManualRequesting is set, and failed
 * checks show an error through WaitingShowThenClose.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace telreZo
{
    public partial class FrmMain : Form
    {

        #region 写入 设置参数

        /// <summary>
        /// 写入设置参数
        /// </summary>
        private void btnParamsWrite_Click(object sender, EventArgs e)
        {
            // While _isManualRequesting is set the click is ignored, so no frames are built and
            // the running exchange is left alone.
            if (_isManualRequesting) return;

            // IsRangePass decides whether any parsing happens at all. On failure a one-second
            // error is shown with the "(*)" prefix and nothing is queued.
            if (!IsRangePass())
            {
                var msg = "(*)" + LanguagePack.GetLanguageText(504.1, "信息不能为空");
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, msg, 1000);
                return;
            }

            // The completion counter is zeroed before a new batch is built, so it only counts
            // progress for this batch.
            _paramsFinishedCount = 0;

            // Frames collect here and go out as one batch at the end. Every early return below
            // drops the whole queue, so if a late group fails its check, the earlier valid groups
            // are not written either.
            var queue = new Queue<ZenriRen.FrameInfo>();

            var infoBytes = new byte[8];

            // Layout is byte 0 as the enable flag, then three values scaled by 1000 and split into
            // high and low bytes. For example, "3.65" becomes 3650 = 0x0E42, which gives 0x0E,
            // 0x42. The byte casts keep the low eight bits, so a value arrives intact only if its
            // scaled form fits in 16 bits.
            infoBytes[0] = (byte)(checkBox1.Checked ? 1 : 0);
            // Convert.ToDecimal reads the text with the current culture's number format.
            var v1 = Convert.ToDecimal(parameterText_1.Text);
            infoBytes[1] = (byte)((int)(v1 * 1000) >> 8);
            infoBytes[2] = (byte)(int)(v1 * 1000);
            var v2 = Convert.ToDecimal(parameterText_2.Text);
            infoBytes[3] = (byte)((int)(v2 * 1000) >> 8);
            infoBytes[4] = (byte)(int)(v2 * 1000);
            var v3 = Convert.ToDecimal(parameterText_3.Text);
            infoBytes[5] = (byte)((int)(v3 * 1000) >> 8);
            infoBytes[6] = (byte)(int)(v3 * 1000);
            var v4 = Convert.ToDecimal(parameterText_4.Text);
            // The last byte is the fourth value divided by 100, and the int cast truncates toward
            // zero. So 2000 gives 20 and 150 gives 1.
            infoBytes[7] = (byte)(int)(v4 / 100);

            // The third value must be strictly below the second, so equal values are rejected as
            // well. On failure message 141 is shown and nothing is queued.
            if (v3 >= v2)
            {
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, LanguagePack.GetLanguageText(141), 500);
                return;
            }
            // This first frame (Cmd 0xD0) is tagged CmdIndex.Sets. All later frames in the batch
            // except the last use Sets_Protect.
            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xD0,

                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets
            });

            //设定均衡条件
            #region

            infoBytes = new byte[8];
            // Same eight-byte layout as the first group: flag, three ×1000 words and a /100 byte,
            // sent with Cmd 0xD4.
            infoBytes[0] = (byte)(checkBox2.Checked ? 1 : 0);
            v1 = Convert.ToDecimal(parameterText_5.Text);
            infoBytes[1] = (byte)((int)(v1 * 1000) >> 8);
            infoBytes[2] = (byte)(int)(v1 * 1000);
            v2 = Convert.ToDecimal(parameterText_6.Text);
            infoBytes[3] = (byte)((int)(v2 * 1000) >> 8);
            infoBytes[4] = (byte)(int)(v2 * 1000);
            v3 = Convert.ToDecimal(parameterText_7.Text);
            infoBytes[5] = (byte)((int)(v3 * 1000) >> 8);
            infoBytes[6] = (byte)(int)(v3 * 1000);
            v4 = Convert.ToDecimal(parameterText_8.Text);
            infoBytes[7] = (byte)(int)(v4 / 100);

            // As in the first group, the third value must be strictly below the second, or message
            // 142 is shown.
            if (v3 >= v2)
            {
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, LanguagePack.GetLanguageText(142), 500);
                return;
            }

            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xD4,

                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect //write_Protect写入保护
            });

            #endregion

            //设定解除均衡条件
            #region

            infoBytes = new byte[8];
            // Same layout again, sent with Cmd 0xD2. Note that the comparison below is reversed.
            infoBytes[0] = (byte)(checkBox3.Checked ? 1 : 0);
            v1 = Convert.ToDecimal(parameterText_9.Text);
            infoBytes[1] = (byte)((int)(v1 * 1000) >> 8);
            infoBytes[2] = (byte)(int)(v1 * 1000);
            v2 = Convert.ToDecimal(parameterText_10.Text);
            infoBytes[3] = (byte)((int)(v2 * 1000) >> 8);
            infoBytes[4] = (byte)(int)(v2 * 1000);
            v3 = Convert.ToDecimal(parameterText_11.Text);
            infoBytes[5] = (byte)((int)(v3 * 1000) >> 8);
            infoBytes[6] = (byte)(int)(v3 * 1000);
            v4 = Convert.ToDecimal(parameterText_12.Text);
            infoBytes[7] = (byte)(int)(v4 / 100);

            // Here the third value must be strictly greater than the second. Equal or smaller
            // values show message 143 and stop the batch.
            if (v3 <= v2)
            {
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, LanguagePack.GetLanguageText(143), 500);
                return;
            }

            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xD2,

                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect //write_Protect写入保护
            });

            #endregion

            //设定解除设定温度
            #region

            infoBytes = new byte[8];
            // Same eight-byte layout, sent with Cmd 0xD6.
            infoBytes[0] = (byte)(checkBox4.Checked ? 1 : 0);
            v1 = Convert.ToDecimal(parameterText_13.Text);
            infoBytes[1] = (byte)((int)(v1 * 1000) >> 8);
            infoBytes[2] = (byte)(int)(v1 * 1000);
            v2 = Convert.ToDecimal(parameterText_14.Text);
            infoBytes[3] = (byte)((int)(v2 * 1000) >> 8);
            infoBytes[4] = (byte)(int)(v2 * 1000);
            v3 = Convert.ToDecimal(parameterText_15.Text);
            infoBytes[5] = (byte)((int)(v3 * 1000) >> 8);
            infoBytes[6] = (byte)(int)(v3 * 1000);
            v4 = Convert.ToDecimal(parameterText_16.Text);
            infoBytes[7] = (byte)(int)(v4 / 100);

            // As in the previous group, the third value must exceed the second, or message 144 is
            // shown.
            if (v3 <= v2)
            {
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, LanguagePack.GetLanguageText(144), 500);
                return;
            }
            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xD6,

                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect //write_Protect写入保护
            });

            #endregion

            //设定充电过流保护
            #region

            infoBytes = new byte[6];
            // Six-byte frame: the flag, then two values packed as 16-bit words with no scaling,
            // then a /100 byte. The int cast drops any fraction, so 120.7 becomes 120 = 0x0078.
            // This group has no ordering check.
            infoBytes[0] = (byte)(checkBox8.Checked ? 1 : 0);
            v1 = Convert.ToDecimal(parameterText_17.Text);
            infoBytes[1] = (byte)((int)(v1) >> 8);
            infoBytes[2] = (byte)(int)(v1);
            v2 = Convert.ToDecimal(parameterText_18.Text);
            infoBytes[3] = (byte)((int)(v2) >> 8);
            infoBytes[4] = (byte)(int)(v2);
            v4 = Convert.ToDecimal(parameterText_19.Text);
            infoBytes[5] = (byte)(int)(v4 / 100);

            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xD8,

                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect //write_Protect写入保护
            });

            #endregion

            //放电过流保护
            #region

            infoBytes = new byte[6];
            // Same six-byte layout as the previous group, sent with Cmd 0xDA. No ordering check
            // either.
            infoBytes[0] = (byte)(checkBox7.Checked ? 1 : 0);
            v1 = Convert.ToDecimal(parameterText_20.Text);
            infoBytes[1] = (byte)((int)(v1) >> 8);
            infoBytes[2] = (byte)(int)(v1);
            v2 = Convert.ToDecimal(parameterText_21.Text);
            infoBytes[3] = (byte)((int)(v2) >> 8);
            infoBytes[4] = (byte)(int)(v2);
            v4 = Convert.ToDecimal(parameterText_22.Text);
            infoBytes[5] = (byte)(int)(v4 / 100);

            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xDA,

                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect //write_Protect写入保护
            });

            #endregion

            //短路保护
            #region

            infoBytes = new byte[3];
            // Three bytes with no enable flag: an unscaled 16-bit word, then the second value
            // divided by 25. For example, 200 becomes 8 and 210 becomes 8 as well, because of
            // truncation.
            v1 = Convert.ToDecimal(parameterText_23.Text);
            infoBytes[0] = (byte)((int)(v1) >> 8);
            infoBytes[1] = (byte)(int)(v1);
            v4 = Convert.ToDecimal(parameterText_24.Text);
            infoBytes[2] = (byte)(int)(v4 / 25);

            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xE2,

                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect //write_Protect写入保护
            });

            #endregion

            //充电功率限制
            #region

            infoBytes = new byte[1];
            // A single byte holding the value divided by 25 and truncated. For example, 500
            // becomes 20.
            v1 = Convert.ToDecimal(parameterText_25.Text);
            infoBytes[0] = (byte)(int)(v1 / 25);
            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xE4,

                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect //write_Protect写入保护
            });

            #endregion

            //放电效率
            #region
            infoBytes = new byte[4];
            // Four bytes: the first value ×1000 as a word, then the second value unscaled. For
            // example, 2.8 and 100 give 0x0A, 0xF0, 0x00, 0x64.
            v1 = Convert.ToDecimal(parameterText_26.Text);
            infoBytes[0] = (byte)((int)(v1 * 1000) >> 8);
            infoBytes[1] = (byte)(int)(v1 * 1000);
            v2 = Convert.ToDecimal(parameterText_27.Text);
            infoBytes[2] = (byte)((int)(v2) >> 8);
            infoBytes[3] = (byte)(int)(v2);
            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xB5,//设定放电效率条件,低电压+高电流

                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect
            });
            #endregion

            #region 充电效率
            // Same four-byte layout as the previous group, sent with Cmd 0xA8.
            infoBytes = new byte[4];
            v1 = Convert.ToDecimal(parameterText_28.Text);
            infoBytes[0] = (byte)((int)(v1 * 1000) >> 8);
            infoBytes[1] = (byte)(int)(v1 * 1000);
            v2 = Convert.ToDecimal(parameterText_29.Text);
            infoBytes[2] = (byte)((int)(v2) >> 8);
            infoBytes[3] = (byte)(int)(v2);
            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xA8,

                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect
            });
            #endregion

            #region 主动均衡均衡阈值
            infoBytes = new byte[5];
            v1 = Convert.ToDecimal(parameterText_30.Text);
            infoBytes[0] = (byte)((int)(v1 * 1000) >> 8);
            infoBytes[1] = (byte)(int)(v1 * 1000);
            v2 = Convert.ToDecimal(parameterText_31.Text);
            infoBytes[2] = (byte)((int)(v2) >> 8);
            infoBytes[3] = (byte)(int)(v2);
            // The fifth byte comes straight from Convert.ToByte. It accepts only integer text in
            // 0..255, and throws FormatException or OverflowException otherwise.
            infoBytes[4] = Convert.ToByte(parameterText_53.Text);
            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xAE,//主动均衡均衡阈值

                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect
            });
            #endregion

            #region 预设温度保护阈值
            // Temperature frame: the flag plus six temperatures, each stored as (t + 273) × 10 in
            // a 16-bit word. For example, 45 gives 3180 = 0x0C6C, -20 gives 2530 = 0x09E2, and
            // 45.5 gives 3185.
            infoBytes = new byte[13];
            infoBytes[0] = (byte)(checkBox5.Checked ? 1 : 0);
            v1 = Convert.ToDecimal(parameterText_32.Text);
            infoBytes[1] = (byte)((int)((v1 + 273) * 10) >> 8);
            infoBytes[2] = (byte)(int)((v1 + 273) * 10);
            v2 = Convert.ToDecimal(parameterText_33.Text);
            infoBytes[3] = (byte)((int)((v2 + 273) * 10) >> 8);
            infoBytes[4] = (byte)(int)((v2 + 273) * 10);
            v3 = Convert.ToDecimal(parameterText_34.Text);
            infoBytes[5] = (byte)((int)((v3 + 273) * 10) >> 8);
            infoBytes[6] = (byte)(int)((v3 + 273) * 10);
            v4 = Convert.ToDecimal(parameterText_35.Text);
            infoBytes[7] = (byte)((int)((v4 + 273) * 10) >> 8);
            infoBytes[8] = (byte)(int)((v4 + 273) * 10);
            var v5 = Convert.ToDecimal(parameterText_36.Text);
            infoBytes[9] = (byte)((int)((v5 + 273) * 10) >> 8);
            infoBytes[10] = (byte)(int)((v5 + 273) * 10);
            var v6 = Convert.ToDecimal(parameterText_37.Text);
            infoBytes[11] = (byte)((int)((v6 + 273) * 10) >> 8);
            infoBytes[12] = (byte)(int)((v6 + 273) * 10);

            // The checks compare the temperatures as entered, not the encoded words. The third
            // must be strictly below the second, or message 145 is shown.
            if (v3 >= v2)
            {
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, LanguagePack.GetLanguageText(145), 500);
                return;
            }

            // When the sixth value is not below the fifth, a modal box from UiMethod.MessageBox is
            // used instead of the timed popup. It is stored in frmDialog, and Activate then brings
            // the main form forward again.
            if (v6 >= v5)
            {
                frmDialog = UiMethod.MessageBox(this, LanguagePack.GetLanguageText(146));
                Activate();
                return;
            }

            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xDC,

                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect //预设温度
            });
            #endregion

            #region MOS预设温度保护阈值

            // The two MOS-related frames (Cmd 0xE0 and 0xE6) are built only when _hasMosTemp is
            // set. Otherwise their fields are neither parsed nor checked.
            if (_hasMosTemp)
            {
                // Seven bytes: the flag plus three temperatures in the same (t + 273) × 10
                // encoding. The third must be strictly below the second, or message 149 is shown.
                infoBytes = new byte[7];
                infoBytes[0] = (byte)(checkBox9.Checked ? 1 : 0);
                v1 = Convert.ToDecimal(parameterText_44.Text);
                infoBytes[1] = (byte)((int)((v1 + 273) * 10) >> 8);
                infoBytes[2] = (byte)(int)((v1 + 273) * 10);
                v2 = Convert.ToDecimal(parameterText_45.Text);
                infoBytes[3] = (byte)((int)((v2 + 273) * 10) >> 8);
                infoBytes[4] = (byte)(int)((v2 + 273) * 10);
                v3 = Convert.ToDecimal(parameterText_46.Text);
                infoBytes[5] = (byte)((int)((v3 + 273) * 10) >> 8);
                infoBytes[6] = (byte)(int)((v3 + 273) * 10);

                if (v3 >= v2)
                {
                    WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, LanguagePack.GetLanguageText(149), 500);
                    return;
                }

                queue.Enqueue(new ZenriRen.FrameInfo
                {
                    OperationType = ZenriRen.EnumObj.OperationType.Write,
                    PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                    InfoBytes = infoBytes,
                    Adr = 0x00,
                    Cmd = 0xE0,

                    CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect //预设温度
                });

                #region 预设温度保护阈值

                // A second thirteen-byte temperature frame (Cmd 0xE6) with mixed rules. The third
                // value must exceed the second (message 181), while the sixth must stay below the
                // fifth (message 182).
                infoBytes = new byte[13];
                infoBytes[0] = (byte)(checkBox10.Checked ? 1 : 0);
                v1 = Convert.ToDecimal(parameterText_47.Text);
                infoBytes[1] = (byte)((int)((v1 + 273) * 10) >> 8);
                infoBytes[2] = (byte)(int)((v1 + 273) * 10);
                v2 = Convert.ToDecimal(parameterText_48.Text);
                infoBytes[3] = (byte)((int)((v2 + 273) * 10) >> 8);
                infoBytes[4] = (byte)(int)((v2 + 273) * 10);
                v3 = Convert.ToDecimal(parameterText_49.Text);
                infoBytes[5] = (byte)((int)((v3 + 273) * 10) >> 8);
                infoBytes[6] = (byte)(int)((v3 + 273) * 10);
                v4 = Convert.ToDecimal(parameterText_50.Text);
                infoBytes[7] = (byte)((int)((v4 + 273) * 10) >> 8);
                infoBytes[8] = (byte)(int)((v4 + 273) * 10);
                v5 = Convert.ToDecimal(parameterText_51.Text);
                infoBytes[9] = (byte)((int)((v5 + 273) * 10) >> 8);
                infoBytes[10] = (byte)(int)((v5 + 273) * 10);
                v6 = Convert.ToDecimal(parameterText_52.Text);
                infoBytes[11] = (byte)((int)((v6 + 273) * 10) >> 8);
                infoBytes[12] = (byte)(int)((v6 + 273) * 10);

                if (v3 <= v2)
                {
                    WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, LanguagePack.GetLanguageText(181), 500);
                    return;
                }

                if (v6 >= v5)
                {
                    WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, LanguagePack.GetLanguageText(182), 500);
                    return;
                }

                queue.Enqueue(new ZenriRen.FrameInfo
                {
                    OperationType = ZenriRen.EnumObj.OperationType.Write,
                    PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                    InfoBytes = infoBytes,
                    Adr = 0x00,
                    Cmd = 0xE6,

                    CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_Protect //预设温度
                });

                #endregion
            }
            #endregion

            #region 设置单体低温保护阈值
            // Low-temperature frame, tagged CmdIndex.Sets_P_Low with Cmd 0xDE, and always the last
            // frame queued. Both pairs here run upward: the third must exceed the second and the
            // sixth must exceed the fifth.
            infoBytes = new byte[13];
            infoBytes[0] = (byte)(checkBox6.Checked ? 1 : 0);
            v1 = Convert.ToDecimal(parameterText_38.Text);
            infoBytes[1] = (byte)((int)((v1 + 273) * 10) >> 8);
            infoBytes[2] = (byte)(int)((v1 + 273) * 10);
            v2 = Convert.ToDecimal(parameterText_39.Text);
            infoBytes[3] = (byte)((int)((v2 + 273) * 10) >> 8);
            infoBytes[4] = (byte)(int)((v2 + 273) * 10);
            v3 = Convert.ToDecimal(parameterText_40.Text);
            infoBytes[5] = (byte)((int)((v3 + 273) * 10) >> 8);
            infoBytes[6] = (byte)(int)((v3 + 273) * 10);
            v4 = Convert.ToDecimal(parameterText_41.Text);
            infoBytes[7] = (byte)((int)((v4 + 273) * 10) >> 8);
            infoBytes[8] = (byte)(int)((v4 + 273) * 10);
            v5 = Convert.ToDecimal(parameterText_42.Text);
            infoBytes[9] = (byte)((int)((v5 + 273) * 10) >> 8);
            infoBytes[10] = (byte)(int)((v5 + 273) * 10);
            v6 = Convert.ToDecimal(parameterText_43.Text);
            infoBytes[11] = (byte)((int)((v6 + 273) * 10) >> 8);
            infoBytes[12] = (byte)(int)((v6 + 273) * 10);

            if (v3 <= v2)
            {
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, LanguagePack.GetLanguageText(147), 500);
                return;
            }

            if (v6 <= v5)
            {
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, LanguagePack.GetLanguageText(148), 500);
                return;
            }

            queue.Enqueue(new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xDE,
                CmdIndex = ZenriRen.EnumObj.CmdIndex.Sets_P_Low //低温设定
            });

            // Reaching here means every check passed. The queue holds the frames in form order:
            // 0xD0, 0xD4, 0xD2, 0xD6, 0xD8, 0xDA, 0xE2, 0xE4, 0xB5, 0xA8, 0xAE, 0xDC, optionally
            // 0xE0 and 0xE6, and finally 0xDE. The handler does not wait for the pool thread to
            // finish.
            ThreadPool.QueueUserWorkItem(state => _paramsOperation.ThreadDoWork(queue));
            // The UI thread pauses for about a millisecond after queuing the work, then the
            // handler returns.
            Thread.Sleep(1);
            #endregion
        }
        #endregion

        #region 公共操作

        #region 设置数据

        #region 校准电压基准

        /// <summary>
        /// Voltage reference calibration. The text must parse as an int within the inclusive
        /// VoltageReference Min..Max. A parse failure and an out-of-range value show the same range
        /// message.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;

            var msg = "";

            var paramRange = _configParams["VoltageReference"];

            int par;
            if (int.TryParse(textBox65.Text, out par))
            {
                if (par > paramRange.Max || par < paramRange.Min)
                {
                    msg = string.Format(LanguagePack.GetLanguageText(514.0, "电压基准范围：{0}~{1}"), paramRange.Min, paramRange.Max);
                    WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, msg, 500);
                    return;
                }

                var myOperation = new CalibrationOperation(sender);
                // Sent as a big-endian 16-bit word. For example, 3300 = 0x0CE4 gives 0x0C, 0xE4.
                var bytes = new[] { (byte)(par >> 8), (byte)par };
                myOperation.fmInfo = new ZenriRen.FrameInfo
                {
                    OperationType = ZenriRen.EnumObj.OperationType.Write,
                    PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                    InfoBytes = bytes,
                    Adr = 0x00,
                    Cmd = 0xA9,
                };
                // Each click starts a new dedicated thread. Start() is called without an argument,
                // so ThreadDoWork receives null as its state parameter.
                System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(myOperation.ThreadDoWork));
                th.Start();
                System.Threading.Thread.Sleep(1);
            }
            else
            {
                msg = string.Format(LanguagePack.GetLanguageText(514.0, "电压基准范围：{0}~{1}"), paramRange.Min, paramRange.Max);
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, msg, 500);
            }

        }
        #endregion

        #region 校准总电压

        /// <summary>
        /// Total voltage calibration, using the same pattern: the TotalVoltage range check, a
        /// two-byte big-endian value and Cmd 0xAD on a dedicated thread.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;

            var msg = "";

            var paramRange = _configParams["TotalVoltage"];

            int par;

            if (int.TryParse(textBox66.Text, out par))
            {
                if (par > paramRange.Max || par < paramRange.Min)
                {
                    msg = string.Format(LanguagePack.GetLanguageText(513.1, "总电压范围：{0}~{1}"), paramRange.Min, paramRange.Max);
                    WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, msg, 500);
                    return;
                }

                var myOperation = new CalibrationOperation(sender);
                // The value is sent unscaled. For example, 5200 = 0x1450 gives 0x14, 0x50.
                var bytes = new[] { (byte)(par >> 8), (byte)par };
                myOperation.fmInfo = new ZenriRen.FrameInfo
                {
                    OperationType = ZenriRen.EnumObj.OperationType.Write,
                    PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                    InfoBytes = bytes,
                    Adr = 0x00,
                    Cmd = 0xAD,//Ad,总电压
                };
                System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(myOperation.ThreadDoWork));
                th.Start();
                System.Threading.Thread.Sleep(1);
            }
            else
            {
                msg = string.Format(LanguagePack.GetLanguageText(513.1, "总电压范围：{0}~{1}"), paramRange.Min, paramRange.Max);
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, msg, 500);
            }
        }
        #endregion

        #region 零点校准
        /// <summary>
        /// Zero-point calibration takes no input and no range check. The frame has null InfoBytes
        /// and Cmd 0xA4, and unlike the other frames here Adr is not assigned.
        /// </summary>
        private void btnParamsReset_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;

            var myOperation = new CalibrationOperation(sender);

            myOperation.fmInfo = new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = null,
                Cmd = 0xA4
            };

            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(myOperation.ThreadDoWork));
            th.Start();
            System.Threading.Thread.Sleep(1);
        }

        #endregion

        #region 校准充电电流
        /// <summary>
        /// Charge current calibration. The range check on ChgCurrent uses the value as typed, and
        /// the division by 10 comes only after the check passes.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;

            var msg = "";

            var paramRange = _configParams["ChgCurrent"];

            int par;
            if (int.TryParse(textBox67.Text, out par))
            {
                if (par > paramRange.Max || par < paramRange.Min)
                {
                    msg = string.Format(LanguagePack.GetLanguageText(512.1, "充电电流校准范围：{0}~{1}"), paramRange.Min, paramRange.Max);
                    WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, msg, 500);
                    return;
                }

                var myOperation = new CalibrationOperation(sender);
                //由于校准电流使用0.1A设置, 故设置参数除以10
                par = par / 10;
                // Integer division truncates before packing. For example, 12345 becomes 1234 =
                // 0x04D2, which gives 0x04, 0xD2.
                var bytes = new[] { (byte)(par >> 8), (byte)par };
                myOperation.fmInfo = new ZenriRen.FrameInfo
                {
                    OperationType = ZenriRen.EnumObj.OperationType.Write,
                    PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                    InfoBytes = bytes,
                    Adr = 0x00,
                    Cmd = 0xAC,
                };
                System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(myOperation.ThreadDoWork));
                th.Start();
                System.Threading.Thread.Sleep(1);
            }
            else
            {
                msg = string.Format(LanguagePack.GetLanguageText(512.1, "充电电流校准范围：{0}~{1}"), paramRange.Min, paramRange.Max);
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, msg, 500);
            }
        }
        #endregion

        #region 校准放电电流
        /// <summary>
        /// Discharge current calibration against the HDsgCurrent range, sent with Cmd 0xAA. The
        /// value is also divided by 10 after the range check.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;

            var msg = "";

            //---  HDsgCurrent 放电电流
            var paramRange = _configParams["HDsgCurrent"];

            int par;
            if (int.TryParse(textBox68.Text, out par))
            {
                if (par > paramRange.Max || par < paramRange.Min)
                {
                    msg = string.Format(LanguagePack.GetLanguageText(511.1, "数值范围：{0}~{1}"), paramRange.Min, paramRange.Max);
                    WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, msg, 500);
                    return;
                }

                var myOperation = new CalibrationOperation(sender);
                //由于校准电流使用0.1A设置, 故设置参数除以10
                par = par / 10;
                var bytes = new[] { (byte)(par >> 8), (byte)par };
                myOperation.fmInfo = new ZenriRen.FrameInfo
                {
                    OperationType = ZenriRen.EnumObj.OperationType.Write,
                    PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                    InfoBytes = bytes,
                    Adr = 0x00,
                    Cmd = 0xAA,
                };
                // This handler queues its work on the thread pool instead of starting its own
                // thread. QueueUserWorkItem with a single callback passes null as the state.
                System.Threading.ThreadPool.QueueUserWorkItem(myOperation.ThreadDoWork);
                System.Threading.Thread.Sleep(1);
            }
            else
            {
                msg = string.Format(LanguagePack.GetLanguageText(511.1, "数值范围：{0}~{1}"), paramRange.Min, paramRange.Max);
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, msg, 500);
            }
        }
        #endregion

        #region 校准放电电流(小电流)
        /// <summary>
        /// Small discharge current calibration against the LDsgCurrent range, sent with Cmd 0xAB on
        /// a dedicated thread. Like the other current handlers, it checks first and divides by 10
        /// afterwards.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            if (_isManualRequesting) return;

            var msg = "";

            var paramRange = _configParams["LDsgCurrent"];

            int par;
            if (int.TryParse(textBox69.Text, out par))
            {
                if (par > paramRange.Max || par < paramRange.Min)
                {
                    msg = string.Format(LanguagePack.GetLanguageText(510.1, "放电电流校准范围：{0}~{1}"), paramRange.Min, paramRange.Max);
                    WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, msg, 500);
                    return;
                }

                var myOperation = new CalibrationOperation(sender);
                //由于校准电流使用0.1A设置, 故设置参数除以10
                par = par / 10;
                // For example, an input of 500 becomes 50 = 0x0032 after the division, which gives
                // 0x00, 0x32.
                var bytes = new[] { (byte)(par >> 8), (byte)par };
                myOperation.fmInfo = new ZenriRen.FrameInfo
                {
                    OperationType = ZenriRen.EnumObj.OperationType.Write,
                    PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                    InfoBytes = bytes,
                    Adr = 0x00,
                    Cmd = 0xAB,
                };
                System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(myOperation.ThreadDoWork));
                th.Start();
                System.Threading.Thread.Sleep(1);
            }
            else
            {
                msg = string.Format(LanguagePack.GetLanguageText(510.1, "放电电流校准范围：{0}~{1}"), paramRange.Min, paramRange.Max);
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, msg, 500);
            }
        }
        #endregion

        #region 剩余容量
        /// <summary>
        /// Capacity write. All three fields are checked on every click, each with its own label, so
        /// every bad field is marked at once instead of only the first.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {

            if (_isManualRequesting) return;

            bool isDesignOk = false,
                isRemainOk = false,
                isFullOk = false;

            // Byte order in the frame is remaining capacity (0–1), full capacity (2–3), then
            // design capacity (4–5), even though design capacity is parsed first. Each value is
            // stored divided by 10.
            var infoBytes = new byte[6];



            //设计容量
            var paramRange = _configParams["DesignCapacity"];
            // The range text is refreshed on each click from the current DesignCapacity limits,
            // and the label is only made visible when the field fails.
            this.lblDesignMsg.Text = string.Format("{0}~{1}mAH", paramRange.Min, paramRange.Max);

            uint designCapacity;
            // uint.TryParse rejects negative or non-numeric text. Because of short-circuit
            // evaluation, the range comparisons run only on a parsed value.
            if (!uint.TryParse(textBox8.Text, out designCapacity) || designCapacity > paramRange.Max || designCapacity < paramRange.Min)
            {
                this.lblDesignMsg.Visible = true;
            }
            else
            {
                this.lblDesignMsg.Visible = false;
                // For example, 50000 mAh becomes 5000 = 0x1388, which gives 0x13, 0x88. Any units
                // digit is dropped by the division, so 50009 packs the same way.
                infoBytes[4] = (byte)((designCapacity / 10) >> 8);
                infoBytes[5] = (byte)(designCapacity / 10);
                isDesignOk = true;
            }

            //剩余容量
            paramRange = _configParams["RemainCapacity"];
            this.lblRemainMsg.Text = string.Format("{0}~{1}mAH", paramRange.Min, paramRange.Max);
            uint remainCapacity;
            // Same rule as design capacity, checked against the RemainCapacity range.
            if (!uint.TryParse(textBox71.Text, out remainCapacity) || remainCapacity > paramRange.Max || remainCapacity < paramRange.Min)
            {
                this.lblRemainMsg.Visible = true;
            }
            else
            {
                this.lblRemainMsg.Visible = false;
                infoBytes[0] = (byte)((remainCapacity / 10) >> 8);
                infoBytes[1] = (byte)(remainCapacity / 10);
                isRemainOk = true;
            }

            //满电容量
            paramRange = _configParams["TotalCapacity"];
            this.lblFullMsg.Text = string.Format("{0}~{1}mAH", paramRange.Min, paramRange.Max);
            uint fullCapacity;
            // Same rule again, checked against the TotalCapacity range.
            if (!uint.TryParse(textBox70.Text, out fullCapacity) || fullCapacity > paramRange.Max || fullCapacity < paramRange.Min)
            {
                this.lblFullMsg.Visible = true;
            }
            else
            {
                this.lblFullMsg.Visible = false;
                infoBytes[2] = (byte)((fullCapacity / 10) >> 8);
                infoBytes[3] = (byte)(fullCapacity / 10);
                isFullOk = true;
            }

            // Each flag marks one field as
            // valid, and all three must be set before anything is written.
            if (!isDesignOk || !isFullOk || !isRemainOk)
            {
                // One 1.2-second failure message covers any bad field. The visible labels already
                // show which fields failed.
                WaitingShowThenClose(ZenriRen.EnumObj.ImgType.Error, LanguagePack.GetLanguageText(651.15, "操作失败：输入错误"), 1200);
                return;
            }

            //写入设置容量
            var myOperation = new CalibrationOperation(sender);
            // The frame is sent with Cmd 0xA7. It is reached only when all three byte pairs have
            // been filled, so no zero placeholder bytes from the array's initial state are sent.
            myOperation.fmInfo = new ZenriRen.FrameInfo
            {
                OperationType = ZenriRen.EnumObj.OperationType.Write,
                PurposeType = ZenriRen.EnumObj.PurposeType.PARAM,
                InfoBytes = infoBytes,
                Adr = 0x00,
                Cmd = 0xA7
            };

            System.Threading.Thread th = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(myOperation.ThreadDoWork));
            th.Start();
            System.Threading.Thread.Sleep(1);
        }

        #endregion

        #endregion


        #endregion
    }
}
