/*
 * Each MaskNChoosen handler selects one entry from a set of eighteen. It plays the click sound,
 * then makes mask N, char N and mask N's accept button the only active objects in their sets of
 * eighteen. It also puts texture N − 1 on Player1's material. The handlers keep no state of their
 * own: the current choice exists only in which GameObjects are active, so the handler that ran
 * last decides what is shown. Each handler switches all eighteen objects in every set, so its
 * result does not depend on what was shown before, and the handlers need no call order.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ConnectMenu : Photon.MonoBehaviour {

    /// <summary>
    /// Selects entry 5 in four steps: the click sound, the mask set, the char set plus the texture,
    /// and the accept-button set. It takes no arguments and returns nothing, which is the signature
    /// a UI Button's OnClick list can target. Its only output is changes to the scene.
    /// </summary>
    public void Mask5Choosen ()
    {
        
        // Play Click
        thisAudioSource.clip = ClickSong;
        // AudioSource.Play restarts the clip from its start, so a quick second click cuts off the
        // first sound instead of layering it. The clip is assigned just before, so the click plays
        // even if the source last held another clip.
        thisAudioSource.Play();

        // This turns off every other mask, not only the one shown before, so the handler never
        // needs to know the previous selection. SetActive(false) on an object that is already
        // inactive changes nothing.
        mask1.gameObject.SetActive(false);
        mask2.gameObject.SetActive(false);
        mask3.gameObject.SetActive(false);
        mask4.gameObject.SetActive(false);
        // mask5 is the single true in this block of eighteen calls. That one argument is what
        // differs between the mask blocks of these handlers.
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


        // The char set mirrors the mask set one to one. char5 goes with mask5, and the other
        // seventeen chars are hidden the same way.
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

        // Masks are numbered from one but the textures are indexed from zero, so mask 5 reads
        // Player_textures[4]. If the collection has fewer than five entries, this line throws
        // after the masks and chars have switched but before the buttons change, leaving the
        // buttons from the previous choice.
        Player1.material.mainTexture = Player_textures[4];

        // Only the shown mask's accept button stays active. Once the handler finishes, the one
        // visible accept button matches the mask on screen.
        mask1AcceptButton.gameObject.SetActive(false);
        mask2AcceptButton.gameObject.SetActive(false);
        mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(false);
        mask5AcceptButton.gameObject.SetActive(true);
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
    /// Selects entry 6 in the same four steps as Mask5Choosen. Only the index changes: it is the
    /// single true in each set, and it gives texture index 5.
    /// </summary>
    public void Mask6Choosen ()
    {
        
        // Play Click
        thisAudioSource.clip = ClickSong;
        // The clip is reassigned on every call, so the click stays correct even if something plays
        // a different clip through thisAudioSource between selections.
        thisAudioSource.Play();

        mask1.gameObject.SetActive(false);
        mask2.gameObject.SetActive(false);
        mask3.gameObject.SetActive(false);
        mask4.gameObject.SetActive(false);
        mask5.gameObject.SetActive(false);
        // mask6 is the only mask left active. Any mask added to the set would need its own
        // SetActive(false) line in every handler, or it would stay visible after a different
        // choice.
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

        char1.gameObject.SetActive(false);
        char2.gameObject.SetActive(false);
        char3.gameObject.SetActive(false);
        char4.gameObject.SetActive(false);
        char5.gameObject.SetActive(false);
        // char6 goes with mask6, so the mask and the character on screen refer to the same index.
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

        // Worked mapping: mask 6 gives 6 − 1 = 5, so Player_textures needs at least six entries
        // for this handler to reach the button block.
        Player1.material.mainTexture = Player_textures[5];

        mask1AcceptButton.gameObject.SetActive(false);
        mask2AcceptButton.gameObject.SetActive(false);
        mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(false);
        mask5AcceptButton.gameObject.SetActive(false);
        // mask6AcceptButton is the one button shown. Its five neighbours above and twelve below
        // are hidden.
        mask6AcceptButton.gameObject.SetActive(true);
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
    /// Selects entry 7 with the same sound, mask, char, texture and button sequence as the handlers
    /// around it. The differing lines are the three true arguments and texture index 6.
    /// </summary>
    public void Mask7Choosen ()
    {
        
        // Play Click
        thisAudioSource.clip = ClickSong;
        // The click is played before any objects change, so the sound starts even if a later line
        // throws because of a null field or a short texture collection.
        thisAudioSource.Play();

        mask1.gameObject.SetActive(false);
        mask2.gameObject.SetActive(false);
        mask3.gameObject.SetActive(false);
        mask4.gameObject.SetActive(false);
        mask5.gameObject.SetActive(false);
        mask6.gameObject.SetActive(false);
        // mask7 is the active mask. Masks 1 to 6 and 8 to 18 are switched off regardless of their
        // current state.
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


        char1.gameObject.SetActive(false);
        char2.gameObject.SetActive(false);
        char3.gameObject.SetActive(false);
        char4.gameObject.SetActive(false);
        char5.gameObject.SetActive(false);
        char6.gameObject.SetActive(false);
        // char7 is the only character shown. This keeps the displayed character paired with mask7.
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

        // Mask 7 gives index 7 − 1 = 6. Any swap in the order of Player_textures changes which
        // texture every handler shows, because these indices are fixed numbers.
        Player1.material.mainTexture = Player_textures[6];

        mask1AcceptButton.gameObject.SetActive(false);
        mask2AcceptButton.gameObject.SetActive(false);
        mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(false);
        mask5AcceptButton.gameObject.SetActive(false);
        mask6AcceptButton.gameObject.SetActive(false);
        // The accept button for mask 7 is enabled and the other seventeen are disabled, so only
        // this mask's button is shown.
        mask7AcceptButton.gameObject.SetActive(true);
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
    /// Selects entry 8. It is identical in shape to the other handlers, with 8 as the chosen index
    /// and 7 as the texture index.
    /// </summary>
    public void Mask8Choosen ()
    {
        
        // Play Click
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

        mask1.gameObject.SetActive(false);
        mask2.gameObject.SetActive(false);
        mask3.gameObject.SetActive(false);
        mask4.gameObject.SetActive(false);
        mask5.gameObject.SetActive(false);
        mask6.gameObject.SetActive(false);
        mask7.gameObject.SetActive(false);
        // mask8 is set active. The other seventeen calls pass false, so at most one mask shows
        // after the handler completes.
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


        char1.gameObject.SetActive(false);
        char2.gameObject.SetActive(false);
        char3.gameObject.SetActive(false);
        char4.gameObject.SetActive(false);
        char5.gameObject.SetActive(false);
        char6.gameObject.SetActive(false);
        char7.gameObject.SetActive(false);
        // char8 mirrors mask8. If the true in this block pointed at a different index than the
        // mask block, the character shown would not match the chosen mask.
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

        // Mask 8 gives Player_textures[7], the eighth entry, so the collection needs at least
        // eight entries.
        Player1.material.mainTexture = Player_textures[7];

        mask1AcceptButton.gameObject.SetActive(false);
        mask2AcceptButton.gameObject.SetActive(false);
        mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(false);
        mask5AcceptButton.gameObject.SetActive(false);
        mask6AcceptButton.gameObject.SetActive(false);
        mask7AcceptButton.gameObject.SetActive(false);
        // mask8AcceptButton is enabled. This block runs last, so an exception earlier in the
        // handler leaves the previous choice's button still shown.
        mask8AcceptButton.gameObject.SetActive(true);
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
    /// Selects entry 9 through the same sound, three toggle blocks and texture assignment, with
    /// index 9 and texture index 8.
    /// </summary>
    public void Mask9Choosen ()
    {
        
        // Play Click
        thisAudioSource.clip = ClickSong;
        // The source plays ClickSong from the beginning each time, including when it is already
        // playing it.
        thisAudioSource.Play();

        mask1.gameObject.SetActive(false);
        mask2.gameObject.SetActive(false);
        mask3.gameObject.SetActive(false);
        mask4.gameObject.SetActive(false);
        mask5.gameObject.SetActive(false);
        mask6.gameObject.SetActive(false);
        mask7.gameObject.SetActive(false);
        mask8.gameObject.SetActive(false);
        // mask9 is active and the other seventeen masks are inactive.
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


        char1.gameObject.SetActive(false);
        char2.gameObject.SetActive(false);
        char3.gameObject.SetActive(false);
        char4.gameObject.SetActive(false);
        char5.gameObject.SetActive(false);
        char6.gameObject.SetActive(false);
        char7.gameObject.SetActive(false);
        char8.gameObject.SetActive(false);
        // char9 is the one character kept visible, matching mask9.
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


        // Worked mapping: 9 − 1 = 8, so this reads the ninth texture.
        Player1.material.mainTexture = Player_textures[8];

        mask1AcceptButton.gameObject.SetActive(false);
        mask2AcceptButton.gameObject.SetActive(false);
        mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(false);
        mask5AcceptButton.gameObject.SetActive(false);
        mask6AcceptButton.gameObject.SetActive(false);
        mask7AcceptButton.gameObject.SetActive(false);
        mask8AcceptButton.gameObject.SetActive(false);
        // Only mask 9's accept button remains active after this block.
        mask9AcceptButton.gameObject.SetActive(true);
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
    /// Selects entry 10, the first two-digit index. The pattern is unchanged: the true goes to
    /// mask10, char10 and mask10AcceptButton, and the texture index is 9.
    /// </summary>
    public void Mask10Choosen ()
    {
        
        // Play Click
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

        mask1.gameObject.SetActive(false);
        mask2.gameObject.SetActive(false);
        mask3.gameObject.SetActive(false);
        mask4.gameObject.SetActive(false);
        mask5.gameObject.SetActive(false);
        mask6.gameObject.SetActive(false);
        mask7.gameObject.SetActive(false);
        mask8.gameObject.SetActive(false);
        mask9.gameObject.SetActive(false);
        // mask10 is switched on. mask1 to mask9 above it and mask11 to mask18 below it are
        // switched off.
        mask10.gameObject.SetActive(true);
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
        char4.gameObject.SetActive(false);
        char5.gameObject.SetActive(false);
        char6.gameObject.SetActive(false);
        char7.gameObject.SetActive(false);
        char8.gameObject.SetActive(false);
        char9.gameObject.SetActive(false);
        // char10 is paired with mask10 so the two sets show the same index.
        char10.gameObject.SetActive(true);
        char11.gameObject.SetActive(false);
        char12.gameObject.SetActive(false);
        char13.gameObject.SetActive(false);
        char14.gameObject.SetActive(false);
        char15.gameObject.SetActive(false);
        char16.gameObject.SetActive(false);
        char17.gameObject.SetActive(false);
        char18.gameObject.SetActive(false);

        // Mask 10 gives Player_textures[9]. The collection needs ten or more entries for this
        // handler to reach its button block.
        Player1.material.mainTexture = Player_textures[9];

        mask1AcceptButton.gameObject.SetActive(false);
        mask2AcceptButton.gameObject.SetActive(false);
        mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(false);
        mask5AcceptButton.gameObject.SetActive(false);
        mask6AcceptButton.gameObject.SetActive(false);
        mask7AcceptButton.gameObject.SetActive(false);
        mask8AcceptButton.gameObject.SetActive(false);
        mask9AcceptButton.gameObject.SetActive(false);
        // The accept button for mask 10 is the only one of the eighteen left enabled.
        mask10AcceptButton.gameObject.SetActive(true);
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
    /// Selects entry 11, with texture index 10. It follows the same four steps as every handler
    /// here.
    /// </summary>
    public void Mask11Choosen ()
    {
        
        // Play Click
        thisAudioSource.clip = ClickSong;
        // Assigning the clip and then calling Play happens before any objects change, as in every
        // handler.
        thisAudioSource.Play();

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
        // mask11 is the single active mask after this block.
        mask11.gameObject.SetActive(true);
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
        char4.gameObject.SetActive(false);
        char5.gameObject.SetActive(false);
        char6.gameObject.SetActive(false);
        char7.gameObject.SetActive(false);
        char8.gameObject.SetActive(false);
        char9.gameObject.SetActive(false);
        char10.gameObject.SetActive(false);
        // char11 is shown and the other seventeen characters are hidden, so the character matches
        // mask11.
        char11.gameObject.SetActive(true);
        char12.gameObject.SetActive(false);
        char13.gameObject.SetActive(false);
        char14.gameObject.SetActive(false);
        char15.gameObject.SetActive(false);
        char16.gameObject.SetActive(false);
        char17.gameObject.SetActive(false);
        char18.gameObject.SetActive(false);

        // Mask 11 gives 11 − 1 = 10, so this reads the eleventh texture in Player_textures.
        Player1.material.mainTexture = Player_textures[10];

        mask1AcceptButton.gameObject.SetActive(false);
        mask2AcceptButton.gameObject.SetActive(false);
        mask3AcceptButton.gameObject.SetActive(false);
        mask4AcceptButton.gameObject.SetActive(false);
        mask5AcceptButton.gameObject.SetActive(false);
        mask6AcceptButton.gameObject.SetActive(false);
        mask7AcceptButton.gameObject.SetActive(false);
        mask8AcceptButton.gameObject.SetActive(false);
        mask9AcceptButton.gameObject.SetActive(false);
        mask10AcceptButton.gameObject.SetActive(false);
        // mask11AcceptButton stays active. The other buttons are hidden even if they were already
        // hidden.
        mask11AcceptButton.gameObject.SetActive(true);
        mask12AcceptButton.gameObject.SetActive(false);
        mask13AcceptButton.gameObject.SetActive(false);
        mask14AcceptButton.gameObject.SetActive(false);
        mask15AcceptButton.gameObject.SetActive(false);
        mask16AcceptButton.gameObject.SetActive(false);
        mask17AcceptButton.gameObject.SetActive(false);
        mask18AcceptButton.gameObject.SetActive(false);
    }
    /// <summary>
    /// Selects entry 12, with texture index 11. It follows the same sequence as the other handlers.
    /// </summary>
    public void Mask12Choosen ()
    {
        
        // Play Click
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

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
        // mask12 is active. Because every mask is set explicitly, two handlers run back to back
        // leave only the second one's mask showing.
        mask12.gameObject.SetActive(true);
        mask13.gameObject.SetActive(false);
        mask14.gameObject.SetActive(false);
        mask15.gameObject.SetActive(false);
        mask16.gameObject.SetActive(false);
        mask17.gameObject.SetActive(false);
        mask18.gameObject.SetActive(false);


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
        // char12 matches mask12. This is the one char set to true.
        char12.gameObject.SetActive(true);
        char13.gameObject.SetActive(false);
        char14.gameObject.SetActive(false);
        char15.gameObject.SetActive(false);
        char16.gameObject.SetActive(false);
        char17.gameObject.SetActive(false);
        char18.gameObject.SetActive(false);

        // Mask 12 reads Player_textures[11], so the collection needs at least twelve entries.
        Player1.material.mainTexture = Player_textures[11];

        mask1AcceptButton.gameObject.SetActive(false);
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
        // Only mask 12's accept button is visible when this handler returns normally.
        mask12AcceptButton.gameObject.SetActive(true);
        mask13AcceptButton.gameObject.SetActive(false);
        mask14AcceptButton.gameObject.SetActive(false);
        mask15AcceptButton.gameObject.SetActive(false);
        mask16AcceptButton.gameObject.SetActive(false);
        mask17AcceptButton.gameObject.SetActive(false);
        mask18AcceptButton.gameObject.SetActive(false);
    }
    /// <summary>
    /// Selects entry 13. The three true arguments point at index 13, and the texture index is 12.
    /// </summary>
    public void Mask13Choosen ()
    {
        
        // Play Click
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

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
        // mask13 is the active mask. Masks 1 to 12 and 14 to 18 are deactivated.
        mask13.gameObject.SetActive(true);
        mask14.gameObject.SetActive(false);
        mask15.gameObject.SetActive(false);
        mask16.gameObject.SetActive(false);
        mask17.gameObject.SetActive(false);
        mask18.gameObject.SetActive(false);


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
        // char13 is shown, matching mask13.
        char13.gameObject.SetActive(true);
        char14.gameObject.SetActive(false);
        char15.gameObject.SetActive(false);
        char16.gameObject.SetActive(false);
        char17.gameObject.SetActive(false);
        char18.gameObject.SetActive(false);

        // Worked mapping: 13 − 1 = 12, so this reads the thirteenth texture.
        Player1.material.mainTexture = Player_textures[12];

        mask1AcceptButton.gameObject.SetActive(false);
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
        // mask13AcceptButton is the one accept button enabled.
        mask13AcceptButton.gameObject.SetActive(true);
        mask14AcceptButton.gameObject.SetActive(false);
        mask15AcceptButton.gameObject.SetActive(false);
        mask16AcceptButton.gameObject.SetActive(false);
        mask17AcceptButton.gameObject.SetActive(false);
        mask18AcceptButton.gameObject.SetActive(false);
    }
    /// <summary>
    /// Selects entry 14, with texture index 13. It uses the same sequence as the handlers before
    /// it.
    /// </summary>
    public void Mask14Choosen ()
    {
        
        // Play Click
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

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
        // mask14 is switched on and all other masks are switched off.
        mask14.gameObject.SetActive(true);
        mask15.gameObject.SetActive(false);
        mask16.gameObject.SetActive(false);
        mask17.gameObject.SetActive(false);
        mask18.gameObject.SetActive(false);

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
        // char14 is the visible character, paired with mask14.
        char14.gameObject.SetActive(true);
        char15.gameObject.SetActive(false);
        char16.gameObject.SetActive(false);
        char17.gameObject.SetActive(false);
        char18.gameObject.SetActive(false);

        // Mask 14 gives Player_textures[13], which needs fourteen or more entries.
        Player1.material.mainTexture = Player_textures[13];

        mask1AcceptButton.gameObject.SetActive(false);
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
        // Only the accept button for mask 14 is left active.
        mask14AcceptButton.gameObject.SetActive(true);
        mask15AcceptButton.gameObject.SetActive(false);
        mask16AcceptButton.gameObject.SetActive(false);
        mask17AcceptButton.gameObject.SetActive(false);
        mask18AcceptButton.gameObject.SetActive(false);
    }
    /// <summary>
    /// Selects entry 15, the highest index among these handlers. It follows the same four steps,
    /// with texture index 14.
    /// </summary>
    public void Mask15Choosen ()
    {
        
        // Play Click
        thisAudioSource.clip = ClickSong;
        thisAudioSource.Play();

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
        // mask15 is active. mask16 to mask18 are still switched off here, even though no handler
        // here selects them.
        mask15.gameObject.SetActive(true);
        mask16.gameObject.SetActive(false);
        mask17.gameObject.SetActive(false);
        mask18.gameObject.SetActive(false);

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
        // char15 goes with mask15. char16 to char18 are hidden along with the rest.
        char15.gameObject.SetActive(true);
        char16.gameObject.SetActive(false);
        char17.gameObject.SetActive(false);
        char18.gameObject.SetActive(false);

        // Index 14 is the highest these handlers read, so Player_textures must hold at least
        // fifteen entries for this one to finish. With fewer, the masks and chars have already
        // switched to 15 while the accept buttons stay as they were.
        Player1.material.mainTexture = Player_textures[14];

        mask1AcceptButton.gameObject.SetActive(false);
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
        // mask15AcceptButton is enabled and the other seventeen buttons, including those for 16 to
        // 18, are disabled.
        mask15AcceptButton.gameObject.SetActive(true);
        mask16AcceptButton.gameObject.SetActive(false);
        mask17AcceptButton.gameObject.SetActive(false);
        mask18AcceptButton.gameObject.SetActive(false);
    }
}
