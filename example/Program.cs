// Plays Unity's part for MontyTransform.
using System;
using System.Reflection;
using UnityEngine;

// Drives MontyTransform from standard input: calls Start once through reflection, then for each
// line sets the offset, eye positions and head axes, calls LateUpdate and prints position, z angle
// and x scale.
var monty = new MontyTransform { leftEye = new(), rightEye = new(), head = new() };
void Call(string name) => typeof(MontyTransform).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(monty, null);
Call("Start");
while (Console.ReadLine() is { } line)
{
    // A line needs at least 15 floats separated by single spaces, or At throws.
    var v = Array.ConvertAll(line.Split(' '), float.Parse);
    Vector3 At(int i) => new(v[i], v[i + 1], v[i + 2]);
    monty.offset = At(0);
    monty.leftEye.position = At(3);
    monty.rightEye.position = At(6);
    monty.head.up = At(9);
    monty.head.forward = At(12);
    Call("LateUpdate");
    var t = monty.transform;
    Console.WriteLine($"{t.position.x} {t.position.y} {t.position.z} {t.localEulerAngles.z} {t.localScale.x}");
}
