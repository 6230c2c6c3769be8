/*
 * Holds one job record: a GID and a BakGID, an AccountID, a table name, an action string, a
 * RecordID kept as a string, the data both as a string and as a DataTable, and an effect time. The
 * class neither sets nor compares GID and BakGID, and it does not keep DataString and
 * EffectDataTable in step.
 */
using System;
using System.Data;

namespace PublicEntity
{
    [Serializable]
    public class TransDownJobsInfo
    {
        private long _GID;
        public long GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        private long _AccountID;
        public long AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }

        private string _EffectTableName;
        public string EffectTableName
        {
            get { return _EffectTableName; }
            set { _EffectTableName = value; }
        }

        private string _EffectAction;
        public string EffectAction
        {
            get { return _EffectAction; }
            set { _EffectAction = value; }
        }

        /// <summary>
        /// RecordID is a string even though GID is a long, so matching the two needs a conversion.
        /// </summary>
        private string _RecordID;
        public string RecordID
        {
            get { return _RecordID; }
            set { _RecordID = value; }
        }

        private string _DataString;
        public string DataString
        {
            get { return _DataString; }
            set { _DataString = value; }
        }

        private DateTime _EffectTime;
        public DateTime EffectTime
        {
            get { return _EffectTime; }
            set { _EffectTime = value; }
        }

        /// <summary>
        /// DataTable supports serialization, so a filled table travels with the object, and a large
        /// table makes each serialized instance correspondingly large.
        /// </summary>
        private DataTable _EffectDataTable;
        public DataTable EffectDataTable
        {
            get { return _EffectDataTable; }
            set { _EffectDataTable = value; }
        }

        private long _BakGID;
        public long BakGID
        {
            get { return _BakGID; }
            set { _BakGID = value; }
        }
        
    }
}
