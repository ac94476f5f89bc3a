/*
 * Drives player 4 in the race round. Start locks rotation and sideways movement, waits for the
 * round to begin, sets the shared speed to 1.6, and then waits for the stop signal before firing
 * the finish trigger. Each fixed step, the owning instance slows down after the stop and sends its
 * speed and stop flag to other peers by RPC. Every instance moves forward by the shared static
 * speed and picks an animation state from its speed band.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class OlympicRaceP4 : MonoBehaviour
{
	public NetworkView NetView;	
	public AudioSource FootStepAudioSource;
	public float TimeFootStepTime = 1;
	public Animator Player4Animator;
	public Rigidbody ThisRigidbody;
	[System.NonSerialized]
	public static float Atualspeed;

	public bool RoundStartNow;
	
	public bool Player4StopTimeCheckNoMine;
	public float Speed;

	public UnityEngine.UI.Text SpeedText;


	public IEnumerator Start()
	{	
		ThisRigidbody.constraints = RigidbodyConstraints.FreezeRotationX
		 | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ
			 | RigidbodyConstraints.FreezePositionX;
		NetView = GetComponent<NetworkView>();
		SpeedText  = (UnityEngine.UI.Text)GameObject.Find("P4Speed").GetComponent(typeof(UnityEngine.UI.Text));

		Player4Animator.SetTrigger("OLYBeforeStart");

		while (OnlineRoundStartOLY.RoundStartNow == false) 
			yield return null;

		Atualspeed = 1.6f;

		if(NetView.isMine)
		{
			// The owner also sets Player4StopTimeCheckNoMine from the stop flag in FixedUpdate, so
			// either condition ends the wait.
			while (OnlineEndGameOLY.Player4StopTime == false && Player4StopTimeCheckNoMine == false) 
			yield return null;
			Player4Animator.SetTrigger("OLYBeforeFinish");
		}
		else{
				while (Player4StopTimeCheckNoMine == false) 
			yield return null;
			Player4Animator.SetTrigger("OLYBeforeFinish");

		}
	}

	public void FixedUpdate() 
	{	
		if(OnlineRoundStartOLY.RoundStartNow == true){
			// The shown speed is converted from m/s to km/h: 1.6 × 3.6 = 5.76, displayed as "5.8".
			Speed = Atualspeed * 3.6f;
			SpeedText.text = "Vel: " + Speed.ToString("n1") + " KM/h";		}

		if(NetView.isMine)
		{
			Player4StopTimeCheckNoMine = OnlineEndGameOLY.Player4StopTime;

			if(OnlineEndGameOLY.EndGame == false)
			transform.eulerAngles = new Vector3(0,0,0);
			// Deceleration is 12 units/s², so a speed of 1.6 reaches 0 in about 0.13 s.
			if(OnlineEndGameOLY.Player4StopTime)
			Atualspeed = Atualspeed - 12 * Time.fixedDeltaTime;
		
		NetView.RPC("MyAtualSpeed", RPCMode.Others,Atualspeed);
		NetView.RPC("OnlinePlayer4StopTimeCheckNoMine", RPCMode.Others,Player4StopTimeCheckNoMine);

		}
		else
			{
				// The non-owner passes its own values back in, which leaves them unchanged.
				// Updates arrive through the RPCs instead.
				MyAtualSpeed(Atualspeed);
				OnlinePlayer4StopTimeCheckNoMine(Player4StopTimeCheckNoMine);
			}
		if(OnlineRoundStartOLY.RoundStartNow == true)
		{
			if(Atualspeed > 0)
				transform.Translate(0,0, Atualspeed * Time.fixedDeltaTime); 
			
			if(Atualspeed <= 0)
				Atualspeed = 0;
	
			if(Atualspeed == 0 && OnlineEndGameOLY.EndGame == false)
				Player4Animations.AnimationEstado = 0;
			
			// Bands are 0 for idle, above 0 up to 1.5 for state 1, between 1.5 and 3 for state 17,
			// and above 3 for state 18. The start speed of 1.6 gives state 17. A speed of exactly
			// 3 matches no band and keeps the previous state.
			if(Atualspeed > 0 && Atualspeed <= 1.5f && OnlineEndGameOLY.EndGame == false)
				Player4Animations.AnimationEstado = 1;

			if(Atualspeed > 1.5f && Atualspeed < 3 && OnlineEndGameOLY.EndGame == false)
				Player4Animations.AnimationEstado = 17;
			
			if(Atualspeed > 3 && OnlineEndGameOLY.EndGame == false)
				Player4Animations.AnimationEstado = 18;

		}
		
	}

	[RPC]
	public void MyAtualSpeed(float NewAtualspeed)
	{
		Atualspeed = NewAtualspeed;	
	}

		[RPC]
	public void OnlinePlayer4StopTimeCheckNoMine(bool NewPlayer4StopTimeCheckNoMine)
	{
		Player4StopTimeCheckNoMine = NewPlayer4StopTimeCheckNoMine;	
	}
}
