/*
 * Tracks eight ball objects each physics step: each ball counts as available while its transform
 * has no parent, and its damage flag stays on only while its rigidbody moves at speed 10 or more.
 * The per-ball damage and owner flags are static, so every instance and any other script read and
 * write one shared set. Start clears them, and FixedUpdate copies them into the public Check
 * fields so their values show on the component. Each GO and Rig field must be assigned, or the
 * first FixedUpdate that reads it throws.
 */
using UnityEngine;

[System.Serializable]
public class BallsCheckStatusPrincipalMenu : MonoBehaviour {
/// <summary>
/// One scene object per ball; only its parent is read, to decide availability.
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
/// Rigidbodies whose speed decides whether each ball's damage flag survives a step.
/// </summary>
public Rigidbody BolaPraiaRig;
public Rigidbody BolaPraia2Rig;
public Rigidbody BolaPraia3Rig;
public Rigidbody BolaPraia4Rig;
public Rigidbody BolaPraia5Rig;
public Rigidbody BolaPraia6Rig;
public Rigidbody BolaPraia7Rig;
public Rigidbody BolaPraia8Rig;
/// <summary>
/// Written each FixedUpdate: true when the matching ball has no parent transform, false while it is
/// attached to something.
/// </summary>
public bool BolaPraiaEstaDisponivel;
public bool BolaPraia2EstaDisponivel;
public bool BolaPraia3EstaDisponivel;
public bool BolaPraia4EstaDisponivel;
public bool BolaPraia5EstaDisponivel;
public bool BolaPraia6EstaDisponivel;
public bool BolaPraia7EstaDisponivel;
public bool BolaPraia8EstaDisponivel;
/// <summary>
/// Static and non-serialized, so there is one value per ball for the whole program and it is never
/// saved with the scene; other scripts set these, and FixedUpdate only ever clears them.
/// </summary>
[System.NonSerialized]
public static bool BolaPraiaCauseDanos;
[System.NonSerialized]
public static bool BolaPraia2CauseDanos;
[System.NonSerialized]
public static bool BolaPraia3CauseDanos;
[System.NonSerialized]
public static bool BolaPraia4CauseDanos;
[System.NonSerialized]
public static bool BolaPraia5CauseDanos;
[System.NonSerialized]
public static bool BolaPraia6CauseDanos;
[System.NonSerialized]
public static bool BolaPraia7CauseDanos;
[System.NonSerialized]
public static bool BolaPraia8CauseDanos;
/// <summary>
/// Per-instance copies of the static damage flags, refreshed each FixedUpdate so the shared values
/// appear on this component.
/// </summary>
public bool BolaPraiaCauseDanosCheck;
public bool BolaPraia2CauseDanosCheck;
public bool BolaPraia3CauseDanosCheck;
public bool BolaPraia4CauseDanosCheck;
public bool BolaPraia5CauseDanosCheck;
public bool BolaPraia6CauseDanosCheck;
public bool BolaPraia7CauseDanosCheck;
public bool BolaPraia8CauseDanosCheck;
/// <summary>
/// Static owner flags; this class only resets them in Start and copies them out, never sets them
/// true.
/// </summary>
[System.NonSerialized]
public static bool BolaPraiaTemDono;
[System.NonSerialized]
public static bool BolaPraia2TemDono;
[System.NonSerialized]
public static bool BolaPraia3TemDono;
[System.NonSerialized]
public static bool BolaPraia4TemDono;
[System.NonSerialized]
public static bool BolaPraia5TemDono;
[System.NonSerialized]
public static bool BolaPraia6TemDono;
[System.NonSerialized]
public static bool BolaPraia7TemDono;
[System.NonSerialized]
public static bool BolaPraia8TemDono;
/// <summary>
/// Copies of the static owner flags, refreshed each FixedUpdate.
/// </summary>
public bool BolaPraiaTemDonoCheck;
public bool BolaPraia2TemDonoCheck;
public bool BolaPraia3TemDonoCheck;
public bool BolaPraia4TemDonoCheck;
public bool BolaPraia5TemDonoCheck;
public bool BolaPraia6TemDonoCheck;
public bool BolaPraia7TemDonoCheck;
public bool BolaPraia8TemDonoCheck;



/// <summary>
/// Because the flags are static, Start on any instance of this component resets them for every
/// reader.
/// </summary>
public void Start () {

BolaPraiaTemDono   = false;
BolaPraia2TemDono  = false;
BolaPraia3TemDono  = false;
BolaPraia4TemDono  = false;
BolaPraia5TemDono  = false;
BolaPraia6TemDono  = false;
BolaPraia7TemDono  = false;
BolaPraia8TemDono  = false;
BolaPraiaCauseDanos   = false;
BolaPraia2CauseDanos  = false;
BolaPraia3CauseDanos  = false;
BolaPraia4CauseDanos  = false;
BolaPraia5CauseDanos  = false;
BolaPraia6CauseDanos  = false;
BolaPraia7CauseDanos  = false;
BolaPraia8CauseDanos  = false;

}



public void FixedUpdate () {

// The copies are taken before the speed checks below, so a Check field can still read true in the
// step where its static flag gets cleared; it catches up on the next FixedUpdate.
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

// A ball with no parent is free; once it is parented to another object it reads as unavailable
// until it is detached again.
if (BolaPraiaGO.transform.parent == null) {
BolaPraiaEstaDisponivel = true;
} else {
BolaPraiaEstaDisponivel = false;
}

if (BolaPraia2GO.transform.parent == null) {
BolaPraia2EstaDisponivel = true;
} else {
BolaPraia2EstaDisponivel = false;
}

if (BolaPraia3GO.transform.parent == null) {
BolaPraia3EstaDisponivel = true;
} else {
BolaPraia3EstaDisponivel = false;
}

if (BolaPraia4GO.transform.parent == null) {
BolaPraia4EstaDisponivel = true;
} else {
BolaPraia4EstaDisponivel = false;
}

if (BolaPraia5GO.transform.parent == null) {
BolaPraia5EstaDisponivel = true;
} else {
BolaPraia5EstaDisponivel = false;
}

if (BolaPraia6GO.transform.parent == null) {
BolaPraia6EstaDisponivel = true;
} else {
BolaPraia6EstaDisponivel = false;
}

if (BolaPraia7GO.transform.parent == null) {
BolaPraia7EstaDisponivel = true;
} else {
BolaPraia7EstaDisponivel = false;
}

if (BolaPraia8GO.transform.parent == null) {
BolaPraia8EstaDisponivel = true;
} else {
BolaPraia8EstaDisponivel = false;
}

// The damage flag is only ever cleared here, never set: with velocity (6, 8, 0) the magnitude is
// exactly 10, so the flag stays, while (6, 7, 0) gives about 9.22 and clears it.
if (BolaPraiaCauseDanos){
if(BolaPraiaRig.velocity.magnitude >= 10){

} else {
BolaPraiaCauseDanos   = false;
}
}


if (BolaPraia2CauseDanos){
if(BolaPraia2Rig.velocity.magnitude >= 10){

} else {
BolaPraia2CauseDanos   = false;
}
}


if (BolaPraia3CauseDanos){
if(BolaPraia3Rig.velocity.magnitude >= 10){

} else {
BolaPraia3CauseDanos   = false;
}
}


if (BolaPraia4CauseDanos){
if(BolaPraia4Rig.velocity.magnitude >= 10){

} else {
BolaPraia4CauseDanos   = false;
}
}


if (BolaPraia5CauseDanos){
if(BolaPraia5Rig.velocity.magnitude >= 10){

} else {
BolaPraia5CauseDanos   = false;
}
}


if (BolaPraia6CauseDanos){
if(BolaPraia6Rig.velocity.magnitude >= 10){

} else {
BolaPraia6CauseDanos   = false;
}
}


if (BolaPraia7CauseDanos){
if(BolaPraia7Rig.velocity.magnitude >= 10){

} else {
BolaPraia7CauseDanos   = false;
}
}


// Same rule for the last ball; once cleared, the flag stays false until another script sets it
// again.
if (BolaPraia8CauseDanos){
if(BolaPraia8Rig.velocity.magnitude >= 10){

} else {
BolaPraia8CauseDanos   = false;
}
}

}

}
