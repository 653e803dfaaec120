/// <summary>
/// A part of a mission stripe (picture, description, progression) driven by its MissionStripe.
/// </summary>
public interface IMission_Component {
	void init(MissionStripe s);
	void update();
	void newMission();
	void highlight();
}
