/// <summary>
/// Chooses page navigation for level_gui; only pages draws navigation buttons.
/// </summary>
[System.Serializable]
public enum ScrolType {
	none,
	pages,
	slide,
}
