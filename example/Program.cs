// Plays the Unity player's part: sets the scene's objects up, calls Start once, runs a frame after
// each button press read from standard input (e.g. "IncrementGold", "BuyGold 2") and prints the labels.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var manager = new GameNewMng();
var game = new Game { textGold = new Text(), textFood = new Text(), textWood = new Text(), textRock = new Text() };
var quit = false;
Application.QuitRequested += () => quit = true;
typeof(GameNewMng).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);

void Frame()
{
    game.Update();
    Console.WriteLine(string.Join(", ", game.textGold.text, game.textFood.text, game.textWood.text, game.textRock.text));
}

Frame();
var flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
string line;
while (!quit && (line = Console.ReadLine()) != null)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    var method = words.Length == 0 ? null : typeof(Game).GetMethod(words[0], flags) ?? typeof(GameNewMng).GetMethod(words[0], flags);
    object target = method?.DeclaringType == typeof(Game) ? game : manager;
    var count = method?.GetParameters().Length;
    var tier = 0;
    if (method == null || words.Length != count + 1 || (count == 1 && !int.TryParse(words[1], out tier)))
    {
        Console.WriteLine($"no such button: {line}");
        continue;
    }
    method.Invoke(target, count == 1 ? new object[] { tier } : null);
    Frame();
}
