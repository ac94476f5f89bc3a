/*
 * Tracks the state of eight named balls in a scene once per physics step. Start finds each ball
 * and its Rigidbody by name, then clears the shared static flags for who threw each ball, whether
 * it has an owner and whether it causes damage. FixedUpdate copies the static owner and damage
 * flags into per-instance fields and marks a ball available when it has no parent transform. It
 * also ends a ball's damage state, clearing all four players' throw flags for it, once its speed
 * drops below 10 or its Rigidbody is gone. Because the flags are static, they are shared by every
 * instance of this component and by any script that reads or writes them.
 */
using UnityEngine;
using UnityEngine.UI;
public class BallsCheckStatusPractice : MonoBehaviour
{
    /// <summary>
    /// Set in Start by looking up scene objects whose names match these field names without the GO
    /// suffix. A null entry makes that ball count as unavailable in FixedUpdate.
    /// </summary>
    public GameObject BolaPraiaGO;
    public GameObject BolaPraia2GO;
    public GameObject BolaPraia3GO;
    public GameObject BolaPraia4GO;
    public GameObject BolaPraia5GO;
    public GameObject BolaPraia6GO;
    public GameObject BolaPraia7GO;
    public GameObject BolaPraia8GO;

    /// <summary>
    /// Rigidbodies of the same eight balls, read only for their speed in the damage check. A
    /// missing or destroyed one ends that ball's damage state, just as a slow ball does.
    /// </summary>
    public Rigidbody BolaPraiaRig;
    public Rigidbody BolaPraia2Rig;
    public Rigidbody BolaPraia3Rig;
    public Rigidbody BolaPraia4Rig;
    public Rigidbody BolaPraia5Rig;
    public Rigidbody BolaPraia6Rig;
    public Rigidbody BolaPraia7Rig;
    public Rigidbody BolaPraia8Rig;

    // Who threw the Ball
    public static bool Player1ThrowedBolaPraia;
    /// <summary>
    /// Static throw flags, one per ball for each of four players. FixedUpdate only ever sets them
    /// to false, clearing all four for a ball at once when that ball's damage state ends.
    /// </summary>
    public static bool Player1ThrowedBolaPraia2;
    public static bool Player1ThrowedBolaPraia3;
    public static bool Player1ThrowedBolaPraia4;
    public static bool Player1ThrowedBolaPraia5;
    public static bool Player1ThrowedBolaPraia6;
    public static bool Player1ThrowedBolaPraia7;
    public static bool Player1ThrowedBolaPraia8;

    public static bool Player2ThrowedBolaPraia;
    public static bool Player2ThrowedBolaPraia2;
    public static bool Player2ThrowedBolaPraia3;
    public static bool Player2ThrowedBolaPraia4;
    public static bool Player2ThrowedBolaPraia5;
    public static bool Player2ThrowedBolaPraia6;
    public static bool Player2ThrowedBolaPraia7;
    public static bool Player2ThrowedBolaPraia8;

    public static bool Player3ThrowedBolaPraia;
    public static bool Player3ThrowedBolaPraia2;
    public static bool Player3ThrowedBolaPraia3;
    public static bool Player3ThrowedBolaPraia4;
    public static bool Player3ThrowedBolaPraia5;
    public static bool Player3ThrowedBolaPraia6;
    public static bool Player3ThrowedBolaPraia7;
    public static bool Player3ThrowedBolaPraia8;

    public static bool Player4ThrowedBolaPraia;
    public static bool Player4ThrowedBolaPraia2;
    public static bool Player4ThrowedBolaPraia3;
    public static bool Player4ThrowedBolaPraia4;
    public static bool Player4ThrowedBolaPraia5;
    public static bool Player4ThrowedBolaPraia6;
    public static bool Player4ThrowedBolaPraia7;
    public static bool Player4ThrowedBolaPraia8;

    // Check if Ball Cause Damage

    public bool BolaPraiaEstaDisponivel;
    public bool BolaPraia2EstaDisponivel;
    public bool BolaPraia3EstaDisponivel;
    public bool BolaPraia4EstaDisponivel;
    public bool BolaPraia5EstaDisponivel;
    public bool BolaPraia6EstaDisponivel;
    public bool BolaPraia7EstaDisponivel;
    public bool BolaPraia8EstaDisponivel;

    /// <summary>
    /// Static damage flags. This class never sets them to true; it only resets them in Start and
    /// clears them in FixedUpdate when the ball is slower than 10 or has no Rigidbody.
    /// </summary>
    public static bool BolaPraiaCauseDanos;
    public static bool BolaPraia2CauseDanos;
    public static bool BolaPraia3CauseDanos;
    public static bool BolaPraia4CauseDanos;
    public static bool BolaPraia5CauseDanos;
    public static bool BolaPraia6CauseDanos;
    public static bool BolaPraia7CauseDanos;
    public static bool BolaPraia8CauseDanos;

