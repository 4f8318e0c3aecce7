using UnityEngine.UI;

/// <summary>
/// One row of the room list panel.
/// </summary>
[System.Serializable]
public class RoomList
{
    public Text room_name;
    public Text game_mode;
    public Text players;
    public Text map_name;
    public Text ping;
    public Button connectbutton;
}
