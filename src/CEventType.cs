/// <summary>
/// The kinds of event that the game queues.
/// </summary>
public enum CEventType {
	GameStarted,
	GamePaused,
	GameResumed,
	GameEnding
}
