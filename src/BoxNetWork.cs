/*
 * Drives one networked breakable box. When its Fracture flag turns true, it turns off the box's
 * own collider and shadow, plays a sound, and throws twelve pieces outward on fresh rigidbodies.
 * About three seconds later it reassembles the pieces and puts the box back at a fixed spot. Both
 * phases are coroutines started from FixedUpdate, each guarded by a one-time latch, and the owning
 * peer broadcasts the Fracture and Restructure flags by RPC so other peers play the same sequence.
 * Position and rotation flow from the owner through OnSerializeNetworkView into atualPosition and
 * atualRotation, which non-owners ease toward each physics step.
 */
using System;
using System.Collections;
using Boo.Lang;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

/// <summary>
/// RequireComponent makes Unity add a Rigidbody whenever this component is added, so the rigidbody
/// lookup in Start and the constraint changes in the coroutines have a body to act on.
/// </summary>
[Serializable]
[RequireComponent(typeof(Rigidbody))]
public class BoxNetWork : MonoBehaviour
{
    /// <summary>
    /// Set in Start. Its isMine decides which peer sends the RPCs and writes the stream, and which
    /// peers ease toward received values instead.
    /// </summary>
    public NetworkView NetView;
    public AudioSource ThisAudioSource;
    public AudioClip ExplosionSound;
    public AudioClip WoodBrokenSound;
    public AudioClip GlassBrokenSound;
    public Vector3 tilt = Vector3.zero;
    public float speed;
    private float circ;
    private Vector3 previousPosition;
    public Rigidbody thisRidigbody;
    /// <summary>
    /// The owner fills these from its body just before writing them to the stream. Peers that read
    /// store into atualPosition and atualRotation instead.
    /// </summary>
    public Vector3 syncPosition = Vector3.zero;
    public Vector3 syncVelocity = Vector3.zero;
    public Quaternion syncRotation = Quaternion.identity;
    /// <summary>
    /// Latest position received from the owner, which FixedUpdate on non-owners pulls the body
    /// toward. It starts at the origin, so before the first packet a remote copy moves toward (0,
    /// 0, 0).
    /// </summary>
    public Vector3 atualPosition = Vector3.zero;
    public Quaternion atualRotation;
    /// <summary>
    /// The twelve pieces of the box, found by name in Start according to which box this is.
    /// Fracture and restructure apply the same steps to each of them.
    /// </summary>
    public GameObject BoxTNT001;
    public GameObject BoxTNT002;
    public GameObject BoxTNT003;
    public GameObject BoxTNT004;
    public GameObject BoxTNT005;
    public GameObject BoxTNT006;
    public GameObject BoxTNT007;
    public GameObject BoxTNT008;
    public GameObject BoxTNT009;
    public GameObject BoxTNT010;
    public GameObject BoxTNT011;
    public GameObject BoxTNT012;
    /// <summary>
    /// Each piece's localPosition, captured in Start before any break and written back in
    /// BoxRestructureEffect to put the box together again.
    /// </summary>
    public Vector3 BoxTNT001Position;
    public Vector3 BoxTNT002Position;
    public Vector3 BoxTNT003Position;
    public Vector3 BoxTNT004Position;
    public Vector3 BoxTNT005Position;
    public Vector3 BoxTNT006Position;
    public Vector3 BoxTNT007Position;
    public Vector3 BoxTNT008Position;
    public Vector3 BoxTNT009Position;
    public Vector3 BoxTNT010Position;
    public Vector3 BoxTNT011Position;
    public Vector3 BoxTNT012Position;
    /// <summary>
    /// Local euler angles that every piece is set to on reassembly; the constructor makes it (270,
    /// 180, 0). The pieces' own starting rotations are never recorded, so all twelve get this one
    /// rotation back.
    /// </summary>
    public Vector3 BoxPiecesRotation;
    public GameObject BoxExplosionEffect;
    public Collider ThisCollider;
    /// <summary>
    /// Phase flags read by FixedUpdate. OnlineFracture sets them, and so does the end of
    /// BoxFractureEffect for Restructure; only the end of BoxRestructureEffect clears them.
    /// </summary>
    public bool Fracture;
    public bool Restructure;
    /// <summary>
    /// Latches set when FixedUpdate starts a phase's coroutine, so a flag that stays true over many
    /// physics steps starts its coroutine once. They are cleared only at the end of
    /// BoxRestructureEffect.
    /// </summary>
    public bool CallRestructureOneTime;
    public bool CallFractureOneTime;
    /// <summary>
    /// True for objects named BolaPraia5 to BolaPraia8. Such boxes never break: FixedUpdate skips
    /// both phases for them, and Start skips caching piece positions.
    /// </summary>
    public bool ThisIsBoxMetal;
    /// <summary>
    /// Placed every frame by LateUpdate, and hidden from the start of a break until the box is put
    /// back.
    /// </summary>
    public GameObject FakeShadowGO;
    /// <summary>
    /// The field initializers already give most of these values. The constructor assigns them again
    /// and also sets the rotation the pieces get on reassembly.
    /// </summary>
    public BoxNetWork()
    {
        tilt = Vector3.zero;
        syncPosition = Vector3.zero;
        syncVelocity = Vector3.zero;
        syncRotation = Quaternion.identity;
        atualPosition = Vector3.zero;
        BoxPiecesRotation = new Vector3(270f, 180f, 0f);
    }

