/*
 * Spawns a splash at each particle whose energy exceeds the emitter's maximum, zeroes that
 * particle's energy, then writes the changed array back to the emitter.
 */
using System;
using UnityEngine;

[Serializable]
public class SplashScript_Legacy : MonoBehaviour
{
	public Transform splash;

	public virtual void LateUpdate()
	{
		Particle[] particles = GetComponent<ParticleEmitter>().particles;
		for (int i = 0; i < GetComponent<ParticleEmitter>().particleCount; i++)
		{
			if (particles[i].energy <= GetComponent<ParticleEmitter>().maxEnergy)
			{
				continue;
			}
			Transform clone = (Transform)UnityEngine.Object.Instantiate(splash, particles[i].position, Quaternion.identity);
			particles[i].energy = 0f;
			// Each splash clone is removed after half a second.
			UnityEngine.Object.Destroy(clone.gameObject, 0.5f);
		}
		GetComponent<ParticleEmitter>().particles = particles;
	}
}
