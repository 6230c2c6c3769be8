/*
 * Holds one serial card record: its SerialNo, the agent, account and group IDs it ties to, an int
 * TimeLength, and activation and creation times. It keeps those links as bare IDs, not as object
 * references, and stores every value as given.
 */
using System;

namespace PublicEntity
{
    [Serializable]
    public class SerialCardInfo
    {
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _SerialNo;
        public string SerialNo
        {
            get { return _SerialNo; }
            set { _SerialNo = value; }
        }

        private long _AgentID;
        public long AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }

        private long _AccountID;
        public long AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }

        private long _GroupID;
        public long GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }

        private int _TimeLength;
        public int TimeLength
        {
            get { return _TimeLength; }
            set { _TimeLength = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unset ActiveTime cannot be null and reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _ActiveTime;
        public DateTime ActiveTime
        {
            get { return _ActiveTime; }
            set { _ActiveTime = value; }
        }

        private DateTime _CreateTime;
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
    }
}
