/*
 * Returns eight beach balls to the arena once they have stayed outside this trigger volume for
 * three seconds. OnTriggerExit marks a ball as out, FixedUpdate counts that ball's timer down, and
 * OnTriggerStay sets the timer back to 3 while the ball is inside. When a timer passes zero, the
 * ball is parented to a return point and held there for half a second. It is then launched along
 * that point's forward direction at StrengThrow. The balls share three return points in turn:
 * balls 1, 4 and 7 use the first, balls 2, 5 and 8 the second, and balls 3 and 6 the third.
 */
using UnityEngine;
using System.Collections;
using System;
[System.Serializable]
public class ReturnBallsToArenaPractice : MonoBehaviour
{
/// <summary>
/// Return anchors: each ball is parked at the origin of its point and thrown along the point's
/// forward axis.
/// </summary>
public Transform ReturnPoint1;
public Transform ReturnPoint2;
public Transform ReturnPoint3;
public GameObject BolaPraiaGO;
public GameObject BolaPraia2GO;
public GameObject BolaPraia3GO;
public GameObject BolaPraia4GO;
public GameObject BolaPraia5GO;
public GameObject BolaPraia6GO;
public GameObject BolaPraia7GO;
public GameObject BolaPraia8GO;
public Rigidbody BolaPraiaRig;
public Rigidbody BolaPraia2Rig;
public Rigidbody BolaPraia3Rig;
public Rigidbody BolaPraia4Rig;
public Rigidbody BolaPraia5Rig;
public Rigidbody BolaPraia6Rig;
public Rigidbody BolaPraia7Rig;
public Rigidbody BolaPraia8Rig;
/// <summary>
/// Set when a ball leaves the trigger and never cleared by this script. While set, the matching
/// timer runs down each physics step.
/// </summary>
public bool Object1Out;
public bool Object2Out;
public bool Object3Out;
public bool Object4Out;
public bool Object5Out;
public bool Object6Out;
public bool Object7Out;
public bool Object8Out;
/// <summary>
/// Seconds left until the ball is returned. OnTriggerStay sets it back to 3.
/// </summary>
public float TimeReturnObject1= 3;
public float TimeReturnObject2= 3;
public float TimeReturnObject3= 3;
public float TimeReturnObject4= 3;
public float TimeReturnObject5= 3;
public float TimeReturnObject6= 3;
public float TimeReturnObject7= 3;
public float TimeReturnObject8= 3;
public IEnumerator Start()
{
BolaPraiaGO = GameObject.Find("BolaPraia");
BolaPraia2GO = GameObject.Find("BolaPraia2");
BolaPraia3GO = GameObject.Find("BolaPraia3");
BolaPraia4GO = GameObject.Find("BolaPraia4");
BolaPraia5GO = GameObject.Find("BolaPraia5");
BolaPraia6GO = GameObject.Find("BolaPraia6");
BolaPraia7GO = GameObject.Find("BolaPraia7");
BolaPraia8GO = GameObject.Find("BolaPraia8");
// Each line repeats the name search from above. If a ball is missing, the null result stops Start
// here and ReceiveObjects stays false.
BolaPraiaRig = GameObject.Find("BolaPraia").GetComponent<Rigidbody>();
BolaPraia2Rig = GameObject.Find("BolaPraia2").GetComponent<Rigidbody>();
BolaPraia3Rig = GameObject.Find("BolaPraia3").GetComponent<Rigidbody>();
BolaPraia4Rig = GameObject.Find("BolaPraia4").GetComponent<Rigidbody>();
BolaPraia5Rig = GameObject.Find("BolaPraia5").GetComponent<Rigidbody>();
BolaPraia6Rig = GameObject.Find("BolaPraia6").GetComponent<Rigidbody>();
BolaPraia7Rig = GameObject.Find("BolaPraia7").GetComponent<Rigidbody>();
BolaPraia8Rig = GameObject.Find("BolaPraia8").GetComponent<Rigidbody>();
// A one-second delay before FixedUpdate starts handling the balls.
yield return new WaitForSeconds(1);
ReceiveObjects = true;
}

/// <summary>
/// Gates all of FixedUpdate. Start sets it after its delay.
/// </summary>
public bool ReceiveObjects;
public virtual void FixedUpdate()
{
if (ReceiveObjects)
{
if (Object1Out)
{
TimeReturnObject1 -= Time.fixedDeltaTime;
}
// While the timer is between -0.5 and 0, the ball is reattached to the return point and snapped to
// its origin on each step. This holds the ball there for half a second.
if (!(TimeReturnObject1 >= 0) && !(TimeReturnObject1 <= -0.5f))
{
BolaPraiaGO.transform.parent = ReturnPoint1;
BolaPraiaGO.transform.localPosition = new Vector3(0, 0, 0);
}
// While the timer is between -0.7 and -0.5, the ball's velocity is set on each step and the ball
// is detached. At a 0.02 s step that is about ten steps. Below -0.7 nothing happens until the ball
// re-enters the trigger and its timer resets.
if (!(TimeReturnObject1 >= -0.5f) && !(TimeReturnObject1 <= -0.7f))
{
BolaPraiaRig.velocity = ReturnPoint1.transform.forward * StrengThrow;
BolaPraiaGO.transform.parent = null;
}
if (Object2Out)
{
TimeReturnObject2 -= Time.fixedDeltaTime;
}
if (!(TimeReturnObject2 >= 0) && !(TimeReturnObject2 <= -0.5f))
{
BolaPraia2GO.transform.parent = ReturnPoint2;
BolaPraia2GO.transform.localPosition = new Vector3(0, 0, 0);
}
if (!(TimeReturnObject2 >= -0.5f) && !(TimeReturnObject2 <= -0.7f))
{
BolaPraia2Rig.velocity = ReturnPoint2.transform.forward * StrengThrow;
BolaPraia2GO.transform.parent = null;
}
if (Object3Out)
{
TimeReturnObject3 -= Time.fixedDeltaTime;
}
if (!(TimeReturnObject3 >= 0) && !(TimeReturnObject3 <= -0.5f))
{
BolaPraia3GO.transform.parent = ReturnPoint3;
BolaPraia3GO.transform.localPosition = new Vector3(0, 0, 0);
}
if (!(TimeReturnObject3 >= -0.5f) && !(TimeReturnObject3 <= -0.7f))
{
BolaPraia3Rig.velocity = ReturnPoint3.transform.forward * StrengThrow;
BolaPraia3GO.transform.parent = null;
}
if (Object4Out)
{
TimeReturnObject4 -= Time.fixedDeltaTime;
}
if (!(TimeReturnObject4 >= 0) && !(TimeReturnObject4 <= -0.5f))
{
// Ball 4 reuses the first return point, as ball 7 does.
BolaPraia4GO.transform.parent = ReturnPoint1;
BolaPraia4GO.transform.localPosition = new Vector3(0, 0, 0);
}
if (!(TimeReturnObject4 >= -0.5f) && !(TimeReturnObject4 <= -0.7f))
{
BolaPraia4Rig.velocity = ReturnPoint1.transform.forward * StrengThrow;
BolaPraia4GO.transform.parent = null;
}
if (Object5Out)
{
TimeReturnObject5 -= Time.fixedDeltaTime;
}
if (!(TimeReturnObject5 >= 0) && !(TimeReturnObject5 <= -0.5f))
{
BolaPraia5GO.transform.parent = ReturnPoint2;
BolaPraia5GO.transform.localPosition = new Vector3(0, 0, 0);
}
if (!(TimeReturnObject5 >= -0.5f) && !(TimeReturnObject5 <= -0.7f))
{
BolaPraia5Rig.velocity = ReturnPoint2.transform.forward * StrengThrow;
BolaPraia5GO.transform.parent = null;
}
if (Object6Out)
{
TimeReturnObject6 -= Time.fixedDeltaTime;
}
if (!(TimeReturnObject6 >= 0) && !(TimeReturnObject6 <= -0.5f))
{
BolaPraia6GO.transform.parent = ReturnPoint3;
BolaPraia6GO.transform.localPosition = new Vector3(0, 0, 0);
}
if (!(TimeReturnObject6 >= -0.5f) && !(TimeReturnObject6 <= -0.7f))
{
BolaPraia6Rig.velocity = ReturnPoint3.transform.forward * StrengThrow;
BolaPraia6GO.transform.parent = null;
}
if (Object7Out)
{
TimeReturnObject7 -= Time.fixedDeltaTime;
}
if (!(TimeReturnObject7 >= 0) && !(TimeReturnObject7 <= -0.5f))
{
BolaPraia7GO.transform.parent = ReturnPoint1;
BolaPraia7GO.transform.localPosition = new Vector3(0, 0, 0);
}
if (!(TimeReturnObject7 >= -0.5f) && !(TimeReturnObject7 <= -0.7f))
{
BolaPraia7Rig.velocity = ReturnPoint1.transform.forward * StrengThrow;
BolaPraia7GO.transform.parent = null;
}
if (Object8Out)
{
TimeReturnObject8 -= Time.fixedDeltaTime;
}
if (!(TimeReturnObject8 >= 0) && !(TimeReturnObject8 <= -0.5f))
{
BolaPraia8GO.transform.parent = ReturnPoint2;
BolaPraia8GO.transform.localPosition = new Vector3(0, 0, 0);
}
if (!(TimeReturnObject8 >= -0.5f) && !(TimeReturnObject8 <= -0.7f))
{
BolaPraia8Rig.velocity = ReturnPoint2.transform.forward * StrengThrow;
BolaPraia8GO.transform.parent = null;
}
}
}

/// <summary>
/// Launch speed along the return point's forward axis. It is an int, so only whole values are
/// possible.
/// </summary>
public int StrengThrow;
/// <summary>
/// Runs on each physics step a ball spends inside, so a ball back in the arena keeps its timer at 3
/// even though its out flag stays set.
/// </summary>
public virtual void OnTriggerStay(Collider Col)
{
if (Col.gameObject == BolaPraiaGO)
{
TimeReturnObject1 = 3;
}
if (Col.gameObject == BolaPraia2GO)
{
TimeReturnObject2 = 3;
}
if (Col.gameObject == BolaPraia3GO)
{
TimeReturnObject3 = 3;
}
if (Col.gameObject == BolaPraia4GO)
{
TimeReturnObject4 = 3;
}
if (Col.gameObject == BolaPraia5GO)
{
TimeReturnObject5 = 3;
}
if (Col.gameObject == BolaPraia6GO)
{
TimeReturnObject6 = 3;
}
if (Col.gameObject == BolaPraia7GO)
{
TimeReturnObject7 = 3;
}
if (Col.gameObject == BolaPraia8GO)
{
TimeReturnObject8 = 3;
}
}

/// <summary>
/// Only the eight known balls are marked. Any other collider leaving the trigger is ignored.
/// </summary>
public virtual void OnTriggerExit(Collider Col)
{
if (Col.gameObject == BolaPraiaGO)
{
Object1Out = true;
}
if (Col.gameObject == BolaPraia2GO)
{
Object2Out = true;
}
if (Col.gameObject == BolaPraia3GO)
{
Object3Out = true;
}
if (Col.gameObject == BolaPraia4GO)
{
Object4Out = true;
}
if (Col.gameObject == BolaPraia5GO)
{
Object5Out = true;
}
if (Col.gameObject == BolaPraia6GO)
{
Object6Out = true;
}
if (Col.gameObject == BolaPraia7GO)
{
Object7Out = true;
}
if (Col.gameObject == BolaPraia8GO)
{
Object8Out = true;
}
}

public virtual void Main()
{
}
}
