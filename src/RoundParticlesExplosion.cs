/*
 * Gives each particle of an explosion a velocity along a running angle and a random spin,
 * spreading the particles around a circle.
 */
using UnityEngine;
using System;


public class RoundParticlesExplosion : NormalParticleExplosion {

	protected override void initParts(BaseParticle[] parts, bool normalize=false) {
		// Angles are in radians, as Mathf.Cos and Mathf.Sin expect; each particle advances the
		// shared angle by a random step.
		float angle = UnityEngine.Random.value*100;
		int i = parts.Length;
		while (i-->0) {
			BaseParticle part = parts[i];
			angle+=UnityEngine.Random.Range(40, 15);
			// Integer Range with these arguments gives speeds 12..49 and spin magnitudes 2..9;
			// spin direction is then chosen by a coin flip.
			float speed = UnityEngine.Random.Range(12, 50);
			
			part.vX = Mathf.Cos(angle)*speed;
			part.vY = Mathf.Sin(angle)*speed;

			part.vR = UnityEngine.Random.Range(2, 10);
			if (UnityEngine.Random.value>0.5) {
				part.vR*=-1;
			}
		}
	}
}
