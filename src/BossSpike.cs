/*
 * A boss spike that removes itself through similiDestroy 40 units after init2.
 */
using UnityEngine;
using System;
using UnityEngine.SocialPlatforms;
using Holoville.HOTween;
using Holoville.HOTween.Plugins;
using Holoville.HOTween.Plugins.Core;

public class BossSpike : BasicBossEnemy {

	public override void init2 () {
		base.init2();
		pup.WaitToDo(new Action(disappear), 40);
	}

	private void disappear() {
		similiDestroy();
	}
}
