/*
 * Drives the arrow buttons of a menu that picks an object and a map, each shown as a preview
 * image. Every arrow instance identifies itself by its GameObject name, and all instances share
 * the static indices Objects and Mapa. Start loads both indices from PlayerPrefs and refreshes the
 * display. OnClick plays a click, steps the index this arrow controls, then refreshes again. The
 * refresh, UpdateObjects, swaps the preview textures, hides the arrow at either end of each range
 * and writes the indices back to PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

[System.Serializable]
public class ObjectsMenuSelect : MonoBehaviour
{
    public AudioSource MenuSource;
    public AudioClip ClickSound;

    /// <summary>
    /// Set in Start from the GameObject name, since one script serves all four arrow buttons. These
    /// flags decide which index OnClick changes.
    /// </summary>
    public bool ThisIsSetaEsquerdaObjetos;
    public bool ThisIsSetaDireitaObjetos;

    public bool ThisIsSetaEsquerdaMapa;
    public bool ThisIsSetaDireitaMapa;

    public GameObject SetaEsquerdaObjetosGO;
    public GameObject SetaDireitaObjetosGO;

    public GameObject SetaEsquerdaMapaGO;
    public GameObject SetaDireitaMapaGO;

    /// <summary>
    /// Static, so every arrow instance reads and writes the same object index, which runs from 0 to
    /// 2.
    /// </summary>
    public static int Objects;

    public RawImage ObjetoTexture;
    public Texture BolaPraiaTexture;
    public Texture DadoTexture;
    public Texture BoxTexture;

    /// <summary>
    /// Static map index from 0 to 4, shared by all instances. Index 2 shows Round3Texture, 3 shows
    /// Round4Texture and 4 shows Round5Texture.
    /// </summary>
    public static int Mapa;
    public RawImage MapaTexture;
    public Texture Round0Texture;
    public Texture Round1Texture;
    public Texture Round3Texture;
    public Texture Round4Texture;
    public Texture Round5Texture;



    public void Start()
    {
        MenuSource = (AudioSource)GameObject.FindGameObjectWithTag("MainCamera").GetComponent(typeof(AudioSource));

        if (gameObject.name == "SetaEsquerdaObjetos")
            ThisIsSetaEsquerdaObjetos = true;
        if (gameObject.name == "SetaDireitaObjetos")
            ThisIsSetaDireitaObjetos = true;

        if (gameObject.name == "SetaEsquerdaMapa")
            ThisIsSetaEsquerdaMapa = true;
        if (gameObject.name == "SetaDireitaMapa")
            ThisIsSetaDireitaMapa = true;

        // A missing key reads as 0, and stored values above 2 also fall back to 0.
        if (PlayerPrefs.GetInt("SelectedObjects") <= 2)
            Objects = PlayerPrefs.GetInt("SelectedObjects");
        else
            Objects = 0;

        if (PlayerPrefs.GetInt("SelectedMap") <= 4)
            Mapa = PlayerPrefs.GetInt("SelectedMap");
        else
            Mapa = 0;

        StartCoroutine(UpdateObjects());
    }



    /// <summary>
    /// After a short wait, hides the left arrow at the first index and the right arrow at the last.
    /// Hiding those arrows is what keeps OnClick from stepping an index past its range.
    /// </summary>
    public IEnumerator UpdateObjects()
    {
        yield return new WaitForSeconds(0.001f);

        if (Objects == 0)
        {
            ObjetoTexture.texture = BolaPraiaTexture;
            SetaEsquerdaObjetosGO.SetActive(false);
            SetaDireitaObjetosGO.SetActive(true);
        }
        if (Objects == 1)
        {
            ObjetoTexture.texture = DadoTexture;
            SetaEsquerdaObjetosGO.SetActive(true);
            SetaDireitaObjetosGO.SetActive(true);
        }
        if (Objects == 2)
        {
            ObjetoTexture.texture = BoxTexture;
            SetaEsquerdaObjetosGO.SetActive(true);
            SetaDireitaObjetosGO.SetActive(false);
        }

        if (Mapa == 0)
        {
            MapaTexture.texture = Round0Texture;
            SetaEsquerdaMapaGO.SetActive(false);
            SetaDireitaMapaGO.SetActive(true);
        }
        if (Mapa == 1)
        {
            MapaTexture.texture = Round1Texture;
            SetaEsquerdaMapaGO.SetActive(true);
            SetaDireitaMapaGO.SetActive(true);
        }
        if (Mapa == 2)
        {
            MapaTexture.texture = Round3Texture;
            SetaEsquerdaMapaGO.SetActive(true);
            SetaDireitaMapaGO.SetActive(true);
        }
        if (Mapa == 3)
        {
            MapaTexture.texture = Round4Texture;
            SetaEsquerdaMapaGO.SetActive(true);
            SetaDireitaMapaGO.SetActive(true);
        }
        if (Mapa == 4)
        {
            MapaTexture.texture = Round5Texture;
            SetaEsquerdaMapaGO.SetActive(true);
            SetaDireitaMapaGO.SetActive(false);
        }

        // Saves after every refresh, so the choice persists and Start reloads it the next time.
        PlayerPrefs.SetInt("SelectedMap", Mapa);
        PlayerPrefs.SetInt("SelectedObjects", Objects);
    }

    public void OnClick()
    {
        MenuSource.PlayOneShot(ClickSound);

        // Only the flag matching this arrow is set, so one click moves one index by one. Both
        // previews are then refreshed.
        if (ThisIsSetaEsquerdaObjetos)
            Objects--;
        if (ThisIsSetaDireitaObjetos)
            Objects++;

        if (ThisIsSetaEsquerdaMapa)
            Mapa--;
        if (ThisIsSetaDireitaMapa)
            Mapa++;

        StartCoroutine(UpdateObjects());
    }
}
