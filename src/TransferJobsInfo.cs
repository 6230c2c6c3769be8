/*
 * Holds one transfer job record: a local GID, the table name and the source record's ID, a
 * transfer direction code, a status code, the record's last change and last transfer times, and a
 * DataTable of the data. Unlike TransDownJobsInfo, it has no AccountID, action string or string
 * copy of the data. Every property reads and writes its field unchecked.
 */
using System;
using System.Data;

namespace PublicEntity
{
    [Serializable]
    public class TransferJobsInfo
    {
        private long _GID;
        /// <summary>
        /// 本地GID
        /// </summary>
        public long GID
        {
            get { return _GID; }
            set { _GID = value; }
        }

        private string _EffectTableName;
        /// <summary>
        /// 实体表名称
        /// </summary>
        public string EffectTableName
        {
            get { return _EffectTableName; }
            set { _EffectTableName = value; }
        }

        private string _RecordID;
        /// <summary>
        /// 原纪录GID
        /// </summary>
        public string RecordID
        {
            get { return _RecordID; }
            set { _RecordID = value; }
        }

        /// <summary>
        /// Holds the transfer direction (0 none, 1 download, 2 upload), not a version number.
        /// </summary>
        private int _VersionCode;
        /// <summary>
        /// 传输类型：0：不传，1下载，2上传
        /// </summary>
        public int VersionCode
        {
            // Any int is accepted, and values other than 0, 1 and 2 are stored as given.
            get { return _VersionCode; }
            set { _VersionCode = value; }
        }

        /// <summary>
        /// Status is a plain int with no range check here.
        /// </summary>
        private int _Status;
        /// <summary>
        /// 传输状态
        /// </summary>
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private DateTime _LastModify;
        /// <summary>
        /// 纪单最后时间
        /// </summary>
        public DateTime LastModify
        {
            get { return _LastModify; }
            set { _LastModify = value; }
        }

        /// <summary>
        /// Unset, LastTransfer reads as DateTime.MinValue, so a comparison against any set
        /// LastModify finds LastModify later.
        /// </summary>
        private DateTime _LastTransfer;
        /// <summary>
        /// 最后传输时间
        /// </summary>
        public DateTime LastTransfer
        {
            get { return _LastTransfer; }
            set { _LastTransfer = value; }
        }

        private DataTable _EffectDataTable;
        /// <summary>
        /// 生效的信息
        /// </summary>
        public DataTable EffectDataTable
        {
            get { return _EffectDataTable; }
            set { _EffectDataTable = value; }
        }
    }
}
