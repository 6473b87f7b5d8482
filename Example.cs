/*
 * Runs a fixed-step loop in 0.25 s steps up to 2 s, calling by reflection whatever method
 * InvokeRepeating scheduled whenever its time is due, then Update and LateUpdate, printing
 * rotation and unexpired splash count.
 */
#:property EnableDefaultCompileItems=true
#:property PublishAot=false
// Plays the engine's part for src/.
using UnityEngine;

randomRotate cube = new();
SplashScript_Legacy water = new() { component = new ParticleEmitter { maxEnergy = 1, particles = [new() { energy = 0.5f }, new() { energy = 2 }] } };
cube.Start();
for (Time.deltaTime = 0.25f; Time.time < 2f; Time.time += Time.deltaTime)
{
	for (; cube.invoke.time <= Time.time; cube.invoke.time += cube.invoke.rate)
	{
		typeof(randomRotate).GetMethod(cube.invoke.method).Invoke(cube, null);
	}
	cube.Update();
	water.LateUpdate();
	Console.WriteLine($"{Time.time}s: rotation {cube.transform.rotation}, splashes {UnityEngine.Object.made.Count(s => s.destroyAt > Time.time)}");
}
