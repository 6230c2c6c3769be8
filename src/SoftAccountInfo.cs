/*
 * Holds one software account: a numeric ID and a string GID, agent and group links, a GroupLevel,
 * login and session strings, shop and contact details, a serial number, two int flags, a version
 * string, and the last online, expiry and register times. Each property reads and writes its own
 * field unchecked, except GroupLevelName, which is derived from GroupLevel on each read.
 * PublicDataInfo carries an instance as AccountObj.
 */
using System;

namespace PublicEntity
{
    [Serializable]
    public class SoftAccountInfo
    {
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// GID is a string while ID is a long; the two are separate values and neither is derived
        /// from the other.
        /// </summary>
        private string _GID;
        public string GID
        {
            get { return _GID; }
            set { _GID = value; }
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
        /// Uses the same rule as GroupInfo.GroupLevelName: level 2 yields VIP2, and 0 or below
        /// yields a fixed label; change both together to keep them alike.
        /// </summary>
        public string GroupLevelName
        {
            get { if (_GroupLevel <= 0) { return "普通用户"; } return "VIP" + _GroupLevel; }
        }

        private long _GroupID;
        public long GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }

        private string _AccountName;
        public string AccountName
        {
            get { return _AccountName; }
            set { _AccountName = value; }
        }

        private string _AccountPass;
        public string AccountPass
        {
            get { return _AccountPass; }
            set { _AccountPass = value; }
        }

        private string _ShopName;
        public string ShopName
        {
            get { return _ShopName; }
            set { _ShopName = value; }
        }

        private string _SessionCode;
        public string SessionCode
        {
            get { return _SessionCode; }
            set { _SessionCode = value; }
        }

        private string _Contacter;
        public string Contacter
        {
            get { return _Contacter; }
            set { _Contacter = value; }
        }

        private string _Telephone;
        public string Telephone
        {
            get { return _Telephone; }
            set { _Telephone = value; }
        }

        private string _SerialNumber;
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }

        /// <summary>
        /// IsFlagShip and IsUnion are ints rather than bools, so any value can be stored, not only
        /// 0 and 1.
        /// </summary>
        private int _IsFlagShip;
        public int IsFlagShip
        {
            get { return _IsFlagShip; }
            set { _IsFlagShip = value; }
        }

        private int _IsUnion;
        public int IsUnion
        {
            get { return _IsUnion; }
            set { _IsUnion = value; }
        }

        private string _Version;
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        private DateTime _LastOnline;
        public DateTime LastOnline
        {
            get { return _LastOnline; }
            set { _LastOnline = value; }
        }

        /// <summary>
        /// Unset, ExpireTime reads as DateTime.MinValue, a moment already past.
        /// </summary>
        private DateTime _ExpireTime;
        public DateTime ExpireTime
        {
            get { return _ExpireTime; }
            set { _ExpireTime = value; }
        }

        private DateTime _RegisterTime;
        public DateTime RegisterTime
        {
            get { return _RegisterTime; }
            set { _RegisterTime = value; }
        }
    }
}
