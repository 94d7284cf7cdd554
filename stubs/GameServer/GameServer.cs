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
/// type is answered with that contract, its fields set from the JSON; an entry { "push": type,
/// "contract": name, "fields": { ... } } is sent unprompted once a client has connected. It also
/// serves HTTP at HttpServerUrl of the settings: each request is printed and answered with the
/// "body" of the first entry { "http": prefix, "body": text } whose prefix starts the path and
/// query, else with 404.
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
        string HttpUrl = PandaConfig.Instance.ReadValue("HttpServerUrl", string.Empty);
        if (HttpUrl != string.Empty)
        {
            HttpListener Http = new HttpListener();
            Http.Prefixes.Add(HttpUrl);
            Http.Start();
            Console.WriteLine("HTTP on " + HttpUrl);
            new System.Threading.Thread(() => ServeHttp(Http, Replies)) { IsBackground = true }.Start();
        }

        TcpListener Listener = new TcpListener(IPAddress.Parse(Host), Port);
        Listener.Start();
        Console.WriteLine(string.Format("Game server stand-in on {0}:{1}", Host, Port));
        while (true)
        {
            using (TcpClient Client = Listener.AcceptTcpClient())
            {
                Console.WriteLine("client connected");
                foreach (JsonData Reply in Replies)
                {
                    if (Reply.ContainsKey("push"))
                    {
                        Send(Client.GetStream(), (string)Reply["push"], Reply);
                    }
                }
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
                    if (!Reply.ContainsKey("request") || Parse((string)Reply["request"]) != Type)
                    {
                        continue;
                    }
                    Send(Stream, (string)Reply["reply"], Reply);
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
    /// Sends a packet of that type, with the contract and fields of the entry.
    /// </summary>
    private static void Send(NetworkStream Stream, string TypeName, JsonData Entry)
    {
        object Packet = Fill(Contract((string)Entry["contract"]), Entry["fields"]);
        byte[] Frame = GameClient.MakeFrame(Parse(TypeName), Packet);
        Stream.Write(Frame, 0, Frame.Length);
        Console.WriteLine("  -> " + TypeName + " " + JsonMapper.ToJson(Packet));
    }

    private static void ServeHttp(HttpListener Http, JsonData Replies)
    {
        while (true)
        {
            HttpListenerContext Context = Http.GetContext();
            string Query = Context.Request.Url.PathAndQuery.TrimStart('/');
            string Body = new StreamReader(Context.Request.InputStream).ReadToEnd();
            Console.WriteLine(string.Format("HTTP {0} {1} {2}", Context.Request.HttpMethod, Query, Body));
            string Answer = null;
            foreach (JsonData Reply in Replies)
            {
                if (Answer == null && Reply.ContainsKey("http") && Query.StartsWith((string)Reply["http"]))
                {
                    Answer = (string)Reply["body"];
                }
            }
            Context.Response.StatusCode = Answer == null ? 404 : 200;
            byte[] Bytes = System.Text.Encoding.UTF8.GetBytes(Answer ?? string.Empty);
            Context.Response.OutputStream.Write(Bytes, 0, Bytes.Length);
            Context.Response.Close();
            Console.WriteLine("  -> " + Context.Response.StatusCode + " " + Answer);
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

    /// <summary>
    /// A contract of that type with its fields set from the JSON: nested contracts, lists (the
    /// contracts' lists have no setter, so their items are added), bytes as a list of numbers and
    /// numbers of any width.
    /// </summary>
    private static object Fill(Type Type, JsonData Fields)
    {
        if (Type == typeof(byte[]))
        {
            byte[] Bytes = new byte[Fields.Count];
            for (int i = 0; i < Bytes.Length; ++i)
            {
                Bytes[i] = (byte)(int)Fields[i];
            }
            return Bytes;
        }
        if (!Fields.IsObject)
        {
            return Convert.ChangeType(Fields.IsString ? (string)Fields : Fields.ToString(), Type, System.Globalization.CultureInfo.InvariantCulture);
        }
        object Contract = Activator.CreateInstance(Type);
        foreach (string Key in Fields.Keys)
        {
            System.Reflection.PropertyInfo Property = Type.GetProperty(Key);
            if (Property.PropertyType.IsGenericType && Property.PropertyType.GetGenericTypeDefinition() == typeof(List<>))
            {
                System.Collections.IList List = (System.Collections.IList)Property.GetValue(Contract);
                foreach (JsonData Item in Fields[Key])
                {
                    List.Add(Fill(Property.PropertyType.GetGenericArguments()[0], Item));
                }
            }
            else
            {
                Property.SetValue(Contract, Fill(Property.PropertyType, Fields[Key]));
            }
        }
        return Contract;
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
