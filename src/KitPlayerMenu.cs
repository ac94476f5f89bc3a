/*
 * Runs a kit-selection menu: the player pages through kits 0 to 21 on a preview model, sees
 * whether each one is in use, can be used, must be bought or is locked, and the chosen kit is kept
 * in step with a web server. Start asks the server which kit is selected, using the stored
 * username and password, and paints the preview with that kit. After a two-second wait, Start sets
 * unlock flags from the player's round count and the special-kit values. FixedUpdate sets the
 * remaining flags on every physics step, works out the state of the kit on view, toggles the
 * buttons and arrows, and animates the customize box. The button handlers change the viewed index,
 * select and post it, or start a store purchase.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

/// <summary>
/// Component for the kit menu scene. The fields are wired in the Inspector. State flows one way:
/// Start and FixedUpdate fill the unlock flags, FixedUpdate turns them into KitUnlocked and
/// KitNeedToBuy for the viewed kit, and those two drive which GameObjects are active.
/// </summary>
[Serializable]
public class KitPlayerMenu : MonoBehaviour
{
    /// <summary>
    /// Preview model. After its two-second wait, Start reads this object's Renderer into
    /// ThisMaterial, replacing whatever renderer was assigned in the Inspector.
    /// </summary>
    public GameObject Ninja1GO;

    public bool ThisIsNextKit;
    public bool ThisIsPreviousKit;

    /// <summary>
    /// Index of the kit currently on view. NextKit and PreviousKit change it by one. FixedUpdate
    /// only recomputes KitUnlocked and KitNeedToBuy while it is in 0..21. Outside that range both
    /// keep the values from the last in-range step.
    /// </summary>
    public int KitOlympicRace;
    /// <summary>
    /// Kit the player has chosen. It is static, so every instance of this menu reads and writes the
    /// same value. Start resets it to 0, the server reply overwrites it, and UseKit sets it.
    /// FixedUpdate compares it with KitOlympicRace to choose between the Use and Using buttons.
    /// </summary>
    [NonSerialized]
    public static int KitOlympicRaceSelected;
    /// <summary>
    /// Float copy of Database.PlayerRounds, taken in Start. Kits 1, 2 and 3 unlock when it is
    /// strictly above 10, 20 and 30. For example, 25 unlocks kits 1 and 2 but not 3, and exactly 10
    /// unlocks none of them.
    /// </summary>
    public float RecordLevel;

    /// <summary>
    /// One flag per kit index. Start sets kit 0 to true, kits 1–3 from RecordLevel and kits 11–13
    /// from Database.SpecialKit1–3. FixedUpdate rewrites kits 4–10 and 14–21 on every step. So
    /// edits to those last flags in the Inspector do not last.
    /// </summary>
    public bool Kit0OlympicRaceUnlocked;
    public bool Kit1OlympicRaceUnlocked;
    public bool Kit2OlympicRaceUnlocked;
    public bool Kit3OlympicRaceUnlocked;
    public bool Kit4OlympicRaceUnlocked;
    public bool Kit5OlympicRaceUnlocked;
    public bool Kit6OlympicRaceUnlocked;
    public bool Kit7OlympicRaceUnlocked;
    public bool Kit8OlympicRaceUnlocked;
    public bool Kit9OlympicRaceUnlocked;
    public bool Kit10OlympicRaceUnlocked;
    public bool Kit11OlympicRaceUnlocked;
    public bool Kit12OlympicRaceUnlocked;
    public bool Kit13OlympicRaceUnlocked;
    public bool Kit14OlympicRaceUnlocked;
    public bool Kit15OlympicRaceUnlocked;
    public bool Kit16OlympicRaceUnlocked;
    public bool Kit17OlympicRaceUnlocked;
    public bool Kit18OlympicRaceUnlocked;
    public bool Kit19OlympicRaceUnlocked;
    public bool Kit20OlympicRaceUnlocked;
    public bool Kit21OlympicRaceUnlocked;
    /// <summary>
    /// Derived on each FixedUpdate for the kit on view only. The three combinations used are:
    /// unlocked; locked but buyable (kits 4–10 and 14–21); and locked and not buyable (kits 1–3 and
    /// 11–13, which unlock through play or special values).
    /// </summary>
    public bool KitUnlocked;
    public bool KitNeedToBuy;

    /// <summary>
    /// Body renderer of the preview. The texture code writes to materials[1] as well as material,
    /// so the renderer must have at least two material slots. SetTexture in Start runs before this
    /// field is reassigned from Ninja1GO, so that first paint uses the Inspector value.
    /// </summary>
    public Renderer ThisMaterial;
    public Renderer JetPackMaterial;
    public SkinnedMeshRenderer ThisMeshRenderer;
    public Mesh NormalMesh;
    public Mesh ChampionMesh;

    public bool CallChangeTextureFightArenaOneTime;
    public bool CallChangeTextureDangerBridgeOneTime;
    public bool CallChangeTextureOlympicRaceOneTime;
    public bool CallChangeTextureCaptureTheFlagOneTime;
    public bool CallChangeTextureCannonWarOneTime;
    public bool CallChangeTextureBomberChallengeOneTime;
    public bool CallChangeTextureSoccerOneTime;

    /// <summary>
    /// End-of-list indicators. At each end, FixedUpdate hides the arrow and shows the matching
    /// circle in its place.
    /// </summary>
    public GameObject SetaNextKitGO;
    public GameObject SetaPreviousKitGO;
    public GameObject CircleNextKitGO;
    public GameObject CirclePreviousKitGO;
    public Text NameKitText;

    /// <summary>
    /// Action buttons. FixedUpdate activates at most one of them: Using for the selected unlocked
    /// kit, Use for another unlocked kit, Buy for a buyable locked kit. It hides all three for a
    /// kit that is locked but not buyable.
    /// </summary>
    public GameObject UseKitGO;
    public GameObject UsingKitGO;
    public GameObject BuyKitGO;

    /// <summary>
    /// One texture per kit index. The index-to-texture mapping is the same in
    /// ChangeTextureOlympicRace and SetTexture. Each texture goes onto both body material slots and
    /// the jetpack, so a kit is a single shared texture.
    /// </summary>
    public Texture Kit0OlympicRace;
    public Texture Kit1OlympicRace;
    public Texture Kit2OlympicRace;
    public Texture Kit3OlympicRace;
    public Texture Kit4OlympicRace;
    public Texture Kit5OlympicRace;
    public Texture Kit6OlympicRace;
    public Texture Kit7OlympicRace;
    public Texture Kit8OlympicRace;
    public Texture Kit9OlympicRace;
    public Texture Kit10OlympicRace;
    public Texture Kit11OlympicRace;
    public Texture Kit12OlympicRace;
    public Texture Kit13OlympicRace;
    public Texture Kit14OlympicRace;
    public Texture Kit15OlympicRace;
    public Texture Kit16OlympicRace;
    public Texture Kit17OlympicRace;
    public Texture Kit18OlympicRace;
    public Texture Kit19OlympicRace;
    public Texture Kit20OlympicRace;
    public Texture Kit21OlympicRace;
    /// <summary>
    /// Panel scaled by FixedUpdate. Setting CustomizeBoxIn grows it toward scale 1, and setting
    /// CustomizeBoxOut shrinks it toward 0. Each flag clears itself when its limit is reached.
    /// </summary>
    public GameObject CustomizeGO;
    public bool CustomizeBoxIn;
    public bool CustomizeBoxOut;
    /// <summary>
    /// Copied once from ControlObjectsFreeAndPaidVersion.paidVersion at the start of Start. It
    /// selects the game tag sent to the server and whether FixedUpdate unlocks every purchasable
    /// kit.
    /// </summary>
    bool paidVersion;

    /// <summary>
    /// Unity runs this as a coroutine because it returns IEnumerator. FixedUpdate starts running
    /// while it is still waiting on the request and the two-second delay. Until the delay ends,
    /// kits 1–3 and 11–13 keep their serialized flag values, and ThisMaterial is still the
    /// Inspector reference.
    /// </summary>
    public virtual IEnumerator Start()
    {
        paidVersion = ControlObjectsFreeAndPaidVersion.paidVersion;

        // Set before the request so the selection is 0 while the reply is pending and stays 0 if
        // the request fails.
        KitOlympicRaceSelected = 0;
        // The form carries the saved login values from PlayerPrefs. If none are saved, GetString
        // gives empty strings and the request is still sent.
        var form = new WWWForm();
        form.AddField("DigitedUsernameInGame", PlayerPrefs.GetString("PlayerUsername"));
        form.AddField("DigitedPasswordInGame", PlayerPrefs.GetString("PlayerPass"));
        // The game tag lets the server keep the full and free editions' selections apart under the
        // same login.
        if (paidVersion)
            form.AddField("SelectedGame", "FULLVERSIONBB");
        else
            form.AddField("SelectedGame", "BB");
        var w = new WWW("http://games.example/AllGames/checkkitselected.php", form);
        // Suspends Start until the request finishes. Nothing below runs before the reply or an
        // error arrives.
        yield return w;
        // A null error means the request succeeded. The response body is then expected to be just
        // the kit number as text, for example "7", which makes the preview start on kit 7.
        if (w.error == null)
            KitOlympicRaceSelected = System.Int32.Parse(w.text);
        else
            KitOlympicRaceSelected = 0;
        // Paints the preview with the selected kit, not the viewed one. KitOlympicRace is not
        // changed here, so the preview label and the buttons still follow KitOlympicRace.
        SetTexture();

        // The unlock data from Database is read only after this wait.
        yield return new WaitForSeconds(2);

        // Taken once, so later changes to Database.PlayerRounds do not unlock kits 1–3 until the
        // component starts again.
        RecordLevel = Database.PlayerRounds;
        ThisMaterial = Ninja1GO.GetComponent<Renderer>();

        // Kit 0 is unlocked unconditionally.
        Kit0OlympicRaceUnlocked = true;
        // Only the value 1 unlocks a special kit. Any other value, including 0, leaves it locked.
        if (Database.SpecialKit1 == 1)
            Kit11OlympicRaceUnlocked = true;
        else
            Kit11OlympicRaceUnlocked = false;
        if (Database.SpecialKit2 == 1)
            Kit12OlympicRaceUnlocked = true;
        else
            Kit12OlympicRaceUnlocked = false;
        if (Database.SpecialKit3 == 1)
            Kit13OlympicRaceUnlocked = true;
        else
            Kit13OlympicRaceUnlocked = false;
        // These checks only set flags to true. A flag that is already true from serialized data
        // stays true even if RecordLevel is below its threshold.
        if (RecordLevel > 10)
            Kit1OlympicRaceUnlocked = true;
        if (RecordLevel > 20)
            Kit2OlympicRaceUnlocked = true;
        if (RecordLevel > 30)
            Kit3OlympicRaceUnlocked = true;
    }

    /// <summary>
    /// Runs every physics step. In order it refreshes the purchasable flags, resolves the viewed
    /// kit's state, sets the buttons and then the arrows, and advances the customize box animation.
    /// The later blocks depend on KitUnlocked and KitNeedToBuy computed in the same step.
    /// </summary>
    public virtual void FixedUpdate()
    {
        // In the paid edition, every store kit is unlocked on every step.
        if (paidVersion)
        {
            Kit4OlympicRaceUnlocked = true;
            Kit5OlympicRaceUnlocked = true;
            Kit6OlympicRaceUnlocked = true;
            Kit7OlympicRaceUnlocked = true;
            Kit8OlympicRaceUnlocked = true;
            Kit9OlympicRaceUnlocked = true;
            Kit10OlympicRaceUnlocked = true;
            Kit14OlympicRaceUnlocked = true;
            Kit15OlympicRaceUnlocked = true;
            Kit16OlympicRaceUnlocked = true;
            Kit17OlympicRaceUnlocked = true;
            Kit18OlympicRaceUnlocked = true;
            Kit19OlympicRaceUnlocked = true;
            Kit20OlympicRaceUnlocked = true;
            Kit21OlympicRaceUnlocked = true;
        }
        else
        {
            // Read again on every step, so a purchase reflected in ComunicateWithStore shows up on
            // the next physics step with no extra refresh call.
            Kit4OlympicRaceUnlocked = ComunicateWithStore.OLYKIT4OwnedBool;
            Kit5OlympicRaceUnlocked = ComunicateWithStore.OLYKIT5OwnedBool;
            Kit6OlympicRaceUnlocked = ComunicateWithStore.OLYKIT6OwnedBool;
            Kit7OlympicRaceUnlocked = ComunicateWithStore.OLYKIT7OwnedBool;
            Kit8OlympicRaceUnlocked = ComunicateWithStore.OLYKIT8OwnedBool;
            Kit9OlympicRaceUnlocked = ComunicateWithStore.OLYKIT9OwnedBool;
            Kit10OlympicRaceUnlocked = ComunicateWithStore.OLYKIT10OwnedBool;
            Kit14OlympicRaceUnlocked = ComunicateWithStore.OLYKIT14OwnedBool;
            Kit15OlympicRaceUnlocked = ComunicateWithStore.OLYKIT15OwnedBool;
            Kit16OlympicRaceUnlocked = ComunicateWithStore.OLYKIT16OwnedBool;
            Kit17OlympicRaceUnlocked = ComunicateWithStore.OLYKIT17OwnedBool;
            Kit18OlympicRaceUnlocked = ComunicateWithStore.OLYKIT18OwnedBool;
            Kit19OlympicRaceUnlocked = ComunicateWithStore.OLYKIT19OwnedBool;
            Kit20OlympicRaceUnlocked = ComunicateWithStore.OLYKIT20OwnedBool;
            Kit21OlympicRaceUnlocked = ComunicateWithStore.OLYKIT21OwnedBool;
        }
        // Exactly one pair of branches below matches the index. A true flag yields unlocked. A
        // false flag yields either buyable or not buyable, depending on the kit's group. Kit 0 has
        // no false branch, since Start always unlocks it.
        if (KitOlympicRace >= 0 && KitOlympicRace <= 21)
        {
            if (KitOlympicRace == 0 && Kit0OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 1 && Kit1OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            // Kits 1–3 are earned through rounds, so when locked they are marked not buyable. This
            // hides the Buy button.
            if (KitOlympicRace == 1 && Kit1OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 2 && Kit2OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 2 && Kit2OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 3 && Kit3OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 3 && Kit3OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 4 && Kit4OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            // Kits 4–10 are store kits, so when locked they are marked buyable, which shows the
            // Buy button.
            if (KitOlympicRace == 4 && Kit4OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 5 && Kit5OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 5 && Kit5OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 6 && Kit6OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 6 && Kit6OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 7 && Kit7OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 7 && Kit7OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 8 && Kit8OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 8 && Kit8OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 9 && Kit9OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 9 && Kit9OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 10 && Kit10OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 10 && Kit10OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 11 && Kit11OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            // Kits 11–13 depend on the special values from Database, so like kits 1–3 they are
            // locked without being buyable.
            if (KitOlympicRace == 11 && Kit11OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 12 && Kit12OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 12 && Kit12OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 13 && Kit13OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 13 && Kit13OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 14 && Kit14OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 14 && Kit14OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 15 && Kit15OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 15 && Kit15OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 16 && Kit16OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 16 && Kit16OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 17 && Kit17OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 17 && Kit17OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 18 && Kit18OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 18 && Kit18OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 19 && Kit19OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 19 && Kit19OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 20 && Kit20OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 20 && Kit20OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
            if (KitOlympicRace == 21 && Kit21OlympicRaceUnlocked == true)
            {
                KitUnlocked = true;
                KitNeedToBuy = false;
            }
            if (KitOlympicRace == 21 && Kit21OlympicRaceUnlocked == false)
            {
                KitUnlocked = false;
                KitNeedToBuy = true;
            }
        }
        // Viewing the kit that is already selected and unlocked shows Using instead of Use.
        if (KitUnlocked == true)
        {
            if (KitOlympicRace == KitOlympicRaceSelected)
            {
                UseKitGO.SetActive(false);
                UsingKitGO.SetActive(true);
            }
        }
        // Both inner branches hide the same three buttons, so a locked kit that cannot be bought
        // shows no action, whether or not it is the selected one.
        if (KitUnlocked == false && KitNeedToBuy == false)
        {
            if (KitOlympicRace == KitOlympicRaceSelected)
            {
                UseKitGO.SetActive(false);
                UsingKitGO.SetActive(false);
                BuyKitGO.SetActive(false);
            }
            if (KitOlympicRace != KitOlympicRaceSelected)
            {
                UseKitGO.SetActive(false);
                UsingKitGO.SetActive(false);
                BuyKitGO.SetActive(false);
            }
        }
        // An unlocked kit other than the selected one shows Use. For example, kit 0 is selected
        // and kit 2 is on view with RecordLevel 25.
        if (KitUnlocked == true && KitOlympicRace != KitOlympicRaceSelected)
        {
            UseKitGO.SetActive(true);
            UsingKitGO.SetActive(false);
        }
        // Runs last, so the buyable state overrides any button choice made above and forces
        // KitUnlocked false for the rest of the step. The else hides Buy for every other state,
        // including a selected unlocked kit.
        if (KitNeedToBuy == true)
        {
            BuyKitGO.SetActive(true);
            UseKitGO.SetActive(false);
            UsingKitGO.SetActive(false);
            KitUnlocked = false;
        }
        else
        {
            BuyKitGO.SetActive(false);
        }
        // At index 0 the previous arrow is replaced by its circle. Every other index shows the
        // arrow.
        if (KitOlympicRace == 0 && KitOlympicRace != 21)
        {
            SetaPreviousKitGO.SetActive(false);
            CirclePreviousKitGO.SetActive(true);
        }
        else
        {
            SetaPreviousKitGO.SetActive(true);
            CirclePreviousKitGO.SetActive(false);

        }
        // At index 21 the next arrow is replaced by its circle. Every other index shows the arrow.
        if (KitOlympicRace == 21 && KitOlympicRace != 0)
        {
            SetaNextKitGO.SetActive(false);
            CircleNextKitGO.SetActive(true);

        }
        else
        {
            SetaNextKitGO.SetActive(true);
            CircleNextKitGO.SetActive(false);

        }
        if (CustomizeBoxIn == true)
        {
            // Growth continues only while both axes are below 1. Once either axis reaches 1, the
            // flag clears and the box stops changing.
            if (CustomizeGO.transform.localScale.x < 1 && CustomizeGO.transform.localScale.y < 1)
            {
                // The rate is 5 units per second of physics time, and x is grown before y. With a
                // fixed step of 0.02 s, each step adds 0.1, so a box at scale 0 reaches 1 in about
                // ten steps. The last step can pass 1 slightly, for example 0.95 becomes 1.05,
                // before the check stops it.
                float grownX = CustomizeGO.transform.localScale.x + 5 * Time.fixedDeltaTime;
                var scaleX = CustomizeGO.transform.localScale;
                scaleX.x = grownX;
                CustomizeGO.transform.localScale = scaleX;
                float grownY = CustomizeGO.transform.localScale.y + 5 * Time.fixedDeltaTime;
                var scaleY = CustomizeGO.transform.localScale;
                scaleY.y = grownY;
                CustomizeGO.transform.localScale = scaleY;
            }
            else
            {
                CustomizeBoxIn = false;
            }
        }
        if (CustomizeBoxOut == true)
        {
            // This mirrors the growth block: 5 units per second while both axes are above 0. The
            // last step can go slightly below 0 before the flag clears.
            if (CustomizeGO.transform.localScale.x > 0 && CustomizeGO.transform.localScale.y > 0)
            {
                float shrunkX = CustomizeGO.transform.localScale.x - 5 * Time.fixedDeltaTime;
                var shrinkScaleX = CustomizeGO.transform.localScale;
                shrinkScaleX.x = shrunkX;
                CustomizeGO.transform.localScale = shrinkScaleX;
                float shrunkY = CustomizeGO.transform.localScale.y - 5 * Time.fixedDeltaTime;
                var shrinkScaleY = CustomizeGO.transform.localScale;
                shrinkScaleY.y = shrunkY;
                CustomizeGO.transform.localScale = shrinkScaleY;
            }
            else
            {
                CustomizeBoxOut = false;
            }
        }
    }

    // The arrows and the Use and Buy buttons. FixedUpdate shows or hides them for the kit on view
    // (KitOlympicRace), hiding the arrow at each end (0 and 21).
    public virtual void NextKit()
    {
        // Only the preview texture and label change here. The buttons and arrows follow on the
        // next FixedUpdate, which reads the new KitOlympicRace.
        KitOlympicRace++;
        ChangeTextureOlympicRace();
    }

    public virtual void PreviousKit()
    {
        // As in NextKit, the display updates right away, and FixedUpdate updates the buttons on
        // the next step.
        KitOlympicRace--;
        ChangeTextureOlympicRace();
    }

    public virtual void UseKit()
    {
        // The static value changes at once, so on the next FixedUpdate the viewed kit shows Using.
        // The server is told afterwards through SendKitNumber.
        KitOlympicRaceSelected = KitOlympicRace;
        SendKitNumber();
    }

    public virtual void BuyKit()
    {
        // The product id is "OLYKIT" followed by the viewed index, for example "OLYKIT7" for kit
        // 7. This is the same number as the OLYKITnOwnedBool field that FixedUpdate reads to
        // unlock that kit.
        ComunicateWithStore.BuyProduct("OLYKIT" + KitOlympicRace);
    }

    public virtual void SendKitNumber()
    {
        // Starts the upload on this component. It runs only while this MonoBehaviour is active.
        StartCoroutine(SendKitNumber2());
    }

    public virtual IEnumerator SendKitNumber2()
    {
        // The upload begins one second after the Use press. It reads KitOlympicRaceSelected only
        // after this delay, so another UseKit during that second changes the value sent.
        yield return new WaitForSeconds(1);
        var form = new WWWForm();
        form.AddField("DigitedUsernameInGame", PlayerPrefs.GetString("PlayerUsername"));
        form.AddField("DigitedPasswordInGame", PlayerPrefs.GetString("PlayerPass"));
        // Sends the static selection with the same login fields and game tag as Start's request,
        // so the next Start in this edition reads it back.
        form.AddField("KitOlympicRaceSelectedInGame", KitOlympicRaceSelected);
        if (paidVersion)
            form.AddField("SelectedGame", "FULLVERSIONBB");
        else
            form.AddField("SelectedGame", "BB");
        // Constructing the WWW object starts the request. The coroutine ends here without reading
        // its result.
        var w = new WWW("http://games.example/AllGames/updatekitselected.php", form);
    }

    /// <summary>
    /// Shows the viewed kit (KitOlympicRace): its texture on both body slots and the jetpack, plus
    /// its label text. An index outside 0..21 matches no branch, so the previous texture and label
    /// stay in place.
    /// </summary>
    public virtual void ChangeTextureOlympicRace()
    {
        if (KitOlympicRace == 0)
        {
            ThisMaterial.material.mainTexture = Kit0OlympicRace;
            // The same texture goes into material slot 1, so both parts of the model show the kit.
            ThisMaterial.materials[1].mainTexture = Kit0OlympicRace;
            JetPackMaterial.material.mainTexture = Kit0OlympicRace;
            // The label texts are shown as they are written. Kits 1–3 name the round thresholds
            // checked in Start, and kits 11–13 are the special kits.
            NameKitText.text = "Liberado";
        }
        if (KitOlympicRace == 1)
        {
            ThisMaterial.material.mainTexture = Kit1OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit1OlympicRace;
            JetPackMaterial.material.mainTexture = Kit1OlympicRace;
            NameKitText.text = "P. Online > 10";
        }
        if (KitOlympicRace == 2)
        {
            ThisMaterial.material.mainTexture = Kit2OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit2OlympicRace;
            JetPackMaterial.material.mainTexture = Kit2OlympicRace;
            NameKitText.text = "P. Online > 20";
        }
        if (KitOlympicRace == 3)
        {
            ThisMaterial.material.mainTexture = Kit3OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit3OlympicRace;
            JetPackMaterial.material.mainTexture = Kit3OlympicRace;
            NameKitText.text = "P. Online > 30";
        }
        if (KitOlympicRace == 4)
        {
            ThisMaterial.material.mainTexture = Kit4OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit4OlympicRace;
            JetPackMaterial.material.mainTexture = Kit4OlympicRace;
            NameKitText.text = "Person. 1";
        }
        if (KitOlympicRace == 5)
        {
            ThisMaterial.material.mainTexture = Kit5OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit5OlympicRace;
            JetPackMaterial.material.mainTexture = Kit5OlympicRace;
            NameKitText.text = "Person. 2";
        }
        if (KitOlympicRace == 6)
        {
            ThisMaterial.material.mainTexture = Kit6OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit6OlympicRace;
            JetPackMaterial.material.mainTexture = Kit6OlympicRace;
            NameKitText.text = "Person. 3";
        }
        if (KitOlympicRace == 7)
        {
            ThisMaterial.material.mainTexture = Kit7OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit7OlympicRace;
            JetPackMaterial.material.mainTexture = Kit7OlympicRace;
            NameKitText.text = "Person. 4";
        }
        if (KitOlympicRace == 8)
        {
            ThisMaterial.material.mainTexture = Kit8OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit8OlympicRace;
            JetPackMaterial.material.mainTexture = Kit8OlympicRace;
            NameKitText.text = "Person. 5";
        }
        if (KitOlympicRace == 9)
        {
            ThisMaterial.material.mainTexture = Kit9OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit9OlympicRace;
            JetPackMaterial.material.mainTexture = Kit9OlympicRace;
            NameKitText.text = "Person. 6";
        }
        if (KitOlympicRace == 10)
        {
            ThisMaterial.material.mainTexture = Kit10OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit10OlympicRace;
            JetPackMaterial.material.mainTexture = Kit10OlympicRace;
            NameKitText.text = "Person. 7";
        }
        if (KitOlympicRace == 11)
        {
            ThisMaterial.material.mainTexture = Kit11OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit11OlympicRace;
            JetPackMaterial.material.mainTexture = Kit11OlympicRace;
            NameKitText.text = "Especial 1";
        }
        if (KitOlympicRace == 12)
        {
            ThisMaterial.material.mainTexture = Kit12OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit12OlympicRace;
            JetPackMaterial.material.mainTexture = Kit12OlympicRace;
            NameKitText.text = "Especial 2";
        }
        if (KitOlympicRace == 13)
        {
            ThisMaterial.material.mainTexture = Kit13OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit13OlympicRace;
            JetPackMaterial.material.mainTexture = Kit13OlympicRace;
            NameKitText.text = "Especial 3";
        }
        if (KitOlympicRace == 14)
        {
            ThisMaterial.material.mainTexture = Kit14OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit14OlympicRace;
            JetPackMaterial.material.mainTexture = Kit14OlympicRace;
            NameKitText.text = "Person. 8";
        }
        if (KitOlympicRace == 15)
        {
            ThisMaterial.material.mainTexture = Kit15OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit15OlympicRace;
            JetPackMaterial.material.mainTexture = Kit15OlympicRace;
            NameKitText.text = "Person. 9";
        }
        if (KitOlympicRace == 16)
        {
            ThisMaterial.material.mainTexture = Kit16OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit16OlympicRace;
            JetPackMaterial.material.mainTexture = Kit16OlympicRace;
            NameKitText.text = "Person. 10";
        }
        if (KitOlympicRace == 17)
        {
            ThisMaterial.material.mainTexture = Kit17OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit17OlympicRace;
            JetPackMaterial.material.mainTexture = Kit17OlympicRace;
            NameKitText.text = "Person. 11";
        }
        if (KitOlympicRace == 18)
        {
            ThisMaterial.material.mainTexture = Kit18OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit18OlympicRace;
            JetPackMaterial.material.mainTexture = Kit18OlympicRace;
            NameKitText.text = "Person. 12";
        }
        if (KitOlympicRace == 19)
        {
            ThisMaterial.material.mainTexture = Kit19OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit19OlympicRace;
            JetPackMaterial.material.mainTexture = Kit19OlympicRace;
            NameKitText.text = "Person. 13";
        }
        if (KitOlympicRace == 20)
        {
            ThisMaterial.material.mainTexture = Kit20OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit20OlympicRace;
            JetPackMaterial.material.mainTexture = Kit20OlympicRace;
            NameKitText.text = "Person. 14";
        }
        if (KitOlympicRace == 21)
        {
            ThisMaterial.material.mainTexture = Kit21OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit21OlympicRace;
            JetPackMaterial.material.mainTexture = Kit21OlympicRace;
            NameKitText.text = "Person. 15";
        }
    }

    /// <summary>
    /// Repaints the preview with the selected kit (KitOlympicRaceSelected) rather than the viewed
    /// one, and leaves the label untouched. The index-to-texture mapping matches
    /// ChangeTextureOlympicRace.
    /// </summary>
    public virtual void SetTexture()
    {
        // Selection 0 is also the fallback after a failed request, so the preview starts on kit
        // 0's texture in that case.
        if (KitOlympicRaceSelected == 0)
        {
            ThisMaterial.material.mainTexture = Kit0OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit0OlympicRace;
            JetPackMaterial.material.mainTexture = Kit0OlympicRace;
        }
        if (KitOlympicRaceSelected == 1)
        {
            ThisMaterial.material.mainTexture = Kit1OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit1OlympicRace;
            JetPackMaterial.material.mainTexture = Kit1OlympicRace;
        }
        if (KitOlympicRaceSelected == 2)
        {
            ThisMaterial.material.mainTexture = Kit2OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit2OlympicRace;
            JetPackMaterial.material.mainTexture = Kit2OlympicRace;
        }
        if (KitOlympicRaceSelected == 3)
        {
            ThisMaterial.material.mainTexture = Kit3OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit3OlympicRace;
            JetPackMaterial.material.mainTexture = Kit3OlympicRace;
        }
        if (KitOlympicRaceSelected == 4)
        {
            ThisMaterial.material.mainTexture = Kit4OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit4OlympicRace;
            JetPackMaterial.material.mainTexture = Kit4OlympicRace;
        }
        if (KitOlympicRaceSelected == 5)
        {
            ThisMaterial.material.mainTexture = Kit5OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit5OlympicRace;
            JetPackMaterial.material.mainTexture = Kit5OlympicRace;
        }
        if (KitOlympicRaceSelected == 6)
        {
            ThisMaterial.material.mainTexture = Kit6OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit6OlympicRace;
            JetPackMaterial.material.mainTexture = Kit6OlympicRace;
        }
        if (KitOlympicRaceSelected == 7)
        {
            ThisMaterial.material.mainTexture = Kit7OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit7OlympicRace;
            JetPackMaterial.material.mainTexture = Kit7OlympicRace;
        }
        if (KitOlympicRaceSelected == 8)
        {
            ThisMaterial.material.mainTexture = Kit8OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit8OlympicRace;
            JetPackMaterial.material.mainTexture = Kit8OlympicRace;
        }
        if (KitOlympicRaceSelected == 9)
        {
            ThisMaterial.material.mainTexture = Kit9OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit9OlympicRace;
            JetPackMaterial.material.mainTexture = Kit9OlympicRace;
        }
        if (KitOlympicRaceSelected == 10)
        {
            ThisMaterial.material.mainTexture = Kit10OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit10OlympicRace;
            JetPackMaterial.material.mainTexture = Kit10OlympicRace;
        }
        if (KitOlympicRaceSelected == 11)
        {
            ThisMaterial.material.mainTexture = Kit11OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit11OlympicRace;
            JetPackMaterial.material.mainTexture = Kit11OlympicRace;
        }
        if (KitOlympicRaceSelected == 12)
        {
            ThisMaterial.material.mainTexture = Kit12OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit12OlympicRace;
            JetPackMaterial.material.mainTexture = Kit12OlympicRace;
        }
        if (KitOlympicRaceSelected == 13)
        {
            ThisMaterial.material.mainTexture = Kit13OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit13OlympicRace;
            JetPackMaterial.material.mainTexture = Kit13OlympicRace;
        }
        if (KitOlympicRaceSelected == 14)
        {
            ThisMaterial.material.mainTexture = Kit14OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit14OlympicRace;
            JetPackMaterial.material.mainTexture = Kit14OlympicRace;
        }
        if (KitOlympicRaceSelected == 15)
        {
            ThisMaterial.material.mainTexture = Kit15OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit15OlympicRace;
            JetPackMaterial.material.mainTexture = Kit15OlympicRace;
        }
        if (KitOlympicRaceSelected == 16)
        {
            ThisMaterial.material.mainTexture = Kit16OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit16OlympicRace;
            JetPackMaterial.material.mainTexture = Kit16OlympicRace;
        }
        if (KitOlympicRaceSelected == 17)
        {
            ThisMaterial.material.mainTexture = Kit17OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit17OlympicRace;
            JetPackMaterial.material.mainTexture = Kit17OlympicRace;
        }
        if (KitOlympicRaceSelected == 18)
        {
            ThisMaterial.material.mainTexture = Kit18OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit18OlympicRace;
            JetPackMaterial.material.mainTexture = Kit18OlympicRace;
        }
        if (KitOlympicRaceSelected == 19)
        {
            ThisMaterial.material.mainTexture = Kit19OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit19OlympicRace;
            JetPackMaterial.material.mainTexture = Kit19OlympicRace;
        }
        if (KitOlympicRaceSelected == 20)
        {
            ThisMaterial.material.mainTexture = Kit20OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit20OlympicRace;
            JetPackMaterial.material.mainTexture = Kit20OlympicRace;
        }
        if (KitOlympicRaceSelected == 21)
        {
            ThisMaterial.material.mainTexture = Kit21OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit21OlympicRace;
            JetPackMaterial.material.mainTexture = Kit21OlympicRace;
        }
    }

    public virtual void Main()
    {
    }
}
