using System.Collections.Generic;

/// <summary>
/// The game's server connections.
/// </summary>
public enum ClientID
{
    /// <summary>
    /// The logic server: the player's state, battles and the world.
    /// </summary>
    Logic,
}

/// <summary>
/// Holds the game's connections by id.
/// </summary>
public class ClientManager : IManager
{
    public static ClientManager Instance;

    private readonly Dictionary<ClientID, GameClient> clients = new Dictionary<ClientID, GameClient>();

    public bool Initialize()
    {
        return true;
    }

    public void Destroy()
    {
        foreach (GameClient Client in clients.Values)
        {
            Client.Close();
        }
        clients.Clear();
    }

    /// <summary>
    /// Connects the client of that id, closing the one it had; false where the server cannot be
    /// reached.
    /// </summary>
    public bool Connect(ClientID ID, string Host, int Port)
    {
        GameClient Old;
        if (clients.TryGetValue(ID, out Old))
        {
            Old.Close();
            clients.Remove(ID);
        }
        GameClient Client = new GameClient();
        if (!Client.Connect(Host, Port))
        {
            return false;
        }
        clients[ID] = Client;
        return true;
    }

    /// <summary>
    /// The connected client of that id, or null.
    /// </summary>
    public GameClient GetClient(ClientID ID)
    {
        GameClient Client;
        return clients.TryGetValue(ID, out Client) && Client.IsConnected ? Client : null;
    }
}
