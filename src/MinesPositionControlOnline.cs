/*
 * Lays out the Mine-tagged objects as a row stepping two units along negative x, each with a
 * randomly chosen z. Start renames the found objects by index, then walks indices 1 to 25. It
 * places each mine relative to the one before it: x is the previous mine's x minus 2, and z comes
 * from a per-index band table. Mine 0 is never moved and anchors the row. AtualMine, NextMine,
 * RandomZPosition and SpecificMinePos carry the loop state between steps and stay public, so their
 * final values remain visible after Start.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class MinesPositionControlOnline : MonoBehaviour
{
    /// <summary>
    /// The order returned by FindGameObjectsWithTag decides which object becomes the anchor at
    /// index 0 and which follows which.
    /// </summary>
    public GameObject[] MinesGO;

    public int MinesCount = 0;

    public float AtualMinePosition = 0f;

    /// <summary>
    /// Index of the mine already placed whose x is the reference for the next one; it starts at 0,
    /// the anchor.
    /// </summary>
    public int AtualMine = 0;

    /// <summary>
    /// Index of the mine being placed, set to AtualMine + 1 at the top of each pass.
    /// </summary>
    public int NextMine = 0;

    /// <summary>
    /// Holds the z drawn for the current mine; every band below lies within -3.2 to 3.2.
    /// </summary>
    public float RandomZPosition = 0f;

    /// <summary>
    /// Band selector: the int overload Random.Range(0, 2) excludes its upper bound, so this is 0 or
    /// 1 with equal odds, picking the lower or the upper band.
    /// </summary>
    public int SpecificMinePos = 0;

    public virtual void Start()
    {
        MinesGO = GameObject.FindGameObjectsWithTag(((string)("Mine")));
        MinesCount = 0;
        while (MinesCount < (MinesGO).Length)
        {
            MinesGO[MinesCount].name = (RuntimeServices.op_Addition(((object)("Mine")), ((object)(MinesCount))));
            MinesCount++;
        }
        // With the default zero fields this runs 25 times, as NextMine goes 1, 2 and on to 25, and
        // the condition fails after mine 25 is placed. Because the check reads the value left by
        // the previous pass, a start value of 25 or more set in the inspector skips placement
        // entirely.
        while (NextMine < 25)
        {
            // Derived before the band checks, so exactly one of the index branches below matches
            // on each pass.
            NextMine = AtualMine + 1;
            if (NextMine == 1)
            {
                // Single-band indices (1, 5, 7, 8, 18, 23, 25) may land anywhere across the full
                // -3.2 to 3.2 width; the float overload of Random.Range includes both ends.
                RandomZPosition = UnityEngine.Random.Range(-3.2f, 3.2f);
            }
            if (NextMine == 2)
            {
                // Two-band indices draw a side first and then a z within that side, leaving a
                // strip between the bands where this mine cannot be; for index 2 that strip runs
                // from -1.5 to -0.35.
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -1.5f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-0.35f, 3.2f);
                }
            }
            if (NextMine == 3)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -1.2f);
                }
                if (SpecificMinePos > 0)
                {
                    // Example: if SpecificMinePos is 1, z is drawn from 0.75 to 3.2, so a value
                    // like 1.4 is possible but nothing between -1.2 and 0.75 can occur for mine 3.
                    RandomZPosition = UnityEngine.Random.Range(0.75f, 3.2f);
                }
            }
            if (NextMine == 4)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, ((float)0));
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(1.9f, 3.2f);
                }
            }
            if (NextMine == 5)
            {
                RandomZPosition = UnityEngine.Random.Range(-3.2f, 3.2f);
            }
            if (NextMine == 6)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -0.3f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(1.7f, 3.2f);
                }
            }
            if (NextMine == 7)
            {
                RandomZPosition = UnityEngine.Random.Range(-3.2f, 3.2f);
            }
            if (NextMine == 8)
            {
                RandomZPosition = UnityEngine.Random.Range(-3.2f, 3.2f);
            }
            if (NextMine == 9)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -0.2f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(1.7f, 3.2f);
                }
            }
            if (NextMine == 10)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, 0.2f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(2.1f, 3.2f);
                }
            }
            if (NextMine == 11)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, 0.4f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(2.4f, 3.2f);
                }
            }
            if (NextMine == 12)
            {
                // Index 12 uses one narrowed band, so this mine is never placed below -0.9.
                RandomZPosition = UnityEngine.Random.Range(-0.9f, 3.2f);
            }
            if (NextMine == 13)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    // Index 13 keeps both bands on the upper part, from -0.9 to 0.2 or from 2 to
                    // 3.2, so nothing lands below -0.9 here either.
                    RandomZPosition = UnityEngine.Random.Range(-0.9f, 0.2f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(2f, 3.2f);
                }
            }
            if (NextMine == 14)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -0.2f);
                }
                if (SpecificMinePos > 0)
                {
                    // The upper band for index 14 is only 0.4 wide, so about half the draws for
                    // this mine fall between 2.8 and 3.2.
                    RandomZPosition = UnityEngine.Random.Range(2.8f, 3.2f);
                }
            }
            if (NextMine == 15)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -2.3f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(((float)0), 3.2f);
                }
            }
            if (NextMine == 16)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -2.65f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(0.6f, 3.2f);
                }
            }
            if (NextMine == 17)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -2.2f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-0.15f, 3.2f);
                }
            }
            if (NextMine == 18)
            {
                RandomZPosition = UnityEngine.Random.Range(-3.2f, 3.2f);
            }
            if (NextMine == 19)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -0.3f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(1.7f, 3.2f);
                }
            }
            if (NextMine == 20)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -0.9f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(1.3f, 3.2f);
                }
            }
            if (NextMine == 21)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -0.3f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(1.2f, 3.2f);
                }
            }
            if (NextMine == 22)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -1.5f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(0.7f, 3.2f);
                }
            }
            if (NextMine == 23)
            {
                RandomZPosition = UnityEngine.Random.Range(-3.2f, 3.2f);
            }
            if (NextMine == 24)
            {
                SpecificMinePos = UnityEngine.Random.Range(0, 2);
                if (SpecificMinePos == 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(-3.2f, -1.9f);
                }
                if (SpecificMinePos > 0)
                {
                    RandomZPosition = UnityEngine.Random.Range(2.4f, 3.2f);
                }
            }
            if (NextMine == 25)
            {
                RandomZPosition = UnityEngine.Random.Range(-3.2f, 3.2f);
            }
            // x steps back two units from the mine placed just before. With mine 0 at x = 10, mine
            // 1 lands at 8, mine 2 at 6 and mine 25 at -40. Indices up to 25 are read, so at least
            // 26 Mine objects must exist or an IndexOutOfRangeException ends Start.
            float nextX = ((Transform)MinesGO[AtualMine].transform).localPosition.x - 2f;
            // Transform.localPosition returns a copy, so the vector is edited and written back; y
            // keeps whatever value the object already had.
            Vector3 xPosition = ((Transform)MinesGO[NextMine].transform).localPosition;
            xPosition.x = nextX;
            ((Transform)MinesGO[NextMine].transform).localPosition = xPosition;
            // z is written in a second read-modify-write pass, which reads back the position that
            // already holds the new x.
            float nextZ = RandomZPosition;
            Vector3 zPosition = ((Transform)MinesGO[NextMine].transform).localPosition;
            zPosition.z = nextZ;
            ((Transform)MinesGO[NextMine].transform).localPosition = zPosition;
            // Advancing AtualMine makes the mine just placed the reference for the next pass.
            AtualMine++;
        }
    }

    public virtual void Main()
    {
    }
}
