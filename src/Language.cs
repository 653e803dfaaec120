/// <summary>
/// Game languages; the names match TranslatorIndex and the "bt_" language buttons, and the values
/// index the seven translation slots.
/// </summary>
public enum Language {
	english,
	french,
	german,
	italian,
	spanish,
	portuguese,
	undefined
}
