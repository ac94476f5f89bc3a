/*
 * Typewriter effect that reveals a UI Text one character every TimeDelay seconds, starting in
 * Start from the text captured there.
 */
using System.Collections.Generic;
using Boo.Lang.Runtime;

[System.Serializable]
public class TextShowEffect : UnityEngine.MonoBehaviour
{
	public System.String FinalText = string.Empty;
	public System.Int32 i;
	public System.String OriginalText;
	public UnityEngine.UI.Text MyText;
	public System.Single TimeDelay;

	public void Start()
	{
		this.MyText = ((UnityEngine.UI.Text)this.GetComponent(typeof(UnityEngine.UI.Text)));
		this.OriginalText = this.MyText.text;
		base.StartCoroutine_Auto(this.animateText());
	}

	public void CallAnimatedText()
	{
		base.StartCoroutine_Auto(this.animateText());
	}

	/// <summary>
	/// The index and the built text are fields, so a run started by CallAnimatedText resumes where
	/// earlier runs stopped, and the recheck after each wait keeps overlapping runs from reading
	/// past the end.
	/// </summary>
	public System.Collections.IEnumerator animateText()
	{
		while (this.i < this.OriginalText.Length)
		{
			yield return new UnityEngine.WaitForSeconds(this.TimeDelay);
			if (this.i >= this.OriginalText.Length)
			{
				yield break;
			}
			this.FinalText = RuntimeServices.op_Addition(this.FinalText, (object)this.OriginalText[this.i++]);
			this.MyText.text = this.FinalText;
		}
	}
}
