/*
 * Runs the lobby menu of a Photon-networked Unity game: button handlers switch between seven
 * panels, build or read room settings, and hand them to the JoinCreateRoom coroutine to create or
 * join a room. The create path works on shared index fields (selectedMap, selectedPlayerLimit,
 * selectedGameMode, selectedSpecRoom, selectedKillLimit). Plus and Minus step these through fixed
 * option arrays and keep them in range, and CreateRoom then indexes the arrays with them
 * unchecked. Profile choices (name, nation, language, logo, sensitivity, accepted masks) are
 * written to PlayerPrefs as they change. The MaskNChoosen handlers each show one mask, character
 * and accept button and set the preview player's texture.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Photon;

public partial class ConnectMenu : Photon.MonoBehaviour
{
    private string networkVersion = "v2.7.7";

    //HELP INFOTEXTS
    private string RoomWhatis;
    private string RoomNameWhatis;

    /// <summary>
    /// OpenPanel switches off exactly these seven panels before switching on the requested one, so
    /// a panel added here must also be added to that list or it stays visible alongside the others.
    /// </summary>
    [Header("PANELS")]
    public GameObject mainPanel;
    public GameObject randomroomPanel;
    public GameObject socialPanel;
    public GameObject roomlistPanel;
    public GameObject createroomPanel;
    public GameObject optionsPanel;
    public GameObject profileCreatePanel;

    [Header("PROFILE PANEL")]
    public Sprite[] NationImages;
    /// <summary>
    /// Plus caps nationIndex against NationImages.Length, not against this array's length.
    /// </summary>
    public string[] Nations;

    public Sprite[] LogoImages;

    public Image NationImage;

    public Image characterNationImage;
    public Image characterLogoImage;

    public InputField Name;
    public Text characterName;
    /// <summary>
    /// Plus and Minus move this by one within 0..NationImages.Length - 1 and write each new value
    /// to PlayerPrefs under "NATION".
    /// </summary>
    public int nationIndex;
    public Text nationText;

    public Text playerNameTitle;
    public Text countryTitle;
    public Text logoTitle;
    public Text backprofileTitle;




    [Header("MAIN PANEL")]
    public Text RandomRoomButtonText;
    public Text CreateRoomButtonText;
    public Text RoomListButtonText;
    public Text ProfileButtonText;
    public Text SettingsButtonText;

    public GameObject gamelogo;
    public Text MainTitle;


    [Header("RANDOM ROOM PANEL")]
    public Text RandomRoominfoText;
    public Button RandomRoomcreateroomButton;
    public Button RandomRoomtryagainButton;
    public Text RandomRoomcreateroomText;
    public Text RandomRoomtryagainText;
    public Text RandomRoombackText;

    [Header("CREATE ROOM PANEL")]
    public Image MapImage;
    public Text MapName;
    public Text MapTitle;
    public Text RoomName;
    public Text RoomNameTitle;
    public Text PlayerLimit;
    public Text PlayerLimitTitle;
    public Text GameMod;
    public Text GameModTitle;
    public GameObject KillLimitLine;
    public Text KillLimit;
    public Text KillLimitTitle;
    public Text backroomText;
    public Text createroomText;
    public Text createroominfoText;

    [Header("ROOM LIST PANEL")]
    public Text roomnameTitle;
    public Text gamemodeTitle;
    public Text playersTitle;
    public Text createroomTitle;
    public Text refreshTitle;
    public Text backTitle;
    public Text mapTitle;
    public Text[] connectTitle;
    public GameObject createroombutton;
    public GameObject refreshbutton;
    public Text refreshtext;

    public Text pagenumbers;
    /// <summary>
    /// Index of the visible room page: Plus and Minus keep it within 0..roompages.Length - 1, and
    /// UpdateRoomPages indexes roompages with it directly.
    /// </summary>
    public int roompagecounter;
    public bool test;
    public GameObject[] roompages;
    /// <summary>
    /// Set to true by Refresh, which OpenPanel calls every time the room list panel is opened.
    /// </summary>
    public bool refreshroomcontrol;
    public RoomList[] Room_List;

    [Header("SOCIAL")]
    public Text socialbuttonText;
    public Text socialbackbuttonText;
    /// <summary>
    /// Each MaskNChoosen handler replaces this renderer's main texture with Player_textures[N - 1],
    /// so the array needs at least as many entries as there are mask handlers in use.
    /// </summary>
    public SkinnedMeshRenderer Player1;
    public SkinnedMeshRenderer Player2;
    public Texture[] Player_textures;
    /// <summary>
    /// Each MaskNChoosen handler activates the one matching maskN object and deactivates the other
    /// seventeen.
    /// </summary>
    public GameObject mask1;
    public GameObject mask2;
    public GameObject mask3;
    public GameObject mask4;
    public GameObject mask5;
    public GameObject mask6;
    public GameObject mask7;
    public GameObject mask8;
    public GameObject mask9;
    public GameObject mask10;
    public GameObject mask11;
    public GameObject mask12;
    public GameObject mask13;
    public GameObject mask14;
    public GameObject mask15;
    public GameObject mask16;
    public GameObject mask17;
    public GameObject mask18;

    public GameObject gmask1;
    public GameObject gmask2;
    public GameObject gmask3;
    public GameObject gmask4;
    public GameObject gmask5;
    public GameObject gmask6;
    public GameObject gmask7;
    public GameObject gmask8;
    public GameObject gmask9;
    public GameObject gmask10;
    public GameObject gmask11;
    public GameObject gmask12;
    public GameObject gmask13;
    public GameObject gmask14;
    public GameObject gmask15;
    public GameObject gmask16;
    public GameObject gmask17;
    public GameObject gmask18;
    /// <summary>
    /// Kept in step with the mask objects: only the accept button for the mask last chosen is
    /// active.
    /// </summary>
    public GameObject mask1AcceptButton;
    public GameObject mask2AcceptButton;
    public GameObject mask3AcceptButton;
    public GameObject mask4AcceptButton;
    public GameObject mask5AcceptButton;
    public GameObject mask6AcceptButton;
    public GameObject mask7AcceptButton;
    public GameObject mask8AcceptButton;
    public GameObject mask9AcceptButton;
    public GameObject mask10AcceptButton;
    public GameObject mask11AcceptButton;
    public GameObject mask12AcceptButton;
    public GameObject mask13AcceptButton;
    public GameObject mask14AcceptButton;
    public GameObject mask15AcceptButton;
    public GameObject mask16AcceptButton;
    public GameObject mask17AcceptButton;
    public GameObject mask18AcceptButton;
    public GameObject Backbutton;


    /// <summary>
    /// DeleteData re-activates all eighteen of these after it deletes the MASKnCHOOSEN keys.
    /// </summary>
    public GameObject mask1button;
    public GameObject mask2button;
    public GameObject mask3button;
    public GameObject mask4button;
    public GameObject mask5button;
    public GameObject mask6button;
    public GameObject mask7button;
    public GameObject mask8button;
    public GameObject mask9button;
    public GameObject mask10button;
    public GameObject mask11button;
    public GameObject mask12button;
    public GameObject mask13button;
    public GameObject mask14button;
    public GameObject mask15button;
    public GameObject mask16button;
    public GameObject mask17button;
    public GameObject mask18button;

    public GameObject characterchangebutton;
    public GameObject charactertext;

    /// <summary>
    /// Switched together with the mask objects, so that the character matching the chosen mask is
    /// the only one shown.
    /// </summary>
    public GameObject char1;
    public GameObject char2;
    public GameObject char3;
    public GameObject char4;
    public GameObject char5;
    public GameObject char6;
    public GameObject char7;
    public GameObject char8;
    public GameObject char9;
    public GameObject char10;
    public GameObject char11;
    public GameObject char12;
    public GameObject char13;
    public GameObject char14;
    public GameObject char15;
    public GameObject char16;
    public GameObject char17;
    public GameObject char18;

    [Header("OPTIONS")]
    public Text languageTitle;
    public Text languageText;
    public Text optionsbackbutton;
    /// <summary>
    /// SensivityUpdate copies this slider's value to PlayerPrefs under "SENSIVITY".
    /// </summary>
    public Slider Sensivity;
    public Text sensivityTitle;
    public Text sensivityValue;

    [Header("OTHERS")]
    public GameObject roomControllerPrefab;
    public GameObject GrenadeSpotPrefab;
    public Texture2D defaultMapPreview;

    // SOUND SETTINGS
    public AudioClip MainThemeSong;
    public AudioClip ClickSong;
    /// <summary>
    /// Every click handler assigns ClickSong to this source and plays it, replacing whatever clip
    /// was set. Handlers that then call OpenPanel, such as StopandBack, start the click twice.
    /// </summary>
    private AudioSource thisAudioSource;
    public AudioSource MainThemeOnly;


    //<MISC>
    [HideInInspector]
    public CurrentWindow currentWindow;

    //<LOAD MAP>
    public AvailableMaps[] availableMaps;

    //<CREATE ROOM DATA>
    private CloudRegionCode selectedRegion = CloudRegionCode.eu;
    private int totalPlayers = 0; //the sum of players of all the rooms in master servers
    private int totalRooms = 0; //the number of rooms in the master server
    private bool createRoom = false;
    /// <summary>
    /// Index into playerLimits. Together with the fields below, it indexes its option array in
    /// CreateRoom without bounds checks, so it must stay within the range that Plus and Minus keep.
    /// </summary>
    private int selectedPlayerLimit;
    /// <summary>
    /// Indexes both gameModes and roundDurations, so one selector picks the mode name and its round
    /// length together.
    /// </summary>
    private int selectedGameMode;
    private int selectedSpecRoom;
    private int selectedLanguages = 0;
    public int selectedFrom = 0;
    private int selectedMap = 0;

    //<LIST ROOM DATA>
    private int roomFieldCurrentlyHovering = -1;

    bool loadingMap = false;
    bool refreshingRooms = false;

    //<GUI VARIABLES>
    private Vector2 browseWindowSize = new Vector2(750, 500);
    private Vector2 roomBrowserScroll = Vector2.zero;

    private string roomName = string.Empty;
    /// <summary>
    /// For example, selectedPlayerLimit 3 gives 8 players. Plus stops at index 7 (16 players) and
    /// Minus at index 0 (2 players).
    /// </summary>
    private int[] playerLimits = new int[] { 2, 4, 6, 8, 10, 12, 14, 16 };
    /// <summary>
    /// CreateRoom compares the selected entry with the literal "FREE FOR ALL" to decide whether to
    /// send a kill limit, so renaming that entry changes which rooms get one.
    /// </summary>
    private string[] gameModes = new string[] { "FREE FOR ALL","TEAM DEATH MATCH", "NORMAL"};
    private string[] specRoom = new string[] { "CLOSE", "OPEN" };
    private string[] languagesName = new string[] { "English","Turkish", "Deutsch", "Russian", "French", "Swedish", "Arabic"};
    /// <summary>
    /// Paired by position with gameModes: FREE FOR ALL 3600, TEAM DEATH MATCH 600, NORMAL 25200. It
    /// must be at least as long as gameModes, because Plus lets selectedGameMode reach
    /// gameModes.Length - 1.
    /// </summary>
    private int[] roundDurations = new int[] {3600, 600, 25200 };//seconds
    private int[] killLimits = new int[] { 25, 50, 75, 100 };
    /// <summary>
    /// Starts at index 1, so the default kill limit sent for FREE FOR ALL is killLimits[1] = 50.
    /// </summary>
    private int selectedKillLimit = 1;
    private int startMoney = 1600;

    private int selectedRoom = -1;
    private int currentPing = -1;

    /// <summary>
    /// Starts empty. Connect indexes it directly by roomnumber, so on an empty array or an index
    /// past its end Connect throws IndexOutOfRangeException.
    /// </summary>
    private RoomInfo[] availableRooms = new RoomInfo[0];
	private string playerName = string.Empty;
    public string tmpPlayerName;
    private string tmpRoomName = string.Empty;

    //<PLAYERPREF NAMES>
    private string playerNamePrefsName = "PlayerName";
    /// <summary>
    /// These hold PlayerPrefs keys. fromPrefsName holds "NATION", the same key that Plus and Minus
    /// write as a literal, so both spellings must stay equal.
    /// </summary>
    private string playerNameJoinPrefsName = "JoinPlayerName";

    private string playerLimitPrefsName = "SelectedPlayerLimit";
    private string gameModePrefsName = "SelectedGameMode";
    private string specRoomPrefsName = "SelectedSpecRoom";
    private string languagesPrefsName = "SelectedLanguages";
    private string fromPrefsName = "NATION";
	private string selectedMapPrefsName = "SelectedMap";
    private string startMoneyPrefsName = "StartMoney";

    private GUIStyle guiStyleCredit = new GUIStyle();

    //OPTIONS
    private OptionsSettings os;
    /// <summary>
    /// RandomRoom takes its "searching" text from button10 of this reader.
    /// </summary>
    public xmlReader xml;

    // Refresh Rooms
    public void Refresh()
    {
        // Only sets the flag. OpenPanel calls this whenever the room list panel opens.
        refreshroomcontrol = true;
    }

    /// <summary>
    /// Writes on every call, so hooking it to the slider's change event saves each intermediate
    /// value.
    /// </summary>
    public void SensivityUpdate()
    {
       PlayerPrefs.SetFloat("SENSIVITY", Sensivity.value);
    }

    /// <summary>
    /// playerName is cached here from the input field, but CreateRoom overwrites it from
    /// characterName.text, so the two text components must show the same name for the saved and
    /// used names to agree.
    /// </summary>
    public void UpdateName()
    {
        PlayerPrefs.SetString("NAME", Name.text); //We save the name into player preferences   
        // NAMECONTROL = 1 marks that a name has been saved at least once.
        PlayerPrefs.SetInt("NAMECONTROL", 1);
        playerName = Name.text;
    }

    /// <summary>
    /// Logo buttons pass a 1-based number and the stored value is 0-based: UpdateLogo(1) stores 0.
    /// </summary>
    public void UpdateLogo(int logo)
    {
        PlayerPrefs.SetInt("LOGO", logo - 1);
    }

    public void MaskAccept(int mask)
    {
        // The mask number arrives 1-based from the accept button, as in the key names that Update
        // reads and DeleteData deletes.
        PlayerPrefs.SetInt("MASK" + mask + "CHOOSEN", 1);
    }

    /// <summary>
    /// Order matters: StopAllCoroutines cancels any coroutine still running before a fresh
    /// RefreshRooms starts. It does not cancel pending Invoke calls, so each press schedules
    /// another SearchRoomFinder four seconds later. StopandBack clears those with CancelInvoke.
    /// </summary>
    public void RandomRoom()
    {
        OpenPanel(randomroomPanel);
        // Both fallback buttons start hidden each time a random search begins.
        RandomRoomcreateroomButton.gameObject.SetActive(false);
        RandomRoomtryagainButton.gameObject.SetActive(false);
        StopAllCoroutines();

        StartCoroutine(RefreshRooms());
        Invoke("SearchRoomFinder",4f);
        RandomRoominfoText.text = xml.button10;
    }


    /// <summary>
    /// roomnumber is an index into availableRooms, the array of RoomInfo entries this menu holds.
    /// </summary>
    public void Connect(int roomnumber)
    {
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

        // Each custom property is unboxed with a direct cast, so the stored type must match
        // exactly: RoundDuration as float, KillLimit as int. A missing KillLimit becomes -1, the
        // same value CreateRoom sends for modes other than FREE FOR ALL.
        StartCoroutine(JoinCreateRoom(availableRooms[roomnumber].name,
            (string)availableRooms[roomnumber].customProperties["MapName"],
            availableRooms[roomnumber].maxPlayers,
            (string)availableRooms[roomnumber].customProperties["GameMode"],
            (string)availableRooms[roomnumber].customProperties["SpecMode"],
            (float)availableRooms[roomnumber].customProperties["RoundDuration"],
            availableRooms[roomnumber].customProperties["KillLimit"] != null ? (int)availableRooms[roomnumber].customProperties["KillLimit"] : -1));
    }

    /// <summary>
    /// Reads the create-room panel's text fields and the current selector indices and passes the
    /// resulting settings to JoinCreateRoom.
    /// </summary>
    public void CreateRoom()
    {
        roomName = RoomName.text;
        // An empty room name gets a random suffix. Random.Range with int arguments excludes its
        // maximum, so names run from "Room11111" to "Room99998".
        if(RoomName.text == string.Empty)
        {
          roomName = "Room" + UnityEngine.Random.Range(11111, 99999).ToString();
        }

        // The same rule supplies a player name such as "Gamer48213" when the character name is
        // empty.
        if (characterName.text == string.Empty)
        {
            playerName = "Gamer" + UnityEngine.Random.Range(11111, 99999).ToString();
        }
        else
        {
            playerName = characterName.text;
        }

        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

        // Worked example: selectedMap 0, selectedPlayerLimit 2, selectedGameMode 0,
        // selectedSpecRoom 0 and selectedKillLimit 1 give availableMaps[0].mapName, 6 players,
        // "FREE FOR ALL", "CLOSE", a 3600-second round and a kill limit of 50. With mode 1 the
        // round is 600 seconds and the kill limit is -1.
        StartCoroutine(JoinCreateRoom(roomName,
            availableMaps[selectedMap].mapName,
            playerLimits[selectedPlayerLimit],
            gameModes[selectedGameMode], specRoom[selectedSpecRoom],
            roundDurations[selectedGameMode],
            (gameModes[selectedGameMode] == "FREE FOR ALL") ? killLimits[selectedKillLimit] : -1));
    }

    //###### PANEL ######
    public void StopandBack()
    {
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

        // Clears both running coroutines and pending Invoke calls, including a SearchRoomFinder
        // scheduled by RandomRoom, so nothing started on the left panel fires after the return to
        // the main panel.
        StopAllCoroutines();
        CancelInvoke();

        //we need to leave the room if joined
        if (PhotonNetwork.room != null)
        {
			PhotonNetwork.LeaveRoom();
        }

        // Resets the shared error text and the map-loading flag so that the next join or create
        // starts from a clean state.
        GameSettings.errorText = string.Empty;
        loadingMap = false;

        OpenPanel(mainPanel);
    }

    /// <summary>
    /// Resets only the accepted-mask state: the eighteen MASKnCHOOSEN keys are deleted and every
    /// mask button is shown again. Name, nation, language and logo keys are left as they are.
    /// </summary>
    public void DeleteData()
    {
        PlayerPrefs.DeleteKey("MASK1CHOOSEN");
        PlayerPrefs.DeleteKey("MASK2CHOOSEN");
        PlayerPrefs.DeleteKey("MASK3CHOOSEN");
        PlayerPrefs.DeleteKey("MASK4CHOOSEN");
        PlayerPrefs.DeleteKey("MASK5CHOOSEN");
        PlayerPrefs.DeleteKey("MASK6CHOOSEN");
        PlayerPrefs.DeleteKey("MASK7CHOOSEN");
        PlayerPrefs.DeleteKey("MASK8CHOOSEN");
        PlayerPrefs.DeleteKey("MASK9CHOOSEN");
        PlayerPrefs.DeleteKey("MASK10CHOOSEN");
        PlayerPrefs.DeleteKey("MASK11CHOOSEN");
        PlayerPrefs.DeleteKey("MASK12CHOOSEN");
        PlayerPrefs.DeleteKey("MASK13CHOOSEN");
        PlayerPrefs.DeleteKey("MASK14CHOOSEN");
        PlayerPrefs.DeleteKey("MASK15CHOOSEN");
        PlayerPrefs.DeleteKey("MASK16CHOOSEN");
        PlayerPrefs.DeleteKey("MASK17CHOOSEN");
        PlayerPrefs.DeleteKey("MASK18CHOOSEN");

        mask1button.gameObject.SetActive(true);
        mask2button.gameObject.SetActive(true);
        mask3button.gameObject.SetActive(true);
        mask4button.gameObject.SetActive(true);
        mask5button.gameObject.SetActive(true);
        mask6button.gameObject.SetActive(true);
        mask7button.gameObject.SetActive(true);
        mask8button.gameObject.SetActive(true);
        mask9button.gameObject.SetActive(true);
        mask10button.gameObject.SetActive(true);
        mask11button.gameObject.SetActive(true);
        mask12button.gameObject.SetActive(true);
        mask13button.gameObject.SetActive(true);
        mask14button.gameObject.SetActive(true);
        mask15button.gameObject.SetActive(true);
        mask16button.gameObject.SetActive(true);
        mask17button.gameObject.SetActive(true);
        mask18button.gameObject.SetActive(true);

        // The character text is hidden as part of the reset, opposite to the buttons.
        charactertext.gameObject.SetActive(false);
    }




    /// <summary>
    /// Hides all seven panels and then shows the requested one. A GameObject outside that set is
    /// shown, with every panel hidden.
    /// </summary>
    public void OpenPanel(GameObject panel)
    {
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

        mainPanel.gameObject.SetActive(false);
        randomroomPanel.gameObject.SetActive(false);
        socialPanel.gameObject.SetActive(false);
        roomlistPanel.gameObject.SetActive(false);
        createroomPanel.gameObject.SetActive(false);
        optionsPanel.gameObject.SetActive(false);
        profileCreatePanel.gameObject.SetActive(false);

        panel.gameObject.SetActive(true);

        // Opening the room list always sets the refresh flag, so the list is requested anew on
        // each visit.
        if (panel == roomlistPanel)
        {
            Refresh();
        }

        // FIRSTPLAY is set to 1 every time the options panel opens, not only the first time.
        if (panel == optionsPanel)
        {
            PlayerPrefs.SetInt("FIRSTPLAY", 1);
        }
        if (panel == createroomPanel)
        {
        }
    }

    /// <summary>
    /// Dispatches on the selector's name as a string. Each branch raises its index by one and stops
    /// at the array's last index without wrapping. An unrecognised name only plays the click.
    /// </summary>
    public void Plus(string plus_variable)
    {
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

        if (plus_variable == "selectedMap")
        {
            if (selectedMap < availableMaps.Length - 1)
            {
                selectedMap = selectedMap + 1;
            }
        }
        else if (plus_variable == "selectedPlayerLimit")
        {
            if (selectedPlayerLimit < playerLimits.Length - 1)
            {
                selectedPlayerLimit = selectedPlayerLimit + 1;
            }
        }
        else if (plus_variable == "selectedSpecRoom")
        {
            if (selectedSpecRoom < specRoom.Length - 1)
            {
                selectedSpecRoom = selectedSpecRoom + 1;
            }
        }
        else if (plus_variable == "selectedGameMode")

        {
            if (selectedGameMode < gameModes.Length - 1)
            {
                selectedGameMode = selectedGameMode + 1;
            }
        }
        else if (plus_variable == "selectedKillLimit")

        {
            if (selectedKillLimit < killLimits.Length - 1)
            {
                selectedKillLimit = selectedKillLimit + 1;
            }
        }
        else if (plus_variable == "nationIndex")
        {
            // Nation and language are written to PlayerPrefs on each step. The other selectors
            // live only in their fields until CreateRoom reads them.
            if (nationIndex < NationImages.Length - 1)
            {
                nationIndex = nationIndex + 1;
                PlayerPrefs.SetInt("NATION", nationIndex);
            }
        }
        else if (plus_variable == "selectedLanguages")

        {
            if (selectedLanguages < languagesName.Length - 1)
            {
                selectedLanguages = selectedLanguages + 1;
                PlayerPrefs.SetInt(languagesPrefsName, selectedLanguages);
            }
        }
        else if (plus_variable == "roomlistpage")
        {
            // The page view is rebuilt only when the counter actually moved, so a press on the
            // last page changes nothing.
            if (roompagecounter < roompages.Length - 1)
            {
                roompagecounter = roompagecounter + 1;
                UpdateRoomPages();
            }
        }
    }

    /// <summary>
    /// Mirror of Plus: each branch lowers its index by one and stops at 0. Nation and language
    /// steps are saved to PlayerPrefs, and a page change rebuilds the room page view.
    /// </summary>
    public void Minus(string minus_variable)
    {
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

        if (minus_variable == "selectedMap")
        {
            if (selectedMap > 0)
            {
                selectedMap = selectedMap - 1;
            }
        }
        else if (minus_variable == "selectedPlayerLimit")
        {
            if (selectedPlayerLimit > 0)
            {
                selectedPlayerLimit = selectedPlayerLimit - 1;
            }
        }
        else if (minus_variable == "selectedSpecRoom")
        {
            if (selectedSpecRoom > 0)
            {
                selectedSpecRoom = selectedSpecRoom - 1;
            }
        }

        else if (minus_variable == "selectedGameMode")

        {
            if (selectedGameMode > 0)
            {
                selectedGameMode = selectedGameMode - 1;
            }
        }
        else if (minus_variable == "selectedKillLimit")

        {
            if (selectedKillLimit > 0)
            {
                selectedKillLimit = selectedKillLimit - 1;
            }
        }
        else if (minus_variable == "nationIndex")
        {
            if (nationIndex > 0)
            {
                nationIndex = nationIndex - 1;
                PlayerPrefs.SetInt("NATION", nationIndex);
            }
        }
        else if (minus_variable == "selectedLanguages")

        {
            if (selectedLanguages > 0)
            {
                selectedLanguages = selectedLanguages - 1;
                PlayerPrefs.SetInt(languagesPrefsName, selectedLanguages);
            }
        }

        else if (minus_variable == "roomlistpage")
        {
            if (roompagecounter > 0)
            {
                roompagecounter = roompagecounter - 1;
                UpdateRoomPages();
            }
        }
    }


    /// <summary>
    /// Hides every page and then shows roompages[roompagecounter]. With an empty array, or a
    /// counter set out of range from outside Plus and Minus, the last line throws
    /// IndexOutOfRangeException.
    /// </summary>
    public void UpdateRoomPages()
    {
        for (int i = 0; i < roompages.Length; i++)
        {
            roompages[i].gameObject.SetActive(false);
        }
        roompages[roompagecounter].gameObject.SetActive(true);
    }


    /// <summary>
    /// Mask numbers are 1-based and texture indices 0-based: mask 1 uses Player_textures[0]. The
    /// three object groups (masks, characters, accept buttons) are switched so that only entry 1 of
    /// each is active.
    /// </summary>
    public void Mask1Choosen()
    {
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

        mask1.gameObject.SetActive(true);
        mask2.gameObject.SetActive(false);
        mask3.gameObject.SetActive(false);
        mask4.gameObject.SetActive(false);
        mask5.gameObject.SetActive(false);
        mask6.gameObject.SetActive(false);
        mask7.gameObject.SetActive(false);
        mask8.gameObject.SetActive(false);
        mask9.gameObject.SetActive(false);
        mask10.gameObject.SetActive(false);
        mask11.gameObject.SetActive(false);
        mask12.gameObject.SetActive(false);
        mask13.gameObject.SetActive(false);
        mask14.gameObject.SetActive(false);
        mask15.gameObject.SetActive(false);
        mask16.gameObject.SetActive(false);
        mask17.gameObject.SetActive(false);
        mask18.gameObject.SetActive(false);

        char1.gameObject.SetActive(true);
        char2.gameObject.SetActive(false);
        char3.gameObject.SetActive(false);
        char4.gameObject.SetActive(false);
        char5.gameObject.SetActive(false);
        char6.gameObject.SetActive(false);
        char7.gameObject.SetActive(false);
        char8.gameObject.SetActive(false);
        char9.gameObject.SetActive(false);
        char10.gameObject.SetActive(false);
        char11.gameObject.SetActive(false);
        char12.gameObject.SetActive(false);
        char13.gameObject.SetActive(false);
        char14.gameObject.SetActive(false);
        char15.gameObject.SetActive(false);
        char16.gameObject.SetActive(false);
        char17.gameObject.SetActive(false);
        char18.gameObject.SetActive(false);

        // Changes only the preview renderer. Nothing here writes PlayerPrefs; acceptance is saved
        // separately through MaskAccept.
        Player1.material.mainTexture = Player_textures[0];

        mask1AcceptButton.gameObject.SetActive(true);
        mask2AcceptButton.gameObject.SetActive(false);
        mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(false);
        mask5AcceptButton.gameObject.SetActive(false);
        mask6AcceptButton.gameObject.SetActive(false);
        mask7AcceptButton.gameObject.SetActive(false);
        mask8AcceptButton.gameObject.SetActive(false);
        mask9AcceptButton.gameObject.SetActive(false);
        mask10AcceptButton.gameObject.SetActive(false);
        mask11AcceptButton.gameObject.SetActive(false);
        mask12AcceptButton.gameObject.SetActive(false);
        mask13AcceptButton.gameObject.SetActive(false);
        mask14AcceptButton.gameObject.SetActive(false);
        mask15AcceptButton.gameObject.SetActive(false);
        mask16AcceptButton.gameObject.SetActive(false);
        mask17AcceptButton.gameObject.SetActive(false);
        mask18AcceptButton.gameObject.SetActive(false);
    }

    /// <summary>
    /// Same pattern as Mask1Choosen with entry 2 active in each group and Player_textures[1]
    /// applied.
    /// </summary>
    public void Mask2Choosen()
    {
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

        mask1.gameObject.SetActive(false);
        mask2.gameObject.SetActive(true);
        mask3.gameObject.SetActive(false);
        mask4.gameObject.SetActive(false);
        mask5.gameObject.SetActive(false);
        mask6.gameObject.SetActive(false);
        mask7.gameObject.SetActive(false);
        mask8.gameObject.SetActive(false);
        mask9.gameObject.SetActive(false);
        mask10.gameObject.SetActive(false);
        mask11.gameObject.SetActive(false);
        mask12.gameObject.SetActive(false);
        mask13.gameObject.SetActive(false);
        mask14.gameObject.SetActive(false);
        mask15.gameObject.SetActive(false);
        mask16.gameObject.SetActive(false);
        mask17.gameObject.SetActive(false);
        mask18.gameObject.SetActive(false);

        char1.gameObject.SetActive(false);
        char2.gameObject.SetActive(true);
        char3.gameObject.SetActive(false);
        char4.gameObject.SetActive(false);
        char5.gameObject.SetActive(false);
        char6.gameObject.SetActive(false);
        char7.gameObject.SetActive(false);
        char8.gameObject.SetActive(false);
        char9.gameObject.SetActive(false);
        char10.gameObject.SetActive(false);
        char11.gameObject.SetActive(false);
        char12.gameObject.SetActive(false);
        char13.gameObject.SetActive(false);
        char14.gameObject.SetActive(false);
        char15.gameObject.SetActive(false);
        char16.gameObject.SetActive(false);
        char17.gameObject.SetActive(false);
        char18.gameObject.SetActive(false);

        // Mask 2 maps to texture index 1.
        Player1.material.mainTexture = Player_textures[1];

        mask1AcceptButton.gameObject.SetActive(false);
        mask2AcceptButton.gameObject.SetActive(true);
        mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(false);
        mask5AcceptButton.gameObject.SetActive(false);
        mask6AcceptButton.gameObject.SetActive(false);
        mask7AcceptButton.gameObject.SetActive(false);
        mask8AcceptButton.gameObject.SetActive(false);
        mask9AcceptButton.gameObject.SetActive(false);
        mask10AcceptButton.gameObject.SetActive(false);
        mask11AcceptButton.gameObject.SetActive(false);
        mask12AcceptButton.gameObject.SetActive(false);
        mask13AcceptButton.gameObject.SetActive(false);
        mask14AcceptButton.gameObject.SetActive(false);
        mask15AcceptButton.gameObject.SetActive(false);
        mask16AcceptButton.gameObject.SetActive(false);
        mask17AcceptButton.gameObject.SetActive(false);
        mask18AcceptButton.gameObject.SetActive(false);
    }

    /// <summary>
    /// Same pattern with entry 3 active in each group. The texture applied is Player_textures[2].
    /// </summary>
    public void Mask3Choosen()
    {
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();


        mask1.gameObject.SetActive(false);
        mask2.gameObject.SetActive(false);
        mask3.gameObject.SetActive(true);
        mask4.gameObject.SetActive(false);
        mask5.gameObject.SetActive(false);
        mask6.gameObject.SetActive(false);
        mask7.gameObject.SetActive(false);
        mask8.gameObject.SetActive(false);
        mask9.gameObject.SetActive(false);
        mask10.gameObject.SetActive(false);
        mask11.gameObject.SetActive(false);
        mask12.gameObject.SetActive(false);
        mask13.gameObject.SetActive(false);
        mask14.gameObject.SetActive(false);
        mask15.gameObject.SetActive(false);
        mask16.gameObject.SetActive(false);
        mask17.gameObject.SetActive(false);
        mask18.gameObject.SetActive(false);

        char1.gameObject.SetActive(false);
        char2.gameObject.SetActive(false);
        char3.gameObject.SetActive(true);
        char4.gameObject.SetActive(false);
        char5.gameObject.SetActive(false);
        char6.gameObject.SetActive(false);
        char7.gameObject.SetActive(false);
        char8.gameObject.SetActive(false);
        char9.gameObject.SetActive(false);
        char10.gameObject.SetActive(false);
        char11.gameObject.SetActive(false);
        char12.gameObject.SetActive(false);
        char13.gameObject.SetActive(false);
        char14.gameObject.SetActive(false);
        char15.gameObject.SetActive(false);
        char16.gameObject.SetActive(false);
        char17.gameObject.SetActive(false);
        char18.gameObject.SetActive(false);

        Player1.material.mainTexture = Player_textures[2];

        mask1AcceptButton.gameObject.SetActive(false);
        mask2AcceptButton.gameObject.SetActive(false);
        mask3AcceptButton.gameObject.SetActive(true);
        mask4AcceptButton.gameObject.SetActive(false);
        mask5AcceptButton.gameObject.SetActive(false);
        mask6AcceptButton.gameObject.SetActive(false);
        mask7AcceptButton.gameObject.SetActive(false);
        mask8AcceptButton.gameObject.SetActive(false);
        mask9AcceptButton.gameObject.SetActive(false);
        mask10AcceptButton.gameObject.SetActive(false);
        mask11AcceptButton.gameObject.SetActive(false);
        mask12AcceptButton.gameObject.SetActive(false);
        mask13AcceptButton.gameObject.SetActive(false);
        mask14AcceptButton.gameObject.SetActive(false);
        mask15AcceptButton.gameObject.SetActive(false);
        mask16AcceptButton.gameObject.SetActive(false);
        mask17AcceptButton.gameObject.SetActive(false);
        mask18AcceptButton.gameObject.SetActive(false);
    }

    /// <summary>
    /// Same pattern with entry 4 active in each group. The texture applied is Player_textures[3],
    /// so Player_textures needs at least four entries for this handler.
    /// </summary>
    public void Mask4Choosen()
    {
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

        mask1.gameObject.SetActive(false);
        mask2.gameObject.SetActive(false);
        mask3.gameObject.SetActive(false);
        mask4.gameObject.SetActive(true);
        mask5.gameObject.SetActive(false);
        mask6.gameObject.SetActive(false);
        mask7.gameObject.SetActive(false);
        mask8.gameObject.SetActive(false);
        mask9.gameObject.SetActive(false);
        mask10.gameObject.SetActive(false);
        mask11.gameObject.SetActive(false);
        mask12.gameObject.SetActive(false);
        mask13.gameObject.SetActive(false);
        mask14.gameObject.SetActive(false);
        mask15.gameObject.SetActive(false);
        mask16.gameObject.SetActive(false);
        mask17.gameObject.SetActive(false);
        mask18.gameObject.SetActive(false);

        char1.gameObject.SetActive(false);
        char2.gameObject.SetActive(false);
        char3.gameObject.SetActive(false);
        char4.gameObject.SetActive(true);
        char5.gameObject.SetActive(false);
        char6.gameObject.SetActive(false);
        char7.gameObject.SetActive(false);
        char8.gameObject.SetActive(false);
        char9.gameObject.SetActive(false);
        char10.gameObject.SetActive(false);
        char11.gameObject.SetActive(false);
        char12.gameObject.SetActive(false);
        char13.gameObject.SetActive(false);
        char14.gameObject.SetActive(false);
        char15.gameObject.SetActive(false);
        char16.gameObject.SetActive(false);
        char17.gameObject.SetActive(false);
        char18.gameObject.SetActive(false);

        Player1.material.mainTexture = Player_textures[3];

        mask1AcceptButton.gameObject.SetActive(false);
        mask2AcceptButton.gameObject.SetActive(false);
        mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(true);
        mask5AcceptButton.gameObject.SetActive(false);
        mask6AcceptButton.gameObject.SetActive(false);
        mask7AcceptButton.gameObject.SetActive(false);
        mask8AcceptButton.gameObject.SetActive(false);
        mask9AcceptButton.gameObject.SetActive(false);
        mask10AcceptButton.gameObject.SetActive(false);
        mask11AcceptButton.gameObject.SetActive(false);
        mask12AcceptButton.gameObject.SetActive(false);
        mask13AcceptButton.gameObject.SetActive(false);
        mask14AcceptButton.gameObject.SetActive(false);
        mask15AcceptButton.gameObject.SetActive(false);
        mask16AcceptButton.gameObject.SetActive(false);
        mask17AcceptButton.gameObject.SetActive(false);
        mask18AcceptButton.gameObject.SetActive(false);
    }
}
