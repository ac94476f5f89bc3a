/*
 * Gives a character's body-part collider its role and applies ball hits to LifeP1IA. Start marks
 * the part by matching this object's name exactly. OnTriggerEnter then checks whether the touching
 * object is one of the named balls whose damage flag in BallsCheckStatusPractice is set while
 * LifeP1IA.Respaw is false. A hit removes 10 from AtualLife, raises one of two contact-animation
 * flags, sets Respaw and clears that ball's damage flag. Setting Respaw blocks every later hit, on
 * any part, until something else resets it; clearing the ball's flag means one throw counts once.
 */
using UnityEngine;

[System.Serializable]
public class HitObjectsP1IA : MonoBehaviour {

/// <summary>
/// Part flags; Start only ever sets them true, so a value ticked by hand on the component is kept.
/// </summary>
public bool ThisIsHead;
public bool ThisIsArms;
public bool ThisIsChest;
public bool ThisIsThigh;
public bool ThisIsLegs;

/// <summary>
/// Names that match none of these strings leave every flag false, so that collider never deals
/// damage.
/// </summary>
public void Start () {
//Head
if(gameObject.name == "head"){
ThisIsHead = true;
}

//Chest
if(gameObject.name == "chest"){
ThisIsChest = true;
}

//Arms
if(gameObject.name == "upper_arm.fk.R" || gameObject.name == "upper_arm.fk.L"){
ThisIsArms = true;
}


//Thigh
if(gameObject.name == "thigh_hose.R" || gameObject.name == "thigh_hose.L"){
ThisIsThigh = true;
}


//Legs
if(gameObject.name == "shin_hose.R" || gameObject.name == "shin_hose.L"){
ThisIsLegs = true;
}


}





/// <summary>
/// Col has a single name, so at most one of the eight ball blocks below runs per contact.
/// </summary>
public void OnTriggerEnter(Collider Col) {

//************************BolaPraia

if (Col.gameObject.name == "BolaPraia" && BallsCheckStatusPractice.BolaPraiaCauseDanos && !LifeP1IA.Respaw){
// Respaw is tested only in the outer condition, so if more than one part flag were true, each
// matching block would run and remove 10 more.
if(ThisIsHead){
// Which animation flag a hit raises depends on both the ball and the part: for ball one, head and
// chest raise ContactAnim1, and arms, thigh and legs raise ContactAnim2.
LifeP1IA.ContactAnim1 = true;
// Setting Respaw here makes the outer condition false for every ball until it is reset elsewhere.
LifeP1IA.Respaw = true;
// A fixed 10 per hit, whatever the part; the value is not clamped here, so 5 minus 10 gives minus
// 5.
LifeP1IA.AtualLife -= 10;
// Clearing the shared flag means one throw cannot hurt twice, even through another part's
// collider.
BallsCheckStatusPractice.BolaPraiaCauseDanos = false;
}

if(ThisIsArms){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraiaCauseDanos = false;
}

if(ThisIsChest){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraiaCauseDanos = false;
}

if(ThisIsThigh){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraiaCauseDanos = false;
}

if(ThisIsLegs){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraiaCauseDanos = false;
}

}
//**************************************************


//************************BolaPraia2

if (Col.gameObject.name == "BolaPraia2" && BallsCheckStatusPractice.BolaPraia2CauseDanos && !LifeP1IA.Respaw){

// For balls two to four, Fracture is set before any part flag is checked, so it happens even on a
// collider whose name matched no part. The ball is found by name through GameObject.Find, not
// taken from Col.
if(GameObject.Find("BolaPraia2").GetComponent<BoxNetWork>() != null){
GameObject.Find("BolaPraia2").GetComponent<BoxNetWork>().Fracture = true;
}
// Ball two is the only one whose head hit raises ContactAnim2 rather than ContactAnim1.
if(ThisIsHead){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia2CauseDanos = false;
}

if(ThisIsArms){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia2CauseDanos = false;
}

if(ThisIsChest){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia2CauseDanos = false;
}

if(ThisIsThigh){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia2CauseDanos = false;
}

if(ThisIsLegs){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia2CauseDanos = false;
}

}
//**************************************************


//************************BolaPraia3

if (Col.gameObject.name == "BolaPraia3" && BallsCheckStatusPractice.BolaPraia3CauseDanos && !LifeP1IA.Respaw){

// Ball three follows the same sequence: Fracture first if a BoxNetWork is present, then the part
// blocks.
if(GameObject.Find("BolaPraia3").GetComponent<BoxNetWork>() != null){
GameObject.Find("BolaPraia3").GetComponent<BoxNetWork>().Fracture = true;
}
if(ThisIsHead){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia3CauseDanos = false;
}

if(ThisIsArms){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia3CauseDanos = false;
}

if(ThisIsChest){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia3CauseDanos = false;
}

if(ThisIsThigh){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia3CauseDanos = false;
}

if(ThisIsLegs){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia3CauseDanos = false;
}

}
//**************************************************


//************************BolaPraia4

if (Col.gameObject.name == "BolaPraia4" && BallsCheckStatusPractice.BolaPraia4CauseDanos && !LifeP1IA.Respaw){

// Ball four looks up BoxNetWork twice by name, once to test it and once to set Fracture.
if(GameObject.Find("BolaPraia4").GetComponent<BoxNetWork>() != null){
GameObject.Find("BolaPraia4").GetComponent<BoxNetWork>().Fracture = true;
}
if(ThisIsHead){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia4CauseDanos = false;
}

if(ThisIsArms){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia4CauseDanos = false;
}

if(ThisIsChest){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia4CauseDanos = false;
}

if(ThisIsThigh){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia4CauseDanos = false;
}

if(ThisIsLegs){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia4CauseDanos = false;
}

}
//**************************************************


//************************BolaPraia5

if (Col.gameObject.name == "BolaPraia5" && BallsCheckStatusPractice.BolaPraia5CauseDanos && !LifeP1IA.Respaw){
// Balls five to eight have no Fracture step and only apply damage.
if(ThisIsHead){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia5CauseDanos = false;
}

if(ThisIsArms){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia5CauseDanos = false;
}

if(ThisIsChest){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia5CauseDanos = false;
}

if(ThisIsThigh){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia5CauseDanos = false;
}

if(ThisIsLegs){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia5CauseDanos = false;
}

}
//**************************************************


//************************BolaPraia6

if (Col.gameObject.name == "BolaPraia6" && BallsCheckStatusPractice.BolaPraia6CauseDanos && !LifeP1IA.Respaw){
// For ball six, head, arms and chest all raise ContactAnim1.
if(ThisIsHead){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia6CauseDanos = false;
}

if(ThisIsArms){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia6CauseDanos = false;
}

if(ThisIsChest){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia6CauseDanos = false;
}

if(ThisIsThigh){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia6CauseDanos = false;
}

if(ThisIsLegs){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia6CauseDanos = false;
}

}
//**************************************************


//************************BolaPraia7

if (Col.gameObject.name == "BolaPraia7" && BallsCheckStatusPractice.BolaPraia7CauseDanos && !LifeP1IA.Respaw){
// For ball seven, only a head hit raises ContactAnim1.
if(ThisIsHead){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia7CauseDanos = false;
}

if(ThisIsArms){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia7CauseDanos = false;
}

if(ThisIsChest){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia7CauseDanos = false;
}

if(ThisIsThigh){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia7CauseDanos = false;
}

if(ThisIsLegs){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia7CauseDanos = false;
}

}
//**************************************************


//************************BolaPraia8

if (Col.gameObject.name == "BolaPraia8" && BallsCheckStatusPractice.BolaPraia8CauseDanos && !LifeP1IA.Respaw){
// Ball eight maps the same way as ball six: the upper body raises ContactAnim1.
if(ThisIsHead){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia8CauseDanos = false;
}

if(ThisIsArms){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia8CauseDanos = false;
}

if(ThisIsChest){
LifeP1IA.ContactAnim1 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia8CauseDanos = false;
}

if(ThisIsThigh){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia8CauseDanos = false;
}

// For all eight balls, thigh and leg hits always raise ContactAnim2.
if(ThisIsLegs){
LifeP1IA.ContactAnim2 = true;
LifeP1IA.Respaw = true;
LifeP1IA.AtualLife -= 10;
BallsCheckStatusPractice.BolaPraia8CauseDanos = false;
}

}
//**************************************************

}

}
