/*
 * Holds one group record as plain settable properties: numeric ID and AgentID, a GroupLevel,
 * contact and login strings, and a creation time. Each property reads and writes its own private
 * field with no checks, so nulls, zero and negative values pass through unchanged. GroupLevelName
 * is the one derived value, computed from GroupLevel on each read.
 */
using System;

namespace PublicEntity
{
    /// <summary>
    /// [Serializable] makes field-based serializers include every private backing field, so
    /// renaming or retyping one changes the stored or transmitted form.
    /// </summary>
    [Serializable]
    public class GroupInfo
    {
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private long _AgentID;
        public long AgentID
        {
            get { return _AgentID; }
            set { _AgentID = value; }
        }

        private int _GroupLevel;
        public int GroupLevel
        {
            get { return _GroupLevel; }
            set { _GroupLevel = value; }
        }

        /// <summary>
        /// Has no setter and no field of its own: level 3 yields VIP3, while 0 or any negative
        /// level yields the same fixed label.
        /// </summary>
        public string GroupLevelName
        {
            get { if (_GroupLevel <= 0) { return "普通用户"; } return "VIP" + _GroupLevel; }
        }

        private string _GroupName;
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }

        private string _GroupAccount;
        public string GroupAccount
        {
            get { return _GroupAccount; }
            set { _GroupAccount = value; }
        }

        private string _GroupPass;
        public string GroupPass
        {
            get { return _GroupPass; }
            set { _GroupPass = value; }
        }

        private string _Contacter;
        public string Contacter
        {
            get { return _Contacter; }
            set { _Contacter = value; }
        }

        private string _TelNumber;
        public string TelNumber
        {
            get { return _TelNumber; }
            set { _TelNumber = value; }
        }

        private string _MobilePhone;
        public string MobilePhone
        {
            get { return _MobilePhone; }
            set { _MobilePhone = value; }
        }

        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        private string _Email;
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private DateTime _CreateTime;
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        
    }
}
