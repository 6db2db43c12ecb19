// The host's part for one scene: an object "Text" with a UI Text, the intro script on it, and
// frames of 1/60 s until the script asks for a level.
using System;
using UnityEngine;
using UnityEngine.UI;

GameObject textObject = new GameObject("Text");
Text text = textObject.AddComponent<Text>();
new GameObject("Intro").AddComponent<WAIT_5_THEN_LOAD_GAME_MENU>();

string shown = text.text;
int frame = 0;
while (Host.levelsAsked.Count == 0)
{
	Host.Frame();
	frame++;
	if (text.text != shown) Console.WriteLine("frame " + frame + ": \"" + (shown = text.text) + "\"");
}
Console.WriteLine("asked for level " + Host.levelsAsked[0] + " at frame " + frame);
