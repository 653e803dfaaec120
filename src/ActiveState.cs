/// <summary>
/// Game state a puppet, tween or delay belongs to. Generic (0) is active in every state; Multi
/// reads the puppet's activeStates list; Unset means no pending state change.
/// </summary>
public enum ActiveState {
	Generic = 0,
	Play,
	Pause,
	Interface,
	Multi,
	Unset
}