    // Initial Setup  
    public virtual void Start()
    {
        // Unity calls Start once before the first FixedUpdate, so these components are in place
        // before any flag is checked.
        this.NetView = this.GetComponent<NetworkView>();
        this.ThisCollider = this.GetComponent<Collider>();
        this.ThisAudioSource = (AudioSource) this.GetComponent(typeof (AudioSource));
        this.thisRidigbody = (Rigidbody) this.GetComponent(typeof (Rigidbody));
        this.Fracture = false;
        // The object's name picks the box kind. BolaPraia5 to 8 are metal, while BolaPraia, 2, 3
        // and 4 each take their pieces from a different set of scene objects, and the same names
        // later choose the sound and the explosion effect.
        if ((this.gameObject.name == "BolaPraia5") || (this.gameObject.name == "BolaPraia6") || (this.gameObject.name == "BolaPraia7") || (this.gameObject.name == "BolaPraia8"))
        {
            this.ThisIsBoxMetal = true;
        }
        // GameObject.Find searches the whole scene by name and returns only active objects, so the
        // pieces must be active and uniquely named when Start runs.
        if (this.gameObject.name == "BolaPraia")
        {
            this.BoxTNT001 = GameObject.Find("BoxTNT.001");
            this.BoxTNT002 = GameObject.Find("BoxTNT.002");
            this.BoxTNT003 = GameObject.Find("BoxTNT.003");
            this.BoxTNT004 = GameObject.Find("BoxTNT.004");
            this.BoxTNT005 = GameObject.Find("BoxTNT.005");
            this.BoxTNT006 = GameObject.Find("BoxTNT.006");
            this.BoxTNT007 = GameObject.Find("BoxTNT.007");
            this.BoxTNT008 = GameObject.Find("BoxTNT.008");
            this.BoxTNT009 = GameObject.Find("BoxTNT.009");
            this.BoxTNT010 = GameObject.Find("BoxTNT.010");
            this.BoxTNT011 = GameObject.Find("BoxTNT.011");
            this.BoxTNT012 = GameObject.Find("BoxTNT.012");
        }
        if (this.gameObject.name == "BolaPraia2")
        {
            this.BoxTNT001 = GameObject.Find("BoxRadioActive.001");
            this.BoxTNT002 = GameObject.Find("BoxRadioActive.002");
            this.BoxTNT003 = GameObject.Find("BoxRadioActive.003");
            this.BoxTNT004 = GameObject.Find("BoxRadioActive.004");
            this.BoxTNT005 = GameObject.Find("BoxRadioActive.005");
            this.BoxTNT006 = GameObject.Find("BoxRadioActive.006");
            this.BoxTNT007 = GameObject.Find("BoxRadioActive.007");
            this.BoxTNT008 = GameObject.Find("BoxRadioActive.008");
            this.BoxTNT009 = GameObject.Find("BoxRadioActive.009");
            this.BoxTNT010 = GameObject.Find("BoxRadioActive.010");
            this.BoxTNT011 = GameObject.Find("BoxRadioActive.011");
            this.BoxTNT012 = GameObject.Find("BoxRadioActive.012");
        }
        if (this.gameObject.name == "BolaPraia3")
        {
            this.BoxTNT001 = GameObject.Find("BoxGlass.001");
            this.BoxTNT002 = GameObject.Find("BoxGlass.002");
            this.BoxTNT003 = GameObject.Find("BoxGlass.003");
            this.BoxTNT004 = GameObject.Find("BoxGlass.004");
            this.BoxTNT005 = GameObject.Find("BoxGlass.005");
            this.BoxTNT006 = GameObject.Find("BoxGlass.006");
            this.BoxTNT007 = GameObject.Find("BoxGlass.007");
            this.BoxTNT008 = GameObject.Find("BoxGlass.008");
            this.BoxTNT009 = GameObject.Find("BoxGlass.009");
            this.BoxTNT010 = GameObject.Find("BoxGlass.010");
            this.BoxTNT011 = GameObject.Find("BoxGlass.011");
            this.BoxTNT012 = GameObject.Find("BoxGlass.012");
        }
        if (this.gameObject.name == "BolaPraia4")
        {
            this.BoxTNT001 = GameObject.Find("BoxWood.001");
            this.BoxTNT002 = GameObject.Find("BoxWood.002");
            this.BoxTNT003 = GameObject.Find("BoxWood.003");
            this.BoxTNT004 = GameObject.Find("BoxWood.004");
            this.BoxTNT005 = GameObject.Find("BoxWood.005");
            this.BoxTNT006 = GameObject.Find("BoxWood.006");
            this.BoxTNT007 = GameObject.Find("BoxWood.007");
            this.BoxTNT008 = GameObject.Find("BoxWood.008");
            this.BoxTNT009 = GameObject.Find("BoxWood.009");
            this.BoxTNT010 = GameObject.Find("BoxWood.010");
            this.BoxTNT011 = GameObject.Find("BoxWood.011");
            this.BoxTNT012 = GameObject.Find("BoxWood.012");
        }
        // Recorded once, while every piece still sits in its assembled place, because the fracture
        // moves the pieces and restructure needs these values to undo it.
        if (!this.ThisIsBoxMetal)
        {
            this.BoxTNT001Position = this.BoxTNT001.transform.localPosition;
            this.BoxTNT002Position = this.BoxTNT002.transform.localPosition;
            this.BoxTNT003Position = this.BoxTNT003.transform.localPosition;
            this.BoxTNT004Position = this.BoxTNT004.transform.localPosition;
            this.BoxTNT005Position = this.BoxTNT005.transform.localPosition;
            this.BoxTNT006Position = this.BoxTNT006.transform.localPosition;
            this.BoxTNT007Position = this.BoxTNT007.transform.localPosition;
            this.BoxTNT008Position = this.BoxTNT008.transform.localPosition;
            this.BoxTNT009Position = this.BoxTNT009.transform.localPosition;
            this.BoxTNT010Position = this.BoxTNT010.transform.localPosition;
            this.BoxTNT011Position = this.BoxTNT011.transform.localPosition;
            this.BoxTNT012Position = this.BoxTNT012.transform.localPosition;
        }
    }

