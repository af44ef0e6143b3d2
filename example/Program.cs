// The start: loads the game's scene, runs its first frame, then reads one command a line from standard input
// until the input ends or the game quits (the commands are in README.md).
using System;
using UnityEngine;

bool quit = false;
Application.quitting += () => quit = true;

Scene scene = new Scene();
scene.Load();
string line;
while (!quit && (line = Console.ReadLine()) != null)
{
    scene.Run(line);
}
