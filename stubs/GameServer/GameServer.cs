// Stand-in for the game server: reads the client's packets, prints each one and answers only what its reply file says.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using LitJson;

/// <summary>
/// GameServer DATA_FOLDER [REPLY_FILE]. Listens on the logic server's address from the game's
/// settings and serves one client at a time. contracts.json, beside the program, names the
/// contract of each request, so its fields can be printed. The reply file is a JSON list of
/// { "request": type, "reply": type, "contract": name, "fields": { ... } }: each request of that
/// type is answered with that contract, its fields set from the JSON.
/// </summary>
public static class GameServer
{
    private static readonly Type contractSample = typeof(Panda.Packet.GM_UIntValue);

    public static int Main(string[] Args)
    {
        if (Args.Length < 1)
        {
            Console.Error.WriteLine("usage: GameServer DATA_FOLDER [REPLY_FILE]");
            return 2;
        }
        PandaConfig.Instance.Load(Path.Combine(Args[0], "settings.json"));
        string Host = PandaConfig.Instance.ReadValue("LogicServerHost", string.Empty);
        int Port = PandaConfig.Instance.ReadValue("LogicServerPort", 0);
        Dictionary<NetPacketType, Type> Contracts = new Dictionary<NetPacketType, Type>();
        foreach (KeyValuePair<string, JsonData> Entry in JsonMapper.ToObject(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "contracts.json"))))
        {
            Contracts[Parse(Entry.Key)] = Contract((string)Entry.Value);
        }
        JsonData Replies = Args.Length > 1 ? JsonMapper.ToObject(File.ReadAllText(Args[1])) : new JsonData();
        Replies.SetJsonType(JsonType.Array);

        TcpListener Listener = new TcpListener(IPAddress.Parse(Host), Port);
        Listener.Start();
        Console.WriteLine(string.Format("Game server stand-in on {0}:{1}", Host, Port));
        while (true)
        {
            using (TcpClient Client = Listener.AcceptTcpClient())
            {
                Console.WriteLine("client connected");
                Serve(Client.GetStream(), Contracts, Replies);
                Console.WriteLine("client left");
            }
        }
    }

    private static void Serve(NetworkStream Stream, Dictionary<NetPacketType, Type> Contracts, JsonData Replies)
    {
        byte[] Header = new byte[GameClient.HeaderSize];
        try
        {
            while (true)
            {
                Stream.ReadExactly(Header, 0, Header.Length);
                byte[] Body = new byte[(Header[0] << 24) | (Header[1] << 16) | (Header[2] << 8) | Header[3]];
                Stream.ReadExactly(Body, 0, Body.Length);
                NetPacketType Type = (NetPacketType)((Header[4] << 8) | Header[5]);
                Console.WriteLine(Type + " " + Describe(Type, Body, Contracts));
                foreach (JsonData Reply in Replies)
                {
                    if (Parse((string)Reply["request"]) != Type)
                    {
                        continue;
                    }
                    NetPacketType ReplyType = Parse((string)Reply["reply"]);
                    object Packet = JsonMapper.ToObject(Reply["fields"].ToJson(), Contract((string)Reply["contract"]));
                    byte[] Frame = GameClient.MakeFrame(ReplyType, Packet);
                    Stream.Write(Frame, 0, Frame.Length);
                    Console.WriteLine("  -> " + ReplyType + " " + JsonMapper.ToJson(Packet));
                }
            }
        }
        catch (EndOfStreamException)
        {
        }
        catch (IOException)
        {
        }
    }

    /// <summary>
    /// The packet's fields as JSON, where contracts.json names its contract; else its size.
    /// </summary>
    private static string Describe(NetPacketType Type, byte[] Body, Dictionary<NetPacketType, Type> Contracts)
    {
        Type ContractType;
        if (!Contracts.TryGetValue(Type, out ContractType))
        {
            return string.Format("({0} bytes)", Body.Length);
        }
        using (MemoryStream Input = new MemoryStream(Body))
        {
            object Packet = ProtoBuf.Serializer.NonGeneric.Deserialize(ContractType, Input);
            return JsonMapper.ToJson(Packet);
        }
    }

    private static NetPacketType Parse(string Name)
    {
        return (NetPacketType)Enum.Parse(typeof(NetPacketType), Name);
    }

    private static Type Contract(string Name)
    {
        return contractSample.Assembly.GetType("Panda.Packet." + Name, true);
    }
}
