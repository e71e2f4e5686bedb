// Stand-in for the SimpleInput on-screen buttons: a press or release reads true in its frame only.
using System.Collections.Generic;
using UnityEngine;

public static class SimpleInput
{
    static Dictionary<string, int> down = new(), up = new();

    public static void Press(string button) { down[button] = Time.frameCount; }
    public static void Release(string button) { up[button] = Time.frameCount; }
    public static bool GetButtonDown(string button) { return down.GetValueOrDefault(button, -1) == Time.frameCount; }
    public static bool GetButtonUp(string button) { return up.GetValueOrDefault(button, -1) == Time.frameCount; }
}
