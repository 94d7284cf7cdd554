using System.IO;
using Panda.Packet;
using ProtoBuf;
using Xunit;

namespace Game.Tests
{
    public class PacketTests
    {
        private static T RoundTrip<T>(object Packet)
        {
            using (MemoryStream Stream = new MemoryStream())
            {
                Serializer.Serialize(Stream, Packet);
                Stream.Position = 0;
                return Serializer.Deserialize<T>(Stream);
            }
        }

        private static byte[] Bytes(object Packet)
        {
            using (MemoryStream Stream = new MemoryStream())
            {
                Serializer.Serialize(Stream, Packet);
                return Stream.ToArray();
            }
        }

        [Fact]
        public void FightRankReplyComesBackWithEveryRowInOrder()
        {
            S2C_FightRankResp Sent = new S2C_FightRankResp { selfRank = 7 };
            Sent.data.Add(new FightRankInfo { rank = 2, fight = 9000, level = 30, name = "Bo", icon = "i2", allianceShortName = "AB", allianceBanner = "b1" });
            Sent.data.Add(new FightRankInfo { rank = 1, fight = 12000, level = 31, name = "Al", icon = "i1", allianceShortName = "", allianceBanner = "b2" });

            S2C_FightRankResp Read = RoundTrip<S2C_FightRankResp>(Sent);

            Assert.Equal(7u, Read.selfRank);
            Assert.Equal(2, Read.data.Count);
            for (int i = 0; i < Sent.data.Count; ++i)
            {
                FightRankInfo A = Sent.data[i], B = Read.data[i];
                Assert.Equal(new object[] { A.rank, A.fight, A.level, A.name, A.icon, A.allianceShortName, A.allianceBanner },
                             new object[] { B.rank, B.fight, B.level, B.name, B.icon, B.allianceShortName, B.allianceBanner });
            }
        }

        [Fact]
        public void RequiredZeroIsWrittenDefaultIsLeftOffAndUnknownFieldsAreKept()
        {
            // A required field is written even at 0: tag 1, varint 0.
            Assert.Equal(new byte[] { 0x08, 0x00 }, Bytes(new GM_IntValue { value = 0 }));

            // An optional field at its DefaultValue is left off; the required ones stay.
            Assert.Equal(6, Bytes(new GM_HeroSlot { slot = 1, pos_x = 2, pos_z = 3, dataId = 0 }).Length);
            Assert.Equal(5, RoundTrip<GM_HeroSlot>(new GM_HeroSlot { slot = 1, number = 5 }).number);

            // A contract that reads none of the fields keeps them and writes them out again.
            GM_FourUIntValue Sent = new GM_FourUIntValue { value1 = 1, value2 = 300, value3 = 0, value4 = 70000 };
            GM_TwoUIntValue Holder = RoundTrip<GM_TwoUIntValue>(Sent);
            GM_FourUIntValue Read = RoundTrip<GM_FourUIntValue>(Holder);
            Assert.Equal(new uint[] { 1, 300, 0, 70000 }, new[] { Read.value1, Read.value2, Read.value3, Read.value4 });
        }
    }
}
