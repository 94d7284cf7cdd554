/*
 * Checks the protobuf contracts used for packets. Fill builds a contract instance by reflection,
 * and RoundTrip and Bytes serialise with protobuf-net. One test sends every contract in the
 * Panda.Packet namespace through GameClient's frame and deserialisation and compares the bytes on
 * both sides. The other pins down how required, optional and unknown fields are written.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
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

        /// <summary>
        /// A contract with each field set to a value that is written: numbers and strings from
        /// Seed, the last member of an enum, and one element in each list; nested contracts two
        /// levels deep.
        /// </summary>
        private static object Fill(Type Contract, int Seed, int Depth)
        {
            // Seed moves by 3 per property, so with Seed 5 a first string reads "s5" and the next
            // property gets 8. A nested contract starts at Seed + 1 with Depth - 1. At Depth 0,
            // nested contract fields are left unset.
            object Packet = Activator.CreateInstance(Contract);
            foreach (PropertyInfo Field in Contract.GetProperties().Where(Each => Each.GetCustomAttribute<ProtoMemberAttribute>() != null))
            {
                // For a generic property, such as a list, the value is made for its element type
                // and then added to the list instead of assigned.
                Type Item = Field.PropertyType.IsGenericType ? Field.PropertyType.GetGenericArguments()[0] : Field.PropertyType;
                object Value = Item == typeof(string) ? "s" + Seed
                    : Item == typeof(bool) ? (object)true
                    : Item == typeof(byte[]) ? new byte[] { (byte)Seed, 7 }
                    : Item.IsEnum ? Enum.GetValues(Item).Cast<object>().Last()
                    : Item.IsPrimitive ? Convert.ChangeType(Seed, Item)
                    : Depth > 0 ? Fill(Item, Seed + 1, Depth - 1) : null;
                if (Field.PropertyType.IsGenericType && Value != null)
                {
                    ((IList)Field.GetValue(Packet)).Add(Value);
                }
                else if (Field.CanWrite && Value != null)
                {
                    Field.SetValue(Packet, Value);
                }
                Seed += 3;
            }
            return Packet;
        }

        [Fact]
        public void EveryContractGoesThroughGameClientAndBackUnchanged()
        {
            Type[] Contracts = typeof(GM_IntValue).Assembly.GetTypes().Where(Each => Each.Namespace == "Panda.Packet" && Each.IsClass && Each.GetCustomAttribute<ProtoContractAttribute>() != null).ToArray();
            foreach (Type Contract in Contracts)
            {
                object Sent = Fill(Contract, 5, 2);
                byte[] Frame = GameClient.MakeFrame(NetPacketType.S2C_FightRankResp, Sent);
                // The body follows the fixed header. Bytes 2 and 3 give its length and bytes 4 and
                // 5 the type, high byte first.
                NetPacket Packet = new NetPacket((NetPacketType)((Frame[4] << 8) | Frame[5]), Frame.Skip(GameClient.HeaderSize).ToArray());
                // DeserializePacket is generic, so it is called by reflection with the contract
                // type known only at run time.
                object Read = typeof(GameClient).GetMethod("DeserializePacket").MakeGenericMethod(Contract).Invoke(null, new object[] { Packet });

                Assert.Equal((Frame[2] << 8) | Frame[3], Packet.Body.Length);
                // Comparing serialised bytes checks every field, nested ones included, without
                // needing Equals on the contracts. The contract name serves as the failure
                // message.
                Assert.True(Bytes(Read).SequenceEqual(Bytes(Sent)), Contract.Name);
            }
            // Fails if the type filter matched nothing, since the loop would then check nothing.
            Assert.NotEmpty(Contracts);
        }

        [Fact]
        public void RequiredZeroIsWrittenDefaultIsLeftOffAndUnknownFieldsAreKept()
        {
            // A required field is written even at 0: tag 1, varint 0.
            Assert.Equal(new byte[] { 0x08, 0x00 }, Bytes(new GM_IntValue { value = 0 }));

            // An optional field at its DefaultValue is left off; the required ones stay.
            Assert.Equal(6, Bytes(new GM_HeroSlot { slot = 1, pos_x = 2, pos_z = 3, dataId = 0 }).Length);
            // number survives a round trip while dataId and the positions stay at their defaults.
            Assert.Equal(5, RoundTrip<GM_HeroSlot>(new GM_HeroSlot { slot = 1, number = 5 }).number);

            // A contract that reads none of the fields keeps them and writes them out again.
            GM_FourUIntValue Sent = new GM_FourUIntValue { value1 = 1, value2 = 300, value3 = 0, value4 = 70000 };
            // GM_TwoUIntValue declares fewer fields yet carries value3 and value4 through, so
            // reading its bytes as GM_FourUIntValue restores all four, 300 and 70000 included.
            GM_TwoUIntValue Holder = RoundTrip<GM_TwoUIntValue>(Sent);
            GM_FourUIntValue Read = RoundTrip<GM_FourUIntValue>(Holder);
            Assert.Equal(new uint[] { 1, 300, 0, 70000 }, new[] { Read.value1, Read.value2, Read.value3, Read.value4 });
        }
    }
}
