/*
 * Keeps the menu in step with stored settings and network state on every frame, and runs the
 * Photon steps behind its room list. Update copies xml texts and PlayerPrefs values into labels,
 * shows the character picked by a MASKnCHOOSEN flag, titles the open panel and fills room rows
 * from availableRooms. RefreshRooms and JoinCreateRoom connect when needed and wait for the lobby.
 * RefreshRooms reads the room list, ping and totals; JoinCreateRoom joins or creates a room and
 * loads its map. refreshingRooms and availableRooms carry the list to Update, and SearchRoomFinder
 * picks from the list last read.
 */
using UnityEngine;
using System.Collections;
using System.Text;
using Hashtable = ExitGames.Client.Photon.Hashtable;

public partial class ConnectMenu : Photon.MonoBehaviour {
	/// <summary>
	/// Runs once per frame, so every label and toggle below is rewritten on each frame rather than
	/// only when its value changes. A value changed elsewhere shows here by the next frame at the
	/// latest. Anything other code sets to a different state is overwritten on the next Update.
	/// Steps run in source order, and a later step can overwrite an earlier one in the same frame,
	/// as the mask blocks below do to each other.
	/// </summary>
	void Update () 
	{
		// Each xml.buttonN field is copied into its label on every frame, so the menu shows
		// whatever text xml holds at that moment. button9 serves as the text of every back button
		// in this method.
		optionsbackbutton.text = xml.button9;
		sensivityTitle.text = xml.button85;
		// F1 formats the slider value with one digit after the point, so a value of 2.36 shows as
		// 2.4 and a value of 5 shows as 5.0.
		sensivityValue.text = Sensivity.value.ToString("F1");
		// The sensitivity the game uses is read from the stored SENSIVITY key, not from the slider
		// shown just above. A slider move changes this value only after it has been stored under
		// that key. When the key is missing, GetFloat returns 0.
		GameSettings.mouseSensitivity = PlayerPrefs.GetFloat("SENSIVITY");

		socialbuttonText.text = xml.button6;
		socialbackbuttonText.text = xml.button9;

		// status mask

		if (PlayerPrefs.GetInt ("MASK1CHOOSEN") == 1) 
		{
			// A flag counts as chosen only when its stored value is exactly 1, and a missing key
			// reads as 0. The eighteen blocks are separate ifs, not an else-if chain, and each
			// block sets every one of the 18 entries in each group. When several flags are 1, the
			// last one in source order decides what shows: with MASK3CHOOSEN and MASK7CHOOSEN both
			// 1, block 3 runs and then block 7 overwrites it. When no flag is 1, none of these
			// objects is touched and they keep their last state.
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

			// The gmask group mirrors the mask group, so entry N is the only one left on when flag
			// N is chosen.
			gmask1.gameObject.SetActive(true);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			// Texture indexes are zero-based, one below the flag number. Flag 1 uses
			// Player_textures[0] and flag 18 uses Player_textures[17]. The array therefore needs
			// at least 18 entries, or block 18 throws when its flag is set.
			Player1.material.mainTexture = Player_textures [0];
			// GetComponent runs again on every frame here. sharedMaterials hands back the
			// renderer's shared materials, so setting mainTexture on element 0 changes that
			// material itself. Every renderer using that material shows the texture, and in the
			// editor the change stays on the material asset after play ends.
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [0];
			// Only the accept button with the chosen number is hidden. The other seventeen accept
			// buttons are left in whatever state they had.
			mask1AcceptButton.gameObject.SetActive(false);
			// Backbutton, characterchangebutton and charactertext are shown by every block. Block
			// 1 shows characterchangebutton before hiding the mask buttons, and the other blocks
			// show it after, which gives the same end state.
			Backbutton.gameObject.SetActive(true);
			characterchangebutton.gameObject.SetActive(true);


			// While any flag is 1, all 18 mask buttons are hidden again on every frame. Showing
			// one from other code is undone on the next Update unless every flag has first been
			// set to something other than 1.
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			// Only char1 of the char group stays on, matching mask1 and gmask1 above, so the three
			// groups always show the same number.
			charactertext.gameObject.SetActive(true);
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


		}

		// Block 2 shows mask2, gmask2 and char2 and puts Player_textures[1] on both models.
		// Because it comes after block 1, it wins whenever both flags are 1.
		if (PlayerPrefs.GetInt ("MASK2CHOOSEN") == 1) 
		{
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

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(true);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [1];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [1];
			mask2AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);

			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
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

		}

