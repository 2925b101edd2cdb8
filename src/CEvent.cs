/*
 * Carries an event type and an optional payload, both set only at construction; the one-argument
 * constructor passes null as the payload.
 */
using UnityEngine;

public class CEvent {

	#region Constructors

	public CEvent(CEventType eventType) : this(eventType, null) {

	}
	public CEvent(CEventType eventType, object eventData) {
		EventType = eventType;
		EventData = eventData;
	}

	#endregion

	#region Properties

	public CEventType EventType { get; private set; }
	public object EventData { get; private set; }

	#endregion

}
