/*
 * Carries one result back to a caller: a Title and Detail text, an IsSuccess flag, the Action it
 * answers, an untyped Obj payload and a time stamp. All fields are independent and unchecked, and
 * IsSuccess stays false until set.
 */
using System;

namespace PublicEntity
{
    [Serializable]
    public class PublicMessageInfo
    {
        private string _Title;
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        private bool _IsSuccess;
        public bool IsSuccess
        {
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }

        private string _Detail;
        public string Detail
        {
            get { return _Detail; }
            set { _Detail = value; }
        }

        private string _Action;
        public string Action
        {
            get { return _Action; }
            set { _Action = value; }
        }
        
        private object _Obj;
        public object Obj
        {
            get { return _Obj; }
            set { _Obj = value; }
        }

        /// <summary>
        /// Left unset, Time stays at DateTime.MinValue.
        /// </summary>
        private DateTime _Time;
        public DateTime Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
    }
}