    /// <summary>
    /// Instance copies of the static damage flags, refreshed at the start of each FixedUpdate so
    /// that their values appear per component in the Unity Inspector. Nothing here reads them back.
    /// </summary>
    public bool BolaPraiaCauseDanosCheck;
    public bool BolaPraia2CauseDanosCheck;
    public bool BolaPraia3CauseDanosCheck;
    public bool BolaPraia4CauseDanosCheck;
    public bool BolaPraia5CauseDanosCheck;
    public bool BolaPraia6CauseDanosCheck;
    public bool BolaPraia7CauseDanosCheck;
    public bool BolaPraia8CauseDanosCheck;

    // Ball Ownership

    public static bool BolaPraiaTemDono;
    public static bool BolaPraia2TemDono;
    public static bool BolaPraia3TemDono;
    public static bool BolaPraia4TemDono;
    public static bool BolaPraia5TemDono;
    public static bool BolaPraia6TemDono;
    public static bool BolaPraia7TemDono;
    public static bool BolaPraia8TemDono;

    /// <summary>
    /// Instance copies of the static owner flags, refreshed the same way as the damage copies. The
    /// owner flags themselves are only reset and mirrored here, never used for a decision.
    /// </summary>
    public bool BolaPraiaTemDonoCheck;
    public bool BolaPraia2TemDonoCheck;
    public bool BolaPraia3TemDonoCheck;
    public bool BolaPraia4TemDonoCheck;
    public bool BolaPraia5TemDonoCheck;
    public bool BolaPraia6TemDonoCheck;
    public bool BolaPraia7TemDonoCheck;
    public bool BolaPraia8TemDonoCheck;

    void Start()
    {
        // GameObject.Find returns null when no active object has the given name, so a ball that is
        // absent or inactive at start leaves its field null.
        BolaPraiaGO = GameObject.Find("BolaPraia");
        BolaPraia2GO = GameObject.Find("BolaPraia2");
        BolaPraia3GO = GameObject.Find("BolaPraia3");
        BolaPraia4GO = GameObject.Find("BolaPraia4");
        BolaPraia5GO = GameObject.Find("BolaPraia5");
        BolaPraia6GO = GameObject.Find("BolaPraia6");
        BolaPraia7GO = GameObject.Find("BolaPraia7");
        BolaPraia8GO = GameObject.Find("BolaPraia8");


        // Each ball is found by name a second time rather than through the field set above. A ball
        // without a Rigidbody leaves its field null, which the damage check treats like a stopped
        // ball.
        BolaPraiaRig = GameObject.Find("BolaPraia").GetComponent<Rigidbody>();
        BolaPraia2Rig = GameObject.Find("BolaPraia2").GetComponent<Rigidbody>();
        BolaPraia3Rig = GameObject.Find("BolaPraia3").GetComponent<Rigidbody>();
        BolaPraia4Rig = GameObject.Find("BolaPraia4").GetComponent<Rigidbody>();
        BolaPraia5Rig = GameObject.Find("BolaPraia5").GetComponent<Rigidbody>();
        BolaPraia6Rig = GameObject.Find("BolaPraia6").GetComponent<Rigidbody>();
        BolaPraia7Rig = GameObject.Find("BolaPraia7").GetComponent<Rigidbody>();
        BolaPraia8Rig = GameObject.Find("BolaPraia8").GetComponent<Rigidbody>();


        // Ball Throwed

        Player1ThrowedBolaPraia = false;
        // Static fields keep their values across scene loads, so clearing them here starts each
        // run from a neutral state instead of carrying flags over from earlier play.
        Player2ThrowedBolaPraia = false;

        Player1ThrowedBolaPraia2 = false;
        Player1ThrowedBolaPraia3 = false;
        Player1ThrowedBolaPraia4 = false;
        Player1ThrowedBolaPraia5 = false;
        Player1ThrowedBolaPraia6 = false;
        Player1ThrowedBolaPraia7 = false;
        Player1ThrowedBolaPraia8 = false;

        Player2ThrowedBolaPraia = false;
        Player2ThrowedBolaPraia2 = false;
        Player2ThrowedBolaPraia3 = false;
        Player2ThrowedBolaPraia4 = false;
        Player2ThrowedBolaPraia5 = false;
        Player2ThrowedBolaPraia6 = false;
        Player2ThrowedBolaPraia7 = false;
        Player2ThrowedBolaPraia8 = false;

        Player3ThrowedBolaPraia= false;
        Player3ThrowedBolaPraia2 = false;
        Player3ThrowedBolaPraia3 = false;
        Player3ThrowedBolaPraia4 = false;
        Player3ThrowedBolaPraia5 = false;
        Player3ThrowedBolaPraia6 = false;
        Player3ThrowedBolaPraia7 = false;
        Player3ThrowedBolaPraia8 = false;

        Player4ThrowedBolaPraia = false;
        Player4ThrowedBolaPraia2 = false;
        Player4ThrowedBolaPraia3 = false;
        Player4ThrowedBolaPraia4 = false;
        Player4ThrowedBolaPraia5 = false;
        Player4ThrowedBolaPraia6 = false;
        Player4ThrowedBolaPraia7 = false;
        Player4ThrowedBolaPraia8 = false;


        // Ball has ownership

        BolaPraiaTemDono = false;
        BolaPraia2TemDono = false;
        BolaPraia3TemDono = false;
        BolaPraia4TemDono = false;
        BolaPraia5TemDono = false;
        BolaPraia6TemDono = false;
        BolaPraia7TemDono = false;
        BolaPraia8TemDono = false;

        // Ball Damage

        BolaPraiaCauseDanos = false;
        // No ball starts in a damaging state, so the speed check in FixedUpdate does nothing for a
        // ball until its flag is set elsewhere.
        BolaPraia2CauseDanos = false;
        BolaPraia3CauseDanos = false;
        BolaPraia4CauseDanos = false;
        BolaPraia5CauseDanos = false;
        BolaPraia6CauseDanos = false;
        BolaPraia7CauseDanos = false;
        BolaPraia8CauseDanos = false;
    }




