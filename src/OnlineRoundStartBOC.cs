using System;

/// <summary>
/// Bomber Challenge's start (OnlineRoundStart).
/// </summary>
[Serializable]
public class OnlineRoundStartBOC : OnlineRoundStart<OnlineRoundStartBOC>
{
}
