/// <summary>
/// A component of a pooled object: init runs once when the object is created, similiInit each
/// time it is handed out again.
/// </summary>
public interface IPoolable {
	void init();
	void similiInit();
}
