/*
 * Eases the object toward a random rotation, choosing a new target every rotateEverySecond
 * seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class randomRotate : MonoBehaviour
{
	private Quaternion rotTarget;

	public float rotateEverySecond = 1f;

	public virtual void Start()
	{
		randomRot();
		InvokeRepeating("randomRot", 0f, rotateEverySecond);
	}

	public virtual void Update()
	{
		// Lerping from the current rotation makes the turn slow as it nears the target.
		transform.rotation = Quaternion.Lerp(transform.rotation, rotTarget, Time.deltaTime);
	}

	public virtual void randomRot()
	{
		rotTarget = UnityEngine.Random.rotation;
	}
}
