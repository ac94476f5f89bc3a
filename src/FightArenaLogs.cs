/*
 * Every frame, each of eight static damage flags on BallsCheckStatus is copied into its own UI
 * label as "True" in opaque green or "False" in opaque red. Nothing is cached, so every label is
 * rewritten each frame whether or not its flag changed. The eight blocks differ only in which flag
 * and label they pair.
 */
using UnityEngine;
using UnityEngine.UI;

public class FightArenaLogs : MonoBehaviour
{

    /// <summary>
    /// Labels for flags 1 to 4, paired by number with the flags read in Update. Each must be
    /// assigned in the Inspector, because Update writes to all eight every frame.
    /// </summary>
    public Text BolaPraiaCauseDanosText;
    public Text BolaPraia2CauseDanosText;
    public Text BolaPraia3CauseDanosText;
    public Text BolaPraia4CauseDanosText;

    /// <summary>
    /// Labels 5 to 8 follow the same pairing by number.
    /// </summary>
    public Text BolaPraia5CauseDanosText;
    public Text BolaPraia6CauseDanosText;
    public Text BolaPraia7CauseDanosText;
    public Text BolaPraia8CauseDanosText;

    /// <summary>
    /// Runs once per frame, so a label is at most one frame behind its flag. An unassigned label
    /// makes this method stop at its block, and the labels after it are then not updated that
    /// frame.
    /// </summary>
    void Update()
    {

        // Bolas Praia
        if (BallsCheckStatus.BolaPraiaCauseDanos == true)
        {
            BolaPraiaCauseDanosText.text = "True";
            // Color takes red, green, blue and alpha in the range 0 to 1, so (0, 1, 0, 1) is fully
            // opaque green.
            BolaPraiaCauseDanosText.color = new Color(0f, 1f, 0f, 1f);
        }
        else
        {
            BolaPraiaCauseDanosText.text = "False";
            // (1, 0, 0, 1) is fully opaque red. Each false branch uses the same value.
            BolaPraiaCauseDanosText.color = new Color(1f, 0f, 0f, 1f);
        }

        // Bolas Praia 2
        if (BallsCheckStatus.BolaPraia2CauseDanos == true)
        {
            BolaPraia2CauseDanosText.text = "True";
            BolaPraia2CauseDanosText.color = new Color(0f, 1f, 0f, 1f);
        }
        else
        {
            BolaPraia2CauseDanosText.text = "False";
            BolaPraia2CauseDanosText.color = new Color(1f, 0f, 0f, 1f);
        }

        // Bolas Praia 3
        if (BallsCheckStatus.BolaPraia3CauseDanos == true)
        {
            BolaPraia3CauseDanosText.text = "True";
            BolaPraia3CauseDanosText.color = new Color(0f, 1f, 0f, 1f);
        }
        else
        {
            BolaPraia3CauseDanosText.text = "False";
            BolaPraia3CauseDanosText.color = new Color(1f, 0f, 0f, 1f);
        }

        // Bolas Praia 4
        if (BallsCheckStatus.BolaPraia4CauseDanos == true)
        {
            BolaPraia4CauseDanosText.text = "True";
            BolaPraia4CauseDanosText.color = new Color(0f, 1f, 0f, 1f);
        }
        else
        {
            BolaPraia4CauseDanosText.text = "False";
            BolaPraia4CauseDanosText.color = new Color(1f, 0f, 0f, 1f);
        }

        // Bolas Praia 5
        if (BallsCheckStatus.BolaPraia5CauseDanos == true)
        {
            BolaPraia5CauseDanosText.text = "True";
            BolaPraia5CauseDanosText.color = new Color(0f, 1f, 0f, 1f);
        }
        else
        {
            BolaPraia5CauseDanosText.text = "False";
            BolaPraia5CauseDanosText.color = new Color(1f, 0f, 0f, 1f);
        }

        // Bolas Praia 6
        if (BallsCheckStatus.BolaPraia6CauseDanos == true)
        {
            BolaPraia6CauseDanosText.text = "True";
            BolaPraia6CauseDanosText.color = new Color(0f, 1f, 0f, 1f);
        }
        else
        {
            BolaPraia6CauseDanosText.text = "False";
            BolaPraia6CauseDanosText.color = new Color(1f, 0f, 0f, 1f);
        }

        // Bolas Praia 7
        if (BallsCheckStatus.BolaPraia7CauseDanos == true)
        {
            BolaPraia7CauseDanosText.text = "True";
            BolaPraia7CauseDanosText.color = new Color(0f, 1f, 0f, 1f);
        }
        else
        {
            BolaPraia7CauseDanosText.text = "False";
            BolaPraia7CauseDanosText.color = new Color(1f, 0f, 0f, 1f);
        }

        // Bolas Praia 8
        if (BallsCheckStatus.BolaPraia8CauseDanos == true)
        {
            BolaPraia8CauseDanosText.text = "True";
            BolaPraia8CauseDanosText.color = new Color(0f, 1f, 0f, 1f);
        }
        else
        {
            BolaPraia8CauseDanosText.text = "False";
            BolaPraia8CauseDanosText.color = new Color(1f, 0f, 0f, 1f);
        }
    }
}
