/*
 * Gathers every object tagged Mine and Mine2 and renames each set by its index. After a
 * half-second coroutine wait, it copies the local position of each of the first 26 Mine objects
 * onto the Mine2 object at the same index. The pairing is purely by array position, so Mine2GO[i]
 * ends up where MinesGO[i] sits when the wait ends. Both arrays are refilled in Start and shared
 * only through these public fields.
 */
using System;
using Boo.Lang.Runtime;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

[Serializable]
public class Mines2PositionControlOnline : MonoBehaviour
{
    /// <summary>
    /// Filled in Start from the Mine tag; its order decides which Mine2 object each entry is paired
    /// with.
    /// </summary>
    public GameObject[] MinesGO;

    public GameObject[] Mines2GO;

    /// <summary>
    /// Used as the loop index while renaming, and left equal to MinesGO.Length afterwards.
    /// </summary>
    public int MinesCount = 0;

    /// <summary>
    /// Same role as MinesCount, for the Mine2 array.
    /// </summary>
    public int Mines2Count = 0;

    public float AtualMinePosition = 0f;

    public int AtualMine = 0;

    public int NextMine = 0;

    public float RandomZPosition = 0f;

    public int SpecificMinePos = 0;

    /// <summary>
    /// Unity runs Start as a coroutine when it returns IEnumerator, so the yield below pauses it
    /// without blocking the frame.
    /// </summary>
    public virtual IEnumerator Start()
    {
        MinesGO = GameObject.FindGameObjectsWithTag(((string)("Mine")));
        Mines2GO = GameObject.FindGameObjectsWithTag(((string)("Mine2")));
        MinesCount = 0;
        while (MinesCount < (MinesGO).Length)
        {
            // RuntimeServices.op_Addition joins the string and the boxed int, giving names such as
            // Mine0, Mine1 and so on.
            MinesGO[MinesCount].name = (RuntimeServices.op_Addition(((object)("Mine")), ((object)(MinesCount))));
            MinesCount++;
        }
        Mines2Count = 0;
        while (Mines2Count < (Mines2GO).Length)
        {
            // The Mine2 objects take the same Mine prefix and index numbering as the first set.
            Mines2GO[Mines2Count].name = (RuntimeServices.op_Addition(((object)("Mine")), ((object)(Mines2Count))));
            Mines2Count++;
        }
        // Waiting half a second lets positions set during other Start methods, such as the layout
        // in MinesPositionControlOnline, take effect before they are copied.
        yield return new WaitForSeconds(0.5f);
        // Indices 0 to 25 are fixed, so both tags need at least 26 objects or an
        // IndexOutOfRangeException stops the coroutine here. Only localPosition is copied, so
        // rotation and scale stay unchanged, and the result matches in world space only when both
        // objects share the same parent transform.
        Mines2GO[0].transform.localPosition = (((Transform)MinesGO[0].transform).localPosition);
        Mines2GO[1].transform.localPosition = (((Transform)MinesGO[1].transform).localPosition);
        Mines2GO[2].transform.localPosition = (((Transform)MinesGO[2].transform).localPosition);
        Mines2GO[3].transform.localPosition = (((Transform)MinesGO[3].transform).localPosition);
        Mines2GO[4].transform.localPosition = (((Transform)MinesGO[4].transform).localPosition);
        Mines2GO[5].transform.localPosition = (((Transform)MinesGO[5].transform).localPosition);
        Mines2GO[6].transform.localPosition = (((Transform)MinesGO[6].transform).localPosition);
        Mines2GO[7].transform.localPosition = (((Transform)MinesGO[7].transform).localPosition);
        Mines2GO[8].transform.localPosition = (((Transform)MinesGO[8].transform).localPosition);
        Mines2GO[9].transform.localPosition = (((Transform)MinesGO[9].transform).localPosition);
        Mines2GO[10].transform.localPosition = (((Transform)MinesGO[10].transform).localPosition);
        Mines2GO[11].transform.localPosition = (((Transform)MinesGO[11].transform).localPosition);
        Mines2GO[12].transform.localPosition = (((Transform)MinesGO[12].transform).localPosition);
        Mines2GO[13].transform.localPosition = (((Transform)MinesGO[13].transform).localPosition);
        Mines2GO[14].transform.localPosition = (((Transform)MinesGO[14].transform).localPosition);
        Mines2GO[15].transform.localPosition = (((Transform)MinesGO[15].transform).localPosition);
        Mines2GO[16].transform.localPosition = (((Transform)MinesGO[16].transform).localPosition);
        Mines2GO[17].transform.localPosition = (((Transform)MinesGO[17].transform).localPosition);
        Mines2GO[18].transform.localPosition = (((Transform)MinesGO[18].transform).localPosition);
        Mines2GO[19].transform.localPosition = (((Transform)MinesGO[19].transform).localPosition);
        Mines2GO[20].transform.localPosition = (((Transform)MinesGO[20].transform).localPosition);
        Mines2GO[21].transform.localPosition = (((Transform)MinesGO[21].transform).localPosition);
        Mines2GO[22].transform.localPosition = (((Transform)MinesGO[22].transform).localPosition);
        Mines2GO[23].transform.localPosition = (((Transform)MinesGO[23].transform).localPosition);
        Mines2GO[24].transform.localPosition = (((Transform)MinesGO[24].transform).localPosition);
        Mines2GO[25].transform.localPosition = (((Transform)MinesGO[25].transform).localPosition);
    }

    public virtual void Main()
    {
    }
}
