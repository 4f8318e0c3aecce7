/// <summary>
/// Settings shared between the menu and the game. errorText starts empty: the menu's Start treats
/// anything else as an error left by the last game.
/// </summary>
public class GameSettings
{
    public static string errorText = string.Empty;
    public static float mouseSensitivity;
}
