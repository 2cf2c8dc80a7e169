/*
 * Simulates one play-through from its arguments (held button, level number, next level, stored
 * level), then prints the stored level.
 */
using UnityEngine;

Input.held = args[0];
Time.deltaTime = 0.25f;
new NewTrigger2 { ObjTrigger = new("ObjTrigger"), ObjTrigger2 = new("ObjTrigger2") }.Frame("OnTriggerStay", new Collider());
PlayerPrefs.SetInt("level", int.Parse(args[3]));
var end = new EndLevel2 { levelNumber = int.Parse(args[1]), loadNewLevel = int.Parse(args[2]), fade = new() };
end.Frame("OnTriggerStay", new Collider());
// Sixteen frames at 0.25 s span 4 seconds.
for (int i = 0; i < 16; i++) end.Frame("OnGUI");
Console.WriteLine($"level reached: {PlayerPrefs.GetInt("level")}");
