/*
 * Runs TypingText outside the engine: it sets up a manager's Next button and label, then steps the
 * stub clock in 0.1 s frames and reports each change of button and label until the message is
 * cleared.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// The engine's and the scene's part: builds the scene, then runs frames while a message plays.
public class Program {

	const float fFrame = 0.1f;
	public TypingText typingText = new GameObject().AddComponent<TypingText>();
	/// <summary>
	/// Scene objects stay in a static list, so FindWithTag("Manager") returns the newest Program's
	/// manager, even after earlier Programs have been made.
	/// </summary>
	StoryMng storyMng = new GameObject { tag = "Manager" }.AddComponent<StoryMng>();

	public Program () {
		storyMng.goNextBtn = new GameObject();
		storyMng.goNextBtn.AddComponent<BoxCollider>();
		storyMng.uilTextLabel = new GameObject().AddComponent<UILabel>();
		typingText.fIntervalQ = fFrame / 2;
		// This first frame runs the queued Start calls, so the button, label and interval must be
		// set above before it.
		Time.Frame(fFrame);
	}

	public IEnumerable<string> Play (string message, bool fast) {
		string State () => (storyMng.goNextBtn.GetComponent<BoxCollider>().enabled ? "Next enabled: " : "Next disabled: ") + storyMng.uilTextLabel.text;
		string shown = State();
		typingText.strMessageText = message;
		typingText.bHighSpeed = fast;
		typingText.textshow();
		while (true) {
			string now = State();
			// Only changes are yielded, so frames where nothing moved add no line.
			if (now != shown) yield return shown = now;
			if (typingText.strMessageText == string.Empty) yield break;
			Time.Frame(fFrame);
		}
	}

	public static void Main (string[] args) {
		foreach (string line in new Program().Play(args[0], args.Length > 1 && args[1] == "fast")) Console.WriteLine(line);
	}
}
