using System;

/// <summary>
/// The Olympic Race's start (OnlineRoundStart).
/// </summary>
[Serializable]
public class OnlineRoundStartOLY : OnlineRoundStart<OnlineRoundStartOLY>
{
}
