namespace ConfigureTools
{
    /// <summary>
    /// 风机信息
    /// </summary>
    public class WTInfo
    {
        /// <summary>
        /// 风场号
        /// </summary>
        public string WFID;
        /// <summary>
        /// 风机号
        /// </summary>
        public string WTID;
        /// <summary>
        /// 原始风机号, 修改时使用
        /// </summary>
        public string WTOrignID;
        public string WTName;
        public string WTLongitude;
        public string WTLatitude;
        public string WTControlId;
        public string ProxyPCID;
        /// <summary>
        /// 所属组号
        /// </summary>
        public string PortId;
        public string WTType;
        public string WTNarrate;
    }
}
