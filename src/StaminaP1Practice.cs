/*
 * Keeps one static stamina value, scales the "Stamina" bar to it each physics step, and changes it
 * from PlayerMovementPractice's movement flags.
 */
using System;
using UnityEngine;

[Serializable]
public class StaminaP1Practice : MonoBehaviour
{
    public Transform StaminaBar;

    [NonSerialized]
    public static float AtualStamina = 100f;

    public float MaxStamina = 100f;

    public void Start()
    {
        AtualStamina = 100f;
        StaminaBar = GameObject.Find("Stamina").transform;
    }

    public void FixedUpdate()
    {
        // Bar width is the fraction of MaxStamina: 50 of 100 gives x scale 0.5.
        float num = AtualStamina / MaxStamina;
        Vector3 localScale = StaminaBar.transform.localScale;
        float num2;
        localScale.x = num2 = num;
        Vector3 localScale2;
        StaminaBar.transform.localScale = localScale2 = localScale;

        if (AtualStamina <= 1f)
            PlayerMovementPractice.IsRunning = false;

        // Clamping runs before this step's gain or loss, so the value may leave 0 to 100 until the
        // next step.
        if (AtualStamina <= 0f)
            AtualStamina = 0f;

        if (AtualStamina >= 100f)
            AtualStamina = 100f;

        if (PlayerMovementPractice.IsStoppedStamina && !PlayerMovementPractice.IsDown)
            AtualStamina += 1.2f * Time.fixedDeltaTime;

        if (PlayerMovementPractice.IsWalkingStamina && !PlayerMovementPractice.IsDown)
            AtualStamina += 0.9f * Time.fixedDeltaTime;

        if (PlayerMovementPractice.IsRunningStamina)
            AtualStamina -= 3f * Time.fixedDeltaTime;

        if (PlayerMovementPractice.IsDown)
            AtualStamina -= 10f * Time.fixedDeltaTime;
    }
}
