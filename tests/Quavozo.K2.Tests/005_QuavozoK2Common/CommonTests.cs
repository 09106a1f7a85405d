/*
 * Exercises client-side parts of the common library: the subscription bookkeeping that decides
 * which subscriptions go to the server, the routing of binary-serialized data messages to matching
 * subscribers, weight rounding by rule, office lookup by id and loading a zone from a data row.
 * Each test builds its own objects, so the tests share no state. The Message helper packs a model
 * list in the form a DataMessage carries it.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Quavozo.K2.Common;
using Quavozo.K2.Common.CacheItems.DataItems;
using WeightRoundingRule = Quavozo.K2.Common.CacheItems.SelectableItems.WeightRoundingRule;
using Quavozo.K2.Common.MessageClient;
using Quavozo.K2.Common.MessageService;
using ModelBase = Quavozo.K2.Model.ModelBase;
using RefreshDataMessage = Quavozo.K2.Model.RefreshDataMessage;
using SimpleOfficeData = Quavozo.K2.Model.SimpleOfficeData;
using Quavozo.K2.Model.Tables;
using Xunit;

namespace Quavozo.K2.Tests.QuavozoK2Common
{
    public class CommonTests
    {
        [Fact]
        public void OnlyTheFirstSubscriptionOfAnOfficeAndTypeGoesToTheServer()
        {
            Subscriptions s = new Subscriptions();
            object a = new object(), b = new object();
            // Add returns what must be sent to the server: one subscription for the first
            // subscriber of office 1, none for a second subscriber of the same office and type,
            // and one again for office 2, which is new.
            Assert.Single(s.Add(1, MessageType.RefreshData, null, a));
            Assert.Empty(s.Add(1, MessageType.RefreshData, null, b));
            Assert.Single(s.Add(2, MessageType.RefreshData, null, b));

            // Object b still holds office 1, so removing a leaves nothing to unsubscribe on the
            // server.
            Assert.Empty(s.Remove(1, MessageType.RefreshData, null, a));
            // With office 0 and type 0, every subscription of b is removed. The returned list
            // holds offices 1 and 2 in that order, and Data is then empty because a was already
            // gone.
            List<Quavozo.K2.Common.MessageService.Subscription> gone = s.Remove(0, 0, null, b);
            Assert.Equal(new[] { 1, 2 }, gone.ConvertAll(g => g.OFF_Id));
            Assert.Empty(s.Data);
        }

        [Fact]
        public void ADataMessageReachesOnlyTheSubscribersOfItsOfficeAndType()
        {
            // The test calls HandleIncomingMessage directly instead of receiving over a
            // connection, so the empty address and port 0 are never used for a call here.
            WebServiceWrapper client = new WebServiceWrapper("", 0);
            List<ModelBase> received = null;
            client.Subscribe(1, MessageType.RefreshData, models => received = models, this);

            // Office 2 has no subscriber, so the callback does not run and received stays null.
            client.HandleIncomingMessage(Message(2, new RefreshDataMessage(2, 5, 0, RefreshDataMessage.DataTypes.Banks, false)));
            Assert.Null(received);

            client.HandleIncomingMessage(Message(1, new RefreshDataMessage(1, 5, 0, RefreshDataMessage.DataTypes.Banks, false)));
            // The callback gets the deserialized model list: a single RefreshDataMessage whose
            // XXX_Id is the 5 given to its constructor.
            RefreshDataMessage refresh = Assert.IsType<RefreshDataMessage>(Assert.Single(received));
            Assert.Equal(5, refresh.XXX_Id);
        }

        /// <summary>
        /// BinaryFormatter serializes a one-element List&lt;ModelBase&gt;, and SubscriptionId is
        /// the MessageType cast to int, so the message matches the type passed to Subscribe.
        /// </summary>
        private static DataMessage Message(int OFF_Id, ModelBase model)
        {
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, new List<ModelBase> { model });
            return new DataMessage { OfficeId = OFF_Id, SubscriptionId = (int)MessageType.RefreshData, Data = ms.ToArray() };
        }

        /// <summary>
        /// With LowestUnit 0.5, 12.3 rounds up to 12.5 or down to 12.0; the undefined type 0 gives
        /// 12.5, the same as rounding up.
        /// </summary>
        [Theory]
        [InlineData(PRR_PriceRoundingType.IncrementalPriceUp, 12.3, 12.5)]
        [InlineData(PRR_PriceRoundingType.IncrementalPriceDown, 12.3, 12.0)]
        [InlineData((PRR_PriceRoundingType)0, 12.3, 12.5)]
        public void WeightIsRoundedToTheLowestUnitAsTheRuleSays(PRR_PriceRoundingType type, double weight, double rounded)
        {
            WeightRoundingRule rule = new WeightRoundingRule();
            rule.Data.WRR_LowestUnit = 0.5m;
            rule.Data.WRR_PRR_Id = (int)type;
            // Attribute arguments cannot be decimal, so the cases are written as doubles and cast
            // here.
            Assert.Equal((decimal)rounded, rule.RoundValue((decimal)weight));
            // Once an exact value is set, the input weight no longer matters and 20 comes back.
            rule.Data.WRR_ExactValue = 20m;
            Assert.Equal(20m, rule.RoundValue((decimal)weight));
        }

        [Fact]
        public void OfficesAreFoundByTheirId()
        {
            OfficeDataList offices = new OfficeDataList();
            offices.Add(new OfficeData(new SimpleOfficeData { OFF_Id = 7, OFF_Name = "North" }));
            offices.Add(new OfficeData(new SimpleOfficeData { OFF_Id = 3, OFF_Name = "South" }));
            // The indexer looks up OFF_Id, not position: 3 finds South although South was added
            // second, and the unknown id 1 gives null rather than an exception.
            Assert.Equal("South", offices[3].OFF_Name);
            Assert.Null(offices[1]);
        }

        [Fact]
        public void AZoneRowKeepsItsZoneCollection()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            foreach (string column in new[] { "OFF_Id", "GZO_Id", "GZC_Id", "PZO_Id", "PZC_Id", "SEL_Id", "Match" })
                table.Columns.Add(column, typeof(int));
            AddressZone zone = new AddressZone();
            // The values follow the column order, so GZC_Id is read from the third column, which
            // holds 3.
            zone.Load(table.Rows.Add(1, 2, 3, 4, 5, 6, 1));
            Assert.Equal(3, zone.GZC_Id);
        }
    }
}
