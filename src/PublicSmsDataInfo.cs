/*
 * Carries one SMS request: an Action, a Query, a time stamp, the PublicSmsAccountInfo it concerns
 * and an untyped Obj payload. It matches PublicDataInfo field for field, except that AccountObj is
 * an SMS account rather than a SoftAccountInfo.
 */
using System;

namespace PublicEntity
{
    [Serializable]
    public class PublicSmsDataInfo
    {
        private string _Action;
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private string _Query;
        public string Query
        {
            get { return _Query; }
            set { _Query = value; }
        }

        private DateTime _Time;
        public DateTime Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private PublicSmsAccountInfo _AccountObj;
        public PublicSmsAccountInfo AccountObj
        {
            get { return _AccountObj; }
            set { _AccountObj = value; }
        }

        private object _Obj;
        public object Obj
        {
            get { return _Obj; }
            set { _Obj = value; }
        }




    }
}
