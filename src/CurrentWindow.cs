/// <summary>
/// Three values naming the current window: Main, Profile or Options.
/// </summary>
public enum CurrentWindow
{
    Main,
    Profile,
    Options
}