    /// <summary>
    /// Called by Unity's NetworkView each serialization tick; the owner writes and other peers
    /// read. Both sides must serialize the same values in the same order, position then rotation,
    /// or the reader fills the wrong field.
    /// </summary>
    public virtual void OnSerializeNetworkView(BitStream stream, NetworkMessageInfo info)
    {
        if (stream.isWriting)
        {
            // Position is taken from the rigidbody and rotation from the transform.
            this.syncPosition = this.thisRidigbody.position;
            stream.Serialize(ref this.syncPosition);
            this.syncRotation = this.thisRidigbody.transform.rotation;
            stream.Serialize(ref this.syncRotation);
        }
        else
        {
            // Stored rather than applied; FixedUpdate moves the body a fraction of the way toward
            // these values on each step.
            stream.Serialize(ref this.atualPosition);
            stream.Serialize(ref this.atualRotation);
        }
    }

    /// <summary>
    /// Runs once per break on every peer whose Fracture flag turns true, owner or not, because
    /// FixedUpdate checks the flags without an ownership test. On the owner, the RPC at the top pushes
    /// its current Fracture and Restructure values to all peers, itself included, so remote
    /// copies raise Fracture and start their own copy of this effect.
    /// </summary>
    public virtual IEnumerator BoxFractureEffect()
    {
        if (this.NetView.isMine)
        {
            this.NetView.RPC("OnlineFracture", RPCMode.All, new object[] {this.Fracture, this.Restructure});
        }
        // The box's own collider stays off for the whole broken phase. It comes back in
        // BoxRestructureEffect only after the pieces have lost their colliders and rigidbodies.
        this.ThisCollider.enabled = false;
        this.FakeShadowGO.SetActive(false);
        // Only BolaPraia and BolaPraia2 explode with a sound and a visual effect; BolaPraia3 and
        // BolaPraia4 play only their breaking sound.
        if (this.gameObject.name == "BolaPraia" || this.gameObject.name == "BolaPraia2")
        {
            this.ThisAudioSource.PlayOneShot(this.ExplosionSound);
        }
        if (this.gameObject.name == "BolaPraia3")
        {
            this.ThisAudioSource.PlayOneShot(this.GlassBrokenSound);
        }
        if (this.gameObject.name == "BolaPraia4")
        {
            this.ThisAudioSource.PlayOneShot(this.WoodBrokenSound);
        }
        if (this.gameObject.name == "BolaPraia" || this.gameObject.name == "BolaPraia2")
        {
            this.BoxExplosionEffect.SetActive(true);
        }
        // Freezing the box's own body holds it in place while the pieces move on rigidbodies of
        // their own.
        this.thisRidigbody.constraints = RigidbodyConstraints.FreezeAll;
        // Each piece gets a new Rigidbody for this break. BoxRestructureEffect destroys it again,
        // so a later break adds a fresh one.
        this.BoxTNT001.AddComponent(typeof (Rigidbody));
        this.BoxTNT002.AddComponent(typeof (Rigidbody));
        this.BoxTNT003.AddComponent(typeof (Rigidbody));
        this.BoxTNT004.AddComponent(typeof (Rigidbody));
        this.BoxTNT005.AddComponent(typeof (Rigidbody));
        this.BoxTNT006.AddComponent(typeof (Rigidbody));
        this.BoxTNT007.AddComponent(typeof (Rigidbody));
        this.BoxTNT008.AddComponent(typeof (Rigidbody));
        this.BoxTNT009.AddComponent(typeof (Rigidbody));
        this.BoxTNT010.AddComponent(typeof (Rigidbody));
        this.BoxTNT011.AddComponent(typeof (Rigidbody));
        this.BoxTNT012.AddComponent(typeof (Rigidbody));
        // Each piece is launched along one of its own local axes at a fixed speed from 2 to 6. For
        // example, piece 6 moves along its negative right axis at 6 units per second, so the
        // pieces scatter in set directions with no randomness.
        this.BoxTNT001.GetComponent<Rigidbody>().velocity = (-this.BoxTNT001.transform.up * 4f);
        this.BoxTNT002.GetComponent<Rigidbody>().velocity = (this.BoxTNT002.transform.forward * 4f);
        this.BoxTNT003.GetComponent<Rigidbody>().velocity = (this.BoxTNT003.transform.right * 4f);
        this.BoxTNT004.GetComponent<Rigidbody>().velocity = (-this.BoxTNT004.transform.forward * 5f);
        this.BoxTNT005.GetComponent<Rigidbody>().velocity = (this.BoxTNT005.transform.up * 5f);
        this.BoxTNT006.GetComponent<Rigidbody>().velocity = (-this.BoxTNT006.transform.right * 6f);
        this.BoxTNT007.GetComponent<Rigidbody>().velocity = (this.BoxTNT007.transform.up * 3f);
        this.BoxTNT008.GetComponent<Rigidbody>().velocity = (-this.BoxTNT008.transform.forward * 5f);
        this.BoxTNT009.GetComponent<Rigidbody>().velocity = (this.BoxTNT009.transform.right * 4f);
        this.BoxTNT010.GetComponent<Rigidbody>().velocity = (-this.BoxTNT010.transform.up * 3f);
        this.BoxTNT011.GetComponent<Rigidbody>().velocity = (this.BoxTNT011.transform.forward * 2f);
        this.BoxTNT012.GetComponent<Rigidbody>().velocity = (-this.BoxTNT012.transform.up * 5f);
        // Pieces collide only while the box is broken; their colliders are turned back off during
        // restructure.
        this.BoxTNT001.GetComponent<MeshCollider>().enabled = true;
        this.BoxTNT002.GetComponent<MeshCollider>().enabled = true;
        this.BoxTNT003.GetComponent<MeshCollider>().enabled = true;
        this.BoxTNT004.GetComponent<MeshCollider>().enabled = true;
        this.BoxTNT005.GetComponent<MeshCollider>().enabled = true;
        this.BoxTNT006.GetComponent<MeshCollider>().enabled = true;
        this.BoxTNT007.GetComponent<MeshCollider>().enabled = true;
        this.BoxTNT008.GetComponent<MeshCollider>().enabled = true;
        this.BoxTNT009.GetComponent<MeshCollider>().enabled = true;
        this.BoxTNT010.GetComponent<MeshCollider>().enabled = true;
        this.BoxTNT011.GetComponent<MeshCollider>().enabled = true;
        this.BoxTNT012.GetComponent<MeshCollider>().enabled = true;
        // The pieces fly for three seconds before the effect is hidden and the rebuild phase is
        // requested.
        yield return new WaitForSeconds(3f);
        if (this.gameObject.name == "BolaPraia" || this.gameObject.name == "BolaPraia2")
        {
            this.BoxExplosionEffect.SetActive(false);
        }
        // Setting Restructure hands control back to FixedUpdate, which starts BoxRestructureEffect
        // on its next step because CallRestructureOneTime is still false. Each peer reaches this
        // point on its own timer.
        this.Restructure = true;
    }