		// Block 3 uses Player_textures[2]. A later chosen flag, such as MASK4CHOOSEN, still
		// overrides everything it sets in the same frame.
		if (PlayerPrefs.GetInt ("MASK3CHOOSEN") == 1) 
		{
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

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(true);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [2];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [2];
			mask3AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);

			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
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


		}

		// Block 4 uses Player_textures[3] and hides mask4AcceptButton. Like every block, it leaves
		// the remaining accept buttons alone.
		if (PlayerPrefs.GetInt ("MASK4CHOOSEN") == 1) 
		{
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

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(true);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [3];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [3];
			mask4AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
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



		}

		// Block 5 reads index 4 of Player_textures. mask5, gmask5 and char5 are the only entries
		// left on in their groups.
		if (PlayerPrefs.GetInt ("MASK5CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
			mask2.gameObject.SetActive(false);
			mask3.gameObject.SetActive(false);
			mask4.gameObject.SetActive(false);
			mask5.gameObject.SetActive(true);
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

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(true);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [4];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [4];
			mask5AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
			char2.gameObject.SetActive(false);
			char3.gameObject.SetActive(false);
			char4.gameObject.SetActive(false);
			char5.gameObject.SetActive(true);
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


		}

		// Block 6 maps flag 6 to Player_textures[5]. The same one-below rule holds for every block
		// through flag 18.
		if (PlayerPrefs.GetInt ("MASK6CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
			mask2.gameObject.SetActive(false);
			mask3.gameObject.SetActive(false);
			mask4.gameObject.SetActive(false);
			mask5.gameObject.SetActive(false);
			mask6.gameObject.SetActive(true);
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

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(true);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [5];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [5];
			mask6AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
			char2.gameObject.SetActive(false);
			char3.gameObject.SetActive(false);
			char4.gameObject.SetActive(false);
			char5.gameObject.SetActive(false);
			char6.gameObject.SetActive(true);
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



		}

		// Block 7 uses Player_textures[6]. Any of flags 8 to 18 that is also 1 overrides it,
		// because those blocks run after it.
		if (PlayerPrefs.GetInt ("MASK7CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
			mask2.gameObject.SetActive(false);
			mask3.gameObject.SetActive(false);
			mask4.gameObject.SetActive(false);
			mask5.gameObject.SetActive(false);
			mask6.gameObject.SetActive(false);
			mask7.gameObject.SetActive(true);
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

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(true);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [6];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [6];
			mask7AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
			char2.gameObject.SetActive(false);
			char3.gameObject.SetActive(false);
			char4.gameObject.SetActive(false);
			char5.gameObject.SetActive(false);
			char6.gameObject.SetActive(false);
			char7.gameObject.SetActive(true);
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


		}

		// Block 8 uses Player_textures[7] and leaves only mask8, gmask8 and char8 on.
		if (PlayerPrefs.GetInt ("MASK8CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
			mask2.gameObject.SetActive(false);
			mask3.gameObject.SetActive(false);
			mask4.gameObject.SetActive(false);
			mask5.gameObject.SetActive(false);
			mask6.gameObject.SetActive(false);
			mask7.gameObject.SetActive(false);
			mask8.gameObject.SetActive(true);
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

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(true);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [7];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [7];
			mask8AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
			char2.gameObject.SetActive(false);
			char3.gameObject.SetActive(false);
			char4.gameObject.SetActive(false);
			char5.gameObject.SetActive(false);
			char6.gameObject.SetActive(false);
			char7.gameObject.SetActive(false);
			char8.gameObject.SetActive(true);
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

		}
		// Block 9 uses Player_textures[8]. As in every block, Backbutton, characterchangebutton
		// and charactertext are shown and all mask buttons hidden.
		if (PlayerPrefs.GetInt ("MASK9CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
			mask2.gameObject.SetActive(false);
			mask3.gameObject.SetActive(false);
			mask4.gameObject.SetActive(false);
			mask5.gameObject.SetActive(false);
			mask6.gameObject.SetActive(false);
			mask7.gameObject.SetActive(false);
			mask8.gameObject.SetActive(false);
			mask9.gameObject.SetActive(true);
			mask10.gameObject.SetActive(false);
			mask11.gameObject.SetActive(false);
			mask12.gameObject.SetActive(false);
			mask13.gameObject.SetActive(false);
			mask14.gameObject.SetActive(false);
			mask15.gameObject.SetActive(false);
			mask16.gameObject.SetActive(false);
			mask17.gameObject.SetActive(false);
			mask18.gameObject.SetActive(false);

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(true);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [8];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [8];
			mask9AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
			char2.gameObject.SetActive(false);
			char3.gameObject.SetActive(false);
			char4.gameObject.SetActive(false);
			char5.gameObject.SetActive(false);
			char6.gameObject.SetActive(false);
			char7.gameObject.SetActive(false);
			char8.gameObject.SetActive(false);
			char9.gameObject.SetActive(true);
			char10.gameObject.SetActive(false);
			char11.gameObject.SetActive(false);
			char12.gameObject.SetActive(false);
			char13.gameObject.SetActive(false);
			char14.gameObject.SetActive(false);
			char15.gameObject.SetActive(false);
			char16.gameObject.SetActive(false);
			char17.gameObject.SetActive(false);
			char18.gameObject.SetActive(false);

		}

		// Block 10 uses Player_textures[9]. MASK10CHOOSEN is a key of its own, and PlayerPrefs
		// matches keys whole, so it never reads the value stored under MASK1CHOOSEN.
		if (PlayerPrefs.GetInt ("MASK10CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
			mask2.gameObject.SetActive(false);
			mask3.gameObject.SetActive(false);
			mask4.gameObject.SetActive(false);
			mask5.gameObject.SetActive(false);
			mask6.gameObject.SetActive(false);
			mask7.gameObject.SetActive(false);
			mask8.gameObject.SetActive(false);
			mask9.gameObject.SetActive(false);
			mask10.gameObject.SetActive(true);
			mask11.gameObject.SetActive(false);
			mask12.gameObject.SetActive(false);
			mask13.gameObject.SetActive(false);
			mask14.gameObject.SetActive(false);
			mask15.gameObject.SetActive(false);
			mask16.gameObject.SetActive(false);
			mask17.gameObject.SetActive(false);
			mask18.gameObject.SetActive(false);

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(true);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [9];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [9];
			mask10AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
			char2.gameObject.SetActive(false);
			char3.gameObject.SetActive(false);
			char4.gameObject.SetActive(false);
			char5.gameObject.SetActive(false);
			char6.gameObject.SetActive(false);
			char7.gameObject.SetActive(false);
			char8.gameObject.SetActive(false);
			char9.gameObject.SetActive(false);
			char10.gameObject.SetActive(true);
			char11.gameObject.SetActive(false);
			char12.gameObject.SetActive(false);
			char13.gameObject.SetActive(false);
			char14.gameObject.SetActive(false);
			char15.gameObject.SetActive(false);
			char16.gameObject.SetActive(false);
			char17.gameObject.SetActive(false);
			char18.gameObject.SetActive(false);

		}

		// Block 11 uses Player_textures[10] and hides mask11AcceptButton.
		if (PlayerPrefs.GetInt ("MASK11CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
			mask2.gameObject.SetActive(false);
			mask3.gameObject.SetActive(false);
			mask4.gameObject.SetActive(false);
			mask5.gameObject.SetActive(false);
			mask6.gameObject.SetActive(false);
			mask7.gameObject.SetActive(false);
			mask8.gameObject.SetActive(false);
			mask9.gameObject.SetActive(false);
			mask10.gameObject.SetActive(false);
			mask11.gameObject.SetActive(true);
			mask12.gameObject.SetActive(false);
			mask13.gameObject.SetActive(false);
			mask14.gameObject.SetActive(false);
			mask15.gameObject.SetActive(false);
			mask16.gameObject.SetActive(false);
			mask17.gameObject.SetActive(false);
			mask18.gameObject.SetActive(false);

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(true);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [10];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [10];
			mask11AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
			char2.gameObject.SetActive(false);
			char3.gameObject.SetActive(false);
			char4.gameObject.SetActive(false);
			char5.gameObject.SetActive(false);
			char6.gameObject.SetActive(false);
			char7.gameObject.SetActive(false);
			char8.gameObject.SetActive(false);
			char9.gameObject.SetActive(false);
			char10.gameObject.SetActive(false);
			char11.gameObject.SetActive(true);
			char12.gameObject.SetActive(false);
			char13.gameObject.SetActive(false);
			char14.gameObject.SetActive(false);
			char15.gameObject.SetActive(false);
			char16.gameObject.SetActive(false);
			char17.gameObject.SetActive(false);
			char18.gameObject.SetActive(false);

		}

		// Block 12 uses Player_textures[11], and all 18 mask buttons are hidden here as well.
		if (PlayerPrefs.GetInt ("MASK12CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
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
			mask12.gameObject.SetActive(true);
			mask13.gameObject.SetActive(false);
			mask14.gameObject.SetActive(false);
			mask15.gameObject.SetActive(false);
			mask16.gameObject.SetActive(false);
			mask17.gameObject.SetActive(false);
			mask18.gameObject.SetActive(false);

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(true);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [11];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [11];
			mask12AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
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
			char12.gameObject.SetActive(true);
			char13.gameObject.SetActive(false);
			char14.gameObject.SetActive(false);
			char15.gameObject.SetActive(false);
			char16.gameObject.SetActive(false);
			char17.gameObject.SetActive(false);
			char18.gameObject.SetActive(false);

		}

		// Block 13 uses Player_textures[12] and shows char13 as the only character entry.
		if (PlayerPrefs.GetInt ("MASK13CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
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
			mask13.gameObject.SetActive(true);
			mask14.gameObject.SetActive(false);
			mask15.gameObject.SetActive(false);
			mask16.gameObject.SetActive(false);
			mask17.gameObject.SetActive(false);
			mask18.gameObject.SetActive(false);

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(true);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [12];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [12];
			mask13AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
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
			char13.gameObject.SetActive(true);
			char14.gameObject.SetActive(false);
			char15.gameObject.SetActive(false);
			char16.gameObject.SetActive(false);
			char17.gameObject.SetActive(false);
			char18.gameObject.SetActive(false);

		}

		// Block 14 uses Player_textures[13] and shows gmask14 as the only gmask entry.
		if (PlayerPrefs.GetInt ("MASK14CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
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
			mask14.gameObject.SetActive(true);
			mask15.gameObject.SetActive(false);
			mask16.gameObject.SetActive(false);
			mask17.gameObject.SetActive(false);
			mask18.gameObject.SetActive(false);

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(true);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [13];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [13];
			mask14AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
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
			char14.gameObject.SetActive(true);
			char15.gameObject.SetActive(false);
			char16.gameObject.SetActive(false);
			char17.gameObject.SetActive(false);
			char18.gameObject.SetActive(false);

		}

		// Block 15 uses Player_textures[14] and hides mask15AcceptButton.
		if (PlayerPrefs.GetInt ("MASK15CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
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
			mask15.gameObject.SetActive(true);
			mask16.gameObject.SetActive(false);
			mask17.gameObject.SetActive(false);
			mask18.gameObject.SetActive(false);

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(true);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [14];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [14];
			mask15AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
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
			char15.gameObject.SetActive(true);
			char16.gameObject.SetActive(false);
			char17.gameObject.SetActive(false);
			char18.gameObject.SetActive(false);

		}

		// Block 16 uses Player_textures[15]. Only blocks 17 and 18 can still override it in the
		// same frame.
		if (PlayerPrefs.GetInt ("MASK16CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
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
			mask16.gameObject.SetActive(true);
			mask17.gameObject.SetActive(false);
			mask18.gameObject.SetActive(false);

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(true);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [15];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [15];
			mask16AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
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
			char16.gameObject.SetActive(true);
			char17.gameObject.SetActive(false);
			char18.gameObject.SetActive(false);

		}

		// Block 17 uses Player_textures[16]. Only block 18 can override it.
		if (PlayerPrefs.GetInt ("MASK17CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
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
			mask17.gameObject.SetActive(true);
			mask18.gameObject.SetActive(false);

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(true);
			gmask18.gameObject.SetActive(false);
			Player1.material.mainTexture = Player_textures [16];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [16];
			mask17AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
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
			char17.gameObject.SetActive(true);
			char18.gameObject.SetActive(false);

		}

		// Block 18 is last, so when MASK18CHOOSEN is 1 its state shows whatever other flags are
		// also 1. It reads Player_textures[17], the highest index any block uses.
		if (PlayerPrefs.GetInt ("MASK18CHOOSEN") == 1) 
		{
			mask1.gameObject.SetActive(false);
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
			mask18.gameObject.SetActive(true);

			gmask1.gameObject.SetActive(false);
			gmask2.gameObject.SetActive(false);
			gmask3.gameObject.SetActive(false);
			gmask4.gameObject.SetActive(false);
			gmask5.gameObject.SetActive(false);
			gmask6.gameObject.SetActive(false);
			gmask7.gameObject.SetActive(false);
			gmask8.gameObject.SetActive(false);
			gmask9.gameObject.SetActive(false);
			gmask10.gameObject.SetActive(false);
			gmask11.gameObject.SetActive(false);
			gmask12.gameObject.SetActive(false);
			gmask13.gameObject.SetActive(false);
			gmask14.gameObject.SetActive(false);
			gmask15.gameObject.SetActive(false);
			gmask16.gameObject.SetActive(false);
			gmask17.gameObject.SetActive(false);
			gmask18.gameObject.SetActive(true);
			Player1.material.mainTexture = Player_textures [17];
			Player2.GetComponent<SkinnedMeshRenderer>().sharedMaterials[0].mainTexture = Player_textures [17];
			mask18AcceptButton.gameObject.SetActive(false);
			Backbutton.gameObject.SetActive(true);
			mask1button.gameObject.SetActive(false);
			mask2button.gameObject.SetActive(false);
			mask3button.gameObject.SetActive(false);
			mask4button.gameObject.SetActive(false);
			mask5button.gameObject.SetActive(false);
			mask6button.gameObject.SetActive(false);
			mask7button.gameObject.SetActive(false);
			mask8button.gameObject.SetActive(false);
			mask9button.gameObject.SetActive(false);
			mask10button.gameObject.SetActive(false);
			mask11button.gameObject.SetActive(false);
			mask12button.gameObject.SetActive(false);
			mask13button.gameObject.SetActive(false);
			mask14button.gameObject.SetActive(false);
			mask15button.gameObject.SetActive(false);
			mask16button.gameObject.SetActive(false);
			mask17button.gameObject.SetActive(false);
			mask18button.gameObject.SetActive(false);

			characterchangebutton.gameObject.SetActive(true);
			charactertext.gameObject.SetActive(true);
			char1.gameObject.SetActive(false);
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
			char18.gameObject.SetActive(true);

		}
		// status mask END

		//main panel
		if (mainPanel.gameObject.activeSelf)
		{
			// The panels are tested in a fixed order, and only the first active one sets the
			// header. mainPanel shows the logo and hides the title, and any other panel hides the
			// logo and shows the title with its own text. If mainPanel and optionsPanel were both
			// active, mainPanel would win. activeSelf is each object's own flag, so a panel under
			// an inactive parent still counts. If none of the seven is active, logo and title keep
			// their last state.
			gamelogo.gameObject.SetActive(true);
			MainTitle.gameObject.SetActive(false);
		}
		else if (profileCreatePanel.activeSelf)
		{
			gamelogo.gameObject.SetActive(false);
			MainTitle.gameObject.SetActive(true);
			// profileCreatePanel is checked only when mainPanel is inactive. Its title, button3,
			// is the same text the profile button label gets further down.
			MainTitle.text = xml.button3;
		}
		else if (randomroomPanel.activeSelf)
		{
			gamelogo.gameObject.SetActive(false);
			MainTitle.gameObject.SetActive(true);
			// The random-room title, button5, is also the text of RandomRoomButtonText.
			MainTitle.text = xml.button5;
		}
		else if (createroomPanel.activeSelf)
		{
			gamelogo.gameObject.SetActive(false);
			MainTitle.gameObject.SetActive(true);
			// The create-room title, button8, matches createroomTitle and CreateRoomButtonText set
			// below.
			MainTitle.text = xml.button8;
		}
		else if (roomlistPanel.activeSelf)
		{
			gamelogo.gameObject.SetActive(false);
			MainTitle.gameObject.SetActive(true);
			// The room-list title, button7, matches RoomListButtonText.
			MainTitle.text = xml.button7;
		}
		else if (optionsPanel.activeSelf)
		{
			gamelogo.gameObject.SetActive(false);
			MainTitle.gameObject.SetActive(true);
			// The options title, button2, matches SettingsButtonText.
			MainTitle.text = xml.button2;
		}
		else if (socialPanel.activeSelf)
		{
			gamelogo.gameObject.SetActive(false);
			MainTitle.gameObject.SetActive(true);
			// socialPanel is the last one tested, so it sets the header only when all six panels
			// before it are inactive.
			MainTitle.text = xml.button6;
		}
		// texts
		for (int i = 0; i < connectTitle.Length; i++) 
		{
			// Every entry of connectTitle gets the same text. An empty array is skipped.
			connectTitle [i].text = xml.button14;
		}
		// Column and button texts of the room-list page, rewritten every frame like the rest.
		mapTitle.text = xml.button30;
		roomnameTitle.text = xml.button12;
		gamemodeTitle.text = xml.button28;
		playersTitle.text = xml.button29;
		createroomTitle.text = xml.button8;
		refreshTitle.text = xml.button27;
		backTitle.text = xml.button9;

		// refreshroomcontrol is a one-shot request. It is cleared right after the refresh starts,
		// so one request starts exactly one RefreshRooms. Restarting an older RefreshRooms is
		// harmless, because the new run sets refreshingRooms again and clears it when done.
		if (refreshroomcontrol) 
		{
			// StopAllCoroutines ends every coroutine of this component, not only RefreshRooms. A
			// JoinCreateRoom still waiting for the lobby or the room is stopped too, so its
			// LoadLevel never runs and loadingMap stays set.
			StopAllCoroutines ();
			StartCoroutine (RefreshRooms ());
			refreshroomcontrol = false;
		}

		// While refreshingRooms is set, the create and refresh buttons are hidden, so neither can
		// be pressed until RefreshRooms clears the flag.
		if (refreshingRooms) 
		{
			createroombutton.gameObject.SetActive(false);
			refreshbutton.gameObject.SetActive(false);
			refreshtext.gameObject.SetActive(true);


			// button42 is the text shown in place of those two buttons for as long as the refresh
			// lasts.
			refreshtext.text = xml.button42; 
			// Every row is blanked, so rows past the renewed list keep no room of an earlier one.
			for (int i = 0; i < Room_List.Length; i++) 
			{
				Room_List[i].room_name.text = string.Empty;
				Room_List[i].game_mode.text = string.Empty;
				Room_List[i].players.text = string.Empty;
				Room_List[i].map_name.text = string.Empty;
				Room_List[i].ping.text = string.Empty;

				// Hiding each connect button keeps a blanked row from being pressed during the
				// refresh.
				Room_List[i].connectbutton.gameObject.SetActive(false);
			}
		} 
		else 
		{
			// Once the refresh ends, this branch runs on every frame and writes the rows again
			// from the same availableRooms array, until the next refresh replaces it.
			createroombutton.gameObject.SetActive(true);
			refreshbutton.gameObject.SetActive(true);
			refreshtext.gameObject.SetActive(false);

			// Rooms past the last row of Room_List are not shown.
			for (int i = 0; i < availableRooms.Length && i < Room_List.Length; i++) 
			{
				// Room i of availableRooms fills row i directly, so row 0 always shows the first
				// room of the list.
				Room_List[i].room_name.text = availableRooms [i].name;
				// GameMode and MapName are read from customProperties by key. JoinCreateRoom
				// stores both keys and lists them for the lobby, which is how rooms made there
				// carry them into this list.
				Room_List[i].game_mode.text = availableRooms [i].customProperties["GameMode"].ToString();
				// A room with 3 of 8 players shows as 3, then two spaces, a dot and two spaces,
				// then 8.
				Room_List[i].players.text = availableRooms [i].playerCount + "  .  " + availableRooms [i].maxPlayers;
				Room_List[i].map_name.text = availableRooms [i].customProperties["MapName"].ToString();
				// currentPing is the single value RefreshRooms read for this client, so every row
				// shows the same number.
				Room_List[i].ping.text = currentPing.ToString();

				Room_List[i].connectbutton.gameObject.SetActive(true);
			}
		}

		// roompagecounter counts from 0 but is shown from 1, so a counter of 2 shows as 3.
		pagenumbers.text = (roompagecounter + 1).ToString ();

		MapTitle.text = xml.button40;
		// selectedMap indexes availableMaps directly, and the other selected indexes below do the
		// same with their arrays. Each index must stay within its array, or the lookup throws on
		// every frame.
		MapName.text = availableMaps [selectedMap].mapName;
		MapImage.sprite = availableMaps [selectedMap].mapPreview;

		// tmpRoomName follows the RoomName field each frame, so it holds what was typed there as
		// of the last Update.
		tmpRoomName = RoomName.text;
		RoomNameTitle.text = xml.button12;


		// The label shows the value at the selected index, not the index itself: with playerLimits
		// {2, 4, 8} and selectedPlayerLimit 1, it shows 4. KillLimit below works the same way
		// against killLimits.
		PlayerLimit.text = playerLimits[selectedPlayerLimit].ToString ();
		PlayerLimitTitle.text = xml.button36;

		GameMod.text = gameModes [selectedGameMode];
		GameModTitle.text = xml.button38;

		KillLimit.text = killLimits[selectedKillLimit].ToString ();
		KillLimitTitle.text = xml.button39;

		// The kill-limit row is shown only when the mode text is exactly FREE FOR ALL. The
		// comparison is ordinal and case-sensitive, and any other mode hides the row.
		if (gameModes [selectedGameMode] == "FREE FOR ALL") 
    	{
			KillLimitLine.gameObject.SetActive(true);
		} 
		else 
		{
			KillLimitLine.gameObject.SetActive(false);
		}

		//leftbuttons
		backroomText.text = xml.button9;
		// Left-column button labels. Several repeat the panel titles chosen above, so the header
		// and the button for one panel carry the same text.
		createroomText.text = xml.button41;
		RandomRoomButtonText.text = xml.button5;
		CreateRoomButtonText.text = xml.button8;
		RandomRoombackText.text = xml.button9;
		RoomListButtonText.text = xml.button7;
		ProfileButtonText.text = xml.button3;
		SettingsButtonText.text = xml.button2;
		// os is enabled only while currentWindow equals CurrentWindow.Options and disabled in
		// every other window, again on every frame.
		os.enabled = currentWindow==CurrentWindow.Options;
		
		// Language
		xml.currentLanguage = PlayerPrefs.GetInt (languagesPrefsName) ;
		// While loadingMap is set, the random-room info text is reset to button21 on every frame.
		// It therefore replaces any message SearchRoomFinder wrote there.
		if (loadingMap)RandomRoominfoText.text = xml.button21;

		
		// Profile
		nationText.text = Nations[PlayerPrefs.GetInt("NATION")];
		// The stored NATION value, 0 when the key is missing, indexes Nations, NationImages and
		// the character card alike. These arrays need an entry for every value that can be stored
		// under that key.
		NationImage.sprite = NationImages[PlayerPrefs.GetInt("NATION")];
		
		
		characterNationImage.sprite = NationImages[PlayerPrefs.GetInt("NATION")];
		// LOGO is used the same way against LogoImages, while NAME is read as text for the
		// character card.
		characterLogoImage.sprite = LogoImages[PlayerPrefs.GetInt("LOGO")];
		characterName.text = PlayerPrefs.GetString("NAME");
		
		// languageText follows selectedLanguages, a field separate from the stored value copied
		// into xml.currentLanguage a few steps earlier. Nothing in this method makes the two
		// equal.
		languageText.text = languagesName[selectedLanguages];
		
		playerNameTitle.text = xml.button18;
		languageTitle.text = xml.button48;
		countryTitle.text = xml.button96;
		logoTitle.text = xml.button111; 
		backprofileTitle.text = xml.button9;
     	
	}

	/// <summary>
	/// Renews the room list from the network. Update blanks the rows while refreshingRooms is set
	/// and refills them from availableRooms once it is cleared.
	/// </summary>
	IEnumerator RefreshRooms ()
	{
		// Setting the flag first makes Update hide the create and refresh buttons and blank the
		// rows from the next frame on.
		refreshingRooms = true;
		// One frame passes before the new list is read, so Update blanks the rows first.
		yield return null;
		if (!PhotonNetwork.connected)
		{
			// networkVersion is passed as the game version that Photon uses to keep clients of
			// different versions apart. When already connected, this step is skipped and only the
			// lobby wait below runs.
			PhotonNetwork.ConnectUsingSettings (networkVersion);
		}
		// The list is read only inside the lobby, where Photon keeps the room list. The wait has
		// no time limit: if the lobby is never reached, refreshingRooms stays true and the rows
		// stay blank.
		while (!PhotonNetwork.insideLobby)
		{
			yield return null;
		}

		// GetRoomList gives the rooms Photon last received for the lobby. The result replaces the
		// previous availableRooms as a whole, so SearchRoomFinder and Update read only this newest
		// list.
		availableRooms = PhotonNetwork.GetRoomList ();
		// GetPing is this client's round trip to the server in milliseconds, one number for the
		// whole list rather than one per room.
		currentPing = PhotonNetwork.GetPing ();
		// totalRooms and totalPlayers come from the same array: rooms holding 3 and 5 players give
		// totalRooms 2 and totalPlayers 8. totalPlayers is reset to 0 first, so a refresh never
		// adds onto an earlier total.
		totalRooms = availableRooms.Length;
		totalPlayers = 0;
		for (int i = 0; i < availableRooms.Length; i++) 
		{
			totalPlayers = totalPlayers + availableRooms [i].playerCount;
		}
		// Cleared only after availableRooms, currentPing and both totals are set, so Update never
		// fills rows from a half-updated state.
		refreshingRooms = false;
	}

	/// <summary>
	/// Called by name from RandomRoom. Joins a random listed room that has a free place, through
	/// Connect so its settings are read the same way; when none has one, offers to create a room or
	/// to search again.
	/// </summary>
	void SearchRoomFinder ()
	{
		// freeRooms has room for every index, so it cannot overflow, and only its first freeCount
		// entries are used. With an empty list, both stay empty and the else branch runs.
		int[] freeRooms = new int[availableRooms.Length];
		int freeCount = 0;
		for (int i = 0; i < availableRooms.Length; i++) 
		{
			// A room counts as free when playerCount is below maxPlayers. With rooms at 4/4, 2/8
			// and 0/6, indexes 1 and 2 are kept and freeCount ends at 2. A room whose maxPlayers
			// is 0 never passes this test.
			if (availableRooms [i].playerCount < availableRooms [i].maxPlayers)
			{
				freeRooms [freeCount] = i;
				freeCount = freeCount + 1;
			}
		}

		if (freeCount > 0)
		{
			// The int form of Random.Range excludes its upper bound, so with freeCount 2 it
			// returns 0 or 1 and picks index 1 or 2 of availableRooms. The counts come from the
			// last refresh, so the chosen room may have filled since.
			Connect (freeRooms [Random.Range (0, freeCount)]);
		}
		else
		{
			// With no free room, two buttons appear to create a room or search again, and the info
			// text changes to button113. This method only shows the buttons and never hides them
			// again.
			RandomRoomcreateroomButton.gameObject.SetActive(true);
			RandomRoomtryagainButton.gameObject.SetActive(true);
			RandomRoomcreateroomText.text = xml.button8;
			RandomRoomtryagainText.text = xml.button112;
			RandomRoominfoText.text = xml.button113;
		}
	}

	/// <summary>
	/// Joins the room of that name, or creates it with these settings, then loads its map. The
	/// custom properties are stored with the types Connect casts them to, and listed for the lobby
	/// so the room list can read them. A refused join (room full) leaves loadingMap set until Back.
	/// </summary>
	IEnumerator JoinCreateRoom (string roomName, string mapName, int maxPlayers, string gameMode, string specMode, float roundDuration, int killLimit)
	{
		// loadingMap is set before any network step, so Update switches the random-room info text
		// to button21 at once.
		loadingMap = true;
		if (!PhotonNetwork.connected)
		{
			// This is the same connect step as in RefreshRooms, with the same networkVersion.
			PhotonNetwork.ConnectUsingSettings (networkVersion);
		}
		// As in RefreshRooms, the lobby wait has no time limit, and the room is requested only
		// once the client is inside the lobby.
		while (!PhotonNetwork.insideLobby)
		{
			yield return null;
		}
		// The player name is set before the join, so it is already in place when the room is
		// entered.
		PhotonNetwork.playerName = playerName;

		RoomOptions roomOptions = new RoomOptions ();
		// maxPlayers comes from the caller, and SearchRoomFinder treats the room as full once
		// playerCount reaches this value.
		roomOptions.maxPlayers = maxPlayers;
		roomOptions.customRoomProperties = new Hashtable ();
		// MapName and GameMode are the two keys Update reads for every room row. Update calls
		// ToString on each, so both are set here for every room this method creates.
		roomOptions.customRoomProperties ["MapName"] = mapName;
		roomOptions.customRoomProperties ["GameMode"] = gameMode;
		roomOptions.customRoomProperties ["SpecMode"] = specMode;
		roomOptions.customRoomProperties ["RoundDuration"] = roundDuration;
		// Only FREE FOR ALL has a kill limit; Connect reads a missing one as -1.
		if (killLimit != -1)
		{
			roomOptions.customRoomProperties ["KillLimit"] = killLimit;
		}
		// Only keys named here are sent with the lobby room list. A key dropped from this array
		// would still reach players inside the room, but not the room rows. KillLimit is listed
		// even when it was left out above, and then the lobby simply has no value for it.
		roomOptions.customRoomPropertiesForLobby = new string[] { "MapName", "GameMode", "SpecMode", "RoundDuration", "KillLimit" };
		// JoinOrCreateRoom joins the room named roomName if it exists and otherwise creates it
		// with these options. The options take effect only when this call creates the room, so an
		// existing room keeps its own settings.
		PhotonNetwork.JoinOrCreateRoom (roomName, roomOptions, TypedLobby.Default);

		// PhotonNetwork.room stays null until the join or create succeeds. A refused join leaves
		// it null, so this loop keeps waiting every frame.
		while (PhotonNetwork.room == null)
		{
			yield return null;
		}
		// mapName is handed to LoadLevel as a level name, so it has to name a level the build can
		// load. The same string is what the room rows show under MapName.
		PhotonNetwork.LoadLevel (mapName);
	}
}
