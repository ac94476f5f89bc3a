/// <summary>
/// Pulses an object's x and y scale between 1 and MaxScale while TextStartEffect is true, which
/// nothing here sets.
/// </summary>
[System.Serializable]
public class TextScaleEffect : UnityEngine.MonoBehaviour
{
	public System.Boolean TextEffectIncrease;
	public System.Boolean TextEffectDecrease;
	public System.Boolean TextStartEffect;
	public System.Single MaxScale;
	public System.Single Speed;

	public void Start()
	{
		this.TextEffectIncrease = true;
	}

	public void Update()
	{
		if (this.TextStartEffect)
		{
			// Direction is chosen from x alone: at or below 1 it grows, at or above MaxScale it
			// shrinks, and in between it keeps its last direction; if MaxScale is 1 or less, the
			// shrink check runs last and wins.
			if (!(base.gameObject.transform.localScale.x > 1))
			{
				this.TextEffectIncrease = true;
				this.TextEffectDecrease = false;
			}
			if (!(base.gameObject.transform.localScale.x < this.MaxScale))
			{
				this.TextEffectDecrease = true;
				this.TextEffectIncrease = false;
			}
			if (this.TextEffectIncrease)
			{
				// Each frame moves both axes by Speed × fixedDeltaTime, a fixed amount per
				// rendered frame regardless of its duration, so Speed 1 at a 0.02 s step takes x
				// from 1 to 1.02.
				System.Single num = base.gameObject.transform.localScale.x + (this.Speed * UnityEngine.Time.fixedDeltaTime);
				UnityEngine.Vector3 scaleX = base.gameObject.transform.localScale;
				scaleX.x = num;
				base.gameObject.transform.localScale = scaleX;
				System.Single numY = base.gameObject.transform.localScale.y + (this.Speed * UnityEngine.Time.fixedDeltaTime);
				UnityEngine.Vector3 scaleY = base.gameObject.transform.localScale;
				scaleY.y = numY;
				base.gameObject.transform.localScale = scaleY;
			}
			if (this.TextEffectDecrease)
			{
				System.Single num2 = base.gameObject.transform.localScale.x - (this.Speed * UnityEngine.Time.fixedDeltaTime);
				UnityEngine.Vector3 scaleX2 = base.gameObject.transform.localScale;
				scaleX2.x = num2;
				base.gameObject.transform.localScale = scaleX2;
				System.Single numY2 = base.gameObject.transform.localScale.y - (this.Speed * UnityEngine.Time.fixedDeltaTime);
				UnityEngine.Vector3 scaleY2 = base.gameObject.transform.localScale;
				scaleY2.y = numY2;
				base.gameObject.transform.localScale = scaleY2;
			}
		}
	}
}
