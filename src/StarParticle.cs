/*
 * Particle that damps velocity 4% per update while squared speed exceeds 8.
 */
using UnityEngine;

public class StarParticle : BaseParticle{

	public override bool update ()
	{
		if(vX*vX + vY*vY > 8){
			vX *= 0.96f;
			vY *= 0.96f;
		}
		return base.update ();
	}
}