    /// <summary>
    /// Started on the frame after BoxFractureEffect sets Restructure, about 3 seconds after the
    /// break. On the owner, its RPC sends Fracture and Restructure both true, which keeps remote copies in step.
    /// The flags are cleared only at the very end, after about 0.2 seconds of waits, and that
    /// clearing is local and is not sent out.
    /// </summary>
    public virtual IEnumerator BoxRestructureEffect()
    {
        if (this.NetView.isMine)
        {
            this.NetView.RPC("OnlineFracture", RPCMode.All, new object[] {this.Fracture, this.Restructure});
        }
        // The box is moved to the fixed world point (0, 10, 0), not to where it broke. Its body
        // stays frozen until the constraints are lifted below.
        this.transform.position = new Vector3(0f, 10f, 0f);
        yield return new WaitForSeconds(0.1f);
        this.FakeShadowGO.SetActive(true);
        // With the constraints removed, physics can move the box again.
        this.thisRidigbody.constraints = RigidbodyConstraints.None;
        // The piece colliders go off before the piece rigidbodies are destroyed. Destroy takes
        // effect only at the end of the frame, and the 0.1 second wait that follows lets that
        // happen before the pieces are moved back.
        this.BoxTNT001.GetComponent<MeshCollider>().enabled = false;
        this.BoxTNT002.GetComponent<MeshCollider>().enabled = false;
        this.BoxTNT003.GetComponent<MeshCollider>().enabled = false;
        this.BoxTNT004.GetComponent<MeshCollider>().enabled = false;
        this.BoxTNT005.GetComponent<MeshCollider>().enabled = false;
        this.BoxTNT006.GetComponent<MeshCollider>().enabled = false;
        this.BoxTNT007.GetComponent<MeshCollider>().enabled = false;
        this.BoxTNT008.GetComponent<MeshCollider>().enabled = false;
        this.BoxTNT009.GetComponent<MeshCollider>().enabled = false;
        this.BoxTNT010.GetComponent<MeshCollider>().enabled = false;
        this.BoxTNT011.GetComponent<MeshCollider>().enabled = false;
        this.BoxTNT012.GetComponent<MeshCollider>().enabled = false;
        UnityEngine.Object.Destroy(this.BoxTNT001.GetComponent<Rigidbody>());
        UnityEngine.Object.Destroy(this.BoxTNT002.GetComponent<Rigidbody>());
        UnityEngine.Object.Destroy(this.BoxTNT003.GetComponent<Rigidbody>());
        UnityEngine.Object.Destroy(this.BoxTNT004.GetComponent<Rigidbody>());
        UnityEngine.Object.Destroy(this.BoxTNT005.GetComponent<Rigidbody>());
        UnityEngine.Object.Destroy(this.BoxTNT006.GetComponent<Rigidbody>());
        UnityEngine.Object.Destroy(this.BoxTNT007.GetComponent<Rigidbody>());
        UnityEngine.Object.Destroy(this.BoxTNT008.GetComponent<Rigidbody>());
        UnityEngine.Object.Destroy(this.BoxTNT009.GetComponent<Rigidbody>());
        UnityEngine.Object.Destroy(this.BoxTNT010.GetComponent<Rigidbody>());
        UnityEngine.Object.Destroy(this.BoxTNT011.GetComponent<Rigidbody>());
        UnityEngine.Object.Destroy(this.BoxTNT012.GetComponent<Rigidbody>());
        yield return new WaitForSeconds(0.1f);
        // The box's collider returns only after the pieces no longer have bodies of their own.
        this.ThisCollider.enabled = true;
        // localRotation returns a copy, so each piece's rotation is edited in a local variable and
        // then assigned back.
        this.BoxTNT001.transform.localPosition = this.BoxTNT001Position;
        var rotation001 = this.BoxTNT001.transform.localRotation;
        rotation001.eulerAngles = this.BoxPiecesRotation;
        this.BoxTNT001.transform.localRotation = rotation001;
        this.BoxTNT002.transform.localPosition = this.BoxTNT002Position;
        var rotation002 = this.BoxTNT002.transform.localRotation;
        rotation002.eulerAngles = this.BoxPiecesRotation;
        this.BoxTNT002.transform.localRotation = rotation002;
        this.BoxTNT003.transform.localPosition = this.BoxTNT003Position;
        var rotation003 = this.BoxTNT003.transform.localRotation;
        rotation003.eulerAngles = this.BoxPiecesRotation;
        this.BoxTNT003.transform.localRotation = rotation003;
        this.BoxTNT004.transform.localPosition = this.BoxTNT004Position;
        var rotation004 = this.BoxTNT004.transform.localRotation;
        rotation004.eulerAngles = this.BoxPiecesRotation;
        this.BoxTNT004.transform.localRotation = rotation004;
        this.BoxTNT005.transform.localPosition = this.BoxTNT005Position;
        var rotation005 = this.BoxTNT005.transform.localRotation;
        rotation005.eulerAngles = this.BoxPiecesRotation;
        this.BoxTNT005.transform.localRotation = rotation005;
        this.BoxTNT006.transform.localPosition = this.BoxTNT006Position;
        var rotation006 = this.BoxTNT006.transform.localRotation;
        rotation006.eulerAngles = this.BoxPiecesRotation;
        this.BoxTNT006.transform.localRotation = rotation006;
        this.BoxTNT007.transform.localPosition = this.BoxTNT007Position;
        var rotation007 = this.BoxTNT007.transform.localRotation;
        rotation007.eulerAngles = this.BoxPiecesRotation;
        this.BoxTNT007.transform.localRotation = rotation007;
        this.BoxTNT008.transform.localPosition = this.BoxTNT008Position;
        var rotation008 = this.BoxTNT008.transform.localRotation;
        rotation008.eulerAngles = this.BoxPiecesRotation;
        this.BoxTNT008.transform.localRotation = rotation008;
        this.BoxTNT009.transform.localPosition = this.BoxTNT009Position;
        var rotation009 = this.BoxTNT009.transform.localRotation;
        rotation009.eulerAngles = this.BoxPiecesRotation;
        this.BoxTNT009.transform.localRotation = rotation009;
        this.BoxTNT010.transform.localPosition = this.BoxTNT010Position;
        var rotation010 = this.BoxTNT010.transform.localRotation;
        rotation010.eulerAngles = this.BoxPiecesRotation;
        this.BoxTNT010.transform.localRotation = rotation010;
        this.BoxTNT011.transform.localPosition = this.BoxTNT011Position;
        var rotation011 = this.BoxTNT011.transform.localRotation;
        rotation011.eulerAngles = this.BoxPiecesRotation;
        this.BoxTNT011.transform.localRotation = rotation011;
        this.BoxTNT012.transform.localPosition = this.BoxTNT012Position;
        var rotation012 = this.BoxTNT012.transform.localRotation;
        rotation012.eulerAngles = this.BoxPiecesRotation;
        this.BoxTNT012.transform.localRotation = rotation012;
        // All four flags and latches are cleared in the same step, so FixedUpdate never sees a
        // flag cleared while its latch is still set, or the reverse. After this, a new Fracture
        // value of true from the RPC starts another break.
        yield return new WaitForSeconds(0.2f);
        this.Fracture = false;
        this.CallFractureOneTime = false;
        this.Restructure = false;
        this.CallRestructureOneTime = false;
    }

