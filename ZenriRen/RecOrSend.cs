/*
 * Holds one byte packet, sent or received, with its Adr and Cid2 bytes, a free-text direction,
 * operation and purpose enums, and a creation timestamp. It also renders the packet bytes as hex
 * or ASCII text. Every member is a plain read/write slot with no validation, so callers set each
 * field before reading it.
 */
using System;
using System.Text;

namespace ZenriRen
{
    public class  RecOrSend
    {
        byte packIndex;
        public byte PackIndex
        {
            get { return packIndex; }
            set { packIndex = value; }
        }

        byte adr;
        public byte Adr
        {
            get { return adr; }
            set { adr = value; }
        }

        byte cid2;
        public byte Cid2
        {
            get { return cid2; }
            set { cid2 = value; }
        }

        byte[] allSendBytes;
        public byte[] AllSendBytes
        {
            get { return allSendBytes; }
            set { allSendBytes = value; }
        }

        string direction;
        public string Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        /// <summary>
        /// Each byte becomes two uppercase hex digits plus a space, so {0x0A, 0xFF} gives "0A FF "
        /// with a trailing space; a null array gives "".
        /// </summary>
        public string DataHexStr
        {
            get
            {
                string datastr="";
                if (AllSendBytes != null)
                    foreach (byte b in AllSendBytes)
                    {
                        datastr += b.ToString("X2") + " ";
                    }
                return datastr;
            }
        }

        public string DataAsciiStr
        {
            get
            {
                if (AllSendBytes == null)
                    return "";
                // ASCII decoding turns any byte above 0x7F into '?', so non-ASCII packet bytes are
                // lost in this view.
                return System.Text.Encoding.ASCII.GetString(AllSendBytes);
            }
        }

        EnumObj.OperationType operationType;
        public EnumObj.OperationType OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }

        EnumObj.PurposeType purposeType;
        public EnumObj.PurposeType PurposeType
        {
            get { return purposeType; }
            set { purposeType = value; }
        }

        /// <summary>
        /// Set once in local 24-hour time when the object is constructed, and not updated when the
        /// bytes change later.
        /// </summary>
        public string TimeStr=DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }
}
