/*
 * Wraps a periodic event's string id in a serializable value type whose text form is the id
 * itself, null included.
 */
namespace slapi.data.periodicEvents
{
	/// <summary>
	/// Id of a periodic event.
	/// </summary>
	[System.Serializable]
	public struct PeriodicEventId
	{
		public readonly string Value;

		public PeriodicEventId( string value ) {
			this.Value = value;
		}
		
		public string toString() {
			return this.Value;
		}

		public override string ToString() {
			return this.toString();
		}
	}
}
