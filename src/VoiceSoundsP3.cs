/// <summary>
/// Tracks player 3's health, race speed and voice flags through static fields that other classes
/// read and write. In LifeP3, a true ContactAnim flag makes FixedUpdate set a hit animation code
/// and start MyAnim. On the server, MyAnim scales the life bar and broadcasts AtualLife through the
/// MyAtualLife RPC, which only clients apply. When life reaches zero, a death sequence timed by
/// TimeExit follows: the player fades out, is stripped of components, tilts and rises, and
/// MyDeadEffect finally destroys the object. OlympicRaceP3 moves the player at a synced speed and
/// maps that speed to race animation codes.
/// </summary>
[System.Serializable]
public class LifeP3 : UnityEngine.MonoBehaviour
{
public UnityEngine.NetworkView NetView;
/// <summary>
/// Its material's main texture is swapped among the three colour textures to match AtualLife.
/// </summary>
public UnityEngine.Renderer ThisMaterial;
public UnityEngine.Texture GreenColor;
public UnityEngine.Texture YellowColor;
public UnityEngine.Texture RedColor;
public UnityEngine.Animator PlayerAnimator;
public UnityEngine.AudioSource ThisAudioSource;
public UnityEngine.AudioClip HitObjectSound;
public UnityEngine.AudioClip DeadSound;
public UnityEngine.AudioClip GoodbyeSound;
public bool PlayAudioOneTime;
public UnityEngine.Transform LifeBar;
public UnityEngine.Transform MyCamera;
/// <summary>
/// Divisor for the bar width: with AtualLife 25 and MaxLife 100, the bar's x scale becomes 0.25.
/// </summary>
public float MaxLife;
[System.NonSerialized]
public static bool ContactAnim1;
[System.NonSerialized]
public static bool ContactAnim2;
[System.NonSerialized]
public static bool Respaw;
public UnityEngine.Transform MaoDireita;
public UnityEngine.Transform Lanca;
public UnityEngine.GameObject PeitoGO;
public UnityEngine.GameObject BracoDireitoGO;
public UnityEngine.GameObject BracoEsquerdoGO;
public UnityEngine.GameObject HeadGO;
public UnityEngine.GameObject JetPackGO;
public UnityEngine.GameObject MyOnlineNameGO;
public bool Dead;
public bool CallDeadEffect;
private float RotateDeadSpeed;
private float MoveDeadSpeed;
/// <summary>
/// Seconds left before the death effects begin; it counts down and goes negative, and later stages
/// start at 0 and at -1.
/// </summary>
public float TimeExit;
public UnityEngine.GameObject GameControlOnlineGO;
public LifeP3() {
this.MaxLife = (float)100;
this.RotateDeadSpeed = (float)80;
this.MoveDeadSpeed = (float)1;
this.TimeExit = (float)2;
}
static LifeP3() {
// The static constructor gives AtualLife 100 before any instance exists; Start resets it to 100
// again.
LifeP3.AtualLife = (float)100;
}
[System.NonSerialized]
public static float AtualLife;
public virtual void Start() {
this.GameControlOnlineGO = UnityEngine.GameObject.Find("GameControlOnline");
this.NetView = ((UnityEngine.NetworkView)(this.GetComponent<UnityEngine.NetworkView>()));
this.ThisAudioSource = ((UnityEngine.AudioSource)(((UnityEngine.Component)(this)).GetComponent(typeof(UnityEngine.AudioSource))));
this.RotateDeadSpeed = 80;
this.MoveDeadSpeed = 1;
LifeP3.Respaw = false;
LifeP3.ContactAnim1 = false;
LifeP3.ContactAnim2 = false;
this.MyCamera = ((UnityEngine.Transform)(((UnityEngine.GameObject)(UnityEngine.GameObject.FindGameObjectWithTag("MainCamera"))).transform));
LifeP3.AtualLife = (float)100;
}
public virtual void FixedUpdate() {
// Colour bands: above 60 up to 100 is green, above 40 up to 60 is yellow, and 40 or less is red.
// For example, 50 matches only the yellow test. Values above 100 match no band and keep the last
// texture.
if ((((LifeP3.AtualLife > (float)100) || (LifeP3.AtualLife <= (float)60)) == false)) {
this.ThisMaterial.material.mainTexture = this.GreenColor;
}
if ((((LifeP3.AtualLife > (float)60) || (LifeP3.AtualLife <= (float)40)) == false)) {
this.ThisMaterial.material.mainTexture = this.YellowColor;
}
if (((LifeP3.AtualLife > (float)40) == false)) {
this.ThisMaterial.material.mainTexture = this.RedColor;
}
this.LifeBar.transform.LookAt(this.MyCamera);
// The check on the current code avoids restarting a hit already shown. PlayAudioOneTime stays true
// until MyAnim ends, about 2.5 s later, so if both contact flags are set in the same step only the
// first one is handled.
if (((LifeP3.ContactAnim1 && Player3Animations.AnimationEstado != 11) && (this.PlayAudioOneTime == false))) {
Player3Animations.AnimationEstado = (int)(11);
this.PlayAudioOneTime = true;
this.StartCoroutine_Auto(this.MyAnim());
}
if (((LifeP3.ContactAnim2 && Player3Animations.AnimationEstado != 12) && (this.PlayAudioOneTime == false))) {
Player3Animations.AnimationEstado = (int)(12);
this.PlayAudioOneTime = true;
this.StartCoroutine_Auto(this.MyAnim());
}
// Clamps life at zero and latches Dead; nothing in this class ever clears it.
if ((LifeP3.AtualLife <= (float)0)) {
LifeP3.AtualLife = (float)0;
this.Dead = true;
}
if (this.Dead) {
// With a 0.02 s step, TimeExit falls from 2 to 0 after 100 steps, and past -1 after about 150
// more.
this.TimeExit = ((float)(this.TimeExit - UnityEngine.Time.fixedDeltaTime));
Player3Movement.IsDead = true;
OnlineEndGameFA.Player3Dead = true;
this.LifeBar.transform.gameObject.active = false;
}
if (this.GameControlOnlineGO.GetComponent<GameOnlineControl>().GameOnlineEnded) {
this.LifeBar.transform.gameObject.active = false;
}
if (OnlineEndGameFA.EndGame) {
this.LifeBar.transform.gameObject.active = false;
}
// After a further second, the player pitches forward at RotateDeadSpeed degrees per second until
// its x angle reaches 90, and rises at MoveDeadSpeed along its local up axis.
if ((this.Dead && (this.TimeExit < (float)-1))) {
this.MyOnlineNameGO.SetActive(false);
if ((this.transform.rotation.eulerAngles.x < (float)90)) {
float rotationX = ((float)((this.transform.rotation.eulerAngles.x + (this.RotateDeadSpeed * UnityEngine.Time.fixedDeltaTime))));
UnityEngine.Quaternion rotation = this.transform.rotation;
UnityEngine.Vector3 euler = rotation.eulerAngles;
euler.x = rotationX;
rotation.eulerAngles = euler;
this.transform.rotation = rotation;
}
this.transform.Translate(0, (this.MoveDeadSpeed * UnityEngine.Time.fixedDeltaTime), 0);
}
if ((this.Dead && (this.TimeExit < (float)0))) {
// The volume falls by 0.2 per second, so a full volume of 1 reaches silence after about five
// seconds.
this.ThisAudioSource.volume = ((float)(this.ThisAudioSource.volume - (0.2f * UnityEngine.Time.fixedDeltaTime)));
}
// Runs once, guarded by CallDeadEffect. It destroys every component on this object except the six
// kinds listed below, which are the ones the rest of the death sequence still uses.
if (((this.Dead && (this.CallDeadEffect == false)) && (this.TimeExit < (float)0))) {
this.ThisAudioSource.PlayOneShot(this.GoodbyeSound);
this.PlayerAnimator.SetTrigger("FADead");
UnityEngine.Component[] components = this.GetComponents(typeof(UnityEngine.Component));
int index = 0;
UnityEngine.Component[] list = components;
int count = list.Length;
for (; (index < count); ++index) {
if ((list[index] is UnityEngine.MeshFilter)) {
continue;
}
if ((list[index] is LifeP3)) {
continue;
}
if ((list[index] is UnityEngine.NetworkView)) {
continue;
}
if ((list[index] is UnityEngine.Transform)) {
continue;
}
if ((list[index] is UnityEngine.Animator)) {
continue;
}
if ((list[index] is UnityEngine.AudioSource)) {
continue;
}
UnityEngine.Object.Destroy(list[index]);
}
this.StartCoroutine_Auto(this.MyDeadEffect());
this.CallDeadEffect = true;
}
}
/// <summary>
/// Only clients apply this update; on the server the call, including the one MyAnim sends to All,
/// changes nothing.
/// </summary>
[UnityEngine.RPC()]
public virtual void MyAtualLife(float NewAtualLife) {
if (UnityEngine.Network.isClient) {
LifeP3.AtualLife = NewAtualLife;
float ratio = (((float)(NewAtualLife)) / this.MaxLife);
UnityEngine.Vector3 scale = ((UnityEngine.Transform)(this.LifeBar)).localScale;
scale.x = ratio;
((UnityEngine.Transform)(this.LifeBar)).localScale = scale;
}
}
/// <summary>
/// Syncs life and plays the hit or death sound for one contact. It then clears the contact flags
/// after 1 s, clears Respaw at 2 s, and reopens the PlayAudioOneTime gate at 2.5 s.
/// </summary>
public virtual System.Collections.IEnumerator MyAnim()
{
// The server scales its own bar directly, because its own MyAtualLife call is ignored.
if (UnityEngine.Network.isServer) {
float ratio = (((float)(LifeP3.AtualLife)) / this.MaxLife);
UnityEngine.Vector3 scale = ((UnityEngine.Transform)(this.LifeBar)).localScale;
scale.x = ratio;
((UnityEngine.Transform)(this.LifeBar)).localScale = scale;
this.NetView.RPC("MyAtualLife", UnityEngine.RPCMode.All, new object[] {LifeP3.AtualLife});
}
if (UnityEngine.Network.isClient) {
this.MyAtualLife(LifeP3.AtualLife);
}
if ((LifeP3.AtualLife > (float)0)) {
this.ThisAudioSource.PlayOneShot(this.HitObjectSound);
}
if ((LifeP3.AtualLife <= (float)0)) {
this.ThisAudioSource.PlayOneShot(this.DeadSound);
}
VoiceSoundsP3.EnableDefenseSoundGO = true;
yield return new UnityEngine.WaitForSeconds((float)1);
LifeP3.ContactAnim1 = false;
LifeP3.ContactAnim2 = false;
yield return new UnityEngine.WaitForSeconds((float)1);
LifeP3.Respaw = false;
yield return new UnityEngine.WaitForSeconds((float)0.5);
this.PlayAudioOneTime = false;
yield break;
}
/// <summary>
/// Turns on the jetpack, then after 1.5 s switches to a fast rise and a slow tilt. Five seconds
/// later it tells both camera classes the player is dead, and 0.1 s after that it destroys the
/// whole GameObject.
/// </summary>
public virtual System.Collections.IEnumerator MyDeadEffect()
{
this.JetPackGO.SetActive(true);
yield return new UnityEngine.WaitForSeconds((float)1.5);
this.MoveDeadSpeed = (float)25;
this.RotateDeadSpeed = (float)15;
yield return new UnityEngine.WaitForSeconds((float)5);
CameraLookTest.PlayerDead = true;
CAFCamera.PlayerDead = true;
yield return new UnityEngine.WaitForSeconds((float)0.1);
UnityEngine.Object.Destroy(((UnityEngine.Object)(((UnityEngine.Component)(this)).gameObject)));
yield break;
}
public virtual void Main() {
}
} //LifeP3
[System.Serializable]
public class OlympicRaceP3 : UnityEngine.MonoBehaviour
{
public UnityEngine.NetworkView NetView;
public UnityEngine.AudioSource FootStepAudioSource;
public float TimeFootStepTime;
public UnityEngine.Animator Player3Animator;
public UnityEngine.Rigidbody ThisRigidbody;
/// <summary>
/// Static speed in units per second, shared by all instances; it starts at 1.6 when the round
/// begins.
/// </summary>
[System.NonSerialized]
public static float Atualspeed;
public bool RoundStartNow;
/// <summary>
/// Copy of the owner's stop flag, received over RPC, so peers that don't own the object can see
/// when this player has stopped.
/// </summary>
public bool Player3StopTimeCheckNoMine;
public float Speed;
public UnityEngine.UI.Text SpeedText;
public OlympicRaceP3() {
this.TimeFootStepTime = (float)1;
}
static OlympicRaceP3() {
}
/// <summary>
/// Start runs as a coroutine: it locks X movement and rotation, plays the pre-start animation, and
/// waits for the round to begin. The owner then waits for its stop flag and other peers wait for
/// the mirrored copy; either way the pre-finish trigger fires once.
/// </summary>
public virtual System.Collections.IEnumerator Start() {
this.ThisRigidbody.constraints = (UnityEngine.RigidbodyConstraints.FreezePositionX | UnityEngine.RigidbodyConstraints.FreezeRotation);
this.NetView = ((UnityEngine.NetworkView)(this.GetComponent<UnityEngine.NetworkView>()));
this.SpeedText = ((UnityEngine.UI.Text)(UnityEngine.GameObject.Find("P3Speed").GetComponent(typeof(UnityEngine.UI.Text))));
this.Player3Animator.SetTrigger("OLYBeforeStart");
while ((OnlineRoundStartOLY.RoundStartNow == false)) {
yield return null;
}
OlympicRaceP3.Atualspeed = 1.6f;
if (this.NetView.isMine) {
while ((((OnlineEndGameOLY.Player3StopTime == false) && (this.Player3StopTimeCheckNoMine == false)))) {
yield return null;
}
this.Player3Animator.SetTrigger("OLYBeforeFinish");
yield break;
}
else {
while ((this.Player3StopTimeCheckNoMine == false)) {
yield return null;
}
this.Player3Animator.SetTrigger("OLYBeforeFinish");
yield break;
}
}
public virtual void FixedUpdate() {
if (OnlineRoundStartOLY.RoundStartNow) {
// Converts to km/h for display: 1.6 × 3.6 = 5.76, which "n1" shows as "Vel: 5.8 KM/h".
this.Speed = ((float)((OlympicRaceP3.Atualspeed * 3.6f)));
this.SpeedText.text = Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("Vel: ", ((float)(this.Speed)).ToString("n1")), " KM/h");
}
if (this.NetView.isMine) {
this.Player3StopTimeCheckNoMine = OnlineEndGameOLY.Player3StopTime;
if ((OnlineEndGameOLY.EndGame == false)) {
this.transform.eulerAngles = new UnityEngine.Vector3((float)0, (float)0, (float)0);
}
// Once stopped, the player slows by 12 per second, so a speed of 3 reaches 0 in 0.25 s.
if (OnlineEndGameOLY.Player3StopTime) {
OlympicRaceP3.Atualspeed = ((float)(OlympicRaceP3.Atualspeed - ((float)(12 * UnityEngine.Time.fixedDeltaTime))));
}
// The owner sends both values to All on every step, so each peer, including the owner, runs both
// RPC handlers.
this.NetView.RPC("MyAtualSpeed", UnityEngine.RPCMode.All, new object[] {OlympicRaceP3.Atualspeed});
this.NetView.RPC("OnlinePlayer3StopTimeCheckNoMine", UnityEngine.RPCMode.All, new object[] {this.Player3StopTimeCheckNoMine});
}
else {
this.MyAtualSpeed(OlympicRaceP3.Atualspeed);
this.OnlinePlayer3StopTimeCheckNoMine(this.Player3StopTimeCheckNoMine);
}
// Speed to animation code: 0 is idle (0), above 0 up to 1.5 is walk (1), above 1.5 and below 3 is
// 17, and above 3 is 18. For example, 1.6 gives 17; exactly 3 matches no branch and keeps the
// previous code. A negative speed is clamped to 0 first, so idle is set in the same step.
if ((OnlineRoundStartOLY.RoundStartNow && (OnlineEndGameOLY.EndGame == false))) {
if ((OlympicRaceP3.Atualspeed > (float)0)) {
this.transform.Translate(0, 0, (OlympicRaceP3.Atualspeed * UnityEngine.Time.fixedDeltaTime));
}
if ((OlympicRaceP3.Atualspeed <= (float)0)) {
OlympicRaceP3.Atualspeed = (float)0;
}
if ((OlympicRaceP3.Atualspeed == (float)0)) {
Player3Animations.AnimationEstado = (int)(0);
}
if ((((OlympicRaceP3.Atualspeed <= (float)0) || (OlympicRaceP3.Atualspeed > 1.5f)) == false)) {
Player3Animations.AnimationEstado = (int)(1);
}
if ((((OlympicRaceP3.Atualspeed <= 1.5f) || (OlympicRaceP3.Atualspeed >= (float)3)) == false)) {
Player3Animations.AnimationEstado = (int)(17);
}
if ((OlympicRaceP3.Atualspeed > (float)3)) {
Player3Animations.AnimationEstado = (int)(18);
}
}
}
/// <summary>
/// Overwrites the static speed for every instance on the receiving machine.
/// </summary>
[UnityEngine.RPC()]
public virtual void MyAtualSpeed(float NewAtualspeed) {
OlympicRaceP3.Atualspeed = NewAtualspeed;
}
[UnityEngine.RPC()]
public virtual void OnlinePlayer3StopTimeCheckNoMine(bool NewPlayer3StopTimeCheckNoMine) {
this.Player3StopTimeCheckNoMine = NewPlayer3StopTimeCheckNoMine;
}
public virtual void Main() {
}
} //OlympicRaceP3
/// <summary>
/// Player 3's voice: set to play the attack or the defense sound.
/// </summary>
[System.Serializable]
public class VoiceSoundsP3 : UnityEngine.MonoBehaviour
{
/// <summary>
/// Static flags with no logic here; LifeP3.MyAnim sets EnableDefenseSoundGO to true on every hit it
/// handles.
/// </summary>
public static bool EnableAttackSoundGO;
public static bool EnableDefenseSoundGO;
} //VoiceSoundsP3
