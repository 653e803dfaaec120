using UnityEngine;

/// <summary>
/// Basic enemy whose spawnBonus override is empty, so no bonus spawning runs.
/// </summary>
public class MiniSwarm : BasicEnemy {

	protected override void spawnBonus ()
	{

	}
}
