/*
 * Shows a separate falling sprite frame from the first frame the enemy starts moving downward, and
 * restores the normal frame each time the enemy is recycled.
 */
using UnityEngine;

public class BasicBasicEnemy : BasicEnemy 
{
	[SerializeField]
	string goingDownSprite;
	bool goingDown;
	int normalId, goingDownId;
	protected tk2dBaseSprite sprite;

	public override void init()
	{
		base.init();
		sprite = GetComponent<tk2dSprite>();
		// The starting sprite id is cached as the normal frame, so similiInit can restore it after
		// a fall changed it.
		normalId = sprite.spriteId;
		goingDownId = sprite.GetSpriteIdByName(goingDownSprite);
	}
	public override void similiInit()
	{
		base.similiInit();
		sprite.spriteId = normalId;
		goingDown = false;
	}

	public override void update()
	{
		base.update();
		// The goingDown flag makes the swap happen once per life instead of every frame while vY
		// stays negative.
		if (goingDown == false && vY < 0)
		{
			goingDown = true;
			sprite.spriteId = goingDownId;
		}
	}
}
