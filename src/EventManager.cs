using System;
using System.Collections.Generic;

/// <summary>
/// Queues the game's events and hands them on, in the order queued, to the listeners of their type.
/// </summary>
public class EventManager {

	#region Properties

	private readonly Queue<CEvent> events = new Queue<CEvent>();
	private readonly Dictionary<CEventType, Action<CEvent>> listeners = new Dictionary<CEventType, Action<CEvent>>();
	#endregion

	#region Methods

	public EventManager(Game game) {

	}

	public void QueueEvent(CEventType eventType, object eventData) {
		events.Enqueue(new CEvent(eventType, eventData));
	}
	public void RegisterListener(CEventType eventType, Action<CEvent> listener) {
		listeners.TryGetValue(eventType, out var others);
		listeners[eventType] = others + listener;
	}
	/// <summary>
	/// An event that no listener waits for is dropped.
	/// </summary>
	public void ProcessEvents(float dt) {
		while (events.Count > 0) {
			var e = events.Dequeue();
			listeners.GetValueOrDefault(e.EventType)?.Invoke(e);
		}
	}

	#endregion

}
