/*
 * Holds one SMS account: identity and login strings, contact details, an int Balance, running
 * counts of sent and failed messages, and a creation time. Every property is a direct get and set
 * of its field, so nothing in this class changes Balance or the counters when a message is sent.
 * PublicSmsContentInfo and PublicSmsDataInfo each carry an instance of this class.
 */
using System;

namespace PublicEntity
{
    /// <summary>
    /// [Serializable] pulls every private field, including the login strings, into the serialized
    /// form.
    /// </summary>
    [Serializable]
    public class PublicSmsAccountInfo
    {
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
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

        private string _Contacter;
        public string Contacter
        {
            get { return _Contacter; }
            set { _Contacter = value; }
        }

        private string _Company;
        public string Company
        {
            get { return _Company; }
            set { _Company = value; }
        }

        private string _IDCard;
        public string IDCard
        {
            get { return _IDCard; }
            set { _IDCard = value; }
        }

        private string _MobilePhone;
        public string MobilePhone
        {
            get { return _MobilePhone; }
            set { _MobilePhone = value; }
        }

        /// <summary>
        /// An int count rather than money: compare it with SmsCount parts, not with messages.
        /// </summary>
        private int _Balance;
        public int Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }

        /// <summary>
        /// These are int, and int arithmetic, unchecked by default in C#, wraps to negative past
        /// int.MaxValue; the setters do not guard against it.
        /// </summary>
        private int _SendSuccCount;
        public int SendSuccCount
        {
            get { return _SendSuccCount; }
            set { _SendSuccCount = value; }
        }

        private int _SendFailCount;
        public int SendFailCount
        {
            get { return _SendFailCount; }
            set { _SendFailCount = value; }
        }

        private DateTime _CreateTime;
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
    }
}
