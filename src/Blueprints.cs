/*
 * Holds the blueprint listing for a character or corporation key. Query hands this object, its Uri
 * and a parameter string to an APIReader, and the blueprints list holds one Blueprint per returned
 * entry.
 */
using System;
using System.Collections.Generic;

namespace EVE.Net.Character
{
    public sealed class Blueprints : APIObject
    {
        #region Public Methods

        public Blueprints()
        {
        }
        public Blueprints(string keyid, string vcode, string actorid) : base(keyid, vcode, actorid)
        {
        }
        public override bool Query()
        {
            // The placeholders {0}, {1} and {2} take keyID, vCode and actorID in that order, so
            // the argument order must match the string.
            return new APIReader().Query(Uri, this, "keyID={0}&vCode={1}&characterID={2}", keyID, vCode, actorID);
        }
        /// <summary>
        /// A corporation key selects the corporation endpoint; any other key selects the character
        /// one.
        /// </summary>
        public override string Uri { get { return IsCorpKey ? BaseUrls.corpBlueprintsUri : BaseUrls.charBlueprintsUri; } }

        #endregion


        private List<Blueprint> blueprints_ = new List<Blueprint>();
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public List<Blueprint> blueprints
        {
            get { return this.blueprints_; }
            set { this.blueprints_ = value; }
        }

        // Blueprint
        public sealed class Blueprint
        {
            public Blueprint() { }
            public long itemID { get; set; }
            public long locationID { get; set; }
            public long typeID { get; set; }
            public string typeName { get; set; }
            public int flagID { get; set; }
            public int quantity { get; set; }
            public int timeEfficiency { get; set; }
            public int materialEfficiency { get; set; }
            public int runs { get; set; }
        }
    }
}
