/*
 * Holds one queued or sent SMS: its account, target number, text, type, status, and submit and
 * send times, and derives from the text its length and the number of message parts it takes at
 * SmsLengthCount characters per part.
 */
using System;

namespace PublicEntity
{
    [Serializable]
    public class PublicSmsContentInfo
    {
        /// <summary>
        /// Part size used by SmsCount; changing it changes every computed part count.
        /// </summary>
        public const int SmsLengthCount = 65;

        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private long _AccountID;
        public long AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }

        private int _SendType;
        public int SendType
        {
            get { return _SendType; }
            set { _SendType = value; }
        }

        private string _TargetNumber;
        public string TargetNumber
        {
            get { return _TargetNumber; }
            set { _TargetNumber = value; }
        }

        private string _SmsContent;
        public string SmsContent
        {
            get { return _SmsContent; }
            set { _SmsContent = value; }
        }

        private int _Status;
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// Reads the live text length, so reading it before SmsContent is set throws
        /// NullReferenceException.
        /// </summary>
        public int SmsLength
        {
            get { return _SmsContent.Length; }
        }


        /// <summary>
        /// Ceiling of length over 65 with a floor of one: 0 to 65 characters give 1, 130 gives 2
        /// since 130 % 65 is 0, and 131 gives 3.
        /// </summary>
        public int SmsCount
        {
            get
            {
                if (_SmsContent.Length <= SmsLengthCount)
                {
                    return 1;
                }
                if (_SmsContent.Length % SmsLengthCount > 0)
                {
                    return (_SmsContent.Length / SmsLengthCount) + 1;
                }
                return _SmsContent.Length / SmsLengthCount;
            }
        }

        private DateTime _SubmitTime;
        public DateTime SubmitTime
        {
            get { return _SubmitTime; }
            set { _SubmitTime = value; }
        }

        private DateTime _SendTime;
        public DateTime SendTime
        {
            get { return _SendTime; }
            set { _SendTime = value; }
        }

        private PublicSmsAccountInfo _Account;
        public PublicSmsAccountInfo Account
        {
            get { return _Account; }
            set { _Account = value; }
        }


        
        

    }
}
