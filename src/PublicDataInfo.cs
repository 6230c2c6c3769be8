/*
 * Carries one request between parts of the program: an Action string, a Query string, a time
 * stamp, the SoftAccountInfo it concerns, and an untyped Obj payload. Nothing checks or links
 * these values.
 */
using System;

namespace PublicEntity
{
    [Serializable]
    public class PublicDataInfo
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

        private SoftAccountInfo _AccountObj;
        public SoftAccountInfo AccountObj
        {
            get { return _AccountObj; }
            set { _AccountObj = value; }
        }

        /// <summary>
        /// Under binary serialization, whatever Obj holds must itself be serializable.
        /// </summary>
        private object _Obj;
        public object Obj
        {
            get { return _Obj; }
            set { _Obj = value; }
        }
    }
}
