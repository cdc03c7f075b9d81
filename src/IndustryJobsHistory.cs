/*
 * Holds the industry job history for a character or corporation key. Query passes this object, its
 * Uri and a keyID/vCode/characterID parameter string to an APIReader, and the jobs list holds one
 * Job per returned entry.
 */
using System;
using System.Collections.Generic;

namespace EVE.Net.Character
{
    public sealed class IndustryJobsHistory : APIObject
    {
        #region Public Methods

        public IndustryJobsHistory()
        {
        }
        public IndustryJobsHistory(string keyid, string vcode, string actorid) : base(keyid, vcode, actorid)
        {
        }
        /// <summary>
        /// Returns the reader's result unchanged, so the bool is whatever APIReader.Query reports.
        /// </summary>
        public override bool Query()
        {
            return new APIReader().Query(Uri, this, "keyID={0}&vCode={1}&characterID={2}", keyID, vCode, actorID);
        }
        /// <summary>
        /// This is the same choice as for blueprints: a corporation key selects the corporation
        /// history endpoint, and any other key selects the character one.
        /// </summary>
        public override string Uri { get { return IsCorpKey ? BaseUrls.corpIndustryJobsHistoryUri : BaseUrls.charIndustryJobsHistoryUri; } }

        #endregion


        /// <summary>
        /// The list starts empty so callers can enumerate jobs before any query without a null
        /// check, but the setter can still replace it, including with null.
        /// </summary>
        private List<Job> jobs_ = new List<Job>();
        /// <summary>
        /// ExpandableObjectConverter lets a property grid expand the list in place.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public List<Job> jobs
        {
            get { return this.jobs_; }
            set { this.jobs_ = value; }
        }

        // IndustryJobsHistory
        public sealed class Job
        {
            public Job() { }
            public int jobID { get; set; }
            public long installerID { get; set; }
            public string installerName { get; set; }
            public long facilityID { get; set; }
            public long solarSystemID { get; set; }
            public string solarSystemName { get; set; }
            public long stationID { get; set; }
            public int activityID { get; set; }
            public long blueprintID { get; set; }
            public long blueprintTypeID { get; set; }
            public string blueprintTypeName { get; set; }
            public long blueprintLocationID { get; set; }
            public long outputLocationID { get; set; }
            public int runs { get; set; }
            public float cost { get; set; }
            public int teamID { get; set; }
            public int licensedRuns { get; set; }
            public float probability { get; set; }
            public long productTypeID { get; set; }
            public string productTypeName { get; set; }
            public int status { get; set; }
            public int timeInSeconds { get; set; }
            public DateTime startDate { get; set; }
            public DateTime endDate { get; set; }
            public DateTime pauseDate { get; set; }
            public DateTime completedDate { get; set; }
            public long completedCharacterID { get; set; }
            public int successfulRuns { get; set; }
        }
    }
}
