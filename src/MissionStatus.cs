/// <summary>
/// State of a mission or achievement; saved as its int value, so the order must stay.
/// </summary>
public enum MissionStatus {
	locked,
	ready,
	chosen,
	disabled,
	bought,
	finished,
	finishedThisRun,
	noMission,
	achievement
}
