/// <summary>
/// An asset that a FoldablePage can fold away and bring back.
/// </summary>
public interface IFoldable {
	void fold(bool forCompile = false);
	void unfold();
}
