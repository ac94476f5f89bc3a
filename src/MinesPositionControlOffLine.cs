/*
 * Lays out tagged mines in a chain along the negative X axis with a random sideways offset for
 * each. Start first renames every mine by its index in the array returned by the tag search. It
 * then walks the chain, placing each mine two units in X beyond the previous one and giving it a Z
 * drawn from one or two ranges set for that index. Mine0 keeps its position and anchors the chain.
 */
using UnityEngine;

[System.Serializable]
public class MinesPositionControlOffLine : MonoBehaviour {
	public GameObject[] MinesGO;
	public int MinesCount;
	public float AtualMinePosition;
	public int AtualMine;
	public int NextMine;
	public float RandomZPosition;
	public int SpecificMinePos;

	
	public void Start() {
		// The array order returned here fixes which object becomes Mine0, the anchor the rest are
		// placed from.
		MinesGO = GameObject.FindGameObjectsWithTag("Mine");
		MinesCount = 0;
		while (MinesCount < MinesGO.Length) {
			MinesGO[MinesCount].name = "Mine" + MinesCount;
			MinesCount += 1;
		}
		// NextMine is checked before it is recomputed, so the final pass places mine 25 and the
		// loop then stops; mines 1 to 25 are moved, so at least 26 tagged mines are needed or
		// indexing throws. The loop relies on AtualMine starting at 0 and NextMine below 25.
		while (NextMine < 25) {
			NextMine = AtualMine + 1;
			// Each index gets a Z range of its own; all ranges stay within -3.2 to 3.2.
			if (NextMine == 1) {
				RandomZPosition = Random.Range(-3.2f, 3.2f);
			}
			if (NextMine == 2) {
				// The integer overload excludes its maximum, so this yields 0 or 1 with equal
				// odds, choosing between two Z ranges; the band between them, here -1.5 to -0.35,
				// gets no mine.
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -1.5f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(-0.35f, 3.2f);
				}
			}
			if (NextMine == 3) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -1.2f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(0.75f, 3.2f);
				}
			}
			if (NextMine == 4) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, 0);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(1.9f, 3.2f);
				}
			}
			if (NextMine == 5) {
				RandomZPosition = Random.Range(-3.2f, 3.2f);
			}
			if (NextMine == 6) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -0.3f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(1.7f, 3.2f);
				}
			}
			if (NextMine == 7) {
				RandomZPosition = Random.Range(-3.2f, 3.2f);
			}
			if (NextMine == 8) {
				RandomZPosition = Random.Range(-3.2f, 3.2f);
			}
			if (NextMine == 9) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -0.2f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(1.7f, 3.2f);
				}
			}
			if (NextMine == 10) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, 0.2f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(2.1f, 3.2f);
				}
			}
			if (NextMine == 11) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, 0.4f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(2.4f, 3.2f);
				}
			}
			if (NextMine == 12) {
				RandomZPosition = Random.Range(-0.9f, 3.2f);
			}
			if (NextMine == 13) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-0.9f, 0.2f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(2.0f, 3.2f);
				}
			}
			if (NextMine == 14) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -0.2f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(2.8f, 3.2f);
				}
			}
			if (NextMine == 15) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -2.3f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(0, 3.2f);
				}
			}
			if (NextMine == 16) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -2.65f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(0.6f, 3.2f);
				}
			}
			if (NextMine == 17) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -2.2f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(-0.15f, 3.2f);
				}
			}
			if (NextMine == 18) {
				RandomZPosition = Random.Range(-3.2f, 3.2f);
			}
			if (NextMine == 19) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -0.3f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(1.7f, 3.2f);
				}
			}
			if (NextMine == 20) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -0.9f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(1.3f, 3.2f);
				}
			}
			if (NextMine == 21) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -0.3f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(1.2f, 3.2f);
				}
			}
			if (NextMine == 22) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -1.5f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(0.7f, 3.2f);
				}
			}
			if (NextMine == 23) {
				RandomZPosition = Random.Range(-3.2f, 3.2f);
			}
			if (NextMine == 24) {
				SpecificMinePos = Random.Range(0, 2);
				if (SpecificMinePos == 0) {
					RandomZPosition = Random.Range(-3.2f, -1.9f);
				}
				if (SpecificMinePos > 0) {
					RandomZPosition = Random.Range(2.4f, 3.2f);
				}
			}
			if (NextMine == 25) {
				RandomZPosition = Random.Range(-3.2f, 3.2f);
			}
			// Each mine sits 2 units further along negative X than the one before it: if Mine0 is
			// at x = 10, Mine1 goes to 8, Mine2 to 6, and Mine25 to -40.
			float nextMineX = MinesGO[AtualMine].transform.position.x - 2;
			Vector3 nextMinePosition = MinesGO[NextMine].transform.position;
			nextMinePosition.x = nextMineX;
			MinesGO[NextMine].transform.position = nextMinePosition;
			// The position is read back before Z is written, so the new X is kept and Y is never
			// changed.
			nextMinePosition = MinesGO[NextMine].transform.position;
			nextMinePosition.z = RandomZPosition;
			MinesGO[NextMine].transform.position = nextMinePosition;
			// Advancing AtualMine makes the mine just placed the base for the next one, so spacing
			// is measured from where it now lies.
			AtualMine += 1;
		}

	}
}
