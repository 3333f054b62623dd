// The start: loads the scene, opens the garage as the menu would, then clicks the buttons named on each input line;
// "tick N" runs N seconds of frames. After each line it prints what the screen shows.
using System;
using UnityEngine;

Scene.Load();
CarsViewPresenter.Instance.ShowPanel();
Console.WriteLine(Scene.Screen());
string line;
while ((line = Console.ReadLine()) != null)
{
	line = line.Trim();
	if (line == "")
		continue;
	Console.WriteLine("> " + line);
	if (line.StartsWith("tick ") && float.TryParse(line.Substring(5), out float seconds))
		Scene.Tick(seconds);
	else if (Scene.Click(line) is string said)
		Console.WriteLine(said);
	Console.WriteLine(Scene.Screen());
}
