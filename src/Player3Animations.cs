/// <summary>
/// Drives player 3's Animator from one shared integer state code and keeps that code in step across
/// the network. Each physics step, the instance that owns the NetworkView sends the current code to
/// the other peers. Those peers store it through ReceiveAnimations. Every instance then turns the
/// code into a fixed set of bool and trigger changes on PlayerAnimator. Codes 11–14 and 16–21 are
/// one-shot: the PlayOneTime flag lets each fire only once, and MyCoroutine clears the flag two
/// seconds later.
/// </summary>
[System.Serializable]
public class Player3Animations : UnityEngine.MonoBehaviour
{
public UnityEngine.NetworkView NetView;
/// <summary>
/// Static, so one value is shared by every instance on a machine, and LifeP3 and OlympicRaceP3
/// below also write it. FixedUpdate handles the codes 0–2 and 4–25; any other value, including 3,
/// changes nothing on the Animator.
/// </summary>
[System.NonSerialized]
public static int AnimationEstado;
public UnityEngine.Animator PlayerAnimator;
/// <summary>
/// Gate shared by all one-shot codes: while it is true, none of 11–14 or 16–21 fires, even if the
/// code switches from one of them to another.
/// </summary>
public bool PlayOneTime;
public Player3Animations() {
}
public virtual void Start() {
this.NetView = ((UnityEngine.NetworkView)(this.GetComponent<UnityEngine.NetworkView>()));
// Resets the shared code to idle for every instance, not just this one, each time an instance
// starts.
Player3Animations.AnimationEstado = (int)(0);
}
public virtual void FixedUpdate() {
if (this.NetView.isMine) {
// Sent with RPCMode.Others, so only remote peers run ReceiveAnimations; the owner keeps applying
// its own value below.
this.NetView.RPC("ReceiveAnimations", UnityEngine.RPCMode.Others, new object[] {Player3Animations.AnimationEstado});
}
else {
this.ReceiveAnimations(Player3Animations.AnimationEstado);
}
// Idle clears the locomotion bools and any queued triggers, so a trigger set earlier cannot fire
// once the player has stopped.
if ((Player3Animations.AnimationEstado == (int)(0))) {
this.PlayerAnimator.SetBool("Walking", false);
this.PlayerAnimator.SetBool("Running", false);
this.PlayerAnimator.SetBool("WalkingObject", false);
this.PlayerAnimator.SetBool("CAFWalkingFlag", false);
this.PlayerAnimator.ResetTrigger("ThrowObject");
this.PlayerAnimator.ResetTrigger("CAFTakeFlag");
this.PlayerAnimator.ResetTrigger("Jump");
this.PlayerAnimator.ResetTrigger("JumpWalking");
this.PlayerAnimator.SetBool("Down", false);
this.PlayerAnimator.ResetTrigger("BOMKickBomb");
}
// Walking turns off every other movement bool, including the two race bools, so only one
// locomotion loop stays active.
if ((Player3Animations.AnimationEstado == (int)(1))) {
this.PlayerAnimator.SetBool("Walking", true);
this.PlayerAnimator.SetBool("Running", false);
this.PlayerAnimator.SetBool("WalkingObject", false);
this.PlayerAnimator.SetBool("CAFWalkingFlag", false);
this.PlayerAnimator.ResetTrigger("ThrowObject");
this.PlayerAnimator.SetBool("Down", false);
this.PlayerAnimator.SetBool("StopWall", false);
this.PlayerAnimator.SetBool("OLYRunning", false);
this.PlayerAnimator.SetBool("OLYRunning2", false);
this.PlayerAnimator.ResetTrigger("BOMKickBomb");
}
if ((Player3Animations.AnimationEstado == (int)(2))) {
this.PlayerAnimator.SetBool("WalkingObject", false);
this.PlayerAnimator.SetBool("CAFWalkingFlag", false);
this.PlayerAnimator.ResetTrigger("ThrowObject");
this.PlayerAnimator.SetBool("Running", true);
this.PlayerAnimator.SetBool("Down", false);
this.PlayerAnimator.ResetTrigger("BOMKickBomb");
}
if ((Player3Animations.AnimationEstado == (int)(4))) {
this.PlayerAnimator.SetTrigger("TakeObject");
this.PlayerAnimator.SetBool("Running", false);
}
if ((Player3Animations.AnimationEstado == (int)(5))) {
this.PlayerAnimator.SetBool("WalkingObject", true);
this.PlayerAnimator.SetBool("Walking", false);
}
if ((Player3Animations.AnimationEstado == (int)(6))) {
this.PlayerAnimator.SetBool("Walking", false);
this.PlayerAnimator.SetBool("Running", false);
this.PlayerAnimator.ResetTrigger("TakeObject");
this.PlayerAnimator.SetTrigger("ThrowObject");
}
if ((Player3Animations.AnimationEstado == (int)(7))) {
this.PlayerAnimator.SetTrigger("Jump");
}
if ((Player3Animations.AnimationEstado == (int)(8))) {
this.PlayerAnimator.SetTrigger("JumpWalking");
}
if ((Player3Animations.AnimationEstado == (int)(9))) {
this.PlayerAnimator.SetBool("Down", true);
}
if ((Player3Animations.AnimationEstado == (int)(10))) {
this.PlayerAnimator.SetBool("StopWall", true);
this.PlayerAnimator.SetBool("Walking", false);
this.PlayerAnimator.SetBool("Running", false);
}
// One-shot pattern: if the code stays at 11 for three seconds, HitFootRear is set at 0 s, the gate
// blocks it until MyCoroutine reopens it at about 2 s, and it is set a second time on the next
// step. Clearing TakeObject stops a queued pickup from playing after the hit.
if (((Player3Animations.AnimationEstado == (int)(11)) && (this.PlayOneTime == false))) {
this.PlayerAnimator.SetTrigger("HitFootRear");
this.PlayerAnimator.ResetTrigger("TakeObject");
this.PlayOneTime = true;
this.StartCoroutine_Auto(this.MyCoroutine());
}
if (((Player3Animations.AnimationEstado == (int)(12)) && (this.PlayOneTime == false))) {
this.PlayerAnimator.SetTrigger("HitFootFront");
this.PlayerAnimator.ResetTrigger("TakeObject");
this.PlayOneTime = true;
this.StartCoroutine_Auto(this.MyCoroutine());
}
if (((Player3Animations.AnimationEstado == (int)(13)) && (this.PlayOneTime == false))) {
this.PlayerAnimator.SetTrigger("DABOnBridgeOutBridge");
this.PlayOneTime = true;
this.StartCoroutine_Auto(this.MyCoroutine());
}
if (((Player3Animations.AnimationEstado == (int)(14)) && (this.PlayOneTime == false))) {
this.PlayerAnimator.SetTrigger("CAFTakeFlag");
this.PlayOneTime = true;
this.PlayerAnimator.SetBool("Running", false);
this.StartCoroutine_Auto(this.MyCoroutine());
}
// Unlike the one-shot codes, this bool branch runs on every step while the code is 15.
if ((Player3Animations.AnimationEstado == (int)(15))) {
this.PlayerAnimator.SetBool("CAFWalkingFlag", true);
this.PlayerAnimator.SetBool("Walking", false);
}
if (((Player3Animations.AnimationEstado == (int)(16)) && (this.PlayOneTime == false))) {
this.PlayerAnimator.SetTrigger("SucesfullFlag");
this.PlayOneTime = true;
this.StartCoroutine_Auto(this.MyCoroutine());
}
if (((Player3Animations.AnimationEstado == (int)(17)) && (this.PlayOneTime == false))) {
// The race bools are also gated, so switching between 17 and 18 within two seconds of the last
// one-shot waits until the gate reopens.
this.PlayerAnimator.SetBool("OLYRunning", true);
this.PlayOneTime = true;
this.StartCoroutine_Auto(this.MyCoroutine());
}
if (((Player3Animations.AnimationEstado == (int)(18)) && (this.PlayOneTime == false))) {
this.PlayerAnimator.SetBool("OLYRunning", false);
this.PlayerAnimator.SetBool("OLYRunning2", true);
this.PlayOneTime = true;
this.StartCoroutine_Auto(this.MyCoroutine());
}
if (((Player3Animations.AnimationEstado == (int)(19)) && (this.PlayOneTime == false))) {
this.PlayerAnimator.SetTrigger("BOMCreateBomb");
this.PlayOneTime = true;
this.StartCoroutine_Auto(this.MyCoroutine());
}
if (((Player3Animations.AnimationEstado == (int)(20)) && (this.PlayOneTime == false))) {
this.PlayerAnimator.SetTrigger("BOMKickBomb");
this.PlayOneTime = true;
this.StartCoroutine_Auto(this.MyCoroutine());
}
if (((Player3Animations.AnimationEstado == (int)(21)) && (this.PlayOneTime == false))) {
this.PlayerAnimator.SetTrigger("CancelTakeObject");
this.PlayOneTime = true;
this.PlayerAnimator.ResetTrigger("TakeObject");
this.StartCoroutine_Auto(this.MyCoroutine());
}
// Win and loss (22 and 23) set their own trigger and also clear the two hit triggers, which idle
// does not reset. These codes are not gated, so the trigger is set again on every step while the
// code holds.
if ((Player3Animations.AnimationEstado == (int)(22))) {
this.PlayerAnimator.SetTrigger("FAWin");
this.PlayerAnimator.SetBool("Walking", false);
this.PlayerAnimator.SetBool("Running", false);
this.PlayerAnimator.SetBool("WalkingObject", false);
this.PlayerAnimator.SetBool("CAFWalkingFlag", false);
this.PlayerAnimator.ResetTrigger("ThrowObject");
this.PlayerAnimator.ResetTrigger("CAFTakeFlag");
this.PlayerAnimator.ResetTrigger("Jump");
this.PlayerAnimator.ResetTrigger("JumpWalking");
this.PlayerAnimator.SetBool("Down", false);
this.PlayerAnimator.ResetTrigger("BOMKickBomb");
this.PlayerAnimator.ResetTrigger("HitFootFront");
this.PlayerAnimator.ResetTrigger("HitFootRear");
}
if ((Player3Animations.AnimationEstado == (int)(23))) {
this.PlayerAnimator.SetTrigger("FALost");
this.PlayerAnimator.SetBool("Walking", false);
this.PlayerAnimator.SetBool("Running", false);
this.PlayerAnimator.SetBool("WalkingObject", false);
this.PlayerAnimator.SetBool("CAFWalkingFlag", false);
this.PlayerAnimator.ResetTrigger("ThrowObject");
this.PlayerAnimator.ResetTrigger("CAFTakeFlag");
this.PlayerAnimator.ResetTrigger("Jump");
this.PlayerAnimator.ResetTrigger("JumpWalking");
this.PlayerAnimator.SetBool("Down", false);
this.PlayerAnimator.ResetTrigger("BOMKickBomb");
this.PlayerAnimator.ResetTrigger("HitFootFront");
this.PlayerAnimator.ResetTrigger("HitFootRear");
}
// Codes 24 and 25 each undo a single pickup-related parameter and leave everything else as it is.
if ((Player3Animations.AnimationEstado == (int)(24))) {
this.PlayerAnimator.ResetTrigger("TakeObject");
}
if ((Player3Animations.AnimationEstado == (int)(25))) {
this.PlayerAnimator.SetBool("WalkingObject", false);
}
}
/// <summary>
/// Network entry point: overwrites the static code, so it affects every Player3Animations on the
/// receiving machine.
/// </summary>
[UnityEngine.RPC()]
public virtual void ReceiveAnimations(int NewAnimationEstado) {
Player3Animations.AnimationEstado = NewAnimationEstado;
}
/// <summary>
/// Every gated branch starts one of these, so several may be pending at once; the earliest to
/// finish reopens the gate.
/// </summary>
public virtual System.Collections.IEnumerator MyCoroutine() {
yield return new UnityEngine.WaitForSeconds((float)2);
this.PlayOneTime = false;
yield break;
}
public virtual void Main() {
}
} //Player3Animations
