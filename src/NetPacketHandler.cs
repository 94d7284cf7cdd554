using System;
using System.Collections.Generic;

/// <summary>
/// Hands received packets to the handlers registered for their type. The network threads queue
/// them; GameWorld.Update dispatches them on the main thread in the order they arrived. A packet
/// whose type has no handler is dropped.
/// </summary>
public static class NetPacketHandler
{
    private static readonly Dictionary<NetPacketType, List<Action<NetPacket>>> handlers = new Dictionary<NetPacketType, List<Action<NetPacket>>>();
    private static readonly Queue<NetPacket> received = new Queue<NetPacket>();

    /// <summary>
    /// Handler is called for each packet of Type; registering it again keeps one registration.
    /// </summary>
    public static void RegisterPacketHandler(NetPacketType Type, Action<NetPacket> Handler)
    {
        List<Action<NetPacket>> List;
        if (!handlers.TryGetValue(Type, out List))
        {
            List = new List<Action<NetPacket>>();
            handlers[Type] = List;
        }
        if (!List.Contains(Handler))
        {
            List.Add(Handler);
        }
    }

    /// <summary>
    /// Removes a handler equal to Handler: the same method on the same object.
    /// </summary>
    public static void UnRegisterPacketHandler(NetPacketType Type, Action<NetPacket> Handler)
    {
        List<Action<NetPacket>> List;
        if (handlers.TryGetValue(Type, out List))
        {
            List.Remove(Handler);
        }
    }

    /// <summary>
    /// Called from a network thread for each whole packet.
    /// </summary>
    public static void Enqueue(NetPacket Packet)
    {
        lock (received)
        {
            received.Enqueue(Packet);
        }
    }

    /// <summary>
    /// Dispatches every packet received since the last frame.
    /// </summary>
    public static void Update()
    {
        NetPacket[] Packets;
        lock (received)
        {
            Packets = received.ToArray();
            received.Clear();
        }
        foreach (NetPacket Packet in Packets)
        {
            List<Action<NetPacket>> List;
            if (!handlers.TryGetValue(Packet.Type, out List))
            {
                continue;
            }
            foreach (Action<NetPacket> Handler in List.ToArray())
            {
                Handler(Packet);
            }
        }
    }
}
