// Stand-in for the mail service that carries the game's activation and password-recovery codes.
// Nothing is sent: each mail is recorded (to whom, which code) in Mail.Sent and, when the setting
// MAIL_OUTBOX names a file, appended to that file as a line, where the player can read the code.
using System;
using System.Collections.Generic;
using System.IO;

public static class Mail
{
	public static readonly List<(string to, string code)> Sent = new List<(string to, string code)>();

	public static void Send(string to, string code)
	{
		Sent.Add((to, code));
		string outbox = Environment.GetEnvironmentVariable("MAIL_OUTBOX");
		if (!string.IsNullOrEmpty(outbox)) File.AppendAllText(outbox, "to " + to + " code " + code + Environment.NewLine);
	}
}
