namespace EVE.Net
{
    /// <summary>
    /// Base of the API calls: the key a call is read with and the endpoint it reads.
    /// </summary>
    public abstract class APIObject
    {
        protected APIObject()
        {
        }
        protected APIObject(string keyid, string vcode, string actorid)
        {
            keyID = keyid;
            vCode = vcode;
            actorID = actorid;
        }
        public abstract bool Query();
        public abstract string Uri { get; }

        public string keyID { get; set; }
        public string vCode { get; set; }
        public string actorID { get; set; }
        /// <summary>
        /// Set by the caller when the key was made for a corporation.
        /// </summary>
        public bool IsCorpKey { get; set; }
    }
}
