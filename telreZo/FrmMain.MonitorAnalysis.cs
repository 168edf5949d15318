/*
 * Decodes ASCII-hex reply frames from a battery monitor and turns them into version, barcode,
 * per-pack analog readings and per-pack alarm text for the main form. Every reply passes a
 * checksum check and a gate on the current read request before its payload is hex-decoded and sent
 * to a branch chosen by command byte. The branches share state across replies: the version and
 * barcode replies fill _monitorInfo, the analog reply rebuilds PacksInfoDic, and the alarm reply
 * adds to that dictionary. The alarm reply then publishes finished pack snapshots to
 * UiPacksInfoDic and RealDataFormat. Each branch ends by writing the outcome into
 * _serialPortFrmInfo under CommonMethod.RecStatusLock, which the request loop watches.
 */
using DevComponents.DotNetBar;
using ZenriRen;
using EnumObj = ZenriRen.EnumObj;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
namespace telreZo
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Handles one received frame. It never returns a value; its results are the fields it
        /// fills in and the ReqestStatus and Msg it leaves on _serialPortFrmInfo. Within a pack the
        /// frame's fields sit at fixed offsets in its text, and the payload bytes are read one
        /// after another by position. A frame that is too short or has the wrong layout throws, and
        /// the catch at the end turns that into ProtocolMisMatch.
        /// </summary>
        private void AnalysisMonitor(Entity entity)
        {
            // Any exception from the parsing below, including an index past the end of a short
            // payload, goes to the catch. There it is logged, and it is reported as a protocol
            // mismatch only while a read request is still running.
            try
            {
                #region 校验和
                // A frame that fails the checksum ends the request as ParsingException and leaves
                // Msg unchanged. Nothing in the frame is decoded.
                if (!CommonMethod.ChkResponseData(entity.Data))
                {
                    // Every write to ReqestStatus and Msg in this method happens under this same
                    // lock.
                    lock (CommonMethod.RecStatusLock)
                    {
                        _serialPortFrmInfo.ReqestStatus = EnumObj.RequestResult.ParsingException;
                    }
                    return;
                }
                #endregion
                #region 解析
                // A reply is parsed only when all of these hold: it is a read, its command is one
                // of the monitoring or parameter-read commands, monitoring or a connect attempt is running, and the
                // request is still in Run. A late reply to a request that has already finished
                // therefore cannot overwrite its result.
                bool isToAnalyse = entity.OperationType == EnumObj.OperationType.Read && (_monitorCmdList.ContainsValue(entity.Cmd) || Array.IndexOf(_paramsReadCmds, entity.Cmd) >= 0) && _monitorInfo != null && ((IsMonitoring || IsConnectTrying) && _serialPortFrmInfo.OperationType == EnumObj.OperationType.Read) && _serialPortFrmInfo.ReqestStatus == EnumObj.RequestResult.Run;
                if (!isToAnalyse) return;
                //地址 范围结果 
                byte addr = byte.Parse(Encoding.ASCII.GetString(entity.Data, 3, 2), System.Globalization.NumberStyles.HexNumber);
                // Characters 7–8 hold the return code. Zero means success; any other value becomes
                // a message through GetMsgByRtn, and the request ends as ParsingException.
                byte rtn = byte.Parse(Encoding.ASCII.GetString(entity.Data, 7, 2), System.Globalization.NumberStyles.HexNumber);
                // Characters 9–12 hold a 16-bit length word, and only its low 12 bits are the
                // payload length in characters. For example, "E028" gives 0xE028 & 0xFFF = 0x028 =
                // 40, which is 20 payload bytes.
                ushort len = ushort.Parse(Encoding.ASCII.GetString(entity.Data, 9, 4),
                                        System.Globalization.NumberStyles.HexNumber);
                // realLen is the gate that later decides whether the analog and alarm replies
                // carry fields. A value of 4 or less is treated as an empty reply.
                int realLen = len & 0xFFF;
                byte[] recDatas = new byte[1024];
                if (rtn != 0)
                {
                    lock (CommonMethod.RecStatusLock)
                    {
                        _serialPortFrmInfo.Msg = GetMsgByRtn(rtn);
                        _serialPortFrmInfo.ReqestStatus = EnumObj.RequestResult.ParsingException;
                    }
                    return;
                }
                // The payload text starts at character 13 and stops five characters before the end
                // of the frame, so the trailing characters are not decoded. A frame shorter than
                // 18 characters gives a negative length here, and the catch handles the exception
                // that follows.
                var sourDatas = Encoding.ASCII.GetString(entity.Data, 13, entity.Data.Length - 18);
                // Each byte takes two characters, so the payload becomes half as many bytes. If
                // the count is odd, the final character is dropped.
                recDatas = new byte[sourDatas.Length / 2];
                    // A pair that is not valid hex stops decoding. The request is then marked Ok
                    // and this frame leaves every monitor and pack field untouched.
                    for (int i = 0; i < sourDatas.Length / 2; i++)
                {
                    try
                    {
                        recDatas[i] = byte.Parse(sourDatas.Substring(2 * i, 2), System.Globalization.NumberStyles.HexNumber);
                    }
                    catch
                    {
                        lock (CommonMethod.RecStatusLock)
                        {
                            _serialPortFrmInfo.ReqestStatus = EnumObj.RequestResult.Ok;
                        }
                        return;
                    }
                }
                switch (entity.Cmd)
                {
                    //获得协议版本号。
                    case 0xC1:
                        // On the version reply, the address from the frame is stored, and the
                        // first 20 payload bytes are read as ASCII version text. Trailing NULs and
                        // spaces are removed. A payload shorter than 20 bytes throws and ends in
                        // the catch.
                        _addr = addr;
                        string versionStr = Encoding.ASCII.GetString(recDatas, 0, 20);
                        string versionFin = (versionStr ?? "").TrimEnd('\0').Trim();

                        if (!string.IsNullOrEmpty(versionFin))
                        {
                            _monitorInfo.Version = versionFin ?? "";
                            _monitorInfo.HasGetVersion = true;
                            // _hasMosTemp is taken from the leading "P" before leading zeros are
                            // stripped. For example, "P012" stays "P012" and sets the flag, while
                            // "0123" becomes "123" and leaves the flag false.
                            _hasMosTemp = _monitorInfo.Version.StartsWith("P");
                            _monitorInfo.Version = _monitorInfo.Version.TrimStart('0');
                        }

                        // While _uhaoleng is set and communication is Ok, every byte past the
                        // first 20 goes to ldjdsga.ewoipeo.OhYEIRJE. A true result clears
                        // _errorCount and _uhaoleng. A false result, or no extra bytes, adds one
                        // to _errorCount.
                        if (_uhaoleng && MonitorCommStatus == ZenriRen.EnumObj.Communication.Ok)
                        {

                            if (recDatas.Length > 20)
                            {
                                var recLst = new List<byte>();
                                // Copies the bytes after the version text, keeping their order, so
                                // the call below sees only the tail of the payload.
                                for (int i = 20; i < recDatas.Length; i++)
                                {
                                    recLst.Add(recDatas[i]);
                                }
                                var result = ldjdsga.ewoipeo.OhYEIRJE(recLst.ToArray());
                                if (result)
                                {
                                    _errorCount = 0;
                                    _uhaoleng = false;
                                }
                                else
                                {
                                    _errorCount += 1;
                                }

                            }
                            else
                            {
                                _errorCount += 1;
                            }
                        }
                        else if (!_uhaoleng)
                        {
                            // Once _uhaoleng is false, every later version reply resets the
                            // counter. Failures therefore only pile up while the check is still
                            // pending.
                            _errorCount = 0;
                        }
                        lock (CommonMethod.RecStatusLock)
                        {
                            // Three or more counted failures in a row end the request as OutJump
                            // instead of Ok. For example, counts 1 and 2 still give Ok, and 3
                            // gives OutJump.
                            _serialPortFrmInfo.ReqestStatus = _errorCount > 2 ? EnumObj.RequestResult.OutJump : EnumObj.RequestResult.Ok;
                        }


                        break;
                    //获得条码
                    case 0xC2:
                        // The barcode length comes from characters 10–12 of the raw frame, the low
                        // three hex digits of the length word. This is the same 12-bit character
                        // count as realLen. "E028" gives (0x0 << 8) + 0x28 = 40 characters, which
                        // is 20 bytes.
                        var barcodeLen1 = Encoding.ASCII.GetString(entity.Data).Substring(10, 1);
                        var barcodeLen2 = Encoding.ASCII.GetString(entity.Data).Substring(11, 2);
                        var barcodeLen = (byte.Parse(barcodeLen1, System.Globalization.NumberStyles.HexNumber) << 8) + byte.Parse(barcodeLen2, System.Globalization.NumberStyles.HexNumber);
                        var barcodeBytes = new byte[20];
                        var hasPackSn = false;
                        // The first 20 bytes are the barcode, and anything after them is the pack
                        // serial. For example, a count of 60 characters gives 30 bytes, so
                        // _packSnLength = 30 − 20 = 10. Counts of 40 or less give 0.
                        _packSnLength = Math.Max(0, barcodeLen / 2 - 20);
                        var packSnBytes = new byte[_packSnLength];
                        // Bytes are read again from the raw frame text at offset 13, not from
                        // recDatas. Index i lives at characters 13 + 2i and 14 + 2i, so byte 20 is
                        // at characters 53–54.
                        for (int i = 0; i < barcodeLen / 2; i++)
                        {
                            if (i <= 19)
                            {
                                barcodeBytes[i] = byte.Parse(Encoding.ASCII.GetString(entity.Data).Substring(i * 2 + 13, 2), System.Globalization.NumberStyles.HexNumber);
                            }
                            else
                            {
                                hasPackSn = true;
                                // This bound keeps writes inside packSnBytes even though the loop
                                // runs over the full declared length.
                                if (i - 20 < _packSnLength)
                                {
                                    packSnBytes[i - 20] = byte.Parse(Encoding.ASCII.GetString(entity.Data).Substring(i * 2 + 13, 2), System.Globalization.NumberStyles.HexNumber);
                                }
                            }


                        }
                        // Unused barcode bytes stay 0, and TrimEnd removes them. For example, a
                        // 12-character barcode padded with NULs becomes a 12-character string.
                        var currentBarcode = (Encoding.ASCII.GetString(barcodeBytes) ?? "").TrimEnd('\0').Trim();
                        _monitorInfo.Barcode = currentBarcode;
                        var packSnStr = "";
                        // PackSn is set to an empty string when the reply had no bytes past the
                        // barcode. A value left over from an earlier reply is therefore cleared.
                        if (hasPackSn)
                        {
                            packSnStr = (Encoding.ASCII.GetString(packSnBytes) ?? "").TrimEnd('\0').Trim();
                        }
                        _monitorInfo.PackSn = packSnStr;
                        // HasGetBarCode is one of the three flags the alarm reply requires before
                        // a pack is shown.
                        _monitorInfo.HasGetBarCode = true;

                        lock (CommonMethod.RecStatusLock)
                        {
                            _serialPortFrmInfo.ReqestStatus = EnumObj.RequestResult.Ok;
                        }
                        break;
                    //采集信息内容：
                    case 0x42://0x5C
                        // Every analog reply starts with a new dictionary, so pack data from
                        // earlier cycles is dropped. The alarm reply adds to this dictionary. A
                        // pack reaches the UI only when its analog reply came before its alarm
                        // reply in the same cycle.
                        PacksInfoDic = new Dictionary<int, PackInfo>();
                        var recPackCount = 1;
                        var getAddrIndex = 0;
                        // In _isAllPacks mode, byte 1 is the number of packs in the reply, with a
                        // minimum of 1. Otherwise the reply covers one pack, and byte 1 is its
                        // index. A 0 in that case falls back to the frame address.
                        if (_isAllPacks)
                        {
                            // Byte 1 is read as an unsigned byte, so a value of 0 is the only case
                            // the minimum of 1 changes.
                            recPackCount = recDatas[1];
                            if (recPackCount < 1) recPackCount = 1;
                        }
                        else
                        {
                            recPackCount = 1;
                            getAddrIndex = recDatas[1];
                            if (getAddrIndex < 1)
                            {
                                getAddrIndex = addr;
                            }
                        }
                        UiMethod.SetControlText(txt_PackCount, $"{recPackCount}");
                        // When the pack count changes, UI entries for packs above the new count
                        // are removed, checking pack numbers up to 16. For example, going from 4
                        // packs to 2 removes entries 3 and 4.
                        if (_packCount != recPackCount)
                        {
                            // UiPacksInfoDic is locked for every change made here, the same as
                            // when the alarm reply stores snapshots.
                            lock (UiPacksInfoDic)
                            {
                                _packCount = recPackCount;
                                for (int i = 1; i <= 16; i++)
                                {
                                    if (i > recPackCount)
                                    {
                                        if (UiPacksInfoDic.ContainsKey(i))
                                        {
                                            UiPacksInfoDic.Remove(i);
                                        }
                                    }
                                }
                            }

                        }

                        // The first two payload bytes are header bytes and are not pack data.
                        // allDatas holds the rest. A payload shorter than 2 bytes throws here.
                        var allDatas = new byte[recDatas.Length - 2];
                        Array.Copy(recDatas, 2, allDatas, 0, allDatas.Length);
                        // The remaining bytes are split evenly between the packs. For example, 100
                        // bytes for 2 packs gives 50 bytes per pack.
                        var everyPackDatasLen = allDatas.Length / recPackCount;
                        var tempIndex = 0;
                        for (int i = 1; i <= recPackCount; i++)
                        {
                            // When the command address is 0xFF, packs are numbered 1, 2, 3 and so
                            // on in reply order. Otherwise the single pack uses the index worked
                            // out above.
                            var packIndex = (entity.CmdAdr == 0xFF ? i : getAddrIndex);
                            if (!PacksInfoDic.ContainsKey(packIndex))
                            {
                                PacksInfoDic.Add(packIndex, new PackInfo());
                            }

                            // When realLen is 4 or less, no fields are read. The pack is still
                            // marked as having analog data, but its values stay at their defaults.
                            if (realLen > 4)
                            {
                                // Per pack, the layout is: 1 count byte, then 2 bytes per cell,
                                // then 1 count byte, then 2 bytes per sensor, then current, total
                                // voltage, remaining capacity, 1 extra byte, full capacity, cycles
                                // and design capacity. That is 2N + 2T + 15 bytes for N cells and
                                // T sensors.
                                var cellCount = allDatas[tempIndex++];
                                // More than 16 cells aborts the whole reply as ParsingException.
                                // Packs already parsed in this frame stay in PacksInfoDic.
                                if (cellCount > 16)
                                {
                                    lock (CommonMethod.RecStatusLock)
                                    {
                                        _serialPortFrmInfo.Msg = LanguagePack.GetLanguageText(79.2, "beyond 16S");
                                        _serialPortFrmInfo.ReqestStatus = EnumObj.RequestResult.ParsingException;
                                    }
                                    return;
                                }
                                PacksInfoDic[packIndex].AnalogPackNinfo.CellCount = cellCount;
                                // Cells are keyed from 1. Keys above a smaller new count are not
                                // removed here, because the dictionary is new on each reply.
                                for (int j = 1; j <= cellCount; j++)
                                {
                                    // Each value is big-endian. C# evaluates operands left to
                                    // right, so the first tempIndex++ reads the high byte. For
                                    // example, 0x0C 0xE4 gives 3300.
                                    ushort cellVolt = (ushort)((allDatas[tempIndex++] << 8) + allDatas[tempIndex++]);
                                    if (!PacksInfoDic[packIndex].AnalogPackNinfo.VoltDic.ContainsKey(j))
                                    {
                                        PacksInfoDic[packIndex].AnalogPackNinfo.VoltDic.Add(j, 0);
                                    }
                                    PacksInfoDic[packIndex].AnalogPackNinfo.VoltDic[j] = cellVolt;
                                }

                                var tempCount = allDatas[tempIndex++];
                                PacksInfoDic[packIndex].AnalogPackNinfo.TempCount = tempCount;
                                for (int j = 1; j <= tempCount; j++)
                                {
                                    ushort cellTemp = (ushort)((allDatas[tempIndex++] << 8) + allDatas[tempIndex++]);
                                    if (!PacksInfoDic[packIndex].AnalogPackNinfo.TempDic.ContainsKey(j))
                                    {
                                        PacksInfoDic[packIndex].AnalogPackNinfo.TempDic.Add(j, 0);
                                    }
                                    PacksInfoDic[packIndex].AnalogPackNinfo.TempDic[j] = cellTemp;
                                }
                                // Current is read as a signed 16-bit value, so bytes 0xFF 0xF6
                                // give −10. A negative value then has the opposite direction to a
                                // positive one.
                                short charDischarCurrTemp = (short)((allDatas[tempIndex++] << 8) + allDatas[tempIndex++]);
                                PacksInfoDic[packIndex].AnalogPackNinfo.ElectricCurrent = charDischarCurrTemp;
                                //总体电压W滤波电压
                                ushort totalVoltTemp = (ushort)((allDatas[tempIndex++] << 8) + allDatas[tempIndex++]);
                                PacksInfoDic[packIndex].AnalogPackNinfo.TotalVolt = totalVoltTemp;
                                //剩余容量
                                int remainCapTemp = (ushort)((allDatas[tempIndex++] << 8) + allDatas[tempIndex++]);
                                // Remaining capacity is stored at ten times the raw value. For
                                // example, a raw 500 (0x01F4) becomes 5000. Full and design
                                // capacity below use the same scaling.
                                remainCapTemp = remainCapTemp * 10;
                                PacksInfoDic[packIndex].AnalogPackNinfo.RemainingCapacity = remainCapTemp;
                                //自定义1T充放电次数
                                var customSelf = allDatas[tempIndex++];
                                //满充容量
                                int fullCapTemp = (ushort)((allDatas[tempIndex++] << 8) + allDatas[tempIndex++]);
                                fullCapTemp = fullCapTemp * 10;
                                PacksInfoDic[packIndex].AnalogPackNinfo.FullyCapacity = fullCapTemp;
                                //电池组累计充放电次数
                                ushort cycleTemp = (ushort)((allDatas[tempIndex++] << 8) + allDatas[tempIndex++]);
                                PacksInfoDic[packIndex].AnalogPackNinfo.Cycle = cycleTemp;

                                //电池额定容量
                                double designCapTemp = (allDatas[tempIndex++] << 8) + allDatas[tempIndex++];
                                designCapTemp = designCapTemp * 10;
                                PacksInfoDic[packIndex].AnalogPackNinfo.DesignCapacity = designCapTemp;

                                //SOC计算=剩余容量/满充容量
                                double socTemp = (double)remainCapTemp / fullCapTemp * 100;
                                if (socTemp > 100d)
                                {
                                    socTemp = 100d;
                                }
                                var soc = (ushort)Math.Round(socTemp, 0);
                                PacksInfoDic[packIndex].AnalogPackNinfo.Soc = soc;

                                //SOH计算
                                double sohTemp = 0;
                                // SOH is the full capacity over the design capacity, as a
                                // percentage, clamped to 0–100. It is forced to 100 when cycles
                                // are under 10. For example, 9500 / 10000 gives 95, but with 5
                                // cycles the result is 100. A design capacity of 0 leaves SOH at
                                // 0.
                                if (designCapTemp != 0)
                                {
                                    sohTemp = fullCapTemp / designCapTemp * 100;
                                    if (cycleTemp < 10)
                                    {
                                        sohTemp = 100;
                                    }
                                    if (sohTemp < 0)
                                    {
                                        sohTemp = 0;
                                    }
                                    if (sohTemp > 100)
                                    {
                                        sohTemp = 100;
                                    }
                                }
                                var soh = (ushort)Math.Round(sohTemp, 0);
                                PacksInfoDic[packIndex].AnalogPackNinfo.Soh = soh;
                            }

                            // Moves the read position to the end of this pack's share,
                            // everyPackDatasLen × packIndex, so any bytes the pack did not use are
                            // skipped. For example, with 50 bytes per pack and 46 read for pack 1,
                            // the position moves from 46 to 50.
                            while (tempIndex < everyPackDatasLen * packIndex)
                            {
                                tempIndex += 1;
                            }

                            // This flag is set even when no fields were read. The alarm reply
                            // checks it before publishing the pack.
                            PacksInfoDic[packIndex].AnalogPackNinfo.HasGetAnalogPack = true;
                        }
                        lock (CommonMethod.RecStatusLock)
                        {
                            _serialPortFrmInfo.ReqestStatus = EnumObj.RequestResult.Ok;
                        }

                        break;
                    //获取电池组报警相关信息：
                    case 0x44://5E
                        // Alarm data is read straight from recDatas starting at byte 2. Packs
                        // follow each other with no fixed stride and no padding skipped. Each pack
                        // takes N + T + 14 bytes for N cells and T sensors.
                        var index = 2;
                        int alarmPackCount = 1;
                        byte getIndex = 0;
                        // Pack count and index follow the same rules as in the analog reply. Here,
                        // however, a count of 0 in _isAllPacks mode means no pack is processed.
                        if (_isAllPacks)
                        {
                            // Unlike the analog reply, there is no minimum here, so a count of 0
                            // means no pack is processed and tempList stays empty.
                            alarmPackCount = recDatas[1];
                        }
                        else
                        {
                            getIndex = recDatas[1];
                            if (getIndex < 1)
                            {
                                getIndex = addr;
                            }
                        }
                        var tempList = new List<PackInfo>();
                        for (int i = 1; i <= alarmPackCount; i++)
                        {
                            // The pack key is a byte here but an int in the analog branch. Both
                            // produce the same dictionary keys for the same pack number.
                            byte detailIndex = entity.CmdAdr == 0xFF ? (byte)i : getIndex;
                            // A pack missing from the analog reply gets a new entry here. Its
                            // analog flag is false, so it is not published below.
                            if (!PacksInfoDic.ContainsKey(detailIndex))
                            {
                                PacksInfoDic.Add(detailIndex, new PackInfo());
                            }
                            if (realLen > 4)
                            {
                                // The return message is cleared before fields are read, so text
                                // from an earlier alarm reply does not carry over.
                                PacksInfoDic[detailIndex].AlarmPackNinfo.RtnMsg = "";
                                var cellCount = recDatas[index++];
                                // As in the analog reply, more than 16 cells aborts the whole
                                // frame and returns without publishing anything.
                                if (cellCount > 16)
                                {
                                    lock (CommonMethod.RecStatusLock)
                                    {
                                        _serialPortFrmInfo.Msg = LanguagePack.GetLanguageText(79.2, "beyond 16S");
                                        _serialPortFrmInfo.ReqestStatus = EnumObj.RequestResult.ParsingException;
                                    }
                                    return;
                                }
                                PacksInfoDic[detailIndex].AlarmPackNinfo.CellCount = cellCount;
                                // Each cell and each sensor has one alarm byte, keyed from 1. The
                                // raw bytes are stored as they are, without decoding.
                                for (int j = 1; j <= cellCount; j++)
                                {
                                    var voltAlarm = recDatas[index++];
                                    if (!PacksInfoDic[detailIndex].AlarmPackNinfo.VoltAlarmDic.ContainsKey(j))
                                    {
                                        PacksInfoDic[detailIndex].AlarmPackNinfo.VoltAlarmDic.Add(j, 0x00);
                                    }
                                    PacksInfoDic[detailIndex].AlarmPackNinfo.VoltAlarmDic[j] = voltAlarm;
                                }
                                var tempCount = recDatas[index++];
                                PacksInfoDic[detailIndex].AlarmPackNinfo.TempCount = tempCount;
                                for (int j = 1; j <= tempCount; j++)
                                {
                                    var tempAlarm = recDatas[index++];
                                    if (!PacksInfoDic[detailIndex].AlarmPackNinfo.TempAlarmDic.ContainsKey(j))
                                    {
                                        PacksInfoDic[detailIndex].AlarmPackNinfo.TempAlarmDic.Add(j, 0x00);
                                    }
                                    PacksInfoDic[detailIndex].AlarmPackNinfo.TempAlarmDic[j] = tempAlarm;
                                }
                                var charCurrState = recDatas[index++];
                                PacksInfoDic[detailIndex].AlarmPackNinfo.CharCurrState = charCurrState;
                                var totalVoltState = recDatas[index++];
                                PacksInfoDic[detailIndex].AlarmPackNinfo.TotalVoltState = totalVoltState;
                                var discharCurrState = recDatas[index++];
                                PacksInfoDic[detailIndex].AlarmPackNinfo.DischarCurrState = discharCurrState;

                                // These are the eight bytes after the three current and voltage
                                // state bytes, in frame order. All are stored raw as
                                // Status1–Status9, and some are also turned into text below.
                                var proByte1 = recDatas[index++];
                                var proByte2 = recDatas[index++];
                                var proByte3 = recDatas[index++];
                                var currRating = recDatas[index++];
                                var rtnByte1 = recDatas[index++];
                                var rtnByte2 = recDatas[index++];
                                var rtnByte3 = recDatas[index++];
                                var rtnByte4 = recDatas[index++];
                                var rtnByte5 = recDatas[index++];
                                PacksInfoDic[detailIndex].AlarmPackNinfo.Status1 = proByte1;
                                PacksInfoDic[detailIndex].AlarmPackNinfo.Status2 = proByte2;
                                PacksInfoDic[detailIndex].AlarmPackNinfo.Status3 = proByte3;
                                PacksInfoDic[detailIndex].AlarmPackNinfo.Status4 = currRating;
                                PacksInfoDic[detailIndex].AlarmPackNinfo.Status5 = rtnByte1;
                                PacksInfoDic[detailIndex].AlarmPackNinfo.Status6 = rtnByte2;
                                PacksInfoDic[detailIndex].AlarmPackNinfo.Status7 = rtnByte3;
                                PacksInfoDic[detailIndex].AlarmPackNinfo.Status8 = rtnByte4;
                                PacksInfoDic[detailIndex].AlarmPackNinfo.Status9 = rtnByte5;
                                //报警状态
                                var tempStr = "";
                                // Each set bit in the first protection byte adds one language
                                // entry and a trailing comma. For example, 0x81 adds the entries
                                // for 158.1 and 152.
                                if ((proByte1 & 0x80) == 0x80)
                                {
                                    tempStr += LanguagePack.GetLanguageText(158.1, "充电器高压") + ",";
                                }
                                // Bit 0x40 gives one of two texts, chosen by bit 0x10 of the third
                                // protection byte. When that bit is set, entry 158.2 is used
                                // instead of 158.
                                if ((proByte1 & 0x40) == 0x40)
                                {
                                    if ((proByte3 & 0x10) == 0x10)
                                    {
                                        tempStr += LanguagePack.GetLanguageText(158.2, "反接") + ",";
                                    }
                                    else
                                    {
                                        tempStr += LanguagePack.GetLanguageText(158, "短路") + ",";
                                    }
                                }
                                if ((proByte1 & 0x20) == 0x20)
                                {
                                    tempStr += LanguagePack.GetLanguageText(157, "放过流") + ",";
                                }
                                if ((proByte1 & 0x10) == 0x10)
                                {
                                    tempStr += LanguagePack.GetLanguageText(156, "充过流") + ",";
                                }
                                if ((proByte1 & 0x08) == 0x08)
                                {
                                    tempStr += LanguagePack.GetLanguageText(155, "总体过放") + ",";
                                }
                                if ((proByte1 & 0x04) == 0x04)
                                {
                                    tempStr += LanguagePack.GetLanguageText(154, "总体过压") + ",";
                                }
                                if ((proByte1 & 0x02) == 0x02)
                                {
                                    tempStr += LanguagePack.GetLanguageText(153, "单体过放") + ",";
                                }
                                if ((proByte1 & 0x01) == 0x01)
                                {
                                    tempStr += LanguagePack.GetLanguageText(152, "单体过压") + ",";
                                }
                                // Removes doubled commas and the trailing one. For example, "a,b,"
                                // becomes "a,b".
                                if (!string.IsNullOrEmpty(tempStr))
                                {
                                    tempStr = tempStr.Replace(",,", ",").TrimEnd(',');
                                }

                                //保护状态
                                var tempStr2 = "";
                                // Bit 0x80 of this byte is not checked. Only the lower seven bits
                                // add text.
                                if ((proByte2 & 0x40) == 0x40)
                                {
                                    tempStr2 += LanguagePack.GetLanguageText(173) + ",";
                                }
                                if ((proByte2 & 0x20) == 0x20)
                                {
                                    tempStr2 += LanguagePack.GetLanguageText(172) + ",";
                                }
                                if ((proByte2 & 0x10) == 0x10)
                                {
                                    tempStr2 += LanguagePack.GetLanguageText(171.1) + ",";
                                }
                                if ((proByte2 & 0x08) == 0x08)
                                {
                                    tempStr2 += LanguagePack.GetLanguageText(171.2) + ",";
                                }
                                if ((proByte2 & 0x04) == 0x04)
                                {
                                    tempStr2 += LanguagePack.GetLanguageText(171.3) + ",";
                                }
                                if ((proByte2 & 0x02) == 0x02)
                                {
                                    tempStr2 += LanguagePack.GetLanguageText(171.4) + ",";
                                }
                                if ((proByte2 & 0x01) == 0x01)
                                {
                                    tempStr2 += LanguagePack.GetLanguageText(171.5) + ",";
                                }

                                if (!string.IsNullOrEmpty(tempStr2))
                                {
                                    tempStr2 = tempStr2.Replace(",,", ",").TrimEnd(',');
                                }

                                // When both parts have text, they are joined with a comma in the
                                // order first part, second part. When only one has text, that part
                                // is used alone.
                                var tempStrAll = tempStr;
                                if (string.IsNullOrEmpty(tempStrAll))
                                {
                                    tempStrAll = tempStr2;
                                }
                                if (!string.IsNullOrEmpty(tempStr) && !string.IsNullOrEmpty(tempStr2))
                                {
                                    tempStrAll = $"{tempStr},{tempStr2}";
                                }
                                PacksInfoDic[detailIndex].AlarmPackNinfo.ProtectStr = tempStrAll;
                                //故障状态
                                var tempStr3 = "";
                                // Bit 0x08 of this byte adds no text. Bits 0x02 and 0x01 map to
                                // entries 165 and 166.
                                if ((rtnByte1 & 0x80) == 0x80)
                                {
                                    tempStr3 += LanguagePack.GetLanguageText(171) + ",";
                                }
                                if ((rtnByte1 & 0x40) == 0x40)
                                {
                                    tempStr3 += LanguagePack.GetLanguageText(170) + ",";
                                }
                                if ((rtnByte1 & 0x20) == 0x20)
                                {
                                    tempStr3 += LanguagePack.GetLanguageText(169, "采样故障") + ",";
                                }
                                if ((rtnByte1 & 0x10) == 0x10)
                                {
                                    tempStr3 += LanguagePack.GetLanguageText(168, "电芯故障") + ",";
                                }
                                if ((rtnByte1 & 0x04) == 0x04)
                                {
                                    tempStr3 += LanguagePack.GetLanguageText(167, "NTC故障") + ",";
                                }
                                if ((rtnByte1 & 0x02) == 0x02)
                                {
                                    tempStr3 += LanguagePack.GetLanguageText(165, "充电MOS故障") + ",";
                                }
                                if ((rtnByte1 & 0x01) == 0x01)
                                {
                                    tempStr3 += LanguagePack.GetLanguageText(166, "放电MOS故障") + ",";
                                }
                                if (!string.IsNullOrEmpty(tempStr3))
                                {
                                    tempStr3 = tempStr3.Replace(",,", ",").TrimEnd(',');
                                }
                                PacksInfoDic[detailIndex].AlarmPackNinfo.FaultStr = tempStr3;
                                //告警状态
                                var tempStr4 = "";
                                // Only the low six bits of this byte add text. Bits 0x80 and 0x40
                                // are ignored.
                                if ((rtnByte4 & 0x20) == 0x20)
                                {
                                    tempStr4 += LanguagePack.GetLanguageText(164.1, "放过流") + ",";
                                }
                                if ((rtnByte4 & 0x10) == 0x10)
                                {
                                    tempStr4 += LanguagePack.GetLanguageText(164, "充过流") + ",";
                                }
                                if ((rtnByte4 & 0x08) == 0x08)
                                {
                                    tempStr4 += LanguagePack.GetLanguageText(162, "总压低压") + ",";
                                }
                                if ((rtnByte4 & 0x04) == 0x04)
                                {
                                    tempStr4 += LanguagePack.GetLanguageText(161, "放过压") + ",";
                                }
                                if ((rtnByte4 & 0x02) == 0x02)
                                {
                                    tempStr4 += LanguagePack.GetLanguageText(160, "单体低压") + ",";
                                }
                                if ((rtnByte4 & 0x01) == 0x01)
                                {
                                    tempStr4 += LanguagePack.GetLanguageText(159, "单体过压") + ",";
                                }
                                if (!string.IsNullOrEmpty(tempStr4))
                                {
                                    tempStr4 = tempStr4.Replace(",,", ",").TrimEnd(',');
                                }

                                //状态
                                var tempStr5 = "";
                                // All eight bits of the last byte map to entries 164.5 through
                                // 164.13. Entry 164.10 does not appear.
                                if ((rtnByte5 & 0x80) == 0x80)
                                {
                                    tempStr5 += LanguagePack.GetLanguageText(164.13) + ",";
                                }


                                if ((rtnByte5 & 0x40) == 0x40)
                                {
                                    tempStr5 += LanguagePack.GetLanguageText(164.12) + ",";
                                }
                                if ((rtnByte5 & 0x20) == 0x20)
                                {
                                    tempStr5 += LanguagePack.GetLanguageText(164.11) + ",";
                                }
                                if ((rtnByte5 & 0x10) == 0x10)
                                {
                                    tempStr5 += LanguagePack.GetLanguageText(164.9) + ",";
                                }
                                if ((rtnByte5 & 0x08) == 0x08)
                                {
                                    tempStr5 += LanguagePack.GetLanguageText(164.8) + ",";
                                }
                                if ((rtnByte5 & 0x04) == 0x04)
                                {
                                    tempStr5 += LanguagePack.GetLanguageText(164.7) + ",";
                                }
                                if ((rtnByte5 & 0x02) == 0x02)
                                {
                                    tempStr5 += LanguagePack.GetLanguageText(164.6) + ",";
                                }
                                if ((rtnByte5 & 0x01) == 0x01)
                                {
                                    tempStr5 += LanguagePack.GetLanguageText(164.5) + ",";
                                }


                                if (!string.IsNullOrEmpty(tempStr5))
                                {
                                    tempStr5 = tempStr5.Replace(",,", ",").TrimEnd(',');
                                }

                                // The two parts are joined with the same rule used for ProtectStr
                                // above.
                                var tempStrAll2 = tempStr4;
                                if (string.IsNullOrEmpty(tempStrAll2))
                                {
                                    tempStrAll2 = tempStr5;
                                }
                                if (!string.IsNullOrEmpty(tempStr4) && !string.IsNullOrEmpty(tempStr5))
                                {
                                    tempStrAll2 = $"{tempStr4},{tempStr5}";
                                }
                                PacksInfoDic[detailIndex].AlarmPackNinfo.AlarmState = tempStrAll2;
                            }

                            // These fields are set even when realLen held no data. The pack still
                            // counts as having alarm data.
                            PacksInfoDic[detailIndex].AlarmPackNinfo.HasGetAlarmPack = true;
                            PacksInfoDic[detailIndex].PackIndex = detailIndex;
                            PacksInfoDic[detailIndex].LanguageName = LanguagePack.LanguageName;

                            // Copies the version and barcode from _monitorInfo, which the version
                            // and barcode replies filled in, into every pack. Those replies must
                            // have arrived first for the values to be current.
                            PacksInfoDic[detailIndex].Version = _monitorInfo.Version;
                            PacksInfoDic[detailIndex].HasGetVersion = _monitorInfo.HasGetVersion;
                            PacksInfoDic[detailIndex].Barcode = _monitorInfo.Barcode;
                            PacksInfoDic[detailIndex].PackSn = _monitorInfo.PackSn;
                            PacksInfoDic[detailIndex].HasGetBarCode = _monitorInfo.HasGetBarCode;
                            PacksInfoDic[detailIndex].CreateTime =_serialPortFrmInfo.CmdTime;
                            // The pack and each of its two nested records go through
                            // ObjectCopy.Copy separately. The result is what goes to the UI
                            // dictionary and RealDataFormat.
                            var detailPack = (PackInfo)ZenriRen.ObjectCopy.Copy(PacksInfoDic[detailIndex]);
                            detailPack.AnalogPackNinfo = (AnalogInfo)ZenriRen.ObjectCopy.Copy(PacksInfoDic[detailIndex].AnalogPackNinfo);
                            detailPack.AlarmPackNinfo = (AlarmInfo)ZenriRen.ObjectCopy.Copy(PacksInfoDic[detailIndex].AlarmPackNinfo);
                            // A pack is published only when its barcode, analog and alarm flags
                            // are all set. Packs that are not yet complete stay only in
                            // PacksInfoDic.
                            if (detailPack.HasGetBarCode && detailPack.AnalogPackNinfo.HasGetAnalogPack && detailPack.AlarmPackNinfo.HasGetAlarmPack)
                            {
                                lock (UiPacksInfoDic)
                                {
                                    // The key is added first and then overwritten, so any earlier
                                    // entry for this pack number is replaced.
                                    if (!UiPacksInfoDic.ContainsKey(detailIndex))
                                    {
                                        UiPacksInfoDic.Add(detailIndex, new PackInfo());
                                    }
                                    UiPacksInfoDic[detailIndex] = detailPack;
                                }
                                tempList.Add(detailPack);
                            }

                        }
                        // RealDataFormat is called only when at least one pack was published from
                        // this frame.
                        if (tempList.Count > 0)
                        {
                            RealDataFormat(tempList);
                        }
                        lock (CommonMethod.RecStatusLock)
                        {
                            // Even an empty reply ends the request as Ok, but Msg then carries the
                            // "no data" text.
                            _serialPortFrmInfo.Msg = realLen > 4 ? "" : LanguagePack.GetLanguageText(651.4, "无数据");
                            _serialPortFrmInfo.ReqestStatus = EnumObj.RequestResult.Ok;
                        }
                        break;
                    // 获取电池组保护、状态、报警相关信息
                    case 0x43:
                        // This command changes no data and no status, so the request is left in
                        // Run.
                        break;

                    default:
                        // 参数读取应答（btnParamsRead）
                        AnalysisParamsRead(entity.Cmd, recDatas);
                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The status is read here without the lock. The status is changed only if the
                // request is still a running read, so a request that already has a result keeps
                // it.
                if (_serialPortFrmInfo.OperationType == EnumObj.OperationType.Read && _serialPortFrmInfo.ReqestStatus == EnumObj.RequestResult.Run)
                {
                    lock (CommonMethod.RecStatusLock)
                    {
                        _serialPortFrmInfo.Msg = LanguagePack.GetLanguageText(651.5, "协议不匹配");
                        _serialPortFrmInfo.ReqestStatus = EnumObj.RequestResult.ProtocolMisMatch;
                    }
                }
                // Every exception is logged, whether or not the status was changed above.
                _log.WriteErrorLog(ex.Message, ex);
            }
        }
    }
}
