using UnityEngine;

/// <summary>
/// The freed princess flying out of a broken cage, as a particle of "PrincessExplosion".
/// </summary>
public class PrincessParticle : NormalParticle {

	/// <summary>
	/// index is the floor's princess from 0; sprites are named as on the reward screen.
	/// </summary>
	public void showPrincess(int index) {
		tk2dSprite sprite = GetComponent<tk2dSprite>();
		sprite.spriteId = sprite.GetSpriteIdByName("newPrinc_princess_0" + (index < 10 ? "0" + index : index.ToString()));
	}
}
