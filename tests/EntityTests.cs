/*
 * Checks the entity classes in two ways: the values they derive, such as group level names and SMS
 * length and part count, and that request envelopes, replies and sync jobs come back intact from a
 * BinaryFormatter round trip. RoundTrip serializes any object graph into memory and reads it back.
 * TwoRows and AssertTwoRows build and verify one fixed table, which both sync job types carry.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using PublicEntity;
using Xunit;

namespace PublicEntity.Tests
{
    public class EntityTests
    {
        /// <summary>
        /// Serializes into a fresh stream, rewinds it and deserializes; the cast to T throws if the
        /// stream yields another type, and the stream is disposed once the value is returned.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// IDs are added as long literals to match the column type, so the cells hold boxed longs.
        /// </summary>
        private static DataTable TwoRows()
        {
            DataTable table = new DataTable("Account");
            table.Columns.Add("ID", typeof(long));
            table.Columns.Add("Name", typeof(string));
            table.Rows.Add(1L, "first");
            table.Rows.Add(2L, "second");
            return table;
        }

        private static void AssertTwoRows(DataTable table)
        {
            Assert.Equal("Account", table.TableName);
            Assert.Equal(2, table.Rows.Count);
            // 2L is required: the cell is a boxed long, and comparing it as an object with an int
            // 2 would fail.
            Assert.Equal(2L, table.Rows[1]["ID"]);
            Assert.Equal("second", table.Rows[1]["Name"]);
        }

        /// <summary>
        /// Levels of zero and below, including negatives, expect the same fixed label; positive
        /// levels expect "VIP" followed by the number.
        /// </summary>
        [Theory]
        [InlineData(-1, "普通用户")]
        [InlineData(0, "普通用户")]
        [InlineData(1, "VIP1")]
        [InlineData(3, "VIP3")]
        public void GroupLevelNameIsOrdinaryUpToZeroAndVipAbove(int level, string expected)
        {
            SoftAccountInfo account = new SoftAccountInfo();
            account.GroupLevel = level;
            GroupInfo group = new GroupInfo();
            group.GroupLevel = level;
            Assert.Equal(expected, account.GroupLevelName);
            // Account and group must give the same name for the same level.
            Assert.Equal(account.GroupLevelName, group.GroupLevelName);
        }

        /// <summary>
        /// Boundaries of 65-character parts: 65 gives 1, 66 gives 2, 130 gives 2, 131 gives 3; an
        /// empty text still counts as 1 part, not the 0 that plain ceiling division would give.
        /// </summary>
        [Theory]
        [InlineData(0, 1)]
        [InlineData(65, 1)]
        [InlineData(66, 2)]
        [InlineData(130, 2)]
        [InlineData(131, 3)]
        public void SmsCountIsPartsOf65Characters(int length, int parts)
        {
            PublicSmsContentInfo content = new PublicSmsContentInfo();
            // A repeated non-ASCII character shows that SmsLength counts characters, not bytes.
            content.SmsContent = new string('短', length);
            Assert.Equal(length, content.SmsLength);
            Assert.Equal(parts, content.SmsCount);
        }

        [Fact]
        public void SmsLengthAndCountThrowWithoutContent()
        {
            PublicSmsContentInfo content = new PublicSmsContentInfo();
            // Without SmsContent set, both derived properties throw NullReferenceException, so the
            // text must be assigned first.
            Assert.Throws<NullReferenceException>(delegate { return content.SmsLength; });
            Assert.Throws<NullReferenceException>(delegate { return content.SmsCount; });
        }

        [Fact]
        public void AccountEnvelopesSurviveRoundTrip()
        {
            PublicDataInfo request = new PublicDataInfo();
            request.Action = "ActiveCard";
            // A fixed time lets the round-trip equality check be exact.
            request.Time = new DateTime(2026, 12, 13, 10, 0, 0);
            request.AccountObj = new SoftAccountInfo();
            request.AccountObj.GID = "A-1";
            request.AccountObj.GroupLevel = 2;
            SerialCardInfo card = new SerialCardInfo();
            card.SerialNo = "SN-0001";
            card.TimeLength = 30;
            request.Obj = card;

            PublicDataInfo receivedRequest = RoundTrip(request);
            Assert.Equal("ActiveCard", receivedRequest.Action);
            Assert.Equal(request.Time, receivedRequest.Time);
            Assert.Equal("A-1", receivedRequest.AccountObj.GID);
            // GroupLevelName is derived again from the restored GroupLevel of 2.
            Assert.Equal("VIP2", receivedRequest.AccountObj.GroupLevelName);
            // Obj must come back as its runtime type; IsType also returns it already cast.
            SerialCardInfo receivedCard = Assert.IsType<SerialCardInfo>(receivedRequest.Obj);
            Assert.Equal("SN-0001", receivedCard.SerialNo);
            Assert.Equal(30, receivedCard.TimeLength);

            PublicMessageInfo reply = new PublicMessageInfo();
            reply.IsSuccess = true;
            reply.Detail = "ok";
            GroupInfo group = new GroupInfo();
            group.GroupName = "Shop";
            group.GroupLevel = 5;
            reply.Obj = group;

            PublicMessageInfo receivedReply = RoundTrip(reply);
            Assert.True(receivedReply.IsSuccess);
            Assert.Equal("ok", receivedReply.Detail);
            GroupInfo receivedGroup = Assert.IsType<GroupInfo>(receivedReply.Obj);
            Assert.Equal("Shop", receivedGroup.GroupName);
            Assert.Equal("VIP5", receivedGroup.GroupLevelName);
        }

        [Fact]
        public void SmsEnvelopeSurvivesRoundTrip()
        {
            PublicSmsAccountInfo account = new PublicSmsAccountInfo();
            account.AccountName = "sender";
            account.Balance = 100;
            PublicSmsContentInfo content = new PublicSmsContentInfo();
            content.TargetNumber = "13800000000";
            // 70 characters fall in the 66 to 130 range, so 2 parts are expected after the round
            // trip.
            content.SmsContent = new string('x', 70);
            content.Account = account;
            PublicSmsDataInfo envelope = new PublicSmsDataInfo();
            envelope.Action = "Send";
            envelope.AccountObj = account;
            envelope.Obj = content;

            PublicSmsDataInfo received = RoundTrip(envelope);
            Assert.Equal("Send", received.Action);
            Assert.Equal("sender", received.AccountObj.AccountName);
            PublicSmsContentInfo receivedContent = Assert.IsType<PublicSmsContentInfo>(received.Obj);
            Assert.Equal("13800000000", receivedContent.TargetNumber);
            Assert.Equal(2, receivedContent.SmsCount);
            // The account is reached through the content here, so its balance must survive inside
            // that nested object.
            Assert.Equal(100, receivedContent.Account.Balance);
        }

        /// <summary>
        /// Both job types carry a DataTable; its name, row count and second row must survive
        /// serialization along with the scalar fields.
        /// </summary>
        [Fact]
        public void SyncJobsSurviveRoundTripWithTheirRows()
        {
            TransferJobsInfo upload = new TransferJobsInfo();
            upload.GID = 7;
            upload.EffectTableName = "Account";
            upload.RecordID = "R-7";
            upload.VersionCode = 2;
            upload.EffectDataTable = TwoRows();

            TransferJobsInfo receivedUpload = RoundTrip(upload);
            Assert.Equal(7, receivedUpload.GID);
            Assert.Equal("Account", receivedUpload.EffectTableName);
            Assert.Equal("R-7", receivedUpload.RecordID);
            Assert.Equal(2, receivedUpload.VersionCode);
            AssertTwoRows(receivedUpload.EffectDataTable);

            TransDownJobsInfo download = new TransDownJobsInfo();
            download.GID = 8;
            download.BakGID = 9;
            download.AccountID = 3;
            download.EffectAction = "Update";
            download.RecordID = "R-8";
            download.EffectDataTable = TwoRows();

            TransDownJobsInfo receivedDownload = RoundTrip(download);
            Assert.Equal(8, receivedDownload.GID);
            Assert.Equal(9, receivedDownload.BakGID);
            Assert.Equal(3, receivedDownload.AccountID);
            Assert.Equal("Update", receivedDownload.EffectAction);
            Assert.Equal("R-8", receivedDownload.RecordID);
            AssertTwoRows(receivedDownload.EffectDataTable);
        }
    }
}
