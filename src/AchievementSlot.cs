/*
 * MissionSlot subtype that MissionMaster keeps in its separate achievements array.
 */
using UnityEngine;

public class AchievementSlot : MissionSlot {
	
	public AchievementSlot () { }
	
	void Start () {
		
	}
}
