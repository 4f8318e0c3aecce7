// Stand-in for the Photon network library and its game server. There is no network: the server is a
// list of rooms kept in this process for the run, and the client's calls act on it at once. Each room
// made, joined or left and each level load prints one line.
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using ExitGames.Client.Photon;

namespace ExitGames.Client.Photon
{
    // Reading a key that is not there gives null.
    public class Hashtable : Dictionary<object, object>
    {
        public new object this[object key]
        {
            get
            {
                object value;
                TryGetValue(key, out value);
                return value;
            }
            set { base[key] = value; }
        }
    }
}

namespace Photon
{
    public class MonoBehaviour : UnityEngine.MonoBehaviour { }
}

public enum CloudRegionCode { eu }

public class ServerSettings
{
    public CloudRegionCode PreferredRegion;
}

public class RoomInfo
{
    public string name;
    public Hashtable customProperties = new Hashtable();
    public int maxPlayers;
    public int playerCount;
}

public class RoomOptions
{
    public int maxPlayers;
    public Hashtable customRoomProperties = new Hashtable();
    // Only these keys of customRoomProperties are shown in the lobby's room list.
    public string[] customRoomPropertiesForLobby = new string[0];
}

public class TypedLobby
{
    public static readonly TypedLobby Default = new TypedLobby();
}

public static class PhotonNetwork
{
    // The server side: each room with the options it was made with.
    private static readonly List<KeyValuePair<RoomInfo, RoomOptions>> rooms = new List<KeyValuePair<RoomInfo, RoomOptions>>();

    public static ServerSettings PhotonServerSettings = new ServerSettings();
    public static float BackgroundTimeout;
    public static string playerName = string.Empty;
    public static bool connected { get; private set; }
    public static RoomInfo room { get; private set; }
    public static bool insideLobby { get { return connected && room == null; } }

    public static bool ConnectUsingSettings(string gameVersion)
    {
        connected = true;
        return true;
    }

    // The rooms as the lobby lists them: a copy each, with the properties listed for the lobby.
    public static RoomInfo[] GetRoomList()
    {
        return rooms.Select(pair => new RoomInfo
        {
            name = pair.Key.name,
            maxPlayers = pair.Key.maxPlayers,
            playerCount = pair.Key.playerCount,
            customProperties = Listed(pair.Key.customProperties, pair.Value.customRoomPropertiesForLobby)
        }).ToArray();
    }

    private static Hashtable Listed(Hashtable properties, string[] keys)
    {
        Hashtable listed = new Hashtable();
        foreach (string key in keys.Where(properties.ContainsKey))
        {
            listed[key] = properties[key];
        }
        return listed;
    }

    // The round trip of a call to the server, in milliseconds.
    public static int GetPing()
    {
        Stopwatch watch = Stopwatch.StartNew();
        GetRoomList();
        return (int)watch.ElapsedMilliseconds;
    }

    // The first call with a name makes the room; a later one joins it while a place is free.
    public static bool JoinOrCreateRoom(string roomName, RoomOptions roomOptions, TypedLobby typedLobby)
    {
        RoomInfo found = rooms.Select(pair => pair.Key).FirstOrDefault(r => r.name == roomName);
        if (found == null)
        {
            found = new RoomInfo { name = roomName, maxPlayers = roomOptions.maxPlayers, customProperties = roomOptions.customRoomProperties };
            rooms.Add(new KeyValuePair<RoomInfo, RoomOptions>(found, roomOptions));
            UnityEngine.Debug.Log("Photon: " + playerName + " made room " + roomName + " ("
                + string.Join(", ", found.customProperties.Select(p => p.Key + "=" + p.Value)) + ")");
        }
        else if (found.playerCount >= found.maxPlayers)
        {
            UnityEngine.Debug.Log("Photon: room " + roomName + " is full, " + playerName + " was refused");
            return false;
        }
        found.playerCount++;
        room = found;
        UnityEngine.Debug.Log("Photon: " + playerName + " joined room " + roomName + ", " + found.playerCount + "/" + found.maxPlayers + " players");
        return true;
    }

    public static bool LeaveRoom()
    {
        room.playerCount--;
        UnityEngine.Debug.Log("Photon: " + playerName + " left room " + room.name + ", " + room.playerCount + "/" + room.maxPlayers + " players");
        room = null;
        return true;
    }

    public static void LoadLevel(string levelName)
    {
        UnityEngine.Debug.Log("Photon: loading level " + levelName);
    }

    // Stand-in only: a new run of the server, with no rooms and no connection.
    public static void Reset()
    {
        rooms.Clear();
        room = null;
        connected = false;
    }
}
