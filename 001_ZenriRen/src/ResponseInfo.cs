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
    }
}
