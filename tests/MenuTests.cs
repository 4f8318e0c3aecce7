/*
 * xUnit tests of ConnectMenu: each builds the menu with MenuScene.Build, runs one frame so Start
 * has run, then presses buttons by calling ConnectMenu's public methods and advances EngineLoop
 * before asserting on the placeholder UI, PlayerPrefs, PhotonNetwork's room and the captured
 * console. PlayerPrefs, PhotonNetwork, the scene list and the frame count are static and shared by
 * every test, which is why tests run one at a time. Calling Start again makes a fresh scene while
 * prefs and rooms survive, so it plays a relaunch of the game. Expected names such as nation4,
 * logo2 or map1 are placeholder names, numbered from 1.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The menu in the example's scene, driven frame by frame; each test starts from empty prefs and an
// empty server.
public class MenuTests
{
    /// <summary>
    /// Once the constructor redirects the console, everything printed through Debug.Log lands here,
    /// so tests can search it for lines such as loading level map1.
    /// </summary>
    readonly StringWriter output = new StringWriter();
    ConnectMenu menu;

    public MenuTests()
    {
        // Clears the saved prefs and rewrites playerprefs.txt, so no name, nation or FIRSTPLAY key
        // from an earlier test reaches this menu's Start.
        PlayerPrefs.DeleteAll();
        // Drops rooms made by earlier tests; without it the room list and the random search would
        // see them.
        PhotonNetwork.Reset();
        Console.SetOut(output);
        menu = Start();
    }

    /// <summary>
    /// Build clears the previous scene, so an older menu stops running; the one frame calls each
    /// script's Start and a first Update.
    /// </summary>
    static ConnectMenu Start()
    {
        ConnectMenu started = MenuScene.Build();
        EngineLoop.Frame();
        return started;
    }

    string ActivePanel()
    {
        // All active panels joined by commas: compared with a single name, it fails if no panel or
        // more than one is open.
        return string.Join(",", MenuScene.panels.Where(panel => ((GameObject)typeof(ConnectMenu).GetField(panel).GetValue(menu)).activeSelf));
    }

    void CreateRoom(string name)
    {
        menu.OpenPanel(menu.createroomPanel);
        menu.RoomName.text = name;
        menu.CreateRoom();
        // Ten frames of 0.1 s, time enough for the menu to join the room and load the map, as the
        // CreateRoom test checks.
        EngineLoop.Run(1f);
    }

    [Fact]
    public void FirstStartMakesAGamerNameAndOpensTheProfile()
    {
        Assert.Matches("^Gamer[0-9]{5}$", PlayerPrefs.GetString("NAME"));
        Assert.Equal(PlayerPrefs.GetString("NAME"), menu.characterName.text);
        Assert.Equal(2.5f, menu.Sensivity.value);
        Assert.Equal("profileCreatePanel", ActivePanel());
        Assert.Same(menu.MainThemeSong, menu.MainThemeOnly.clip);
        // Screen starts at 1920 by 1080, so these values show that Start set the resolution.
        Assert.Equal(1000, Screen.width);
        Assert.Equal(562, Screen.height);
    }

    [Fact]
    public void StartWithLanguageAndNationSavedOpensMainInThatLanguage()
    {
        menu.Plus("nationIndex");
        menu.Plus("nationIndex");
        // Moves the nation from 0 to 2 and the language to the second one; both are saved, so the
        // restart below opens the main panel in that language.
        menu.Plus("selectedLanguages");

        menu = Start();
        EngineLoop.Frame();
        Assert.Equal("mainPanel", ActivePanel());
        Assert.Equal("Rastgele Oda", menu.RandomRoomButtonText.text);
        menu.Plus("nationIndex");
        EngineLoop.Frame();
        // Index 3 is the fourth nation placeholder, named nation4 because Placeholder numbers
        // array elements from 1.
        Assert.Equal(3, PlayerPrefs.GetInt("NATION"));
        Assert.Equal("nation4", menu.nationText.text);
    }

    [Fact]
    public void OpenPanelShowsOnePanelAndItsTitle()
    {
        menu.OpenPanel(menu.createroomPanel);
        EngineLoop.Frame();
        Assert.Equal("createroomPanel", ActivePanel());
        Assert.Equal("Create Room", menu.MainTitle.text);
        Assert.False(menu.gamelogo.activeSelf);

        menu.OpenPanel(menu.mainPanel);
        EngineLoop.Frame();
        Assert.True(menu.gamelogo.activeSelf);
        Assert.False(menu.MainTitle.gameObject.activeSelf);
    }

    [Fact]
    public void SensitivityIsSavedAppliedAndKeptOnceOptionsWereOpened()
    {
        menu.OpenPanel(menu.optionsPanel);
        menu.Sensivity.value = 3.46f;
        menu.SensivityUpdate();
        EngineLoop.Frame();
        Assert.Equal(3.46f, PlayerPrefs.GetFloat("SENSIVITY"));
        Assert.Equal(3.46f, GameSettings.mouseSensitivity);
        // The slider's 3.46 is shown rounded to one decimal, 3.5.
        Assert.Equal("3.5", menu.sensivityValue.text);

        // Opening options set FIRSTPLAY, so this relaunch reads the saved 3.46 back.
        menu = Start();
        Assert.Equal(3.46f, menu.Sensivity.value);

        // Until options were opened once, a start puts the sensitivity back to 2.5.
        PlayerPrefs.DeleteKey("FIRSTPLAY");
        menu = Start();
        Assert.Equal(2.5f, menu.Sensivity.value);
    }

    [Fact]
    public void ProfileNameLogoAndNationShowOnTheCharacterCard()
    {
        menu.Name.text = "Alice";
        menu.UpdateName();
        menu.UpdateLogo(2);
        // Minus at the first nation leaves it there: nation1, with no wrap to the last.
        menu.Minus("nationIndex");
        EngineLoop.Frame();
        Assert.Equal("Alice", menu.characterName.text);
        Assert.Equal("logo2", menu.characterLogoImage.sprite.name);
        Assert.Equal("nation1", menu.characterNationImage.sprite.name);

        // Five presses from index 0 stop at the last index, 3, so the nation holds at nation4.
        for (int i = 0; i < 5; i++)
        {
            menu.Plus("nationIndex");
        }
        EngineLoop.Frame();
        Assert.Equal("nation4", menu.nationText.text);
        Assert.Equal("nation4", menu.characterNationImage.sprite.name);

        // A saved name is kept over a restart.
        menu = Start();
        Assert.Equal("Alice", menu.characterName.text);
    }

    [Fact]
    public void LabelsFollowTheChosenLanguage()
    {
        menu.OpenPanel(menu.optionsPanel);
        menu.Plus("selectedLanguages");
        // Two frames: xmlReader was added after ConnectMenu, so its Update runs later in each
        // frame, and labels it reloads are there only for ConnectMenu's Update in the next frame.
        EngineLoop.Frame();
        EngineLoop.Frame();
        Assert.Equal("Turkish", menu.languageText.text);
        Assert.Equal("Geri", menu.optionsbackbutton.text);
        Assert.Equal("Ayarlar", menu.MainTitle.text);

        menu.Minus("selectedLanguages");
        // Two presses back from Turkish reach English and then stay there, as the first language
        // is the lower bound.
        menu.Minus("selectedLanguages");
        EngineLoop.Frame();
        EngineLoop.Frame();
        Assert.Equal("English", menu.languageText.text);
        Assert.Equal("Back", menu.optionsbackbutton.text);
    }

    [Fact]
    public void CreateRoomMakesTheRoomWithItsSettingsAndLoadsTheMap()
    {
        CreateRoom("Arena");
        Assert.Equal("Arena", PhotonNetwork.room.name);
        Assert.Equal(10, PhotonNetwork.room.maxPlayers);
        // Placeholder gives the first availableMaps entry the name map1, and its mapName string
        // takes that name too.
        Assert.Equal("map1", PhotonNetwork.room.customProperties["MapName"]);
        Assert.Equal("FREE FOR ALL", PhotonNetwork.room.customProperties["GameMode"]);
        Assert.Equal("CLOSE", PhotonNetwork.room.customProperties["SpecMode"]);
        // Assert.Equal compares boxed values, so the duration must be stored as a float and the
        // kill limit as an int.
        Assert.Equal(3600f, PhotonNetwork.room.customProperties["RoundDuration"]);
        Assert.Equal(50, PhotonNetwork.room.customProperties["KillLimit"]);
        Assert.Contains("loading level map1", output.ToString());
        Assert.Equal("Loading the map...", menu.RandomRoominfoText.text);
    }

    [Fact]
    public void TeamDeathMatchHasNoKillLimitAndEmptyNamesGetRandomOnes()
    {
        menu.Name.text = string.Empty;
        menu.UpdateName();
        // Second game mode and second map, whose mapName is map2.
        menu.Plus("selectedGameMode");
        menu.Plus("selectedMap");
        EngineLoop.Frame();
        CreateRoom(string.Empty);
        // An empty room name becomes Room plus five digits, as the empty player name became Gamer
        // plus five digits.
        Assert.Matches("^Room[0-9]{5}$", PhotonNetwork.room.name);
        Assert.Matches("^Gamer[0-9]{5}$", PhotonNetwork.playerName);
        Assert.Equal(600f, PhotonNetwork.room.customProperties["RoundDuration"]);
        // Reading a missing Hashtable key gives null, so this shows the key was never set.
        Assert.Null(PhotonNetwork.room.customProperties["KillLimit"]);
        Assert.Contains("loading level map2", output.ToString());
    }

    [Fact]
    public void RoomListShowsEveryRoomAndItsPagesStep()
    {
        CreateRoom("Arena");
        menu.StopandBack();
        menu.Plus("selectedGameMode");
        CreateRoom("Docks");
        menu.StopandBack();

        menu.OpenPanel(menu.roomlistPanel);
        EngineLoop.Run(1f);
        RoomList row = menu.Room_List[1];
        Assert.Equal("Arena", menu.Room_List[0].room_name.text);
        // After StopandBack, Docks has no players; GetPing only times a call within the process,
        // so it reads 0 ms here.
        Assert.Equal(new[] { "Docks", "TEAM DEATH MATCH", "0  .  10", "map1", "0" },
            new[] { row.room_name.text, row.game_mode.text, row.players.text, row.map_name.text, row.ping.text });
        Assert.Equal("Join", menu.connectTitle[0].text);
        // Only two rooms exist, so the third row's connect button stays hidden.
        Assert.False(menu.Room_List[2].connectbutton.gameObject.activeSelf);

        menu.Plus("roomlistpage");
        menu.Plus("roomlistpage");
        EngineLoop.Frame();
        // roompages has two pages, so the second press holds at page 2.
        Assert.Equal("2", menu.pagenumbers.text);
        Assert.False(menu.roompages[0].activeSelf);
        Assert.True(menu.roompages[1].activeSelf);

        // More rooms than rows: the rows are filled and the menu goes on.
        for (int i = 0; i < menu.Room_List.Length; i++)
        {
            CreateRoom("Room" + i);
            menu.StopandBack();
        }
        menu.OpenPanel(menu.roomlistPanel);
        EngineLoop.Run(1f);
        // Twelve rooms now exist: Arena, Docks and Room0 to Room9. The ten rows show the first ten
        // in server order, so row 9 holds Room7.
        Assert.Equal("Room7", menu.Room_List[9].room_name.text);
        // An exception in a menu Update would propagate out of Run and fail before this line; the
        // title shows the overflow was handled.
        Assert.Equal("Room List", menu.MainTitle.text);
    }

    [Fact]
    public void ConnectJoinsTheRoomOfThatRow()
    {
        CreateRoom("Arena");
        menu.StopandBack();
        menu.OpenPanel(menu.roomlistPanel);
        EngineLoop.Run(1f);
        menu.Name.text = "Alice";
        menu.UpdateName();

        menu.Connect(0);
        EngineLoop.Run(1f);
        Assert.Equal("Arena", PhotonNetwork.room.name);
        Assert.Equal("Alice", PhotonNetwork.playerName);
        Assert.Equal(1, PhotonNetwork.room.playerCount);
        // Two map loads: one when CreateRoom made Arena, one when Connect joined it.
        Assert.Equal(2, output.ToString().Split("loading level map1").Length - 1);
    }

    [Fact]
    public void RandomRoomWithNoRoomOffersCreateAndTryAgain()
    {
        menu.RandomRoom();
        // Still searching at 3.5 s; the extra second below ends the search with no room, so it
        // finishes between 3.5 and 4.5 s.
        EngineLoop.Run(3.5f);
        Assert.Equal("Searching for a room...", menu.RandomRoominfoText.text);
        Assert.False(menu.RandomRoomtryagainButton.gameObject.activeSelf);

        EngineLoop.Run(1f);
        Assert.True(menu.RandomRoomcreateroomButton.gameObject.activeSelf);
        Assert.True(menu.RandomRoomtryagainButton.gameObject.activeSelf);
        Assert.Equal("Create Room", menu.RandomRoomcreateroomText.text);
        Assert.Equal("Try Again", menu.RandomRoomtryagainText.text);
        Assert.Equal("No room found", menu.RandomRoominfoText.text);
        Assert.Null(PhotonNetwork.room);

        // Try again searches without offering them until it finds no room again.
        menu.RandomRoom();
        EngineLoop.Frame();
        Assert.False(menu.RandomRoomcreateroomButton.gameObject.activeSelf);
        Assert.False(menu.RandomRoomtryagainButton.gameObject.activeSelf);
    }

    [Fact]
    public void RandomRoomJoinsARoomWithAFreePlace()
    {
        CreateRoom("Arena");
        menu.StopandBack();

        menu.RandomRoom();
        // 4.5 s covers the search, and Arena has a free place because its maker left.
        EngineLoop.Run(4.5f);
        Assert.Equal("Arena", PhotonNetwork.room.name);
        Assert.Equal("Loading the map...", menu.RandomRoominfoText.text);
    }

    [Fact]
    public void BackLeavesTheRoomAndCancelsTheSearch()
    {
        CreateRoom("Arena");
        menu.StopandBack();
        Assert.Null(PhotonNetwork.room);
        Assert.Contains("left room Arena, 0/10 players", output.ToString());

        menu.RandomRoom();
        EngineLoop.Run(2f);
        menu.StopandBack();
        // Five more seconds is long enough for a search left running to finish, yet no room is
        // joined and no button appears.
        EngineLoop.Run(5f);
        Assert.Null(PhotonNetwork.room);
        Assert.False(menu.RandomRoomtryagainButton.gameObject.activeSelf);
        Assert.Equal("mainPanel", ActivePanel());
    }

    [Fact]
    public void AcceptedCharacterIsLockedInUntilChanged()
    {
        menu.Mask5Choosen();
        Assert.True(menu.mask5.activeSelf);
        Assert.False(menu.mask4.activeSelf);
        Assert.True(menu.mask5AcceptButton.activeSelf);
        Assert.Equal("texture5", menu.Player1.material.mainTexture.name);

        menu.MaskAccept(5);
        // After acceptance and a relaunch the character is locked: mask 5's choose and accept
        // buttons are hidden and gmask5 is shown.
        menu = Start();
        EngineLoop.Frame();
        Assert.False(menu.mask5button.activeSelf);
        Assert.False(menu.mask5AcceptButton.activeSelf);
        Assert.True(menu.gmask5.activeSelf);
        Assert.Equal("texture5", menu.Player1.material.mainTexture.name);
        // SkinnedMeshRenderer's material is sharedMaterials[0], so both lines read the same
        // texture.
        Assert.Equal("texture5", menu.Player2.sharedMaterials[0].mainTexture.name);

        menu.DeleteData();
        EngineLoop.Frame();
        Assert.True(menu.mask5button.activeSelf);
        // Mask 1 is checked too: the reset brings back choose buttons beyond the accepted one.
        Assert.True(menu.mask1button.activeSelf);
    }
}
