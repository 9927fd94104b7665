// Plays the engine's part: sets the screen, builds the camera and one object per argument, calls Start.
using System;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
var camera = new GameObject().transform;
camera.position = new Vector3(0, 0, -10);
foreach (var arg in args[2..])
{
    var fixer = new GameObject().AddComponent<ResolutionFixer>();
    fixer.transform.position = new Vector3(4, 2, 0);
    fixer.MainCamera = camera;
    fixer.WorkingXorRatio = 16;
    fixer.WorkingYorRatio = 9;
    // Each comma-separated name must match a public field exactly, case included; an unknown name
    // makes GetField return null, and SetValue then throws.
    foreach (var name in arg.Split(','))
        typeof(ResolutionFixer).GetField(name).SetValue(fixer, true);
    fixer.Start();
    Console.WriteLine($"{arg}: position {fixer.transform.position}, scale {fixer.transform.localScale}");
}
