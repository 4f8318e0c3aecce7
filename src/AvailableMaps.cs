using UnityEngine;

[System.Serializable]
public class AvailableMaps
{
    // The level loaded for the map, and its picture in the create room panel.
    public string mapName;
    public Sprite mapPreview;
}
