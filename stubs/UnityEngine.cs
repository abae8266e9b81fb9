// A plain stand-in for the Unity engine.
namespace UnityEngine;

/// <summary>
/// Unlike Unity, setting Transform's up or forward here rotates nothing.
/// </summary>
public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(float d, Vector3 a) => new(d * a.x, d * a.y, d * a.z);
}

public class Transform
{
    public Vector3 position, localEulerAngles, up, forward, localScale = new(1, 1, 1);
}

public class MonoBehaviour
{
    public Transform transform = new();
}

public static class Mathf
{
    public const float PI = System.MathF.PI;
    public static float Atan2(float y, float x) => System.MathF.Atan2(y, x);
}
