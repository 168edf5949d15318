namespace ZenriRen
{
    /// <summary>
    /// Outcome of one request; Msg starts empty rather than null.
    /// </summary>
    public class ResponseInfo
    {
        EnumObj.RequestResult result;
        public EnumObj.RequestResult Result
        {
            get { return result; }
            set { result = value; }
        }

        public string Msg="";

        /// <summary>
        /// Reply data handed back to the caller for display; PortWrite does not fill it, so it may be null.
        /// </summary>
        public byte[] OutPutArray;
    }
}
