// Stand-in for the Unity engine: just what src/ calls.
global using Quaternion = System.Numerics.Quaternion;
using System.Numerics;

namespace UnityEngine;

public static class Time { public static float time, deltaTime; }
public struct Particle { public Vector3 position; public float energy; }
public class ParticleEmitter { public Particle[] particles; public float maxEnergy; public int particleCount => particles.Length; }
public static class Rotation { extension(Quaternion) { public static Quaternion identity => Quaternion.Identity; } }

public static class Random
{
	public static Quaternion rotation => Quaternion.Normalize(new(Next(), Next(), Next(), Next()));
	static float Next() => System.Random.Shared.NextSingle() - 0.5f;
}

public class Transform
{
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
	public float destroyAt = float.MaxValue;
	public Transform gameObject => this;
}

public static class Object
{
	public static List<Transform> made = [];
	public static object Instantiate(Transform original, Vector3 position, Quaternion rotation)
	{
		made.Add(new() { position = position, rotation = rotation });
		return made[^1];
	}
	/// <summary>
	/// Only records the due time; unlike Unity, nothing is ever destroyed.
	/// </summary>
	public static void Destroy(Transform obj, float t) => obj.destroyAt = Time.time + t;
}

public class MonoBehaviour
{
	public Transform transform = new();
	public object component;
	public T GetComponent<T>() => (T)component;
	public (string method, float time, float rate) invoke;
	/// <summary>
	/// Only stores one schedule, which the caller must fire; Unity calls the method itself.
	/// </summary>
	public void InvokeRepeating(string methodName, float time, float repeatRate) => invoke = (methodName, Time.time + time, repeatRate);
}