    // Fixed Update  
    public virtual void FixedUpdate()
    {
        if (!this.NetView.isMine)
        {
            this.OnlineFracture(this.Fracture, this.Restructure);
        }
        // Metal boxes skip both phases. Each latch is set before StartCoroutine, so later steps
        // that still see the flag true do not start the coroutine a second time.
        if (!this.ThisIsBoxMetal)
        {
            if (this.Fracture && !this.CallFractureOneTime)
            {
                this.CallFractureOneTime = true;
                StartCoroutine(this.BoxFractureEffect());
            }
        }
        if (!this.ThisIsBoxMetal)
        {
            if (this.Restructure && !this.CallRestructureOneTime)
            {
                this.CallRestructureOneTime = true;
                StartCoroutine(this.BoxRestructureEffect());
            }
        }
        if (!this.NetView.isMine)
        {
            // Non-owners ease toward the owner's last sent pose, and Lerp clamps its factor to at
            // most 1. With a fixed step of 0.02 seconds, position closes 0.3 of the remaining gap
            // per step and rotation 0.6; with a step of 1/15 second or more, position snaps
            // straight to the target.
            this.thisRidigbody.position = Vector3.Lerp(this.transform.position, this.atualPosition, Time.fixedDeltaTime*15);
            this.thisRidigbody.rotation = Quaternion.Lerp(this.transform.rotation, this.atualRotation, Time.fixedDeltaTime*30);
        }
    }

