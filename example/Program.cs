// Does the Unity engine's part for a scene holding both animals: each line of standard input is one
// frame, holding the mouse button pressed in it (0 left, 1 right), or empty for none.
using System;
using System.Linq;
using UnityEngine;

string[] dogStates =
{
    "Idle Dog Humanoid", "Jump Up Dog Humanoid", "Run Dog Humanoid",
    "Success Dog Humanoid", "Talk Dog Humanoid", "Walk Dog Humanoid"
};
string[] duckStates = { "Idle", "Walk", "Eat", "Swim", "Lay", "Rise" };

var dog = new DogBehaviourJavascript { dog = new Animator() };
var duck = new DuckBehaviourScript { duck = new Animator() };
dog.Start();
duck.Start();

string line;
while ((line = Console.ReadLine()) != null)
{
    Input.mouseButtonPressed = line.Trim() == "" ? -1 : int.Parse(line);
    dog.Update();
    duck.Update();
    Console.WriteLine("dog: " + string.Join(", ", dogStates.Where(dog.dog.GetBool))
        + " | duck: " + string.Join(", ", duckStates.Where(duck.duck.GetBool)));
}
