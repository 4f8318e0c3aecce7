using UnityEngine;

/// <summary>
/// The options window's script, beside ConnectMenu on the menu object. ConnectMenu sets cm in its
/// Start and enables this script only while the options window is current.
/// </summary>
public class OptionsSettings : MonoBehaviour
{
    public ConnectMenu cm;
}
