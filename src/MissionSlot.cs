using UnityEngine;

public partial class MissionSlot{
	private MissionVO _mission;
	public virtual MissionVO mission {
		get {
			return _mission;
		}
		set {
			_mission = value;
			// Each non-null assignment adds a listener on the trigger, and an older mission's listener is
			// not removed here.
			if (value != null) {
				MissionMaster.caller.Listen(mission.trigger, onTrigger);
			}
		}
	}
	
	public MissionSlot() {}
	
}