    /// <summary>
    /// Runs every frame after the Update calls, so the shadow follows where the box ends up that
    /// frame. It keeps moving the shadow even while FakeShadowGO is inactive.
    /// </summary>
    public virtual void LateUpdate()
    {
        var FakeShadowGOPosition = this.FakeShadowGO.transform.position;
        // The shadow's height is fixed, while its x follows the box.
        FakeShadowGOPosition.y = -0.6259999f;
        this.FakeShadowGO.transform.position = FakeShadowGOPosition;
        FakeShadowGOPosition = this.FakeShadowGO.transform.position;
        FakeShadowGOPosition.x = this.transform.position.x;
        this.FakeShadowGO.transform.position = FakeShadowGOPosition;
        float sinTransform;
        // The shadow's z follows the box's z plus its height, so the shadow slides along z as the
        // box rises. A box at y 1 and z 2 puts the shadow at z = 2 + 0.4 + 1 + 0.3501996 =
        // 3.7501996.
        sinTransform = this.transform.position.z + 0.4f + this.transform.position.y + 0.3501996f;
        FakeShadowGOPosition = this.FakeShadowGO.transform.position;
        FakeShadowGOPosition.z = sinTransform;
        this.FakeShadowGO.transform.position = FakeShadowGOPosition;
        // The world rotation is reset to (270, 0, 0) every frame, so the shadow never turns with
        // the box.
        var newAngle = new Vector3(270f, 0f, 0f);
        var _Rotation = this.FakeShadowGO.transform.rotation;
        _Rotation.eulerAngles = newAngle;
        this.FakeShadowGO.transform.rotation = _Rotation;
    }

    /// <summary>
    /// Called through the RPC on every peer. It sets only the phase flags and leaves the latches
    /// alone, so a flag that is already true with its latch set does not restart its coroutine.
    /// </summary>
    [UnityEngine.RPC]
    public virtual void OnlineFracture(bool NewFracture, bool NewRestructure)
    {
        this.Fracture = NewFracture;
        this.Restructure = NewRestructure;
    }

    public virtual void Main()
    {
    }
}
