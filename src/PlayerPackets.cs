using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;

/// <summary>
/// The requests of the player's state and the reply handlers it keeps registered.
/// </summary>
public class PlayerPackets
{
    private readonly Dictionary<NetPacketType, Action<NetPacket>> handlers = new Dictionary<NetPacketType, Action<NetPacket>>();

    /// <summary>
    /// Sends Packet through the logic client; without a connection nothing is sent.
    /// </summary>
    public static void Send(NetPacketType Type, object Packet)
    {
        GameClient Client = ClientManager.Instance.GetClient(ClientID.Logic);
        if (Client != null)
        {
            Client.SendPacket(Type, Packet);
        }
    }

    /// <summary>
    /// Registers Handler with NetPacketHandler until UnregisterAll.
    /// </summary>
    public void Register(NetPacketType Type, Action<NetPacket> Handler)
    {
        handlers[Type] = Handler;
        NetPacketHandler.RegisterPacketHandler(Type, Handler);
    }

    public void UnregisterAll()
    {
        foreach (KeyValuePair<NetPacketType, Action<NetPacket>> Pair in handlers)
        {
            NetPacketHandler.UnRegisterPacketHandler(Pair.Key, Pair.Value);
        }
        handlers.Clear();
    }

    /// <summary>
    /// Asks the HTTP server of the settings (HttpServerUrl) for Query, a path with its query
    /// string, with a GET or, given a Body, a POST. The frame waits for the answer; Succeed gets
    /// its text, Failed is called where the server cannot be reached or answers an error.
    /// </summary>
    public static void Http(string Query, string Body, Action<string> Succeed, Action Failed)
    {
        string Url = PandaConfig.Instance.ReadValue("HttpServerUrl", string.Empty) + Query;
        string Text;
        try
        {
            using (HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
            {
                HttpResponseMessage Response = Body == null ? Client.GetAsync(Url).Result : Client.PostAsync(Url, new StringContent(Body, Encoding.UTF8, "application/json")).Result;
                Response.EnsureSuccessStatusCode();
                Text = Response.Content.ReadAsStringAsync().Result;
            }
        }
        catch (Exception e)
        {
            LogUtility.Warning(string.Format("HTTP {0}: {1}", Url, e.GetBaseException().Message));
            if (Failed != null)
            {
                Failed();
            }
            return;
        }
        if (Succeed != null)
        {
            Succeed(Text);
        }
    }
}
