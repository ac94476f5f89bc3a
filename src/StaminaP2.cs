/*
 * Tracks the second player's stamina in a static value, draws a UI bar on the owning peer, and
 * changes stamina each physics step from the movement flags that Player2Movement sets. Setting the
 * static SendStaminaOnline makes the owner broadcast its value to other peers on every step for
 * about half a second.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class StaminaP2 : MonoBehaviour
{
    public Transform StaminaBar;
    public float MaxStamina;
    public NetworkView NetView;
    public bool SendStaminaOneSecond;
    public float TimeSendUpdateStamina;

    public StaminaP2()
    {
        MaxStamina = 100;
        TimeSendUpdateStamina = 2f;
    }

    public virtual void Start()
    {
        NetView = this.GetComponent<NetworkView>();
        StaminaP2.AtualStamina = 100;

        if (NetView.isMine)
            StaminaBar = GameObject.Find("Stamina").transform;

        SendStaminaOnline = false;
    }

    /// <summary>
    /// Ends a broadcast burst 0.5 s after it started; SendStaminaOneSecond makes sure only one such
    /// coroutine runs per burst.
    /// </summary>
    public virtual IEnumerator StopSendStamina()
    {
        yield return new WaitForSeconds(0.5f);
        SendStaminaOneSecond = false;
        SendStaminaOnline = false;
    }

    public virtual void FixedUpdate()
    {
        if (NetView.isMine)
        {
            // The bar's x scale is the stamina fraction; for example 50 of 100 gives 0.5.
            float staminaRatio = StaminaP2.AtualStamina / MaxStamina;
            var barScale = StaminaBar.transform.localScale;
            barScale.x = staminaRatio;
            StaminaBar.transform.localScale = barScale;

            if (SendStaminaOnline)
            {
                NetView.RPC("MyAtualStamina", RPCMode.Others, StaminaP2.AtualStamina);

                if (!SendStaminaOneSecond)
                {
                    SendStaminaOneSecond = true;
                    StartCoroutine(StopSendStamina());
                }
            }
        }
        else
            MyAtualStamina(StaminaP2.AtualStamina);

        // The clamps run before this step's change, so a value can briefly go past 0 or 100. For
        // example, 100 plus 0.024 while stopped stays at 100.024 until the next step clamps it.
        if (StaminaP2.AtualStamina <= 1)
            Player2Movement.IsRunning = false;

        if (StaminaP2.AtualStamina <= 0)
            StaminaP2.AtualStamina = 0;

        if (StaminaP2.AtualStamina >= 100)
            StaminaP2.AtualStamina = 100;

        // Rates per second: +1.2 when stopped, +0.9 when walking, -3 when running and -10 when
        // crouched. Crouching also blocks both refill rates.
        if (Player2Movement.IsStoppedStamina && !Player2Movement.IsDown)
            StaminaP2.AtualStamina += 1.2f * Time.fixedDeltaTime;

        if (Player2Movement.IsWalkingStamina && !Player2Movement.IsDown)
            StaminaP2.AtualStamina += 0.9f * Time.fixedDeltaTime;

        if (Player2Movement.IsRunningStamina)
            StaminaP2.AtualStamina -= 3 * Time.fixedDeltaTime;

        if (Player2Movement.IsDown)
            StaminaP2.AtualStamina -= 10 * Time.fixedDeltaTime;
    }

    [RPC]
    public virtual void MyAtualStamina(float NewAtualStamina)
    {
        // Only non-owners accept an incoming value; the owner's own value stays authoritative.
        if (!NetView.isMine)
            StaminaP2.AtualStamina = NewAtualStamina;
    }

    public static bool SendStaminaOnline;
    public static float AtualStamina = 100;
}
