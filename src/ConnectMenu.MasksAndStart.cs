/*
 * Handles the menu's character choices for masks 16 to 18 and sets the menu up when it starts.
 * Each MaskNChoosen handler plays the click sound. It hides all eighteen mask objects, character
 * previews and accept buttons except the Nth of each, then puts texture N-1 on Player1. Start
 * loads saved settings from PlayerPrefs, forcing any invalid indices back to a default. It then
 * sets the screen resolution and opens the first panel. The handlers depend on Start having
 * assigned thisAudioSource.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using ExitGames.Client.Photon;

public partial class ConnectMenu : Photon.MonoBehaviour
{
    /// <summary>
    /// Afterwards exactly one of the eighteen masks, character previews and accept buttons is
    /// active, whichever was shown before. Player_textures needs at least sixteen entries, or the
    /// texture line throws IndexOutOfRangeException.
    /// </summary>
    public void Mask16Choosen()
    {
        // thisAudioSource is fetched in Start. Setting the clip and calling Play again restarts
        // the click sound on every press.
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();
        // Every mask is switched off and only mask16 is switched on, so only one selection stays
        // highlighted.
        mask1.gameObject.SetActive(false); mask2.gameObject.SetActive(false); mask3.gameObject.SetActive(false);
        mask4.gameObject.SetActive(false); mask5.gameObject.SetActive(false); mask6.gameObject.SetActive(false);
        mask7.gameObject.SetActive(false); mask8.gameObject.SetActive(false); mask9.gameObject.SetActive(false);
        mask10.gameObject.SetActive(false); mask11.gameObject.SetActive(false); mask12.gameObject.SetActive(false);
        mask13.gameObject.SetActive(false); mask14.gameObject.SetActive(false); mask15.gameObject.SetActive(false);
        mask16.gameObject.SetActive(true); mask17.gameObject.SetActive(false); mask18.gameObject.SetActive(false);

        // The character previews follow the same one-active rule as the masks, so the preview
        // always matches the highlighted mask.
        char1.gameObject.SetActive(false); char2.gameObject.SetActive(false); char3.gameObject.SetActive(false);
        char4.gameObject.SetActive(false); char5.gameObject.SetActive(false); char6.gameObject.SetActive(false);
        char7.gameObject.SetActive(false); char8.gameObject.SetActive(false); char9.gameObject.SetActive(false);
        char10.gameObject.SetActive(false); char11.gameObject.SetActive(false); char12.gameObject.SetActive(false);
        char13.gameObject.SetActive(false); char14.gameObject.SetActive(false); char15.gameObject.SetActive(false);
        char16.gameObject.SetActive(true); char17.gameObject.SetActive(false); char18.gameObject.SetActive(false);

        // Indices start at zero, so mask 16 uses Player_textures[15].
        Player1.material.mainTexture = Player_textures[15];

        // Only the accept button belonging to the chosen mask stays visible, so the button shown
        // always matches the highlighted selection.
        mask1AcceptButton.gameObject.SetActive(false); mask2AcceptButton.gameObject.SetActive(false); mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(false); mask5AcceptButton.gameObject.SetActive(false); mask6AcceptButton.gameObject.SetActive(false);
        mask7AcceptButton.gameObject.SetActive(false); mask8AcceptButton.gameObject.SetActive(false); mask9AcceptButton.gameObject.SetActive(false);
        mask10AcceptButton.gameObject.SetActive(false); mask11AcceptButton.gameObject.SetActive(false); mask12AcceptButton.gameObject.SetActive(false);
        mask13AcceptButton.gameObject.SetActive(false); mask14AcceptButton.gameObject.SetActive(false); mask15AcceptButton.gameObject.SetActive(false);
        mask16AcceptButton.gameObject.SetActive(true); mask17AcceptButton.gameObject.SetActive(false); mask18AcceptButton.gameObject.SetActive(false);
    }

    /// <summary>
    /// Uses the same steps as Mask16Choosen for mask 17, and texture index 16.
    /// </summary>
    public void Mask17Choosen()
    {
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();
        mask1.gameObject.SetActive(false); mask2.gameObject.SetActive(false); mask3.gameObject.SetActive(false);
        mask4.gameObject.SetActive(false); mask5.gameObject.SetActive(false); mask6.gameObject.SetActive(false);
        mask7.gameObject.SetActive(false); mask8.gameObject.SetActive(false); mask9.gameObject.SetActive(false);
        mask10.gameObject.SetActive(false); mask11.gameObject.SetActive(false); mask12.gameObject.SetActive(false);
        mask13.gameObject.SetActive(false); mask14.gameObject.SetActive(false); mask15.gameObject.SetActive(false);
        mask16.gameObject.SetActive(false); mask17.gameObject.SetActive(true); mask18.gameObject.SetActive(false);

        char1.gameObject.SetActive(false); char2.gameObject.SetActive(false); char3.gameObject.SetActive(false);
        char4.gameObject.SetActive(false); char5.gameObject.SetActive(false); char6.gameObject.SetActive(false);
        char7.gameObject.SetActive(false); char8.gameObject.SetActive(false); char9.gameObject.SetActive(false);
        char10.gameObject.SetActive(false); char11.gameObject.SetActive(false); char12.gameObject.SetActive(false);
        char13.gameObject.SetActive(false); char14.gameObject.SetActive(false); char15.gameObject.SetActive(false);
        char16.gameObject.SetActive(false); char17.gameObject.SetActive(true); char18.gameObject.SetActive(false);

        // Mask 17 maps to index 16 by the same zero-based rule.
        Player1.material.mainTexture = Player_textures[16];

        mask1AcceptButton.gameObject.SetActive(false); mask2AcceptButton.gameObject.SetActive(false); mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(false); mask5AcceptButton.gameObject.SetActive(false); mask6AcceptButton.gameObject.SetActive(false);
        mask7AcceptButton.gameObject.SetActive(false); mask8AcceptButton.gameObject.SetActive(false); mask9AcceptButton.gameObject.SetActive(false);
        mask10AcceptButton.gameObject.SetActive(false); mask11AcceptButton.gameObject.SetActive(false); mask12AcceptButton.gameObject.SetActive(false);
        mask13AcceptButton.gameObject.SetActive(false); mask14AcceptButton.gameObject.SetActive(false); mask15AcceptButton.gameObject.SetActive(false);
        mask16AcceptButton.gameObject.SetActive(false); mask17AcceptButton.gameObject.SetActive(true); mask18AcceptButton.gameObject.SetActive(false);
    }

    /// <summary>
    /// Uses the same steps for mask 18, the last of the eighteen slots. Player_textures must hold
    /// at least eighteen entries here.
    /// </summary>
    public void Mask18Choosen()
    {
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();
        mask1.gameObject.SetActive(false); mask2.gameObject.SetActive(false); mask3.gameObject.SetActive(false);
        mask4.gameObject.SetActive(false); mask5.gameObject.SetActive(false); mask6.gameObject.SetActive(false);
        mask7.gameObject.SetActive(false); mask8.gameObject.SetActive(false); mask9.gameObject.SetActive(false);
        mask10.gameObject.SetActive(false); mask11.gameObject.SetActive(false); mask12.gameObject.SetActive(false);
        mask13.gameObject.SetActive(false);mask14.gameObject.SetActive(false); mask15.gameObject.SetActive(false);
        mask16.gameObject.SetActive(false); mask17.gameObject.SetActive(false); mask18.gameObject.SetActive(true);

        char1.gameObject.SetActive(false); char2.gameObject.SetActive(false); char3.gameObject.SetActive(false);
        char4.gameObject.SetActive(false); char5.gameObject.SetActive(false); char6.gameObject.SetActive(false);
        char7.gameObject.SetActive(false); char8.gameObject.SetActive(false); char9.gameObject.SetActive(false);
        char10.gameObject.SetActive(false); char11.gameObject.SetActive(false); char12.gameObject.SetActive(false);
        char13.gameObject.SetActive(false); char14.gameObject.SetActive(false); char15.gameObject.SetActive(false);
        char16.gameObject.SetActive(false); char17.gameObject.SetActive(false); char18.gameObject.SetActive(true);

        // Mask 18 maps to the index 17.
        Player1.material.mainTexture = Player_textures[17];

        mask1AcceptButton.gameObject.SetActive(false); mask2AcceptButton.gameObject.SetActive(false); mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(false); mask5AcceptButton.gameObject.SetActive(false); mask6AcceptButton.gameObject.SetActive(false);
        mask7AcceptButton.gameObject.SetActive(false); mask8AcceptButton.gameObject.SetActive(false); mask9AcceptButton.gameObject.SetActive(false);
        mask10AcceptButton.gameObject.SetActive(false); mask11AcceptButton.gameObject.SetActive(false); mask12AcceptButton.gameObject.SetActive(false);
        mask13AcceptButton.gameObject.SetActive(false); mask14AcceptButton.gameObject.SetActive(false); mask15AcceptButton.gameObject.SetActive(false);
        mask16AcceptButton.gameObject.SetActive(false); mask17AcceptButton.gameObject.SetActive(false); mask18AcceptButton.gameObject.SetActive(true);
    }

    /// <summary>
    /// Reads saved settings, forces any index that is out of range back to a default, and sets up
    /// audio, network and display. Finally it chooses which panel opens first.
    /// </summary>
    void Start()
    {
        // GetInt returns 0 when the key is absent, so a sensitivity of 2.5 is written whenever
        // FIRSTPLAY is missing or zero.
        if(PlayerPrefs.GetInt("FIRSTPLAY") == 0)
        {
            PlayerPrefs.SetFloat("SENSIVITY", 2.5F);
        }
        // If FIRSTPLAY is nonzero but SENSIVITY was never saved, GetFloat returns 0, and that
        // becomes the slider value.
        Sensivity.value = PlayerPrefs.GetFloat("SENSIVITY");

        // The saved game mode is reset to 0 on every start. Because of this, the game-mode lookup
        // further down reads 0.
        PlayerPrefs.SetInt(gameModePrefsName, 0);
        RandomRoomcreateroomButton.gameObject.SetActive(false);
        RandomRoomtryagainButton.gameObject.SetActive(false);

        // Random.Range with int arguments excludes the upper bound, so generated names run from
        // Gamer11111 to Gamer99998, for example Gamer48213.
        if (PlayerPrefs.GetInt("NAMECONTROL") == 0)
        {
            PlayerPrefs.SetString("NAME", "Gamer" + UnityEngine.Random.Range(11111, 99999).ToString());
        }
        playerName = PlayerPrefs.GetString("NAME");
        Name.text = PlayerPrefs.GetString("NAME");
        characterName.text = PlayerPrefs.GetString("NAME");

        // xml must be fetched here, before the language branch below reads or assigns its
        // currentLanguage.
        xml = GetComponent<xmlReader>();

        thisAudioSource = GetComponent<AudioSource>();
        // The theme plays on its own AudioSource and loops, so click sounds on thisAudioSource do
        // not cut it off.
        MainThemeOnly.loop = true;
        MainThemeOnly.clip = MainThemeSong;
        MainThemeOnly.Play();

        // DontDestroyOnLoad keeps this object, with its music and settings, alive across scene
        // loads.
        DontDestroyOnLoad(gameObject);
        currentWindow = CurrentWindow.Main;

        os = GetComponent<OptionsSettings>();
        os.cm = this;

        // A non-empty errorText left in GameSettings sets loadingMap to true.
        if (GameSettings.errorText != string.Empty)
        {
            loadingMap = true;
        }

        // The preferred region and a 45-second background timeout are applied to PhotonNetwork
        // here.
        PhotonNetwork.PhotonServerSettings.PreferredRegion = selectedRegion;
        PhotonNetwork.BackgroundTimeout = 45;

        // Unlocks the pointer and makes it visible so the menu UI can be clicked.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        // The profile counts as set up only when both the language and the origin keys exist.
        // Otherwise Start opens the Profile window with the current name and language as editable
        // starting values.
        if (PlayerPrefs.HasKey(languagesPrefsName) && PlayerPrefs.HasKey(fromPrefsName))
        {
            xml.currentLanguage = PlayerPrefs.GetInt(languagesPrefsName);
            selectedFrom = PlayerPrefs.GetInt(fromPrefsName);
        }
        else
        {
            currentWindow = CurrentWindow.Profile;
            tmpPlayerName = playerName;
            selectedLanguages = xml.currentLanguage;
        }

        // startMoney is written on every start, overwriting any stored value.
        PlayerPrefs.SetInt(startMoneyPrefsName, startMoney);
        // A missing or out-of-range limit falls back to the middle index. For example, with five
        // limits a stored value of 7 or -1 becomes 5/2 = 2.
        selectedPlayerLimit = PlayerPrefs.HasKey(playerLimitPrefsName) ? PlayerPrefs.GetInt(playerLimitPrefsName) : playerLimits.Length/2;
        selectedPlayerLimit = (selectedPlayerLimit > -1 && selectedPlayerLimit < playerLimits.Length) ? selectedPlayerLimit : playerLimits.Length / 2;
        // The game mode, special room, language and map indices follow the same pattern, falling
        // back to 0 when a value is absent or outside its array.
        selectedGameMode = PlayerPrefs.HasKey(gameModePrefsName) ? PlayerPrefs.GetInt(gameModePrefsName) : 0;
        selectedGameMode = (selectedGameMode > -1 && selectedGameMode < gameModes.Length) ? selectedGameMode : 0;
        selectedSpecRoom = PlayerPrefs.HasKey(specRoomPrefsName) ? PlayerPrefs.GetInt(specRoomPrefsName) : 0;
        selectedSpecRoom = (selectedSpecRoom > -1 && selectedSpecRoom < specRoom.Length) ? selectedSpecRoom : 0;
        selectedLanguages = PlayerPrefs.HasKey(languagesPrefsName) ? PlayerPrefs.GetInt(languagesPrefsName) : 0;
        selectedLanguages = (selectedLanguages > -1 && selectedLanguages < languagesName.Length) ? selectedLanguages : 0;
        // selectedFrom and nationIndex are read without a range check, and a missing NATION key
        // yields 0.
        selectedFrom = PlayerPrefs.HasKey(fromPrefsName) ? PlayerPrefs.GetInt(fromPrefsName) : 0;
        nationIndex = PlayerPrefs.GetInt("NATION");
        selectedMap = PlayerPrefs.HasKey(selectedMapPrefsName) ? PlayerPrefs.GetInt(selectedMapPrefsName) : 0;
        selectedMap = (selectedMap > -1 && selectedMap < availableMaps.Length) ? selectedMap : 0;
        // The longer screen side is set to 1000 pixels and the aspect ratio is kept. For example,
        // 1920x1080 gives 1080/1920 = 0.5625, so the resolution becomes 1000x562, with the cast
        // truncating. 1080x1920 becomes 562x1000, and a square screen becomes 1000x1000, all
        // fullscreen.
        int targetWidth = 1000;
        if (Screen.width == Screen.height)
            Screen.SetResolution(targetWidth, targetWidth, true);
        else if (Screen.width > Screen.height)
        {
            float aspRat = (float)Screen.height / Screen.width;
            Screen.SetResolution(targetWidth, (int)(targetWidth * aspRat), true);
        }
        else
        {
            float aspRat = (float)Screen.width / Screen.height;
            Screen.SetResolution((int)(targetWidth * aspRat), targetWidth, true);
        }
        Application.targetFrameRate = 60;

        // Opens profileCreatePanel when the profile branch above chose the Profile window, and
        // mainPanel otherwise.
        OpenPanel(currentWindow == CurrentWindow.Profile ? profileCreatePanel : mainPanel);
    }
}
