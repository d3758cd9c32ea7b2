// A plain stand-in for the Unity engine: only what the scripts and the start call, with no rendering or physics.
namespace UnityEngine;

using System;
using System.Collections.Generic;
using System.Linq;

public class SerializeField : Attribute { }
public class ScriptableObject { }
public class Texture2D { }
public enum KeyCode { Space, Escape }
public enum ForceMode { Impulse }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 Cross(Vector3 a, Vector3 b) => new(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public record struct Quaternion(Vector3 eulerAngles);
public class Transform { public Quaternion localRotation; }

public class GameObject
{
    private readonly List<Component> _components = new();
    public Transform transform = new();
    public string tag;
    public bool CompareTag(string tag) => this.tag == tag;
    public T GetComponent<T>() => _components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; _components.Add(component); return component; }
}

public class Component { public GameObject gameObject; public T GetComponent<T>() => gameObject.GetComponent<T>(); }

public class MonoBehaviour : Component { }

// Unit mass, no gravity: forces and torques only add to the velocities.
public class Rigidbody : Component
{
    public Vector3 position, velocity, angularVelocity;
    public void AddTorque(Vector3 torque) => angularVelocity += torque;
    public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
}

public class Collision { public GameObject gameObject; }

public static class Input
{
    // The names of the keys pressed this frame, set by the player.
    public static string[] keys = { };
    public static bool GetKeyDown(KeyCode key) => keys.Contains(key.ToString());
    /// <summary>
    /// GetKeyUp here is true whenever the key is listed as pressed this frame, unlike Unity, where
    /// it is true only on the frame the key is released.
    /// </summary>
    public static bool GetKeyUp(KeyCode key) => GetKeyDown(key);
}

public static class Application { public static bool isPlaying = true; public static void Quit() => isPlaying = false; }

/// <summary>
/// Never gives exactly 1 here, unlike Unity, whose range includes both 0 and 1.
/// </summary>
public static class Random { public static float value => System.Random.Shared.NextSingle(); }
public static class Mathf { public static int RoundToInt(float f) => (int)Math.Round(f); }