    /// <summary>
    /// Runs once per physics step in three passes: mirror the static flags, recompute availability,
    /// then expire damage on slow or missing balls.
    /// </summary>
    void FixedUpdate()
    {

        // The mirrors are copied before the damage pass. A flag cleared later in this step
        // therefore still shows true in the Check fields until the next step.
        BolaPraiaTemDonoCheck = BolaPraiaTemDono;
        BolaPraia2TemDonoCheck = BolaPraia2TemDono;
        BolaPraia3TemDonoCheck = BolaPraia3TemDono;
        BolaPraia4TemDonoCheck = BolaPraia4TemDono;
        BolaPraia5TemDonoCheck = BolaPraia5TemDono;
        BolaPraia6TemDonoCheck = BolaPraia6TemDono;
        BolaPraia7TemDonoCheck = BolaPraia7TemDono;
        BolaPraia8TemDonoCheck = BolaPraia8TemDono;

        BolaPraiaCauseDanosCheck = BolaPraiaCauseDanos;
        BolaPraia2CauseDanosCheck = BolaPraia2CauseDanos;
        BolaPraia3CauseDanosCheck = BolaPraia3CauseDanos;
        BolaPraia4CauseDanosCheck = BolaPraia4CauseDanos;
        BolaPraia5CauseDanosCheck = BolaPraia5CauseDanos;
        BolaPraia6CauseDanosCheck = BolaPraia6CauseDanos;
        BolaPraia7CauseDanosCheck = BolaPraia7CauseDanos;
        BolaPraia8CauseDanosCheck = BolaPraia8CauseDanos;


        // Without braces, the first else belongs to the inner parent test and the second to the
        // outer existence test. Example: a ball held under another transform gets false from the
        // inner else, while a destroyed ball, whose reference tests false in Unity, gets false
        // from the outer else.
        if (BolaPraiaGO)
        // Checando se a bola está disponível
        if (BolaPraiaGO.transform.parent == null) { BolaPraiaEstaDisponivel = true; } else { BolaPraiaEstaDisponivel = false; }
        else { BolaPraiaEstaDisponivel = false; }

        // The remaining balls use the same two-level test, so only an existing, unparented ball
        // counts as available.
        if (BolaPraia2GO)
        // Checando se a bola está disponível
        if (BolaPraia2GO.transform.parent == null) { BolaPraia2EstaDisponivel = true; } else { BolaPraia2EstaDisponivel = false; }
        else { BolaPraia2EstaDisponivel = false; }

        if (BolaPraia3GO)
        // Checando se a bola está disponível
        if (BolaPraia3GO.transform.parent == null) { BolaPraia3EstaDisponivel = true; } else { BolaPraia3EstaDisponivel = false; }
        else { BolaPraia3EstaDisponivel = false; }

        if (BolaPraia4GO)
        // Checando se a bola está disponível
        if (BolaPraia4GO.transform.parent == null) { BolaPraia4EstaDisponivel = true; } else { BolaPraia4EstaDisponivel = false; }
        else { BolaPraia4EstaDisponivel = false; }

        if (BolaPraia5GO) 
        // Checando se a bola está disponível
        if (BolaPraia5GO.transform.parent == null) { BolaPraia5EstaDisponivel = true; } else { BolaPraia5EstaDisponivel = false; }
        else { BolaPraia5EstaDisponivel = false; }

        if (BolaPraia6GO)
        // Checando se a bola está disponível
        if (BolaPraia6GO.transform.parent == null) { BolaPraia6EstaDisponivel = true; } else { BolaPraia6EstaDisponivel = false; }
        else { BolaPraia6EstaDisponivel = false; }

        if (BolaPraia7GO)
        // Checando se a bola está disponível
        if (BolaPraia7GO.transform.parent == null) { BolaPraia7EstaDisponivel = true; } else { BolaPraia7EstaDisponivel = false; }
        else { BolaPraia7EstaDisponivel = false; }

        if (BolaPraia8GO)
        // Checando se a bola está disponível
        if (BolaPraia8GO.transform.parent == null) { BolaPraia8EstaDisponivel = true; } else { BolaPraia8EstaDisponivel = false; }
        else { BolaPraia8EstaDisponivel = false; }


        // The empty branch keeps the damage state while the Rigidbody exists and moves at 10 or
        // more units per second. Otherwise the damage flag and all four players' throw flags for
        // this ball are cleared. Example: velocity (6, 8, 0) has magnitude 10 and keeps the state,
        // while (6, 7.9, 0) gives about 9.92 and clears it.
        if (BolaPraiaCauseDanos)
        if (BolaPraiaRig && BolaPraiaRig.velocity.magnitude >= 10) { } else { BolaPraiaCauseDanos = false; Player1ThrowedBolaPraia = false; Player2ThrowedBolaPraia = false; Player3ThrowedBolaPraia = false; Player4ThrowedBolaPraia = false;  }

        // Only a ball currently flagged as damaging is checked, so its throw flags are left alone
        // while its damage flag is false.
        if (BolaPraia2CauseDanos)
        if (BolaPraia2Rig && BolaPraia2Rig.velocity.magnitude >= 10) { } else { BolaPraia2CauseDanos = false; Player1ThrowedBolaPraia2 = false; Player2ThrowedBolaPraia2 = false; Player3ThrowedBolaPraia2 = false; Player4ThrowedBolaPraia2 = false;  }

        if (BolaPraia3CauseDanos)
        if (BolaPraia3Rig && BolaPraia3Rig.velocity.magnitude >= 10) { } else { BolaPraia3CauseDanos = false; Player1ThrowedBolaPraia3 = false; Player2ThrowedBolaPraia3 = false; Player3ThrowedBolaPraia3 = false; Player4ThrowedBolaPraia3 = false;  }

        if (BolaPraia4CauseDanos)
        if (BolaPraia4Rig && BolaPraia4Rig.velocity.magnitude >= 10) { } else { BolaPraia4CauseDanos = false; Player1ThrowedBolaPraia4 = false; Player2ThrowedBolaPraia4 = false; Player3ThrowedBolaPraia4 = false; Player4ThrowedBolaPraia4 = false;  }

        if (BolaPraia5CauseDanos)
        if (BolaPraia5Rig && BolaPraia5Rig.velocity.magnitude >= 10) { } else { BolaPraia5CauseDanos = false; Player1ThrowedBolaPraia5 = false; Player2ThrowedBolaPraia5 = false; Player3ThrowedBolaPraia5 = false; Player4ThrowedBolaPraia5 = false;  }
        
        if (BolaPraia6CauseDanos)
        if (BolaPraia6Rig && BolaPraia6Rig.velocity.magnitude >= 10) { } else { BolaPraia6CauseDanos = false; Player1ThrowedBolaPraia6 = false; Player2ThrowedBolaPraia6 = false; Player3ThrowedBolaPraia6 = false; Player4ThrowedBolaPraia6 = false;  }
        
        if (BolaPraia7CauseDanos)
        if (BolaPraia7Rig && BolaPraia7Rig.velocity.magnitude >= 10) { } else { BolaPraia7CauseDanos = false; Player1ThrowedBolaPraia7 = false; Player2ThrowedBolaPraia7 = false; Player3ThrowedBolaPraia7 = false; Player4ThrowedBolaPraia7 = false; } 
        
        // The last ball follows the same rule. The threshold of 10 is written into each of the
        // eight checks separately, so changing it means changing every one of them.
        if (BolaPraia8CauseDanos)
        if (BolaPraia8Rig && BolaPraia8Rig.velocity.magnitude >= 10) { } else { BolaPraia8CauseDanos = false; Player1ThrowedBolaPraia8 = false; Player2ThrowedBolaPraia8 = false; Player3ThrowedBolaPraia8 = false; Player4ThrowedBolaPraia8 = false; }



    }

}
