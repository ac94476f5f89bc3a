/*
 * Chooses a kit for a networked player and paints the body renderer and the jetpack with that
 * kit's texture. Start runs as a coroutine and first learns the index. The owning instance takes
 * the index from KitPlayerMenu.KitOlympicRaceSelected and sends it to every peer through a
 * buffered MyOnlineKit RPC. A remote instance instead waits half a second for that RPC to fill the
 * field. A chain of equality checks then copies the matching one of twenty-two textures into two
 * body material slots and the jetpack material. MyOnlineKit only stores the index, so textures are
 * applied once, at the end of Start.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;

[System.Serializable]
public class MyKitOnline : MonoBehaviour
{
    ///////////ONLINE
    public NetworkView NetView;

    /// <summary>
    /// Kit index, expected from 0 to 21, that selects one of the Kit textures below. Any other
    /// value matches no branch in Start and leaves the renderers' textures as they were.
    /// </summary>
    public int KitOlympicRace = 0;

    /// <summary>
    /// Overwritten in Start with this GameObject's Renderer. That renderer needs at least two
    /// materials, because slot 1 is written as well as the main material.
    /// </summary>
    public Renderer ThisMaterial;
    /// <summary>
    /// Never looked up in code, so it has to be assigned in the inspector before Start reaches the
    /// texture branches.
    /// </summary>
    public Renderer JetPackMaterial;

    /// <summary>
    /// One texture per kit index, from Kit0 for 0 through Kit21 for 21. The chosen texture goes on
    /// both body material slots and on the jetpack.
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
    /// Unity accepts an IEnumerator Start and runs it as a coroutine. Only the non-owner branch
    /// yields, so the owner applies its texture in the first frame without waiting.
    /// </summary>
    public IEnumerator Start()
    {
        ThisMaterial = GetComponent<Renderer>();
        NetView = GetComponent<NetworkView>();

        if (NetView.isMine)
        {
            // The static menu selection is read only on the owning instance; remote copies receive
            // the value through MyOnlineKit instead.
            KitOlympicRace = KitPlayerMenu.KitOlympicRaceSelected;
            // RPCMode.AllBuffered also runs MyOnlineKit locally, so the owner's field is set by the same
            // path as on the other clients.
            NetView.RPC("MyOnlineKit", RPCMode.AllBuffered, KitOlympicRace);
        }
        else
        {
            // Passes the field's own current value, so the field keeps what it already holds. The
            // value that counts here is the one written by the owner's buffered RPC.
            MyOnlineKit(KitOlympicRace);
            // The half-second pause gives the owner's buffered RPC time to arrive before the field
            // is read below. If the RPC lands after the pause, the texture for the earlier value
            // stays on.
            yield return new WaitForSeconds(0.5f);
        }
        // The branches are independent ifs, so exactly one matches for any index from 0 to 21.
        // Example: KitOlympicRace 3 puts Kit3OlympicRace on material, on materials[1] and on the
        // jetpack.
        if (KitOlympicRace == 0)
        {
            // In Unity, Renderer.material and Renderer.materials return instances owned by this
            // renderer. Other objects that share the original material therefore keep their own
            // texture.
            ThisMaterial.material.mainTexture = Kit0OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit0OlympicRace;
            JetPackMaterial.material.mainTexture = Kit0OlympicRace;
        }
        if (KitOlympicRace == 1)
        {
            ThisMaterial.material.mainTexture = Kit1OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit1OlympicRace;
            JetPackMaterial.material.mainTexture = Kit1OlympicRace;
        }
        if (KitOlympicRace == 2)
        {
            ThisMaterial.material.mainTexture = Kit2OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit2OlympicRace;
            JetPackMaterial.material.mainTexture = Kit2OlympicRace;
        }
        if (KitOlympicRace == 3)
        {
            ThisMaterial.material.mainTexture = Kit3OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit3OlympicRace;
            JetPackMaterial.material.mainTexture = Kit3OlympicRace;
        }
        if (KitOlympicRace == 4)
        {
            ThisMaterial.material.mainTexture = Kit4OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit4OlympicRace;
            JetPackMaterial.material.mainTexture = Kit4OlympicRace;
        }
        if (KitOlympicRace == 5)
        {
            ThisMaterial.material.mainTexture = Kit5OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit5OlympicRace;
            JetPackMaterial.material.mainTexture = Kit5OlympicRace;
        }

        if (KitOlympicRace == 6)
        {
            ThisMaterial.material.mainTexture = Kit6OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit6OlympicRace;
            JetPackMaterial.material.mainTexture = Kit6OlympicRace;
        }
        if (KitOlympicRace == 7)
        {
            ThisMaterial.material.mainTexture = Kit7OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit7OlympicRace;
            JetPackMaterial.material.mainTexture = Kit7OlympicRace;
        }
        if (KitOlympicRace == 8)
        {
            ThisMaterial.material.mainTexture = Kit8OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit8OlympicRace;
            JetPackMaterial.material.mainTexture = Kit8OlympicRace;
        }
        if (KitOlympicRace == 9)
        {
            ThisMaterial.material.mainTexture = Kit9OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit9OlympicRace;
            JetPackMaterial.material.mainTexture = Kit9OlympicRace;
        }
        if (KitOlympicRace == 10)
        {
            ThisMaterial.material.mainTexture = Kit10OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit10OlympicRace;
            JetPackMaterial.material.mainTexture = Kit10OlympicRace;
        }
        if (KitOlympicRace == 11)
        {
            ThisMaterial.material.mainTexture = Kit11OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit11OlympicRace;
            JetPackMaterial.material.mainTexture = Kit11OlympicRace;
        }
        if (KitOlympicRace == 12)
        {
            ThisMaterial.material.mainTexture = Kit12OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit12OlympicRace;
            JetPackMaterial.material.mainTexture = Kit12OlympicRace;
        }
        if (KitOlympicRace == 13)
        {
            ThisMaterial.material.mainTexture = Kit13OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit13OlympicRace;
            JetPackMaterial.material.mainTexture = Kit13OlympicRace;
        }
        if (KitOlympicRace == 14)
        {
            ThisMaterial.material.mainTexture = Kit14OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit14OlympicRace;
            JetPackMaterial.material.mainTexture = Kit14OlympicRace;
        }
        if (KitOlympicRace == 15)
        {
            ThisMaterial.material.mainTexture = Kit15OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit15OlympicRace;
            JetPackMaterial.material.mainTexture = Kit15OlympicRace;
        }
        if (KitOlympicRace == 16)
        {
            ThisMaterial.material.mainTexture = Kit16OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit16OlympicRace;
            JetPackMaterial.material.mainTexture = Kit16OlympicRace;
        }
        if (KitOlympicRace == 17)
        {
            ThisMaterial.material.mainTexture = Kit17OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit17OlympicRace;
            JetPackMaterial.material.mainTexture = Kit17OlympicRace;
        }
        if (KitOlympicRace == 18)
        {
            ThisMaterial.material.mainTexture = Kit18OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit18OlympicRace;
            JetPackMaterial.material.mainTexture = Kit18OlympicRace;
        }
        if (KitOlympicRace == 19)
        {
            ThisMaterial.material.mainTexture = Kit19OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit19OlympicRace;
            JetPackMaterial.material.mainTexture = Kit19OlympicRace;
        }
        if (KitOlympicRace == 20)
        {
            ThisMaterial.material.mainTexture = Kit20OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit20OlympicRace;
            JetPackMaterial.material.mainTexture = Kit20OlympicRace;
        }
        if (KitOlympicRace == 21)
        {
            ThisMaterial.material.mainTexture = Kit21OlympicRace;
            ThisMaterial.materials[1].mainTexture = Kit21OlympicRace;
            JetPackMaterial.material.mainTexture = Kit21OlympicRace;
        }
    }

    /// <summary>
    /// Marked for the legacy NetworkView RPC system so NetView.RPC can call it by name. It only
    /// stores the index and does not repaint, so it affects the textures only if it lands before
    /// Start's branches run.
    /// </summary>
    [RPC]
    public void MyOnlineKit(int NewKitOlympicRace)
    {
        KitOlympicRace = NewKitOlympicRace;
    }
}
